using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNia.Stavekontroll;
using ElsaNia.Talesyntese;
using ElsaNiaApp;
using ElsaniaApp;
using ElsaNiaKommunikasjon;
using ElsaNiaKommunikasjon.Configuration;
using ElsaNiaLokalisering;
using ElsaNiaProduktstyring;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;
using Ixrarel.SpellerServer.API;
using TPNetwork;
using DictionaryID = ElsaNia.Lingdictionary.DictionaryID;
using Lingordbok = ElsaNia.Lingdictionary.Dictionary;

namespace ElsaNia.Windows
{
    /// <summary>
    /// The application's main window. It is never shown: it owns the engine, the speech object and
    /// the other windows, lives in the system tray, receives the add-in's calls (ElsaNiatjener) and
    /// the window messages of the hotkeys and of the Office speller server. Application.Run() has
    /// no form, so quitting from the tray must call Application.Exit().
    /// </summary>
    public class ElsaNiaHovedvindu : Form
    {
        #region Instance variables and constants

        private const int WM_HOTKEY = 0x0312;
        private const uint MOD_ALT = 0x0001;
        private const uint MOD_CONTROL = 0x0002;
        /// <summary>
        /// Number of index words fetched for the search field's lookup suggestions.
        /// </summary>
        private const uint ANTALL_OPPSLAGSFORSLAG = 20;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// The word list the document handler last reported; undefined until one does.
        /// </summary>
        public static ORDLISTEID wordlistFromDocHandler = ORDLISTEID.UNKNOWN;

        public readonly ElsaNiaapplikasjon applikasjonen;
        public readonly Brukerinnstillinger brukerinnstillinger;

        public delegate void OpplesingEventHandler();
        public event OpplesingEventHandler opplesingAvsluttaEvent;
        public event OpplesingEventHandler opplesingStarterEvent;

        private readonly LingITprodukt _produkt;
        private readonly NetworkClient _networkClient;
        private readonly bool _demo;
        private readonly string _brukernavn;
        private readonly string _lisensnavn;
        private readonly string _lisensnoekkel;
        private readonly Settings _stavekontrollinnstillinger;
        private readonly SpellChecker _stavekontroll;
        private readonly Talesynteseansvarlig _talesynteseansvarlig;
        private readonly Forslagsvindu _forslagsvindu;
        private readonly NotifyIcon _trauikon;
        private Kontrollpanel _kontrollpanel;
        private Ordboksframvisningsform _ordboksvindu;
        private Loggvisningsform _loggvindu;
        private ISpellerServer _spellerServer;
        private IElsaNiaAddin _addin;
        /// <summary>
        /// Set while the add-in reports that it is reading aloud, so that a stop also reaches it.
        /// </summary>
        private bool _addinLeserOpp;
        private string _sendteTalesynteseinnstillinger;
        private readonly Dictionary<DictionaryID, Lingordbok> _ordboeker = new Dictionary<DictionaryID, Lingordbok>();
        private readonly List<int> _registrerteHurtigtaster = new List<int>();

        #endregion

        #region Constructor

        /// <summary>
        /// The splash is shown while the user settings, the word lists and the speech object are
        /// loaded; then the suggestion window and the tray icon appear.
        /// </summary>
        public ElsaNiaHovedvindu(ElsaNiaapplikasjon applikasjon, Framdriftsbjelkeutseende framdriftsbjelkeutseende,
            Lisensinformasjonutseende lisensinformasjonutseende, bool demo, LingITprodukt p, NetworkClient networkClient,
            string brukernavn, string lisensnavn, string lisensnoekkel)
        {
            applikasjonen = applikasjon;
            _produkt = p;
            _networkClient = networkClient;
            _demo = demo;
            _brukernavn = brukernavn;
            _lisensnavn = lisensnavn;
            _lisensnoekkel = lisensnoekkel;
            Text = p.KorrektProduktnavn;
            ShowInTaskbar = false;

            Splashform.visSplashform(Assemblyansvarlig.hentBitmapressurs("ressurser.splash.png", Assembly.GetExecutingAssembly(), applikasjon.GetType()),
                framdriftsbjelkeutseende, lisensinformasjonutseende, demo);
            // The bar follows the bytes read from the word lists.
            var framdriftsbjelkeansvarlig = new Framdriftsbjelkeansvarlig();
            framdriftsbjelkeansvarlig.OppdaterFremdriftsbjelkeEvent += Splashform.settFramdriftsbjelkeverdi;

            // Autosave on: changes made in the control panel are written to the user settings file.
            brukerinnstillinger = Brukerinnstillinger.load(null, true, p, networkClient);
            _stavekontrollinnstillinger = new Settings(brukerinnstillinger.Frekvensgolv, brukerinnstillinger.Ordutvalg,
                brukerinnstillinger.Sammensetningsstrategi, brukerinnstillinger.Stavekontrollstrategi,
                brukerinnstillinger.OppslaattOrdFoerst, brukerinnstillinger.SorterEtterFrekvens, brukerinnstillinger.BrukerordenesFrekvens,
                brukerinnstillinger.IgnorerUlovligeFormer, brukerinnstillinger.IgnorerSideformer,
                brukerinnstillinger.IgnorerBrukerord, brukerinnstillinger.hentReellMaksgrenseForForslag());
            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            _stavekontroll = new SpellChecker(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID(), p.hentOrdlisteIDer(),
                _stavekontrollinnstillinger, new SystemSettings(innst.BrukerordFil, innst.Brukerregelfil, innst.InnebygdeReglersFil,
                    innst.BrukerGruppestatusfil, innst.Ordlister), networkClient);
            try
            {
                _talesynteseansvarlig = Talesynteseansvarlig.hentTalesynteseansvarliginstans(p, brukerinnstillinger, null, null);
                _talesynteseansvarlig.opplesingFullfoertEvent += opplesingFullfoert;
            }
            catch (Exception e)
            {
                // Without a voice the rest of the application still works.
                Log.Write(e);
            }
            _sendteTalesynteseinnstillinger = talesynteseinnstillingerSomStreng();
            brukerinnstillinger.brukerinnstillingerEndretEvent += brukerinnstillingerEndret;

            // The handle is needed for Invoke, the hotkeys and the speller server, though the
            // window itself is never shown.
            CreateHandle();
            startSpellerServer();

            // Closing the other windows only hides them until the application quits.
            LukkeForm.OverstyrLukkeknapp = true;
            _forslagsvindu = new Forslagsvindu(this, brukerinnstillinger, p, networkClient);
            _trauikon = lagTrauikon();
            koblTilAddin();
            registrerHurtigtaster();

            Splashform.lukkForm(false);
            _forslagsvindu.Show();
        }

        #endregion

        #region Tray icon and menu

        private NotifyIcon lagTrauikon()
        {
            string kultur = _produkt.hentKulturinfoID();
            string navn = _produkt.KorrektProduktnavn;
            var meny = new ContextMenuStrip();
            leggTilMenyvalg(meny, "menyForslagsvindu", Lokalisering.Label("MENY_VIS_FORSLAGSVINDU", navn, kultur), menyForslagsvindu_Click);
            leggTilMenyvalg(meny, "menyKontrollpanel", Lokalisering.Label("TOOLTIP_VIS_INNSTILLINGER", navn, kultur), menyKontrollpanel_Click);
            leggTilMenyvalg(meny, "menyOrdbok", Lokalisering.Label("TITTEL_ORDBOKSVINDU", navn, kultur), menyOrdbok_Click);
            leggTilMenyvalg(meny, "menyLogg", Lokalisering.Label("MENY_VIS_LOGG", navn, kultur), menyLogg_Click);
            leggTilMenyvalg(meny, "menyOppdatering", Lokalisering.Label("MENY_SE_ETTER_OPPDATERING", navn, kultur), menyOppdatering_Click);
            leggTilMenyvalg(meny, "menyOmElsaNia", Lokalisering.Label("MENY_OM_ELSANIA", navn, kultur), menyOmElsaNia_Click);
            meny.Items.Add(new ToolStripSeparator());
            leggTilMenyvalg(meny, "menyAvslutt", Lokalisering.Label("MENY_AVSLUTT", navn, kultur), menyAvslutt_Click);

            Icon ikon = Assemblyansvarlig.hentIkonressurs("ressurser.applikasjon.ico", Assembly.GetExecutingAssembly(), applikasjonen.GetType());
            var trauikon = new NotifyIcon();
            trauikon.ContextMenuStrip = meny;
            trauikon.Icon = ikon ?? Icon;
            trauikon.Text = navn;
            trauikon.DoubleClick += menyForslagsvindu_Click;
            trauikon.Visible = true;
            return trauikon;
        }

        private static void leggTilMenyvalg(ContextMenuStrip meny, string navn, string tekst, EventHandler klikk)
        {
            var valg = new ToolStripMenuItem(tekst, null, klikk);
            valg.Name = navn;
            meny.Items.Add(valg);
        }

        private void menyForslagsvindu_Click(object sender, EventArgs e)
        {
            _forslagsvindu.Show();
            _forslagsvindu.WindowState = FormWindowState.Normal;
        }

        private void menyKontrollpanel_Click(object sender, EventArgs e)
        {
            visKontrollpanel();
        }

        private void menyOrdbok_Click(object sender, EventArgs e)
        {
            hentOrdboksvindu().Show();
        }

        private void menyLogg_Click(object sender, EventArgs e)
        {
            if (_loggvindu == null || _loggvindu.IsDisposed)
            {
                _loggvindu = new Loggvisningsform(_produkt, _networkClient);
            }
            _loggvindu.Show();
            _loggvindu.Activate();
        }

        private void menyOppdatering_Click(object sender, EventArgs e)
        {
            UpdateChecker.seEtterOppdatering(this, _produkt);
        }

        private void menyOmElsaNia_Click(object sender, EventArgs e)
        {
            using (var omElsaNia = new OmElsaNia(this, _produkt, _demo, _brukernavn, _lisensnavn, _lisensnoekkel))
            {
                omElsaNia.ShowDialog();
            }
        }

        private void menyAvslutt_Click(object sender, EventArgs e)
        {
            avslutt();
        }

        /// <summary>
        /// Releases the hosts and ends the message loop that EksekverHovedmetode started.
        /// </summary>
        private void avslutt()
        {
            avregistrerHurtigtaster();
            ElsaNiatjener.onOrdprediksjons -= ordprediksjon;
            ElsaNiatjener.onSlaaOppOrdTilVindu -= slaaOppOrdTilVindu;
            ElsaNiatjener.onVisKontrollpanel -= tjenerVisKontrollpanel;
            ElsaNiatjener.onVisOrdbokoppslagFraOrd -= visOrdbokoppslagFraOrd;
            ElsaNiatjener.onOpplesingStarter -= addinOpplesingStarter;
            ElsaNiatjener.onOpplesingAvslutta -= addinOpplesingAvslutta;
            Talesynteseansvarlig.avbrytTekstuttale();
            if (_spellerServer != null)
            {
                _spellerServer.Dispose();
                _spellerServer = null;
            }
            foreach (Lingordbok ordbok in _ordboeker.Values)
            {
                ordbok.Dispose();
            }
            _ordboeker.Clear();
            _trauikon.Visible = false;
            _trauikon.Dispose();
            LukkeForm.OverstyrLukkeknapp = false;
            Application.Exit();
        }

        #endregion

        #region Add-in (ElsaNiaKommunikasjon contracts)

        /// <summary>
        /// Publishes ElsaNiatjener for the add-in and listens to its calls.
        /// </summary>
        private void koblTilAddin()
        {
            ElsaNiatjener.onOrdprediksjons += ordprediksjon;
            ElsaNiatjener.onSlaaOppOrdTilVindu += slaaOppOrdTilVindu;
            ElsaNiatjener.onVisKontrollpanel += tjenerVisKontrollpanel;
            ElsaNiatjener.onVisOrdbokoppslagFraOrd += visOrdbokoppslagFraOrd;
            ElsaNiatjener.onOpplesingStarter += addinOpplesingStarter;
            ElsaNiatjener.onOpplesingAvslutta += addinOpplesingAvslutta;
            _addin = Kanaloppsett.hentAddin(_produkt);
            try
            {
                Kanaloppsett.publiserElsaNia(typeof(ElsaNiatjener), _produkt);
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        /// <summary>
        /// A call that fails (no add-in listening) is logged and dropped.
        /// </summary>
        private void kallAddin(Action<IElsaNiaAddin> kall)
        {
            try
            {
                if (_addin != null)
                {
                    kall(_addin);
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        /// <summary>
        /// A prefix typed in the writing program: the predictions fill the suggestion window.
        /// </summary>
        private void ordprediksjon(int ordlisteID, string ordanslag, string[] venstrekontekst)
        {
            try
            {
                if (!brukerinnstillinger.PrediksjonAktiv)
                {
                    return;
                }
                ordanslag = _produkt.PrepareStringForSpellCheck(ordanslag);
                SpellCheckResultList resultat = _stavekontroll.executePrediction((ORDLISTEID) ordlisteID, ordanslag, tilKontekst(venstrekontekst));
                resultat.setSuggestionType(SpellCheckResultList.tegnIOrd(ordanslag));
                _forslagsvindu.settResultatlisteinnhold(resultat);
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        /// <summary>
        /// A word to check from the writing program: its suggestions fill the suggestion window.
        /// </summary>
        private void slaaOppOrdTilVindu(int ordlisteID, string oppslagsord, string[] venstrekontekst, string[] hoyrekontekst)
        {
            try
            {
                oppslagsord = _produkt.PrepareStringForSpellCheck(oppslagsord);
                SpellCheckResultList resultat = _stavekontroll.executeSpellCheck((ORDLISTEID) ordlisteID, oppslagsord, tilKontekst(venstrekontekst));
                if (resultat != null)
                {
                    resultat.setSuggestionType(SpellCheckResultList.tegnIOrd(oppslagsord));
                }
                _forslagsvindu.settResultatlisteinnhold(resultat);
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        private static string tilKontekst(string[] ord)
        {
            return ord == null ? "" : string.Join(" ", ord);
        }

        private void tjenerVisKontrollpanel()
        {
            BeginInvoke((MethodInvoker) visKontrollpanel);
        }

        private bool visOrdbokoppslagFraOrd(int ordlisteID, string oppslagsord)
        {
            return (bool) Invoke(new Func<bool>(() => slaaOppInyOrdboksModul((ORDLISTEID) ordlisteID, oppslagsord)));
        }

        private void addinOpplesingStarter()
        {
            _addinLeserOpp = true;
            varsleOpplesing(opplesingStarterEvent);
        }

        private void addinOpplesingAvslutta()
        {
            _addinLeserOpp = false;
            varsleOpplesing(opplesingAvsluttaEvent);
        }

        /// <summary>
        /// Raises a reading event on the window thread, whichever thread reports it.
        /// </summary>
        private void varsleOpplesing(OpplesingEventHandler hendelse)
        {
            if (hendelse == null || !IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(hendelse);
            }
            else
            {
                hendelse();
            }
        }

        /// <summary>
        /// Sends the chosen suggestion to the add-in. A two-word lookup replaces two words.
        /// </summary>
        public void settInnOrd(SpellCheckResultSubList forslag)
        {
            SpellCheckResult resultat = forslag.Resultatliste[0];
            Ordklasseansvarlig ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(resultat.getWordlist());
            bool navneord = ordklasseansvarlig != null && ordklasseansvarlig.erEgennavn(resultat.getPartOfSpeech());
            int antallOrd = resultat.LookupType == SpellCheckResult.LookupTypeEnum.DOUBLE_WORD ? 2 : 1;
            string ord = forslag.ToString();
            kallAddin(addin => addin.settInnOrd(_produkt, ord, navneord, antallOrd));
        }

        public void insertTextFromDictionary(string tekst)
        {
            kallAddin(addin => addin.settInnOrdboksord(_produkt, tekst));
        }

        #endregion

        #region Speech

        public void lesOppTekstFraVindu(string tekst, int startOffset, ORDLISTEID ordlisteID, bool isSingleWord,
            Talesynteseansvarlig.OnWordSpoken onWordSpoken, IntPtr hForeground)
        {
            if (_talesynteseansvarlig == null)
            {
                return;
            }
            varsleOpplesing(opplesingStarterEvent);
            // Text from the word processor comes with its highlight callback.
            _talesynteseansvarlig.uttalTekst(tekst, onWordSpoken != null, startOffset, ordlisteID, isSingleWord, onWordSpoken, hForeground);
        }

        public void avbrytUttale()
        {
            Talesynteseansvarlig.avbrytTekstuttale();
            if (_addinLeserOpp)
            {
                kallAddin(addin => addin.avbrytUttale(_produkt));
            }
        }

        private void opplesingFullfoert()
        {
            varsleOpplesing(opplesingAvsluttaEvent);
        }

        private string talesynteseinnstillingerSomStreng()
        {
            return brukerinnstillinger.Stemmenavn + "|" + brukerinnstillinger.EnkeltordsStemmenavn + "|" + brukerinnstillinger.Hastighet;
        }

        #endregion

        #region Windows and settings

        public void visKontrollpanel()
        {
            if (_kontrollpanel == null || _kontrollpanel.IsDisposed)
            {
                _kontrollpanel = new Kontrollpanel(brukerinnstillinger, _stavekontroll.UserWordExecuter, this, _produkt, _networkClient);
            }
            _kontrollpanel.visKontrollpanel(_forslagsvindu);
        }

        public void lukkOgDeaktiverForslagsvindu()
        {
            _forslagsvindu.skjulOppslagsforslag();
            _forslagsvindu.skjulOrdelaboreringsform();
            _forslagsvindu.Hide();
        }

        public void forslagsvinduinnstillingerEndret()
        {
            _forslagsvindu.updateGUI();
        }

        /// <summary>
        /// Every change of the user settings reaches the engine's settings at once; a changed voice
        /// or speed is also sent to the add-in, and the hotkeys are registered anew.
        /// </summary>
        private void brukerinnstillingerEndret()
        {
            _stavekontrollinnstillinger.FrequencyFloor = brukerinnstillinger.Frekvensgolv;
            _stavekontrollinnstillinger.WordClassification = brukerinnstillinger.Ordutvalg;
            _stavekontrollinnstillinger.CompoundingStrategy = brukerinnstillinger.Sammensetningsstrategi;
            _stavekontrollinnstillinger.SpellerStrategy = brukerinnstillinger.Stavekontrollstrategi;
            _stavekontrollinnstillinger.LookupWordFirst = brukerinnstillinger.OppslaattOrdFoerst;
            _stavekontrollinnstillinger.SortByFrequency = brukerinnstillinger.SorterEtterFrekvens;
            _stavekontrollinnstillinger.UserWordsFrequency = brukerinnstillinger.BrukerordenesFrekvens;
            _stavekontrollinnstillinger.IgnoreIllegalForms = brukerinnstillinger.IgnorerUlovligeFormer;
            _stavekontrollinnstillinger.IgnoreSideForms = brukerinnstillinger.IgnorerSideformer;
            _stavekontrollinnstillinger.IgnoreUserWords = brukerinnstillinger.IgnorerBrukerord;
            _stavekontrollinnstillinger.RealMaxSuggestionLimit = brukerinnstillinger.hentReellMaksgrenseForForslag();

            string talesynteseinnstillinger = talesynteseinnstillingerSomStreng();
            if (talesynteseinnstillinger != _sendteTalesynteseinnstillinger)
            {
                _sendteTalesynteseinnstillinger = talesynteseinnstillinger;
                kallAddin(addin => addin.oppdaterTalesynteseinnstillinger(_produkt, brukerinnstillinger.hentTalesynteseinnstillinger()));
            }
            registrerHurtigtaster();
        }

        #endregion

        #region Hotkeys and window messages

        private void registrerHurtigtaster()
        {
            avregistrerHurtigtaster();
            try
            {
                foreach (Brukerinnstillinger.enumHurtigtasttyper type in Enum.GetValues(typeof(Brukerinnstillinger.enumHurtigtasttyper)))
                {
                    Brukerinnstillinger.enumHurtigtastkoder kode = brukerinnstillinger.hentHurtigtastvalg(type);
                    if (kode == Brukerinnstillinger.enumHurtigtastkoder.INGEN_HURTIGTAST)
                    {
                        continue;
                    }
                    uint modifikatorer = (brukerinnstillinger.hentAltvalg(type) ? MOD_ALT : 0) | (brukerinnstillinger.hentCtrlvalg(type) ? MOD_CONTROL : 0);
                    if (RegisterHotKey(Handle, (int) type, modifikatorer, (uint) kode))
                    {
                        _registrerteHurtigtaster.Add((int) type);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        private void avregistrerHurtigtaster()
        {
            try
            {
                foreach (int id in _registrerteHurtigtaster)
                {
                    UnregisterHotKey(Handle, id);
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
            _registrerteHurtigtaster.Clear();
        }

        /// <summary>
        /// The control panel hotkey belongs to this window; the others act in the suggestion window.
        /// </summary>
        private void utfoerHurtigtast(Brukerinnstillinger.enumHurtigtasttyper hurtigtasttype)
        {
            if (hurtigtasttype == Brukerinnstillinger.enumHurtigtasttyper.VIS_KONTROLLPANEL)
            {
                visKontrollpanel();
            }
            else
            {
                _forslagsvindu.eksekverHurtigtast(hurtigtasttype);
            }
        }

        /// <summary>
        /// Serves Word's speller: the product's message means a request is waiting in the shared
        /// memory block.
        /// </summary>
        private void startSpellerServer()
        {
            try
            {
                _spellerServer = SpellerServerFactory.CreateSpellerServer(new SpellerAdapter(_stavekontroll, _produkt), Handle,
                    _produkt.Meldingskonstant, ProductManager.getMMapFileName(_produkt.Basisproduktnavn),
                    ProductManager.GetSpellerExtensionMutexName(_produkt.Basisproduktnavn));
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        protected override void WndProc(ref Message melding)
        {
            if (melding.Msg == WM_HOTKEY)
            {
                utfoerHurtigtast((Brukerinnstillinger.enumHurtigtasttyper) melding.WParam.ToInt32());
                return;
            }
            if (_spellerServer != null && _produkt != null && melding.Msg == _produkt.Meldingskonstant)
            {
                _spellerServer.ProcessCommand();
                return;
            }
            base.WndProc(ref melding);
        }

        #endregion

        #region Dictionary

        private Ordboksframvisningsform hentOrdboksvindu()
        {
            if (_ordboksvindu == null || _ordboksvindu.IsDisposed)
            {
                _ordboksvindu = new Ordboksframvisningsform(this, _produkt, _networkClient);
            }
            return _ordboksvindu;
        }

        private Lingordbok hentOrdbok(DictionaryID id)
        {
            if (!_ordboeker.ContainsKey(id))
            {
                _ordboeker[id] = new Lingordbok((int) id, true);
            }
            return _ordboeker[id];
        }

        /// <summary>
        /// The dictionaries for a word list, in the order they are tried. The mother tongue of a
        /// product with a search field looks up in its dictionary towards the product's language.
        /// </summary>
        private List<DictionaryID> ordboksIDer(ORDLISTEID ordlisteID)
        {
            var ider = new List<DictionaryID>();
            ORDLISTEID ordliste = ordlisteID;
            bool fraMorsmaal = _produkt.viserSoekefelt() && (int) ordlisteID == _produkt.Morsmaal;
            if (fraMorsmaal)
            {
                ordliste = (ORDLISTEID) _produkt.hentOrdlisteID();
            }
            switch (ordliste)
            {
                case ORDLISTEID.FRENCH:
                    ider.Add(fraMorsmaal ? DictionaryID.DICT_ID_CAPP_NO_FR : DictionaryID.DICT_ID_CAPP_FR_NO);
                    break;
                case ORDLISTEID.ESPANYOL:
                    ider.Add(fraMorsmaal ? DictionaryID.DICT_ID_CAPP_NO_ES : DictionaryID.DICT_ID_CAPP_ES_NO);
                    break;
                case ORDLISTEID.DEUTSCH:
                    ider.Add(fraMorsmaal ? DictionaryID.DICT_ID_CAPP_NO_TY : DictionaryID.DICT_ID_CAPP_TY_NO);
                    break;
                case ORDLISTEID.OXFORD:
                    ider.Add(fraMorsmaal ? DictionaryID.DICT_ID_CAPP_NO_ENG : DictionaryID.DICT_ID_CAPP_ENG_NO);
                    break;
                case ORDLISTEID.BOKMAAL:
                    ider.Add(DictionaryID.DICT_ID_GRORDBOKA);
                    ider.Add(DictionaryID.DICT_ID_CAPP_NB);
                    break;
                case ORDLISTEID.NYNORSK:
                    ider.Add(DictionaryID.DICT_ID_NN);
                    break;
            }
            return ider;
        }

        /// <summary>
        /// Shows the entry of the first dictionary that has the word. False when none has it.
        /// </summary>
        public bool slaaOppInyOrdboksModul(ORDLISTEID ordlisteID, string oppslagsord)
        {
            try
            {
                foreach (DictionaryID id in ordboksIDer(ordlisteID))
                {
                    string tekst = hentOrdbok(id).request(oppslagsord);
                    if (tekst != null)
                    {
                        return hentOrdboksvindu().visTekstIFremviser(ordlisteID, oppslagsord, tekst, Produktfabrikk.gjeldendeProdukttype);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
            return false;
        }

        public bool finnesInyOrdboksModul(string ord, DictionaryID ordboksID)
        {
            try
            {
                return hentOrdbok(ordboksID).exists(ord);
            }
            catch (Exception e)
            {
                Log.Write(e);
                return false;
            }
        }

        /// <summary>
        /// Index words of the mother-tongue dictionary that start with the prefix.
        /// </summary>
        public string[] getNextDictionaryIndexes(string prefix)
        {
            try
            {
                foreach (DictionaryID id in ordboksIDer((ORDLISTEID) _produkt.Morsmaal))
                {
                    string[] indeksord = hentOrdbok(id).get_next_n_indexed_strings_by_prefix(prefix, ANTALL_OPPSLAGSFORSLAG);
                    if (indeksord != null)
                    {
                        return indeksord;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
            return new string[0];
        }

        #endregion
    }
}
