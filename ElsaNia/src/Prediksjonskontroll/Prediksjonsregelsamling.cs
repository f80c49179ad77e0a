/*
 * Holds the full list of prediction rules. It loads and saves them as a 4-byte rule count followed
 * by each rule. It also turns a left-context string into nearest-first word tokens and runs every
 * rule against those tokens. Callers build the token list with
 * produserOverflateformOgGrammatikkformer before calling proevVenstrekontekst, because the rules
 * expect that order.
 */
using System;
using System.Collections;
using ElsaNia.Stavekontroll;
using System.IO;

namespace ElsaNia.Prediksjonskontroll
{
    public class Prediksjonsregelsamling
    {
        private readonly ArrayList _prediksjonsregler = new ArrayList();

        public Prediksjonsregelsamling()
        {
            // Tom konstruktør
        }

        private Prediksjonsregelsamling(BufferedStream innstroem)
        {
            // The rule count is four bytes wide, unlike the 2-byte counts inside each rule.
            uint antallPrediksjonsregler = Filrutiner.lesFlerbyteTall(innstroem, 4);
            for (int i = 0; i < antallPrediksjonsregler; i++)
            {
                _prediksjonsregler.Add(new Prediksjonsregel(innstroem));
            }
        }

        /// <summary>
        /// Leser inn alle regler lagret i input-parameteren 'filnavn'.
        /// </summary>
        /// <param name="filnavn">Filnavn av inputfilen.</param>
        /// <returns>Alle prediksjonregler hentet fra filnavn.</returns>
        public static Prediksjonsregelsamling lesFraFil(string filnavn)
        {
            // Any failure while opening or reading is logged and gives an empty collection, so
            // callers cannot tell a missing file from a file with no rules.
            try {
                BufferedStream innstroem =
                     new BufferedStream(new FileStream(filnavn, FileMode.Open, FileAccess.Read));
                Prediksjonsregelsamling returverdi = new Prediksjonsregelsamling(innstroem);
                innstroem.Close();
                return returverdi;
            }
            catch (Exception e) {
                Elsania.Log.Write(e);
                // Ingen regler lest inn, returnerer
                return new Prediksjonsregelsamling();
            }
        }

        /// <summary>
        /// Results keep rule order: all actions of the first firing rule come before those of later
        /// rules.
        /// </summary>
        public Handlingsmoenstersamling proevVenstrekontekst(ArrayList venstrekontekst) {
            Handlingsmoenstersamling returverdier = new Handlingsmoenstersamling();
            foreach (Prediksjonsregel enRegel in _prediksjonsregler) {
                enRegel.proevRegel(venstrekontekst, returverdier);
            }

            return returverdier;
        }

        public ArrayList produserOverflateformOgGrammatikkformer(string venstrekontekst, ORDLISTEID enOrdlisteID, SpellChecker enSpellChecker) {
            var returverdi = new ArrayList();
            // Splits on space, tab and newline only. Elements that are blank after trimming are
            // dropped, while kept elements are stored untrimmed. Example: "jeg har  en" gives
            // [jeg, har, "", en], then [jeg, har, en].
            string[] oogord = venstrekontekst.Split(new[] { ' ', '\t', '\n' });
            foreach (var element in oogord) {
                if (element.Trim().Length > 0)
                    returverdi.Add(lagOOGinstans(element, enOrdlisteID, enSpellChecker));
            }

            // Reversal puts the word nearest the cursor first, which Prediksjonsregel.proevRegel
            // depends on.
            returverdi.Reverse();

            return returverdi;
        }

        private static OverflateformOgGrammatikkformer lagOOGinstans(string venstrekontekstord, ORDLISTEID enOrdlisteID, SpellChecker enSpellChecker) {
            var returverdi = new OverflateformOgGrammatikkformer();
            var ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(enOrdlisteID);
            // Gathers grammar codes from every word class the spell checker reports for the word,
            // skipping empty codes and codes already present.
            foreach (int ordklasseIndeks in enSpellChecker.hentAlleOrdklasser(enOrdlisteID, venstrekontekstord))
            {
                var grammatikkoderForOrdklasse = ordklasseansvarlig.hentKorpusbeskrivelserFraOrdklasse(ordklasseIndeks);
                foreach (string grammatikkode in grammatikkoderForOrdklasse) {
                    if (!returverdi.Grammatikkformer.Contains(grammatikkode) && grammatikkode.Length > 0) {
                        returverdi.Grammatikkformer.Add(grammatikkode);
                    }
                }
            }
            returverdi.Overflateform = venstrekontekstord;

            return returverdi;
        }

        public int hentAntallRegler() {
            return _prediksjonsregler.Count;
        }

        /// <summary>
        /// Returns null for an index out of range; slettRegel ignores one.
        /// </summary>
        public Prediksjonsregel hentRegel(int indeks) {
            if (!godkjennIndeks(indeks)) return null;
            return (Prediksjonsregel) _prediksjonsregler[indeks];
        }

        public void slettRegel(int indeks) {
            if (!godkjennIndeks(indeks)) return;
            _prediksjonsregler.RemoveAt(indeks);
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. The layout must mirror the private stream
        /// constructor.
        /// </summary>
        public void skrivTilFil(string filnavn) {
            BufferedStream utstroem = new BufferedStream(
                    new FileStream(filnavn, FileMode.Create));

            Filrutiner.delOppTallOgSkriv(utstroem, (uint)(_prediksjonsregler.Count), 4);
            foreach (Prediksjonsregel enRegel in _prediksjonsregler) {
                enRegel.skrivTilFil(utstroem);
            }
            utstroem.Flush();
            utstroem.Close();
        }

        public void leggTilRegel(Prediksjonsregel enRegel) {
            _prediksjonsregler.Add(enRegel);
        }

        private bool godkjennIndeks(int indeks) {
            return (indeks >= 0 && indeks < _prediksjonsregler.Count);
        }
    }
}
