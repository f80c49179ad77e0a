using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ElsaNia.Innstillinger;
using ElsaNia.Talesyntese;
using ElsaNiaProduktstyring.Produktoppdeling;
using Microsoft.Win32;

namespace ElsaNia.Tests.Speech
{
    /// <summary>
    /// Sets up the SAPI voice tokens in Mono's registry (where ElsaNiaTalesyntese reads them on 64-bit) and the
    /// LingDys speech object as the program gets it. Call installerStemmer() before anything
    /// touches Talesynteseansvarlig, since its static constructor reads the voices once.
    /// </summary>
    internal static class Talesyntesemiljoe
    {
        public static readonly LingITprodukt Produkt;
        public static readonly Brukerinnstillinger Innstillinger;
        public static readonly Talesynteseansvarlig Ansvarlig;
        public static readonly List<int> Ordstarter = new List<int>();
        public static readonly AutoResetEvent Ferdig = new AutoResetEvent(false);
        public static readonly ManualResetEvent ForsteOrd = new ManualResetEvent(false);
        private static string _lydmappe;

        static Talesyntesemiljoe()
        {
            installerStemmer();
            Produktfabrikk.gjeldendeProdukttype = Produkttype.LingDys;
            Produkt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();
            Innstillinger = new Brukerinnstillinger(Produkt, null);
            // A missing voice would otherwise open a modal message box and hang the run.
            typeof(Talesynteseansvarlig).GetField("_harVistFeilmelding", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            Ansvarlig = Talesynteseansvarlig.hentTalesynteseansvarliginstans(Produkt, Innstillinger,
                delegate (int start) { lock (Ordstarter) { Ordstarter.Add(start); } ForsteOrd.Set(); },
                delegate { Ferdig.Set(); });
        }

        public static void installerStemmer()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetDirectoryName(typeof(Talesyntesemiljoe).Assembly.Location), "registry"));
            }
            leggTilStemme("LingSpeakArneNB", "LingSpeak Arne (bokmål)", "414");
            leggTilStemme("LingSpeakArneNN", "LingSpeak Arne (nynorsk)", "814");
            leggTilStemme("IsakHTSNB", "Isak HTS (bokmål)", "414");
            leggTilStemme("IsakHTSNN", "Isak HTS (nynorsk)", "814");
            leggTilStemme("IngerEnkeltordHTSNB", "Inger Enkeltord HTS (bokmål)", "414");
            leggTilStemme("IngerEnkeltordHTSNN", "Inger Enkeltord HTS (nynorsk)", "814");
            leggTilStemme("IngerHTSNB", "Inger HTS (bokmål)", "414");
            leggTilStemme("NuanceSerena", "Nuance Serena (Ixrarel)", "809");
            leggTilStemme("MSAnna", "Microsoft Anna", "409");
        }

        private static void leggTilStemme(string id, string navn, string spraak)
        {
            using (RegistryKey token = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Speech\Voices\Tokens\" + id))
            using (RegistryKey attributter = token.CreateSubKey("Attributes"))
            {
                token.SetValue("", navn);
                attributter.SetValue("Language", spraak);
            }
        }

        /// <summary>Sets the voices and speed, and gives the sound a fresh folder.</summary>
        public static void velg(string stemmenavn, string enkeltordsStemmenavn, int hastighet)
        {
            Innstillinger.Stemmenavn = stemmenavn;
            Innstillinger.EnkeltordsStemmenavn = enkeltordsStemmenavn;
            Innstillinger.Hastighet = hastighet;
            lock (Ordstarter)
            {
                Ordstarter.Clear();
            }
            ForsteOrd.Reset();
            Ferdig.Reset();
            _lydmappe = Path.Combine(Path.GetDirectoryName(typeof(Talesyntesemiljoe).Assembly.Location), "lyd", Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("SPEECHLIB_WAVDIR", _lydmappe);
        }

        /// <summary>Reads the text aloud as a text from a window and returns the PCM samples.</summary>
        public static short[] les(string tekst, bool enkeltord)
        {
            Ansvarlig.uttalTekst(tekst, false, -1, ORDLISTEID.BOKMAAL, enkeltord, null, IntPtr.Zero);
            if (!Ferdig.WaitOne(30000))
            {
                throw new TimeoutException("Opplesingen ble ikke ferdig.");
            }
            return sisteLyd();
        }

        /// <summary>The samples of the last sound written (mono, 16 bit, after the 44-byte header).</summary>
        public static short[] sisteLyd()
        {
            byte[] wav = File.ReadAllBytes(Directory.GetFiles(_lydmappe, "*.wav").OrderBy(f => f).Last());
            short[] lyd = new short[(wav.Length - 44) / 2];
            Buffer.BlockCopy(wav, 44, lyd, 0, lyd.Length * 2);
            return lyd;
        }
    }
}
