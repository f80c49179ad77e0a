using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNia.Stavekontroll;
using ElsaNia.Windows;
using ElsaniaApp;
using Xunit;
using M = ElsaNia.Tests.App.Hovedvindumiljoe;

namespace ElsaNia.Tests.App
{
    /// <summary>
    /// The main window's jobs, through the window as the start builds it and the
    /// ElsaNiaKommunikasjon contracts spoken by the stand-in add-in. Run in the order they are
    /// written: the last one quits.
    /// </summary>
    [TestCaseOrderer("ElsaNia.Tests.App.SkrevetRekkefoelge", "ElsaNia.Tests")]
    public class HovedvinduTests
    {
        public HovedvinduTests()
        {
            M.Start();
        }

        [Fact]
        public void PrediksjonFraAddinenListesEtterFrekvensOgValgtOrdNaarAddinen()
        {
            M.TilAddin("prediksjon 10 hu");
            string[] forslag = M.Forslag();
            Assert.True(forslag.Length > 1, string.Join(",", forslag));
            Assert.All(forslag, f => Assert.StartsWith("hu", f));
            int[] frekvenser = M.Forslagslister().Select(f => f.Resultatliste[0].EndWordFrequency).ToArray();
            Assert.Equal(frekvenser.OrderByDescending(f => f), frekvenser);

            M.Dobbeltklikk(1);
            Assert.Equal("settInnOrd\t" + forslag[1] + "\tFalse\t1", M.FraAddin("settInnOrd"));
            Assert.True(M.UI(() => M.Forslagsvindu.Visible));
            M.Klikk(M.Liste, M.UI(() => M.Liste.GetItemRectangle(0)));
            ToolStripButton settInn = M.Felt<ToolStripButton>(M.Forslagsvindu, "knappSettInn");
            M.Klikk(M.UI(() => settInn.Owner), M.UI(() => settInn.Bounds));
            Assert.Equal("settInnOrd\t" + forslag[0] + "\tFalse\t1", M.FraAddin("settInnOrd"));

            M.TilAddin("prediksjon 10 bi");
            string[] andre = M.Forslag();
            Assert.All(andre, f => Assert.StartsWith("bi", f));
            // F3, the second word's hotkey, pressed with the mouse away from the app's windows.
            M.Xdotool("mousemove 0 0 key F3");
            Assert.Equal("settInnOrd\t" + andre[1] + "\tFalse\t1", M.FraAddin("settInnOrd"));

            // An empty prefix is no error for the add-in.
            M.TilAddin("prediksjon 10");
        }

        [Fact]
        public void FeilstavaOrdFraAddinenGirForslagOgValgtForslagNaarAddinen()
        {
            M.TilAddin("stavekontroll 10 hsu");
            Assert.Contains("hus", M.Forslag());
            M.Dobbeltklikk(Array.IndexOf(M.Forslag(), "hus"));
            Assert.Equal("settInnOrd\thus\tFalse\t1", M.FraAddin("settInnOrd"));

            M.TilAddin("stavekontroll 10 Bill");
            Assert.Contains("Bil", M.Forslag());

            M.TilAddin("stavekontroll 10 xqzvwk");
            Assert.Empty(M.Forslag());
        }

        [Fact]
        public void ForslagLesesOppOgStoppesOgMarkeringenFaarOrdposisjonene()
        {
            var hendelser = new List<string>();
            var slutt = new ManualResetEvent(false);
            M.Hovedvindu.opplesingStarterEvent += () => { lock (hendelser) hendelser.Add("start"); };
            M.Hovedvindu.opplesingAvsluttaEvent += () => { lock (hendelser) hendelser.Add("slutt"); slutt.Set(); };

            var posisjoner = new List<int>();
            M.UI(() => M.Hovedvindu.lesOppTekstFraVindu("Jeg leser denne teksten.", 100, ORDLISTEID.BOKMAAL, false,
                (vindu, posisjon, lengde) => { lock (posisjoner) posisjoner.Add(posisjon); }, IntPtr.Zero));
            Assert.True(slutt.WaitOne(30000));
            lock (posisjoner)
            {
                // Offsets in the document: the text starts at 100 and is 24 characters long.
                Assert.Equal(100, posisjoner[0]);
                Assert.All(posisjoner, p => Assert.InRange(p, 100, 123));
                Assert.True(posisjoner.Count >= 4, string.Join(",", posisjoner));
            }

            slutt.Reset();
            M.TilAddin("prediksjon 10 hu");
            M.Velg(0);
            M.Kall(M.Forslagsvindu, "knappLesOpp_Click", null, EventArgs.Empty);
            M.Kall(M.Forslagsvindu, "stopReadingButton_Click", null, EventArgs.Empty);
            Assert.True(slutt.WaitOne(20000));
            lock (hendelser)
            {
                Assert.Equal(new[] { "start", "slutt", "start" }, hendelser.Take(3));
                Assert.Equal("slutt", hendelser.Last());
            }
        }

        [Fact]
        public void KontrollpaneletsEndringerFoelgesAvNesteOppslagOgLagres()
        {
            ToolStripItem innstillingsknapp = M.Felt<ToolStripItem>(M.Forslagsvindu, "knappVisInnstillinger");
            M.Klikk(M.UI(() => innstillingsknapp.Owner), M.UI(() => innstillingsknapp.Bounds));
            ElsaniaApp.Kontrollpanel kontrollpanel = M.ApentVindu<ElsaniaApp.Kontrollpanel>();
            // It opens widening until its tabs show in full.
            TabControl faner = M.Felt<TabControl>(kontrollpanel, "hovedTab");
            Func<bool> heleFaner = () => M.UI(() => kontrollpanel.ClientSize.Width >= faner.Right);
            for (DateTime frist = DateTime.Now.AddSeconds(5); DateTime.Now < frist && !heleFaner(); Thread.Sleep(50))
            {
            }
            Assert.True(heleFaner(), "kontrollpanelet er " + M.UI(() => kontrollpanel.Width) + " px bredt");
            M.UI(() => kontrollpanel.Hide());
            M.UI(() => M.Menyvalg("menyKontrollpanel").PerformClick());
            Assert.Same(kontrollpanel, M.ApentVindu<ElsaniaApp.Kontrollpanel>());

            Brukerinnstillinger innstillinger = M.Hovedvindu.brukerinnstillinger;
            M.UI(() => innstillinger.MaksAntallForslag = 2);
            M.TilAddin("prediksjon 10 hu");
            Assert.Equal(2, M.Forslag().Length);
            M.UI(() => innstillinger.Stavekontrollstrategi = SpellerStrategy.ONLY_BASIS);
            Assert.Equal(SpellerStrategy.ONLY_BASIS, M.Felt<ElsaNia.Settings>(M.Hovedvindu, "_stavekontrollinnstillinger").SpellerStrategy);

            string fil = File.ReadAllText(Systeminnstillinger.hentSysteminnstillinger(M.Produkt.Basisproduktnavn, M.Produkt.Standardspraak, M.Produkt.hentKulturinfoID()).Brukerinnstillingsfil);
            Assert.Contains("<MaksAntallForslag>2</MaksAntallForslag>", fil);
            Assert.Contains("<Stavekontrollstrategi>ONLY_BASIS</Stavekontrollstrategi>", fil);

            M.UI(() => innstillinger.Hastighet = 70);
            Assert.EndsWith("\t70", M.FraAddin("oppdaterTalesynteseinnstillinger"));

            M.UI(() => M.Felt<UserWordExecuter>(kontrollpanel, "_brukerord").addUserWord("hurlumhei"));
            M.UI(() => innstillinger.MaksAntallForslag = 10);
            M.TilAddin("prediksjon 10 hurl");
            Assert.Contains("hurlumhei", M.Forslag());

            // Its own hotkey, set in it, brings the closed control panel back.
            M.UI(() => innstillinger.settCtrlvalg(true, Brukerinnstillinger.enumHurtigtasttyper.VIS_KONTROLLPANEL));
            M.UI(() => innstillinger.settHurtigtastvalg(Brukerinnstillinger.enumHurtigtastkoder.VK_K, Brukerinnstillinger.enumHurtigtasttyper.VIS_KONTROLLPANEL));
            M.UI(() => kontrollpanel.Close());
            Assert.False(M.UI(() => kontrollpanel.Visible));
            M.Xdotool("key ctrl+k");
            Assert.Same(kontrollpanel, M.ApentVindu<ElsaniaApp.Kontrollpanel>());
            M.UI(() => kontrollpanel.Close());
        }

        [Fact]
        public void OmboksenOgLoggvisningenViserProduktLisensOgLogg()
        {
            ElsaNiaUtilities.Log.StartLogging();
            ElsaNiaUtilities.Log.Write("Hovedvindutest skriver i loggen");
            M.Hovedvindu.BeginInvoke((MethodInvoker) (() => M.Menyvalg("menyOmElsaNia").PerformClick()));
            Form omElsaNia = M.ApentVindu<Form>(f => f.GetType().Name == "OmElsaNia");
            Assert.Contains("Kari Nordmann", M.UI(() => M.Felt<Label>(omElsaNia, "labelLicenseName").Text));
            Assert.Contains("ABCD-1234", M.UI(() => M.Felt<Label>(omElsaNia, "labelLicenseKey").Text));
            Assert.Contains(OSInfo.finnProdukttype(), M.UI(() => M.Felt<Label>(omElsaNia, "etikettOS").Text));
            M.UI(() => omElsaNia.Close());

            M.UI(() => M.Menyvalg("menyLogg").PerformClick());
            Loggvisningsform logg = M.ApentVindu<Loggvisningsform>();
            string tekst = M.UI(() => M.Felt<TextBox>(logg, "tekstboksLoggfil").Text);
            Assert.StartsWith("LingDys ", tekst);
            Assert.Contains("Hovedvindutest skriver i loggen", tekst);
            M.UI(() => logg.Close());
        }

        [Fact]
        public void F1IForslagsvinduetAapnerHjelpevinduet()
        {
            M.TilAddin("prediksjon 10 hu");
            M.Klikk(M.Liste, M.UI(() => M.Liste.GetItemRectangle(0)));
            M.Xdotool("key F1");
            Form hjelp = M.ApentVindu<Form>(f => f.Controls.OfType<ElsaNia.Kontrollpanelbibliotek.Hjelpekontroll>().Any());
            M.UI(() => hjelp.Close());
        }

        [Fact]
        public void WordsStavekontrollSvaresAvHovedvinduetsSpellerServer()
        {
            // Word's speller DLL sends its window message from the thread that owns the window.
            var dll = M.UI(() => new Mssp3Speller.SpellerDll(ElsaNiaProduktstyring.ProductManager.getMMapFileName("LingDys"),
                ElsaNiaProduktstyring.ProductManager.GetSpellerExtensionMutexName("LingDys")));
            Func<string, string> verifiser = ord => M.UI(() => dll.Verify(10, ord));
            Assert.Equal("Verified", verifiser("hus"));
            Assert.Equal("Verified", verifiser("Hus"));
            Assert.Equal("Ignored", verifiser("hUS"));
            Assert.Equal("NotVerified", verifiser("hsu"));
            Assert.Contains("hus", M.UI(() => dll.Suggest(10, "hsu")));

            Assert.Equal("NotVerified", verifiser("snurrebass"));
            M.UI(() => dll.AddUserWord("snurrebass"));
            Assert.Equal("Verified", verifiser("snurrebass"));
            M.UI(() => dll.AddSessionWord("Gnomvik"));
            Assert.Equal("Verified", verifiser("gnomvik"));
            M.UI(() => dll.ResetSessionWords());
            Assert.Equal("NotVerified", verifiser("gnomvik"));
            M.UI(() => dll.AddSessionReplacement("hsu", "hus"));
            Assert.Equal("hus", M.UI(() => dll.GetSessionReplacement("hsu")));
            dll.Dispose();
        }

        [Fact]
        public void OrdbokensSoekefeltListerOppslagsordOgValgtOrdVisesOgSettesInnFraOppslaget()
        {
            ElsaNiaHovedvindu fransk = M.StartFransk();
            Forslagsvindu forslagsvindu = M.Felt<Forslagsvindu>(fransk, "_forslagsvindu");
            Func<Func<object>, object> ui = f => fransk.Invoke(f);
            Func<string, string[]> skriv = tekst => (string[]) ui(() =>
            {
                M.Felt<TextBox>(forslagsvindu, "soekefelt").Text = "";
                forslagsvindu.GetType().GetMethod("soekefelt_PreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(forslagsvindu, new object[] { null, new PreviewKeyDownEventArgs(Keys.B) });
                M.Felt<TextBox>(forslagsvindu, "soekefelt").Text = tekst;
                Oppslagsforslagform oppslagsforslag = M.Felt<Oppslagsforslagform>(forslagsvindu, "_oppslagsforslagForm");
                return oppslagsforslag.Visible ? M.Felt<ListBox>(oppslagsforslag, "oppslagsforslagboks").Items.Cast<string>().ToArray() : new string[0];
            });
            Assert.Equal(new[] { "bok", "bord" }, skriv("bo"));
            Assert.Equal(new[] { "hus", "huske" }, skriv("hus"));

            // Choosing a suggestion fills the search field; its lookup shows the entry.
            ui(() =>
            {
                ListBox liste = M.Felt<ListBox>(M.Felt<Oppslagsforslagform>(forslagsvindu, "_oppslagsforslagForm"), "oppslagsforslagboks");
                liste.SelectedIndex = 0;
                typeof(Oppslagsforslagform).GetMethod("velgGjeldendeForslag", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(liste.Parent, null);
                typeof(Forslagsvindu).GetMethod("knappSoek_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forslagsvindu, new object[] { null, EventArgs.Empty });
                return null;
            });
            Ordboksframvisningsform ordbok = M.Felt<Ordboksframvisningsform>(fransk, "_ordboksvindu");
            Assert.Equal("hus", ui(() => ordbok.Visible ? M.Felt<ToolStripItem>(ordbok, "toolStripOppslagsord").Text : null));

            // The entry's insert link, as the browser reports its click, reaches the add-in.
            ui(() =>
            {
                Control innhold = M.Felt<Control>(ordbok, "_ordboksinnholdControl");
                innhold.GetType().GetMethod("htmlOrdboksinnhold_Navigating", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(innhold, new object[] { null, new WebBrowserNavigatingEventArgs(new Uri("insert:maison"), "") });
                return null;
            });
            Assert.Equal("settInnOrdboksord\tmaison", M.FraAddin("settInnOrdboksord"));

            // The other direction finds its entry; a word no dictionary has is reported as not found.
            Assert.True((bool) ui(() => fransk.slaaOppInyOrdboksModul(ORDLISTEID.FRENCH, "voiture")));
            Assert.Equal("voiture", ui(() => M.Felt<ToolStripItem>(ordbok, "toolStripOppslagsord").Text));
            Assert.False((bool) ui(() => fransk.slaaOppInyOrdboksModul(ORDLISTEID.FRENCH, "xqzvwk")));
            Assert.Empty(skriv("xq"));
        }

        [Fact]
        public void OppdateringssjekkenViserNyVersjonIngenNyVersjonOgNettverksfeil()
        {
            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(M.Produkt.Basisproduktnavn, M.Produkt.Standardspraak, M.Produkt.hentKulturinfoID());
            Version versjon = M.Hovedvindu.applikasjonen.GetType().Assembly.GetName().Version;
            Func<string> sjekk = () =>
            {
                M.Hovedvindu.BeginInvoke((MethodInvoker) (() => M.Menyvalg("menyOppdatering").PerformClick()));
                Form melding = M.ApentVindu<Form>(f => f.GetType().Name == "MessageBoxForm" || f is Oppdateringsform);
                // Mono's WebBrowser has no engine to give the page back; the form keeps the download address.
                string tekst = M.UI(() => melding.Text + ": " + M.Felt<string>(melding, melding is Oppdateringsform ? "_downloadUrl" : "msgbox_text"));
                M.UI(() => melding.Close());
                return tekst;
            };
            using (var tjener = new UpdateServer.Oppdateringstjener(ledigPort(), new Version(versjon.Major + 1, 0, 0, 0)))
            {
                innst.Oppdateringsadresse = tjener.Oppdateringsadresse;
                Assert.Equal("Ny versjon av " + M.Produkt.KorrektProduktnavn + " er tilgjengelig: " + tjener.Oppdateringsadresse.Replace("update", "download/LingDys"), sjekk());
            }
            using (var tjener = new UpdateServer.Oppdateringstjener(ledigPort(), versjon))
            {
                innst.Oppdateringsadresse = tjener.Oppdateringsadresse;
                Assert.Equal(ElsaNiaLokalisering.Lokalisering.Melding("TITTEL_INGEN_NY_VERSJON_TILGJENGELIG", "LingDys", M.Produkt.hentKulturinfoID()) + ": "
                    + ElsaNiaLokalisering.Lokalisering.Melding("INGEN_NY_VERSJON_TILGJENGELIG", "LingDys", M.Produkt.hentKulturinfoID()), sjekk());
            }
            // No server listens: the network error is shown, and nothing else.
            innst.Oppdateringsadresse = "http://127.0.0.1:" + ledigPort() + "/update";
            Assert.StartsWith("Error: ", sjekk());
        }

        private static int ledigPort()
        {
            var lytter = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            lytter.Start();
            int port = ((System.Net.IPEndPoint) lytter.LocalEndpoint).Port;
            lytter.Stop();
            return port;
        }

        [Fact]
        public void OppstartViserSplashTrauikonOgForslagsvinduOgAvsluttStopperMeldingsloekka()
        {
            Assert.True(M.SplashVist);
            // The progress bar as LingDys lays it out.
            Assert.Equal(new System.Drawing.Size(506, 15), M.Framdriftsbjelke);
            Assert.True(M.UI(() => M.Felt<NotifyIcon>(M.Hovedvindu, "_trauikon").Visible), "trau");
            Assert.True(M.UI(() => M.Forslagsvindu.Visible), "forslagsvindu");

            M.UI(() => M.Menyvalg("menyAvslutt").PerformClick());
            Assert.True(M.Vindustraad.Join(10000), "meldingsloekka");
            M.AvsluttAddin();
        }
    }
}
