using System;
using System.Text;
using System.Windows.Forms;
using ElsaNia.Ordbok;
using ElsaNia.Talesyntese;
using ElsaNiaLokalisering;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;
using ElsaniaApp;
using TPNetwork;

namespace ElsaNia.Windows
{
    /// <summary>
    ///     Ordboksvinduskjemaet for ElsaNia.
    /// </summary>
    public sealed partial class Ordboksframvisningsform : LukkeForm
    {
        /// <summary>
        ///     Delegatet som avbryter opplesing av tekstinnhold.
        /// </summary>
        private delegate void AvbrytOpplesingsEventHandler();

        /// <summary>
        ///     Delegatet som leser opp tekstinnhold.
        /// </summary>
        private delegate void LesOppInnholdsEventHandler(string tekstinnhold, int startOffset, ORDLISTEID ordlisteID, bool isSingleWord,
            Talesynteseansvarlig.OnWordSpoken onWordSpoken, IntPtr hForeground);

        /// <summary>
        ///     Tittelen på ordbokformatet for Norsk ordbok for grunnskolen som skal fjernes ved opplesing.
        /// </summary>
        public const string DICTIONARY_TITLE_GRUNNORDBOKA = "Fra Norsk ordbok for grunnskolen:";

        /// <summary>
        ///     Tittelen på ordbokformatet for Cappelen Damms Bokmålsordbok som skal fjernes ved opplesing.
        /// </summary>
        public const string DICTIONARY_TITLE_CAPPELEN_NB = "Fra Norsk Ordbok fra Cappelen Damm:";

        /// <summary>
        ///     Avbryter opplesing av tekstinnhold.
        /// </summary>
        private event AvbrytOpplesingsEventHandler avbrytOpplesingsevent;

        /// <summary>
        /// Mirrors whether the stop button is shown. onFormClosing uses it to decide whether
        /// reading must be cancelled.
        /// </summary>
        private bool _isReading;

        /// <summary>
        ///     Leser opp tekstinnhold.
        /// </summary>
        private event LesOppInnholdsEventHandler lesOppInnholdsevent;

        private ORDLISTEID _gjeldendeOrdlisteID = ORDLISTEID.UNKNOWN;
        /// <summary>
        /// One timer guards both buttons and onReadingStop. A click or stop notification is ignored
        /// unless hasTimeElapsed reports that the interval since the last start() has passed.
        /// </summary>
        private readonly Tidsmaaler _tidsmaaler = new Tidsmaaler(250);
        private readonly ElsaNiaHovedvindu _hovedvinduet;
        private readonly HtmlOrdboksinnhold _ordboksinnholdControl = new HtmlOrdboksinnhold();

        /// <summary>
        ///     Initialiserer ordboksvinduet med hovedvindueobjekt.
        /// </summary>
        /// <param name="hovedvinduet">Hovedvinduet for ElsaNia.</param>
        /// <param name="p">Produkttypen.</param>
        /// <param name="networkClient">Nettverksklienten.</param>
        public Ordboksframvisningsform(ElsaNiaHovedvindu hovedvinduet, LingITprodukt p, NetworkClient networkClient)
            : base(p, networkClient)
        {
            _hovedvinduet = hovedvinduet;
            // Reading itself is done by the main window. This form raises lesOppInnholdsevent and
            // avbrytOpplesingsevent, and it learns of start and stop through the main window's
            // events. That way its buttons follow any reading that raises those events.
            if (_hovedvinduet != null)
            {
                lesOppInnholdsevent += _hovedvinduet.lesOppTekstFraVindu;
                avbrytOpplesingsevent += _hovedvinduet.avbrytUttale;
                _hovedvinduet.opplesingAvsluttaEvent += onReadingStop;
                _hovedvinduet.opplesingStarterEvent += onReadingStart;
            }

            InitializeComponent();
            initOrdboksinnhold();
            updateGUI();
            _ordboksinnholdControl.settInnOrdFraOrdboksvinduEvent += _hovedvinduet.insertTextFromDictionary;

            // Products without read-aloud of dictionary entries hide the start, stop and separator
            // items. onReadingStart, onReadingStop and the start click check the same flag, so the
            // items stay hidden.
            if (!produkt.stoetterOpplesningAvOrdboksoppslag())
            {
                settToolstripknapperUsynlige();
            }

            // This suffix is appended after updateGUI, because updateGUI overwrites Text. Calling
            // updateGUI again later drops the suffix. The name comes from the factory's product,
            // not from p.
            Text += " - " + Produktfabrikk.hentFabrikk().opprettLingITprodukt().KorrektProduktnavn;
        }


        /// <summary>
        ///     Setter opp kontrollen for ordboksinnholdet og legger den til i skjemaet.
        /// </summary>
        private void initOrdboksinnhold()
        {
            _ordboksinnholdControl.AccessibleName = "Ordboksinnhold";
            _ordboksinnholdControl.AutoValidate = AutoValidate.Disable;
            _ordboksinnholdControl.Dock = DockStyle.Fill;
            _ordboksinnholdControl.Location = new System.Drawing.Point(0, 0);
            _ordboksinnholdControl.Margin = new Padding(4, 0, 4, 4);
            _ordboksinnholdControl.Name = "rikTekstOrdboksinnhold";
            // The 38-pixel top padding keeps the entry text out from under the toolbar at the top
            // of the form.
            _ordboksinnholdControl.Padding = new Padding(0, 38, 0, 0);
            _ordboksinnholdControl.RightToLeft = RightToLeft.No;
            _ordboksinnholdControl.Size = new System.Drawing.Size(580, 354);
            _ordboksinnholdControl.TabIndex = 0;

            Controls.Add(_ordboksinnholdControl);
            PerformLayout();
        }

        /// <summary>
        ///     Oppdatering av GUI-kontroller.
        /// </summary>
        public void updateGUI()
        {
            // This method is public so theme icons, tooltips and the title can be re-applied. It
            // resets Text to the bare title.
            var theme = _hovedvinduet.brukerinnstillinger.Tema.ToString();
            toolStripStartOpplesning.Image = IconStore.getBitmap("read", 32, theme);
            toolStripStoppOpplesning.Image = IconStore.getBitmap("stop_reading", 32, theme);

            toolStripStartOpplesning.AccessibleDescription = Lokalisering.Label("TOOLTIP_START_UTTALE",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            toolStripStoppOpplesning.AccessibleDescription = Lokalisering.Label("TOOLTIP_AVBRYT_UTTALE",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            toolStripStartOpplesning.ToolTipText = Lokalisering.Label("TOOLTIP_START_UTTALE",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            toolStripStoppOpplesning.ToolTipText = Lokalisering.Label("TOOLTIP_AVBRYT_UTTALE",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());

            Icon = IconStore.getIcon("dictionary", theme);
            Text = Lokalisering.Label("TITTEL_ORDBOKSVINDU", produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
        }


        /// <summary>
        ///     Skjuler knapper for opplesingsfunksjonene.
        /// </summary>
        private void settToolstripknapperUsynlige()
        {
            toolStripStartOpplesning.Visible = toolStripStoppOpplesning.Visible =
                toolStripSeparator.Visible = false;
        }


        /// <summary>
        ///     Event-behandler. Reagerer når opplesing starter fra ordboksvinduet.
        /// </summary>
        private void onReadingStart()
        {
            if (!produkt.stoetterOpplesningAvOrdboksoppslag())
            {
                return;
            }

            toolStripStartOpplesning.Visible = false;
            toolStripStoppOpplesning.Visible = _isReading = true;
        }


        /// <summary>
        ///     Event-behandler. Reagerer når opplesing stopper fra ordboksvinduet.
        /// </summary>
        private void onReadingStop()
        {
            if (!produkt.stoetterOpplesningAvOrdboksoppslag())
            {
                return;
            }

            // A stop notification that arrives before the click interval has passed is ignored, so
            // the buttons stay as the last click set them.
            if (!_tidsmaaler.hasTimeElapsed())
            {
                return;
            }

            toolStripStartOpplesning.Visible = true;
            toolStripStoppOpplesning.Visible = _isReading = false;
        }


        /// <summary>
        ///     Viser ordboksteksten i ordboksvinduet.
        /// </summary>
        /// <param name="ordlisteid">ORDLISTEID for valg av ordliste.</param>
        /// <param name="oppslagsord">Grunnformen av det oppslåtte ordet som skal vises i ordboksvinduet.</param>
        /// <param name="tekst">Ordboksinnholdet som skal vises.</param>
        /// <param name="gjeldendeProdukttype">Produkttypen for tekstmaskinen.</param>
        /// <returns>Om visning av ordboksteksten var vellykket eller ikke.</returns>
        public bool visTekstIFremviser(ORDLISTEID ordlisteid, string oppslagsord, string tekst, Produkttype gjeldendeProdukttype)
        {
            // Lagre informasjon, og fjern informasjon i fremviseren
            _gjeldendeOrdlisteID = ordlisteid;
            // The previous entry is cleared before the new text is set. The list ID is kept so a
            // later read-aloud uses this entry's list.
            _ordboksinnholdControl.nullstillInnhold();

            // Sett ordboksinndata i ordboksinnholdfremviseren
            _ordboksinnholdControl.settTekst(tekst, oppslagsord, gjeldendeProdukttype);
            toolStripOppslagsord.Text = oppslagsord;

            // The form is shown, given focus, restored and brought to the foreground on every
            // lookup (through WinForms, which makes the same calls on Windows). The method always
            // returns true.
            base.Show();
            _ordboksinnholdControl.Focus();
            WindowState = FormWindowState.Normal;
            Activate();

            return true;
        }

        /// <summary>
        ///     Fjerner forvirrende tekst fra ordboksformatet.
        /// </summary>
        /// <param name="text">Ordboksteksten som skal renses fra forvirrende innhold.</param>
        /// <returns>Den opprensede ordboksteksten.</returns>
        private static string preProcessTextForReading(string text)
        {
            var stringBuilder = new StringBuilder(text);
            // Both dictionary titles are removed wherever they occur so they are not read aloud.
            // All other text is unchanged.
            stringBuilder.Replace(DICTIONARY_TITLE_GRUNNORDBOKA, "");
            stringBuilder.Replace(DICTIONARY_TITLE_CAPPELEN_NB, "");

            return stringBuilder.ToString();
        }


        /// <summary>
        ///     Reagerer på klikk på opplesingsknappen.
        /// </summary>
        /// <param name="sender">Kallende objekt.</param>
        /// <param name="e">Eventargumenter.</param>
        private void knappStartUttale_Click(object sender, EventArgs e)
        {
            // Beskyttelse mot gjentatte klikk
            if (!_tidsmaaler.hasTimeElapsed()) return;

            // Still inn tidtakeren for klikk
            _tidsmaaler.start();

            // Les opp innholdet
            try
            {
                if (produkt.stoetterOpplesningAvOrdboksoppslag())
                {
                    var tekstinnhold = _ordboksinnholdControl.Text;

                    // Behandle tekstinnholdet til å bestå av mer korrekt tekst for opplesing
                    tekstinnhold = preProcessTextForReading(tekstinnhold);

                    // The buttons switch to stop only when text remains after the titles are
                    // removed. An entry holding nothing but a title is not read.
                    if (tekstinnhold.Length > 0)
                    {
                        toolStripStartOpplesning.Visible = false;
                        toolStripStoppOpplesning.Visible = true;
                        // _isReading copies the stop button's visibility so the two cannot
                        // disagree.
                        _isReading = toolStripStoppOpplesning.Visible;
                        if (lesOppInnholdsevent != null)
                        {
                            // Reading starts at offset 0 with the stored list ID. It is not
                            // treated as a single word, and no per-word callback or foreground
                            // window handle is passed.
                            lesOppInnholdsevent(tekstinnhold, 0, _gjeldendeOrdlisteID, false, null, IntPtr.Zero);
                        }
                    }
                }
            }
            catch (Exception t)
            {
                // Exceptions from the read-aloud handler are logged and not passed on to the UI
                // event loop.
                Log.Write(t);
            }
        }


        /// <summary>
        ///     Reagerer på klikk på stoppknappen.
        /// </summary>
        /// <param name="sender">Kallende objekt.</param>
        /// <param name="e">Eventargumenter.</param>
        private void knappAvbrytUttale_Click(object sender, EventArgs e)
        {
            // Beskyttelse mot gjentatte klikk
            if (!_tidsmaaler.hasTimeElapsed()) return;

            // Still inn tidtakeren for klikk
            _tidsmaaler.start();

            // Avbryt opplesing
            try
            {
                if (avbrytOpplesingsevent != null)
                {
                    avbrytOpplesingsevent();
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }

            // Tegn opp toolstripknapper på nytt igjen
            if (produkt.stoetterOpplesningAvOrdboksoppslag())
            {
                // The buttons are reset even if cancelling threw, but only for products that show
                // them.
                toolStripStartOpplesning.Visible = true;
                toolStripStoppOpplesning.Visible = false;
                _isReading = toolStripStoppOpplesning.Visible;
            }
        }

        /// <summary>
        ///     Avbryter pågående opplesing når ordboksvinduets skjema lukkes.
        /// </summary>
        /// <param name="sender">Kallende objekt for eventen.</param>
        /// <param name="e">Eventargumenter for eventen.</param>
        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Reading is cancelled on close only while _isReading is set. Errors are logged so
                // that closing goes on.
                if (_isReading && avbrytOpplesingsevent != null)
                {
                    avbrytOpplesingsevent();
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        protected override void LukkeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With OverstyrLukkeknapp set, closing only hides the form and cancels the close. The
            // instance and its event subscriptions remain for the next lookup.
            if (OverstyrLukkeknapp)
            {
                Hide();
                e.Cancel = true;
            }
        }
    }
}
