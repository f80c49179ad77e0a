using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNia.Stavekontroll;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Tests.Kontrollpanel
{
    /// <summary>
    /// What ElsaNiaApp's Kontrollpanel hands its controls, in a fresh folder: the LingDys product, the
    /// user settings loaded with autosave as ElsaNiaHovedvindu loads them, the user word list and
    /// the rule manager built from the system settings' files, and a shown window to host them.
    /// </summary>
    internal sealed class Kontrollpanelmiljoe : IDisposable
    {
        private static readonly string[] Stifelter = { "_brukerinnstillingsfil", "_brukerordfil", "_brukerregelfil", "_brukerGruppestatusfil", "_innebygdeReglersFil" };
        private readonly Dictionary<string, object> _tidligereStier = new Dictionary<string, object>();
        private static readonly IDictionary Regelansvarlige = (IDictionary)typeof(SubstitutionGroupCollectionManager).GetField("_singleton", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        private object _tidligereRegelansvarlig;

        public readonly LingITprodukt Produkt;
        public readonly string Mappe;
        public readonly Systeminnstillinger Systemfiler;
        public readonly Brukerinnstillinger Innstillinger;
        public readonly Form Vindu = new Form();

        public Kontrollpanelmiljoe()
        {
            Produktfabrikk.gjeldendeProdukttype = Produkttype.LingDys;
            Produkt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();
            Mappe = Path.Combine(Path.GetTempPath(), "kontrollpanel-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Mappe);
            try
            {
                Systeminnstillinger.ignorerManglendeFiler = true;
                Systemfiler = Systeminnstillinger.hentSysteminnstillinger(Produkt.Basisproduktnavn, Produkt.Standardspraak, Produkt.hentKulturinfoID());
            }
            finally
            {
                Systeminnstillinger.ignorerManglendeFiler = false;
            }
            foreach (string felt in Stifelter)
            {
                _tidligereStier[felt] = typeof(Systeminnstillinger).GetField(felt, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Systemfiler);
            }
            Systemfiler.Brukerinnstillingsfil = Path.Combine(Mappe, "brukerinnstillinger.xml");
            Systemfiler.BrukerordFil = Path.Combine(Mappe, "brukerord.txt");
            Systemfiler.Brukerregelfil = Path.Combine(Mappe, "brukerregler.xml");
            Systemfiler.BrukerGruppestatusfil = Path.Combine(Mappe, "gruppestatus.xml");
            // The shipped built-in rules file must exist; the tests that need groups write their own.
            Regelkonstruktoer.skrivSamlingTilBinaerfil(Path.Combine(Mappe, "innebygde.dat"), new SubstitutionGroupCollection(), true);
            Systemfiler.InnebygdeReglersFil = Path.Combine(Mappe, "innebygde.dat");
            Innstillinger = Brukerinnstillinger.load(null, true, Produkt, null);
            Vindu.Show();
        }

        /// <summary>Places the control on the window, as the panel's designer puts it on a tab page.</summary>
        public T vis<T>(T kontroll) where T : Control
        {
            Vindu.Controls.Add(kontroll);
            return kontroll;
        }

        /// <summary>The settings as the next start reads them from the file.</summary>
        public Brukerinnstillinger lagret()
        {
            return Brukerinnstillinger.load(Systemfiler.Brukerinnstillingsfil, false, Produkt, null);
        }

        /// <summary>The user word list as SpellChecker builds it from the system settings.</summary>
        public UserWordExecuter brukerord()
        {
            var innstillinger = new global::ElsaNia.Settings(Innstillinger.Frekvensgolv, Innstillinger.Ordutvalg, CompoundingStrategy.NO_COMPOUNDING, Innstillinger.Stavekontrollstrategi, true, true, 0, false, false, false, 15);
            return new UserWordExecuter(Systemfiler.BrukerordFil, innstillinger, Produkt.Basisproduktnavn, Produkt.Standardspraak, Produkt.hentKulturinfoID(), Produkt.hentOrdlisteIDer(), systemSettings(), null);
        }

        /// <summary>
        /// Writes the built-in rules (masked, as shipped) and builds the rule manager from the files
        /// Kontrollpanel names. The manager is cached per product, so a fresh one is put in place
        /// and the earlier one put back afterwards.
        /// </summary>
        public SubstitutionGroupCollectionManager regelansvarlig(SubstitutionGroupCollection innebygde)
        {
            Regelkonstruktoer.skrivSamlingTilBinaerfil(Systemfiler.InnebygdeReglersFil, innebygde, true);
            _tidligereRegelansvarlig = Regelansvarlige[Produkt.Basisproduktnavn];
            SubstitutionGroupCollectionManager.resettSingletonmanager(Produkt.Basisproduktnavn, Produkt.Standardspraak, Produkt.hentKulturinfoID(), Produkt.hentOrdlisteIDer(), systemSettings());
            return SubstitutionGroupCollectionManager.getSingleton(Produkt.Basisproduktnavn, Produkt.hentOrdlisteIDer(), systemSettings());
        }

        private SystemSettings systemSettings()
        {
            return new SystemSettings(Systemfiler.BrukerordFil, Systemfiler.Brukerregelfil, Systemfiler.InnebygdeReglersFil, Systemfiler.BrukerGruppestatusfil, Systemfiler.Ordlister);
        }

        public static T felt<T>(object eier, string navn)
        {
            return (T)eier.GetType().GetField(navn, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(eier);
        }

        public void Dispose()
        {
            Vindu.Dispose();
            foreach (KeyValuePair<string, object> sti in _tidligereStier)
            {
                typeof(Systeminnstillinger).GetField(sti.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Systemfiler, sti.Value);
            }
            if (_tidligereRegelansvarlig != null) Regelansvarlige[Produkt.Basisproduktnavn] = _tidligereRegelansvarlig;
            else Regelansvarlige.Remove(Produkt.Basisproduktnavn);
            Directory.Delete(Mappe, true);
        }
    }
}
