/*
 * Imports user replacement rules and user words from files whose paths are stored as settings,
 * adding them to the spell-checking data. importerInnstillinger resolves each path with
 * finnInnstillingsfil and reads the rules file as an INI file: it lists the section names, keeps
 * those starting with erstatningsregel_, reads attributt, verdi and kommentar from each, and adds
 * the valid triples to the user-rule collection. It then feeds the word file, line by line, to the
 * UserWordExecuter of a new SpellChecker. Any failure is rethrown as one Exception whose Norwegian
 * text carries only the inner message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNia.Innstillinger;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Stavekontroll;
using ElsaNia.Windows;

namespace ElsaniaApp
{
    public class Innstillingsimportansvarlig
    {
        /// <summary>
        /// finnInnstillingsfil uses ToString of these members as the setting names, so renaming a
        /// member changes which setting is read.
        /// </summary>
        private enum Innstillingsfiler
        {
            BRUKERORDLISTE,
            ERSTATNINGER
        }

        /// <summary>
        /// Passing true for stilleOperasjon suppresses the confirmation dialog. Rules are imported
        /// before words; a missing file for either one is skipped by its import step, yet the
        /// dialog still names both paths.
        /// </summary>
        public void importerInnstillinger(bool stilleOperasjon)
        {
            try
            {
                // Sets the global flag to false before any system settings are fetched, so the
                // later hentSysteminnstillinger calls run with it off.
                Systeminnstillinger.ignorerManglendeFiler = false;

                importerBrukerregler(finnInnstillingsfil(Innstillingsfiler.ERSTATNINGER));
                importerBrukerord(finnInnstillingsfil(Innstillingsfiler.BRUKERORDLISTE));

                if (!stilleOperasjon)
                {
                    MessageBox.Show("Importerte innstillinger fra " + finnInnstillingsfil(Innstillingsfiler.ERSTATNINGER) + " og " + finnInnstillingsfil(Innstillingsfiler.BRUKERORDLISTE), "Importerte innstillinger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps ex.Message and the product type in its text; the caught
                // exception is not attached as an inner exception.
                throw new Exception("Det oppsto en feil under importering av brukerinnstillinger fra forrige versjon av " + Produktfabrikk.gjeldendeProdukttype + ". Feilmelding: " + ex.Message);
            }
        }

        /// <summary>
        /// File.Exists returns false for a null path as well as for an absent file, so an unset
        /// setting also ends the import here.
        /// </summary>
        private void importerBrukerregler(string brukerregelfil)
        {
            if (!File.Exists(brukerregelfil))
                return;

            List<string> seksjonsnavn = hentIniseksjonsnavn(brukerregelfil);
            seksjonsnavn = hentBrukerseksjonsnavn(seksjonsnavn);

            IEnumerable<List<string>> brukerregler = hentBrukerregler(seksjonsnavn, brukerregelfil);
            leggTilBrukerregler(brukerregler);
        }

        /// <summary>
        /// Uses the current product's name, default language and culture to fetch system settings,
        /// then takes Brukerregler from the collection that
        /// SubstitutionGroupCollectionManager.getSingleton returns and adds rules to it in place;
        /// the method returns nothing.
        /// </summary>
        private static void leggTilBrukerregler(IEnumerable<List<string>> brukerregler)
        {
            LingITprodukt ixrarelProdukt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();
            string produktnavn = ixrarelProdukt.Basisproduktnavn;
            string standardspraak = ixrarelProdukt.Standardspraak;
            string kulturinfoID = ixrarelProdukt.hentKulturinfoID();
            Systeminnstillinger sysinnst = Systeminnstillinger.hentSysteminnstillinger(produktnavn, standardspraak, kulturinfoID);
            UserRulesCollection brukerreglerKopi = SubstitutionGroupCollectionManager.getSingleton(produktnavn, ixrarelProdukt.hentOrdlisteIDer(), new ElsaNia.SystemSettings(sysinnst.BrukerordFil, sysinnst.Brukerregelfil, sysinnst.InnebygdeReglersFil, sysinnst.BrukerGruppestatusfil, sysinnst.Ordlister)).Brukerregler;

            foreach (List<string> enRegel in brukerregler)
            {
                // Only triples with a non-empty attribute and value are added, while the comment
                // may be empty. Example: a section with attributt=teh, verdi=the and no kommentar
                // becomes the rule (teh, the, "").
                if (enRegel.Count == 3 && enRegel[0].Length >= 1 && enRegel[1].Length >= 1)
                {
                    ((SubstitutionGroupCollection)brukerreglerKopi).addRule(new UserSubstitutionRule(enRegel[0], enRegel[1], enRegel[2], true));
                }
            }
        }

        /// <summary>
        /// Produces one three-element list per section, in the order the section names were
        /// returned.
        /// </summary>
        private IEnumerable<List<string>> hentBrukerregler(IEnumerable<string> seksjonsnavn, string brukerregelfil)
        {
            List<List<string>> returverdi = new List<List<string>>();
            foreach (string etSeksjonsnavn in seksjonsnavn)
            {
                lesPostinnhold(brukerregelfil, returverdi, etSeksjonsnavn);
            }
            return returverdi;
        }

        /// <summary>
        /// Leser for en seksjon verdiene for nøklene "attributt", "verdi" og "kommentar" og legger dem på returverdien.
        /// </summary>
        /// <param name="brukerregelfil">Filen hvor nøklene finnes under etSeksjonsnavn</param>
        /// <param name="returverdi">Lista hvor innholdet skal legges på</param>
        /// <param name="etSeksjonsnavn">Den aktuelle seksjonen</param>
        private static void lesPostinnhold(string brukerregelfil, List<List<string>> returverdi, string etSeksjonsnavn)
        {
            // Each value is capped at 255 characters by the buffer size given to
            // GetPrivateProfileString, and a missing key yields an empty string because the
            // default passed is null.
            StringBuilder attributt = new StringBuilder(255);
            StringBuilder verdi = new StringBuilder(255);
            StringBuilder kommentar = new StringBuilder(255);

            WindowsInterop.GetPrivateProfileString(etSeksjonsnavn, "attributt", null, attributt, 255, brukerregelfil);
            WindowsInterop.GetPrivateProfileString(etSeksjonsnavn, "verdi", null, verdi, 255, brukerregelfil);
            WindowsInterop.GetPrivateProfileString(etSeksjonsnavn, "kommentar", null, kommentar, 255, brukerregelfil);

            returverdi.Add(new List<string> { attributt.ToString(), verdi.ToString(), kommentar.ToString() });
        }

        /// <summary>
        /// The prefix test is case-sensitive, so only sections such as erstatningsregel_1 are
        /// treated as rules and all other sections are ignored.
        /// </summary>
        private static List<string> hentBrukerseksjonsnavn(List<string> seksjonsnavn)
        {
            List<string> returverdi = new List<string>();
            foreach (string seksjonsnavnDel in seksjonsnavn)
            {
                if (seksjonsnavnDel.StartsWith("erstatningsregel_"))
                {
                    returverdi.Add(seksjonsnavnDel);
                }
            }
            return returverdi;
        }

        private static List<string> hentIniseksjonsnavn(string filnavn)
        {
            List<string> seksjonsnavn = new List<string>();
            // GetPrivateProfileSectionNames writes the names separated by NUL bytes with an extra
            // NUL at the end; its return value counts the bytes written, not including that final
            // terminator.
            byte[] buffer = new byte[65535]; // Max 65,535
            int bufferlengde = WindowsInterop.GetPrivateProfileSectionNames(buffer, 65535, filnavn);
            if (bufferlengde > 0)
            {
                leggBufferinnholdIListe(seksjonsnavn, buffer, bufferlengde);
            }
            return seksjonsnavn;
        }

        /// <summary>
        /// Splits the NUL-separated buffer: bytes collect until a zero byte ends a name. Each byte
        /// is cast straight to char, so only single-byte characters come through unchanged.
        /// Example: bytes a, b, 0, c, 0, 0 with length 5 give [ab, c], and back-to-back zeros add
        /// no empty entries because of the Length check.
        /// </summary>
        private static void leggBufferinnholdIListe(List<string> returverdi, byte[] buffer, int bufferlengde)
        {
            StringBuilder enSeksjon = new StringBuilder();
            for (int n = 0; n < bufferlengde; n++)
            {
                // Holder på byte-datatypa helt til slutt, for å minimere omkostningene forbundet med
                //  typekonverteringene.
                if (buffer[n] != 0)
                {
                    enSeksjon.Append((char)buffer[n]);
                }
                else
                {
                    if (enSeksjon.Length > 0)
                    {
                        returverdi.Add(enSeksjon.ToString());
                        enSeksjon = new StringBuilder();
                    }
                }
            }
        }

        /// <summary>
        /// The product is created before the existence check, so that lookup runs even when there
        /// is no file. The user settings are loaded with load(null, false, ...), eleven of their
        /// values are copied into a Settings object, and the new SpellChecker is used here only for
        /// its UserWordExecuter.
        /// </summary>
        private static void importerBrukerord(string brukerordfil)
        {
            TPNetwork.NetworkClient nettverksklient = new TPNetwork.NetworkClient("");
            LingITprodukt ixrarelProdukt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();

            if (!File.Exists(brukerordfil))
                return;

            Brukerinnstillinger innstillingerForImportert = ElsaNia.Innstillinger.Brukerinnstillinger.load(null, false, ixrarelProdukt, nettverksklient);
            ElsaNia.Settings innstillinger = new ElsaNia.Settings(
                innstillingerForImportert.Frekvensgolv, innstillingerForImportert.Ordutvalg,
                innstillingerForImportert.Sammensetningsstrategi, innstillingerForImportert.Stavekontrollstrategi,
                innstillingerForImportert.OppslaattOrdFoerst, innstillingerForImportert.SorterEtterFrekvens, innstillingerForImportert.BrukerordenesFrekvens,
                innstillingerForImportert.IgnorerUlovligeFormer, innstillingerForImportert.IgnorerSideformer,
                innstillingerForImportert.IgnorerBrukerord, innstillingerForImportert.hentReellMaksgrenseForForslag());

            string productname = ixrarelProdukt.Basisproduktnavn;
            string standardLanguage = ixrarelProdukt.Standardspraak;
            string kulturinfoID = ixrarelProdukt.hentKulturinfoID();
            Systeminnstillinger systemSettings = ElsaNia.Innstillinger.Systeminnstillinger.hentSysteminnstillinger(productname, standardLanguage, kulturinfoID);
            ElsaNia.SystemSettings sysinnstillinger = new ElsaNia.SystemSettings(systemSettings.BrukerordFil, systemSettings.Brukerregelfil, systemSettings.InnebygdeReglersFil, systemSettings.BrukerGruppestatusfil, systemSettings.Ordlister);
            SpellChecker stavekontrollkjerneImportert = new SpellChecker(productname, ixrarelProdukt.Standardspraak, kulturinfoID, ixrarelProdukt.hentOrdlisteIDer(), innstillinger, sysinnstillinger, new TPNetwork.NetworkClient(""));

            UserWordExecuter brukerordeksekutoeren = stavekontrollkjerneImportert.UserWordExecuter;
            lesInnFilinnhold(brukerordfil, brukerordeksekutoeren);
        }

        private static void lesInnFilinnhold(string brukerordfil, UserWordExecuter brukerordeksekutoeren)
        {
            // The file is decoded with the application's default encoding, not with encoding
            // detection.
            StreamReader streamreader = new StreamReader(brukerordfil, ElsaNia.EncodingProvider.DefaultEncoding);
            behandleFilinnhold(brukerordeksekutoeren, streamreader);
            streamreader.Close();
        }

        private static void behandleFilinnhold(UserWordExecuter brukerordeksekutoeren, StreamReader sr)
        {
            string linje;
            while ((linje = sr.ReadLine()) != null)
            {
                // ReadLine strips the line break and Trim removes surrounding whitespace, so "
                // hus " becomes the user word hus and blank lines are skipped.
                linje = linje.Trim();
                if (linje.Length >= 1)
                {
                    brukerordeksekutoeren.addUserWord(linje);
                }
            }
        }

        /// <summary>
        /// Reads the path stored under the enum member's name and expands environment variables, so
        /// %APPDATA%\regler.ini becomes a full profile path; an absent setting returns null, which
        /// the import steps treat as no file.
        /// </summary>
        private static string finnInnstillingsfil(Innstillingsfiler innstillingsfil)
        {
            string filnavn = Registeransvarlig.hentLingXBrukerinnstilling(innstillingsfil.ToString());
            if (filnavn != null)
            {
                return System.Environment.ExpandEnvironmentVariables(filnavn);
            }
            return null;
        }
    }
}
