using System;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll
{

    /// <summary>
    /// Klasse som representerer en liste med stavekontrollresultater. Den er kun i en
    /// egen klasse slik at vi kan overskrive
    /// <see cref="SpellCheckResultSubList.CompareTo"/>, og dermed kunne sortere
    /// listene etter det første resultatet i hver liste.
    /// </summary>
    public class SpellCheckResultSubList : IComparable
    {

        /// <summary>
        /// Lager et nytt <see cref="SpellCheckResultSubList"/> objekt, 
        /// hvor <see cref="SpellCheckResultSubList.Resultatliste"/> er en ny, tom liste
        /// </summary>
        public SpellCheckResultSubList()
        {
            Resultatliste = new List<SpellCheckResult>();
        }

        public bool InneholderForskjelligeOrdklasser => false;

        /// <summary>
        /// Resultatene i denne underlista. Det første resultatet brukes ved sammenligning i
        /// <see cref="SpellCheckResultSubList.CompareTo"/>
        /// </summary>
        public List<SpellCheckResult> Resultatliste { get; set; }


        public int antallSammensetningselementer()
        {
            // Starting at 10 caps the result: an empty list gives 10, and results with 3 and 2
            // parts give 2.
            var returverdi = 10;
            foreach (var etResultat in Resultatliste)
            {
                if (returverdi > etResultat.antallSammensetningselementer())
                {
                    returverdi = etResultat.antallSammensetningselementer();
                }
            }
            return returverdi;
        }
        
        
        /// <summary> Forteller om resultatene i denne lista finnes i ordboken
        /// </summary>
        public bool FinnesIOrdbok { get; set; }
        public int CompareTo(object obj)
        {
            // Anything that is not a sublist compares as greater, so this list sorts before it.
            if (!(obj is SpellCheckResultSubList hoyre))
            {
                return int.MaxValue;
            }
            // If either list is empty this list compares as smaller, whichever side is empty.
            if (Resultatliste.Count == 0 || hoyre.Resultatliste.Count == 0)
            {
                return int.MinValue;
            }
            // Sublists are ranked by their first result only. The other results do not affect the
            // order.
            return Resultatliste[0].CompareTo(hoyre.Resultatliste[0]);
        }

        public override string ToString()
        {
            return Resultatliste[0].ToString();
        }
        protected void kopierInnhold(SpellCheckResultSubList hoyre)
        {
            // This shares the other object's list rather than copying it, so later changes to
            // either list show in both.
            Resultatliste = hoyre.Resultatliste;
            FinnesIOrdbok = hoyre.FinnesIOrdbok;
        }
        private bool inneholderForskjelligeOrdklasser()
        {
            //vi henter ut ordklassene per ordbok i denne underlista
            var prefikslengder = new Dictionary<int, List<int>>();
            // This collects the distinct part-of-speech tags for each dictionary ID.
            foreach (var etResultat in Resultatliste)
            {
                leggTilPOSFraResultat(prefikslengder, etResultat);
            }

            //sjekk om noen av ordklassene er lukkede
            {
                var funnetLukketOrdklasse = false;
                // A single closed-class tag in any dictionary is enough to make the whole sublist
                // report false.
                foreach (var nokkel in prefikslengder.Keys)
                {
                    foreach (var verdi in prefikslengder[nokkel])
                    {
                        if (Ordklasseansvarlig.POSTaggTilhoererLukkaOrdklasse((Konstanter.POSTrekk)verdi))
                        {
                            funnetLukketOrdklasse = true;
                        }
                    }
                }

                var unikePosTagger = new List<int>();
                foreach (var nokkel in prefikslengder.Keys)
                {
                    foreach (var verdi in prefikslengder[nokkel])
                    {
                        if (!unikePosTagger.Contains(verdi))
                        {
                            unikePosTagger.Add(verdi);
                        }
                    }
                }

                // This is false when at most one dictionary is involved, when all dictionaries
                // agree on one tag, or when a closed class was found.
                if (prefikslengder.Keys.Count <= 1 || unikePosTagger.Count <= 1 || funnetLukketOrdklasse)
                {
                    return false;
                }
                // This is reached only with at least two dictionaries and at least two distinct
                // tags, so it yields true.
                return (prefikslengder.Keys.Count <= 1 || unikePosTagger.Count != 1);
            }
        }
        private void leggTilPOSFraResultat(Dictionary<int, List<int>> returverdi, SpellCheckResult etResultat)
        {
            int POS;
            // Her henter vi ut POS-koder fra ordboka
            if (etResultat.getWordlist() == ORDLISTEID.USER_WORDLIST)
            {
                // All user wordlist results share one fixed key with the single tag 1, and that
                // entry is added only once.
                if (!returverdi.ContainsKey(555))
                {
                    returverdi.Add(555, new List<int>(new int[] { 1 }));
                }
            }
            else
            {
                POS = (int)Ordklasseansvarlig.konstruerOrdklasseansvarlig(etResultat.getWordlist()).dekodePOS(etResultat.getPartOfSpeech());
                // Tags are stored per dictionary ID without duplicates, so repeated results with
                // the same tag add nothing.
                if (!returverdi.ContainsKey(etResultat.hentOrdbokID()))
                {
                    returverdi.Add(etResultat.hentOrdbokID(), new List<int>(new int[] { POS }));
                }
                else if (!returverdi[etResultat.hentOrdbokID()].Contains(POS))
                {
                    returverdi[etResultat.hentOrdbokID()].Add(POS);
                }
            }
        }
    }
}
