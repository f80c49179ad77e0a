using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNia.Stavekontroll;
using ElsaNia.Tests.Speech;
using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;
using Textpilot.Licensing;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace ElsaNia.Tests.App
{
    /// <summary>
    /// The LingDys main window as EksekverHovedmetode builds it behind the licence gate, on its own
    /// STA thread with its message loop, and the stand-in add-in in its own process beside it.
    /// Started once for all the tests of HovedvinduTests; the last of them quits it.
    /// </summary>
    internal static class Hovedvindumiljoe
    {
        public static LingITprodukt Produkt;
        public static ElsaNiaHovedvindu Hovedvindu;
        public static Forslagsvindu Forslagsvindu;
        public static Thread Vindustraad;
        public static bool SplashVist;
        public static System.Drawing.Size Framdriftsbjelke;
        private static Process _addin;
        private static readonly List<string> _fraAddin = new List<string>();
        private static readonly object _startlaas = new object();

        /// <summary>Starts the application the first time; later calls return at once.</summary>
        public static void Start()
        {
            lock (_startlaas)
            {
                if (Hovedvindu == null)
                    start();
            }
        }

        private static void start()
        {
            Talesyntesemiljoe.installerStemmer();
            RuntimeHelpers.RunClassConstructor(typeof(global::LingDys.LingDys).TypeHandle);
            LingITprodukt produkt = Produkt = LingDysprodukt.singletonLingDysprodukt;
            // The system settings file as "-s" writes it, with the program and its files in the
            // test folder (the runner's base directory is elsewhere).
            string katalog = Path.GetDirectoryName(typeof(Hovedvindumiljoe).Assembly.Location) + Path.DirectorySeparatorChar;
            Systeminnstillinger.ignorerManglendeFiler = true;
            Systeminnstillinger innstillinger = Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());
            typeof(ElsaNiaapplikasjon).GetMethod("settOppStandardOrdlistestier", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ElsaNiaapplikasjon.elsaNiaapplikasjoninstans, new object[] { katalog });
            innstillinger.Exefil = katalog + "LingDys.exe";
            innstillinger.InnebygdeReglersFil = katalog + "innebygderegler.dat";
            innstillinger.LisensNavn = "Kari Nordmann";
            innstillinger.LisensFirma = "Skolen";
            innstillinger.LisensAntall = "1";
            innstillinger.Lisenskode = "ABCD-1234";
            Systeminnstillinger.skrivTilFil(innstillinger, produkt);
            Systeminnstillinger.ignorerManglendeFiler = false;
            // A first start: no user settings or user words yet.
            File.Delete(innstillinger.Brukerinnstillingsfil);
            File.Delete(innstillinger.BrukerordFil);

            _addin = startAddin(katalog, "LingDys");
            Hovedvindu = lagHovedvindu(produkt, out Vindustraad);
            Forslagsvindu = Felt<Forslagsvindu>(Hovedvindu, "_forslagsvindu");
            // The splash shows until its timer hides it about half a second after the start.
            for (DateTime frist = DateTime.Now.AddSeconds(3); DateTime.Now < frist && !SplashVist; Thread.Sleep(20))
            {
                Form splash = (Form) typeof(Splashform).GetField("_splashformen", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                if (splash != null && splash.Visible)
                {
                    SplashVist = true;
                    ElsaNiaApp.Framdriftsbjelke bjelke = Felt<ElsaNiaApp.Framdriftsbjelke>(splash, "framdriftsbjelke");
                    Framdriftsbjelke = bjelke.Visible ? bjelke.Size : System.Drawing.Size.Empty;
                }
            }
        }

        /// <summary>The stand-in add-in for the product, its lines read into the same list.</summary>
        private static Process startAddin(string katalog, string produkttype)
        {
            var start = new ProcessStartInfo("mono", "\"" + katalog + "Addin.exe\" " + produkttype)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            Process addin = Process.Start(start);
            addin.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_fraAddin) { _fraAddin.Add(e.Data); Monitor.PulseAll(_fraAddin); } };
            addin.BeginOutputReadLine();
            FraAddin("klar");
            return addin;
        }

        /// <summary>The main window as EksekverHovedmetode builds it, on an STA thread of its own with its message loop.</summary>
        internal static ElsaNiaHovedvindu lagHovedvindu(LingITprodukt produkt, out Thread traad)
        {
            Exception feil = null;
            var klar = new ManualResetEvent(false);
            ElsaNiaHovedvindu hovedvindu = null;
            traad = new Thread(() =>
            {
                try
                {
                    var userLogin = new UserLogin(Path.GetTempPath(), Path.GetTempPath(), new UserLoginSettings());
                    userLogin.LoginUser();
                    Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());
                    hovedvindu = new ElsaNiaHovedvindu(ElsaNiaapplikasjon.elsaNiaapplikasjoninstans, statiskFelt<Framdriftsbjelkeutseende>("framdriftsbjelkeUtseende"),
                        statiskFelt<Lisensinformasjonutseende>("lisensinformasjonUtseende"), false, produkt, userLogin.NetworkClient,
                        userLogin.UserName, innst.LisensNavn, innst.Lisenskode);
                }
                catch (Exception e)
                {
                    feil = e;
                }
                klar.Set();
                if (feil == null)
                    Application.Run();
            });
            traad.SetApartmentState(ApartmentState.STA);
            traad.IsBackground = true;
            traad.Start();
            klar.WaitOne();
            if (feil != null)
                throw feil;
            return hovedvindu;
        }

        /// <summary>
        /// A LingdysFransk main window beside the LingDys one, with its own add-in (LingdysFransk.exe
        /// is not in the test folder: the product is set as its class constructor sets it, and its
        /// system settings as its settOppStandardOrdlistestier and "-s" write them).
        /// </summary>
        public static ElsaNiaHovedvindu StartFransk()
        {
            string katalog = Path.GetDirectoryName(typeof(Hovedvindumiljoe).Assembly.Location) + Path.DirectorySeparatorChar;
            Produktfabrikk.gjeldendeProdukttype = Produkttype.LingdysFransk;
            LingITprodukt produkt = LingDysFranskprodukt.SingletonLingDysFranskprodukt;
            Systeminnstillinger.ignorerManglendeFiler = true;
            Systeminnstillinger innstillinger = Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());
            innstillinger.Ordlister = new[] { new Ordlisteinnstillinger { Ordlistefilnavn = katalog + "ordlistefr.dat", Ordlisteid = ORDLISTEID.FRENCH } };
            innstillinger.Exefil = katalog + "LingDys.exe";
            innstillinger.InnebygdeReglersFil = Path.GetFullPath(katalog + "../../LingdysFransk/data/innebygderegler.dat");
            Systeminnstillinger.skrivTilFil(innstillinger, produkt);
            Systeminnstillinger.ignorerManglendeFiler = false;
            startAddin(katalog, "LingdysFransk");
            Thread traad;
            return lagHovedvindu(produkt, out traad);
        }

        private static T statiskFelt<T>(string navn)
        {
            return (T) typeof(ElsaNiaapplikasjon).GetField(navn, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        public static T Felt<T>(object objekt, string navn)
        {
            for (Type type = objekt.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo felt = type.GetField(navn, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (felt != null)
                    return (T) felt.GetValue(objekt);
            }
            throw new MissingFieldException(objekt.GetType().Name, navn);
        }

        /// <summary>Calls a private method (an event handler) of the object on the window thread.</summary>
        public static void Kall(object objekt, string metode, params object[] argumenter)
        {
            UI(() => objekt.GetType().GetMethod(metode, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objekt, argumenter));
        }

        public static void UI(Action handling)
        {
            Hovedvindu.Invoke(handling);
        }

        public static T UI<T>(Func<T> funksjon)
        {
            return (T) Hovedvindu.Invoke(funksjon);
        }

        /// <summary>A command to the stand-in add-in; returns when the app has answered it.</summary>
        public static void TilAddin(string kommando)
        {
            _addin.StandardInput.WriteLine(kommando);
            _addin.StandardInput.Flush();
            string svar = FraAddin("ok\t", "feil\t");
            if (svar.StartsWith("feil"))
                throw new XunitException(kommando + ": " + svar);
            // Whatever the call posted to the window thread has run once this returns.
            UI(() => { });
        }

        /// <summary>Waits for the add-in's next line that starts with one of the prefixes, and takes it.</summary>
        public static string FraAddin(params string[] prefikser)
        {
            DateTime frist = DateTime.Now.AddSeconds(20);
            lock (_fraAddin)
            {
                while (true)
                {
                    string linje = _fraAddin.FirstOrDefault(l => prefikser.Any(l.StartsWith));
                    if (linje != null)
                    {
                        _fraAddin.Remove(linje);
                        return linje;
                    }
                    if (DateTime.Now > frist || !Monitor.Wait(_fraAddin, frist - DateTime.Now))
                        throw new XunitException("The add-in got no " + string.Join("/", prefikser) + "; it got: " + string.Join(" | ", _fraAddin));
                }
            }
        }

        public static ListBox Liste
        {
            get { return Felt<ListBox>(Forslagsvindu, "listeForslagsord"); }
        }

        /// <summary>The suggestions the window lists, in order.</summary>
        public static string[] Forslag()
        {
            return UI(() => Liste.Items.Cast<object>().Select(f => f.ToString()).ToArray());
        }

        public static SpellCheckResultSubList[] Forslagslister()
        {
            return UI(() => Liste.Items.Cast<SpellCheckResultSubList>().ToArray());
        }

        public static void Velg(int indeks)
        {
            UI(() => Liste.SelectedIndex = indeks);
        }

        /// <summary>Real keys and clicks on the display, as the user gives them (xdotool).</summary>
        public static void Xdotool(string argumenter)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", argumenter) { UseShellExecute = false }))
                xdotool.WaitForExit();
        }

        /// <summary>
        /// The mouse moved onto the middle of the area of the control, and clicked there the given number
        /// of times, the button held down a moment as a hand holds it.
        /// </summary>
        public static void Klikk(Control kontroll, System.Drawing.Rectangle omraade, int antall = 1)
        {
            System.Drawing.Point punkt = UI(() => kontroll.PointToScreen(new System.Drawing.Point(omraade.X + omraade.Width / 2, omraade.Y + omraade.Height / 2)));
            string klikk = string.Concat(Enumerable.Repeat(" mousedown 1 sleep 0.08 mouseup 1 sleep 0.08", antall));
            Xdotool(string.Format("mousemove {0} {1} sleep 0.2{2}", punkt.X, punkt.Y, klikk));
        }

        /// <summary>A double-click on the suggestion at the index.</summary>
        public static void Dobbeltklikk(int indeks)
        {
            Klikk(Liste, UI(() => Liste.GetItemRectangle(indeks)), 2);
        }

        public static ToolStripItem Menyvalg(string navn)
        {
            return Felt<NotifyIcon>(Hovedvindu, "_trauikon").ContextMenuStrip.Items[navn];
        }

        public static T ApentVindu<T>(Func<T, bool> hvilket = null) where T : Form
        {
            DateTime frist = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < frist)
            {
                T vindu = UI(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (hvilket == null || hvilket(f))));
                if (vindu != null)
                    return vindu;
                Thread.Sleep(50);
            }
            throw new XunitException("No " + typeof(T).Name + " opened.");
        }

        public static void AvsluttAddin()
        {
            try
            {
                _addin.StandardInput.Close();
                _addin.WaitForExit(5000);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Runs a class's tests in the order they are written, so the one that quits the application runs last.
    /// </summary>
    public class SkrevetRekkefoelge : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => ((IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
        }
    }
}
