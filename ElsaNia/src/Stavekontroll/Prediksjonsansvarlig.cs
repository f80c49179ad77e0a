/*
 * Produces word-completion suggestions for a typed word start and its left context. ordprediksjon
 * runs four steps in order: n-gram suggestions from the sorting manager, constraints built from
 * the prediction rules, a top-up from the main and user word lists, and conversion to a sorted
 * result list. Each step goes through a virtual frontend, so a subclass can replace one step while
 * the public sequence stays the same. The Ordidliste made in the first step is the accumulator
 * that later steps append to.
 */
using System;
using System.Collections;

using ElsaNia.Prediksjonskontroll;
using ElsaNia.Stavekontroll.Sammensetninger;

namespace ElsaNia.Stavekontroll {
    #region Prediksjonsansvarlig

    public class Prediksjonsansvarlig : Ekeskutoeransvarlig {
        /// <summary>
        /// Prediction rule set, used only by byggBegrensninger to turn the left context into
        /// constraints on which word forms may be suggested.
        /// </summary>
        private readonly Prediksjonsregelsamling prediksjonsregelsamlingen;

        #region PUBLIC

        public Prediksjonsansvarlig(Prediksjonsregelsamling prediksjonsregelsamlingen, Stavekontrolleksekutoer hovedordlisteautomat, Stavekontrolleksekutoer brukereksekutoer, Sortering.Sorteringsansvarlig sorteringsansvarlig, Settings settings)
            : base(hovedordlisteautomat, brukereksekutoer, sorteringsansvarlig, settings)
        {
            this.prediksjonsregelsamlingen = prediksjonsregelsamlingen;
        }

        public SpellCheckResultList ordprediksjon(String ordanslag, String venstrekontekst, SpellChecker stavekontrollen, ORDLISTEID ordlisteID) {
            // Only the n-gram lookup gets the left context lowercased; the constraint builder and
            // word-list step get it as typed. This step must come first, because
            // ordlisteprediksjon appends to its list and compares its size with the suggestion
            // limit.
            Ordidliste resultatvektorForOrdforslag = hentNgramforslagFrontend(ordanslag, venstrekontekst.ToLower());
            var prediksjonsbegrensninger = byggBegrensningserFrontend(venstrekontekst, stavekontrollen, ordlisteID);
            ordlisteprediksjonFrontend(resultatvektorForOrdforslag, ordanslag, venstrekontekst, stavekontrollen, ordlisteID, prediksjonsbegrensninger);
            return sluttbehandlingAvOrdidliste(resultatvektorForOrdforslag, ordlisteID);
        }

        #endregion

        #region VIRTUAL

        protected virtual Ordidliste hentNgramforslagFrontend(String ordanslag, String venstrekontekst) { 
            return hentNgramforslag(ordanslag, venstrekontekst);
        }

        protected virtual void ordlisteprediksjonFrontend(Ordidliste ordidresultatvektor, String ordanslag, String venstrekontekst, SpellChecker stavekontrollen, ORDLISTEID ordlisteID, Prediksjonsbegrensninger begrensninger) { 
            ordlisteprediksjon(ordidresultatvektor, ordanslag, venstrekontekst, stavekontrollen, ordlisteID, begrensninger); 
        }

        protected virtual Prediksjonsbegrensninger byggBegrensningserFrontend(String venstrekontekst, SpellChecker stavekontrollen, ORDLISTEID ordlisteID) {
            return byggBegrensninger(venstrekontekst, stavekontrollen, ordlisteID);
        }

        /// <summary>
        /// Keeps only n-gram candidates the main word list knows, looked up as the lowercased word
        /// prefixed by a space; the candidate's number becomes the Ordid frequency and its original
        /// spelling is kept. antallTreffForventa only sizes the new list.
        /// </summary>
        protected virtual Ordidliste konverterStrengOgTalllisteTilOrdidliste(ArrayList strengOgTallinstanser, int antallTreffForventa)
        {
            var konvertert = new Ordidliste(antallTreffForventa);
            foreach (StrengOgTall enInstans in strengOgTallinstanser)
            {
                if (!hovedordlisteautomat.ordFinnes(" " + enInstans.EnStreng.ToLower())) continue;
                konvertert.Add(new Ordid(0, enInstans.EtTall, 0, 0, enInstans.EnStreng, "", ""));
            }
            return konvertert;
        }
        #endregion

        #region PROTECTED

        protected Ordidliste hentNgramforslag(String ordanslag, String venstrekontekst) {
            ArrayList strengOgTallinstanser = sorteringsansvarlig.getPredictionSuggestions(venstrekontekst, ordanslag, settings.RealMaxSuggestionLimit);
            return konverterStrengOgTalllisteTilOrdidliste(strengOgTallinstanser, settings.RealMaxSuggestionLimit);
        }

        protected void ordlisteprediksjon(Ordidliste ordidresultatvektor, String ordanslag, String venstrekontekst, SpellChecker stavekontrollen, ORDLISTEID ordlisteID, Prediksjonsbegrensninger begrensninger) {
            // Main word list shortcuts go in first, so they come before user words and frequency
            // fill-ins in the accumulator.
            hovedordlisteautomat.hentPrediksjonssnarveier(false, ordidresultatvektor, ordanslag, false, begrensninger, ignorerSideformer, ignorerUlovligeFormer, brukerordenesFrekvens, false);
            // User words are searched only when a user executor exists, the word start has at
            // least three characters and user words are not ignored; they get no constraints and a
            // frequency 50 below the configured user-word frequency, so 100 becomes 50.
            if (brukereksekutoer != null && ordanslag.Length>=3 && !ignorerBrukerord) {
                brukereksekutoer.hentPrediksjonssnarveier(true, ordidresultatvektor, ordanslag, false, null, true, true, brukerordenesFrekvens - 50, false);
            }
            // The most-frequent-word fill runs only while the list is below the limit, so it tops
            // up earlier candidates rather than replacing them.
            if (ordidresultatvektor.Count < settings.RealMaxSuggestionLimit) {
                hovedordlisteautomat.finnMestFrekventeOrd(ordidresultatvektor, ordanslag, false, begrensninger, ignorerSideformer, ignorerUlovligeFormer, brukerordenesFrekvens);
            }
        }

        protected Prediksjonsbegrensninger byggBegrensninger(String venstrekontekst, SpellChecker stavekontrollen, ORDLISTEID ordlisteID) {
            ArrayList begrensninghashtables = prediksjonsregelsamlingen.produserOverflateformOgGrammatikkformer(venstrekontekst, ordlisteID, stavekontrollen);
            Handlingsmoenstersamling moenstersamlingen = prediksjonsregelsamlingen.proevVenstrekontekst(begrensninghashtables);
            return moenstersamlingen.genererPrediksjonsbegrensninger(ordlisteID);
        }


        protected SpellCheckResultList sluttbehandlingAvOrdidliste(Ordidliste ordidresultatvektor, ORDLISTEID ordlisteID) {
            // Each candidate becomes a non-compound result with an empty component sequence, and
            // the whole list is then sorted once by the sorting manager.
            var resultatliste = new SpellCheckResultList();
            foreach (Ordid enOrdid in ordidresultatvektor) {
                resultatliste.addResult(new SpellCheckResult(ordlisteID, new Sammensetningskomponentsekvens(), enOrdid, Sammensetningsmanager.SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING, settings));
            }
            sorteringsansvarlig.sorterResultatliste(resultatliste, "", "", false);
            return resultatliste;
        }

        #endregion
    }

    #endregion
}
