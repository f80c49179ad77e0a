/*
 * Collects suggestions into sublists whose entries share the same display text, and offers a view
 * of them that can be capped. addResult groups by Equals against each sublist's first entry. sort
 * orders the entries inside each sublist and then the sublists themselves. The filters build a new
 * list and replace _subElementList with it. The case setters rewrite every result's text, so
 * removeDuplicates regroups and re-sorts. Public readers go through SubElementList, which applies
 * _maximumReturnedLimit, while the filters and case setters work on the full list.
 */
using System;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll
{
    /// <summary>
    /// Groups equal-text results into sublists. The first entry of each sublist represents the
    /// group.
    /// </summary>
    public class SpellCheckResultList
    {
        /// <summary>
        /// Defaults to no cap until removeExcessiveElements sets one.
        /// </summary>
        private int _maximumReturnedLimit = Int32.MaxValue;
        private List<SpellCheckResultSubList> _subElementList = new List<SpellCheckResultSubList>();
        /// <summary>
        /// GetRange returns a new list on every read, so editing the returned list does not change
        /// which sublists are stored.
        /// </summary>
        public List<SpellCheckResultSubList> SubElementList
        {
            // Reads are capped by the limit, but _subElementList keeps everything.
            get { return _subElementList.GetRange(0, Math.Min(_subElementList.Count, _maximumReturnedLimit)); }
        }

        public SpellCheckResultList()
        {
            
        }

        /// <summary>
        /// Equality works on ToString, so each add rebuilds the display text of every compared
        /// first entry.
        /// </summary>
        public void addResult(SpellCheckResult result)
        {
            SpellCheckResultSubList resultSubList = null;
            // Searches only the capped view, so once a limit is set, a match beyond it gets a new
            // sublist.
            foreach (var subList in SubElementList)
            {
                // There is no break, so if several sublists matched, the last one would receive
                // the result.
                if (subList.Resultatliste[0].Equals(result))
                {
                    resultSubList = subList;
                }
            }
            if (resultSubList == null)
            {
                resultSubList = new SpellCheckResultSubList();
                _subElementList.Add(resultSubList);
            }
            resultSubList.Resultatliste.Add(result);
        }

        public int uniqueResultWordsCount()
        {
            return SubElementList.Count;
        }

        public SpellCheckResult atIndex(int index)
        {
            // The index counts within the capped view, and the List indexer throws
            // ArgumentOutOfRangeException past its end.
            return SubElementList[index].Resultatliste[0];
        }

        internal void sort()
        {
            // SpellCheckResult.CompareTo puts the best-ranked of the equal-text entries at index
            // 0, and that entry becomes the one that represents the group.
            foreach (var subList in _subElementList)
            {
                subList.Resultatliste.Sort();
            }
            // Sorting the sublists relies on the sublist's own comparison.
            _subElementList.Sort();
        }

        public bool containsElements()
        {
            return SubElementList.Count > 0;
        }

        internal void removeElementsUnderFrequencyFloor(int frekvensgolv, WordClassification minsteTilatteklassifisering)
        {
            var nyResultatliste = new List<SpellCheckResultSubList>();
            // Keyed by display text, this remembers the best classification and frequency kept so
            // far for each word.
            var visteSubsets = new Dictionary<string, KlassifiseringOgFrekvens>();

            // A sublist is kept whole as soon as any one of its entries qualifies, including
            // entries that did not qualify themselves.
            foreach (var subset in _subElementList)
            {
                foreach (var enkeltResultat in subset.Resultatliste)
                {
                    var resultatKlassifisering = enkeltResultat.hentDaarligstKlassifisering();
                    var resultatFrekvens = enkeltResultat.hentSammensattFrekvens();

                    // Keeps a result only if its rating is good enough and its frequency is at or
                    // above the floor.
                    if (resultatKlassifisering <= minsteTilatteklassifisering && resultatFrekvens >= frekvensgolv)
                    {
                        if (visteSubsets.ContainsKey(enkeltResultat.ToString()))
                        {
                            var skalEndres = false;
                            var visetKlassifisering = visteSubsets[enkeltResultat.ToString()].Klasse;
                            var visetFrekvens = visteSubsets[enkeltResultat.ToString()].Frekvens;

                            // A repeated word is added again only if it strictly improves
                            // frequency or rating without worsening the other.
                            var tilfelle1 = resultatFrekvens > visetFrekvens && resultatKlassifisering == visetKlassifisering;
                            // For example, if (d2, 10) was seen, a new (d2, 15) qualifies under
                            // the first case, while (d3, 20) qualifies under none.
                            var tilfelle2 = resultatFrekvens == visetFrekvens && resultatKlassifisering < visetKlassifisering;
                            var tilfelle3 = resultatFrekvens > visetFrekvens && resultatKlassifisering < visetKlassifisering;

                            skalEndres = tilfelle1 || tilfelle2 || tilfelle3;

                            if ( skalEndres )
                            {
                                visteSubsets[enkeltResultat.ToString()] = new KlassifiseringOgFrekvens(resultatKlassifisering, resultatFrekvens);
                                // Each sublist is added at most once.
                                if (!nyResultatliste.Contains(subset))
                                {
                                    nyResultatliste.Add(subset);
                                }
                            }
                        }
                        else
                        {
                            visteSubsets[enkeltResultat.ToString()] = new KlassifiseringOgFrekvens(resultatKlassifisering, resultatFrekvens);
                            nyResultatliste.Add(subset);
                        }
                    }
                }
            }
            // Sublists in which no entry qualified are dropped.
            _subElementList = nyResultatliste;
        }

        internal void removeCompoundWordsWithMostElements()
        {
            // The filter runs only when some result has more than two parts.
            int flestAntallSammensetningselementer = 0;
            // For example, sublists reporting 1, 3 and 4 parts give a maximum of 4, which is above
            // 2, so the filter runs. The minimum is 1, and only the 1-part sublists stay.
            foreach (var subset in _subElementList)
            {
                if (flestAntallSammensetningselementer < subset.antallSammensetningselementer())
                {
                    flestAntallSammensetningselementer = subset.antallSammensetningselementer();
                }
            }

            // Bare bruk dersom det er flere enn to elementer.
            if (flestAntallSammensetningselementer <= 2)
            {
                return;
            }

            // The fewest parts, capped at 10. Results with more parts than that are removed.
            int minsteAntallSammensetningselementer = 10;
            foreach (var subset in _subElementList)
            {
                if (minsteAntallSammensetningselementer > subset.antallSammensetningselementer())
                {
                    minsteAntallSammensetningselementer = subset.antallSammensetningselementer();
                }
            }

            var nyResultatliste = new List<SpellCheckResultSubList>();
            foreach (var subset in _subElementList)
            {
                // Sublists tied at the minimum are all kept.
                if (subset.antallSammensetningselementer() <= minsteAntallSammensetningselementer)
                {
                    nyResultatliste.Add(subset);
                }
            }
            _subElementList = nyResultatliste;
        }

        /// <summary>
        /// Sets a limit instead of deleting, so the cap can later be raised again.
        /// </summary>
        internal void removeExcessiveElements(int newMaxElements)
        {
            _maximumReturnedLimit = newMaxElements;
        }

        /// <summary>
        /// Returns the representative first entry of each sublist within the cap.
        /// </summary>
        public List<SpellCheckResult> getUniqueResults()
        {
            var ordliste = new List<SpellCheckResult>();
            foreach (SpellCheckResultSubList spellCheckResultSubList in SubElementList)
            {
                ordliste.Add(spellCheckResultSubList.Resultatliste[0]);
            }
            return ordliste;
        }

        /// <summary>
        /// Returns every entry of the sublists within the cap, grouped by sublist in their sorted
        /// order.
        /// </summary>
        public List<SpellCheckResult> getAllResults()
        {
            var ordliste = new List<SpellCheckResult>();
            foreach (var spellCheckResultSubList in SubElementList)
            {
                foreach (var spellCheckResult in spellCheckResultSubList.Resultatliste)
                {
                    ordliste.Add(spellCheckResult);
                }
            }
            return ordliste;
        }

        /// <summary>
        /// STARTER_MED_LITE_TEGN leaves the results unchanged.
        /// </summary>
        public void setSuggestionType(TegnIOrd tegnIOrd)
        {
            if (tegnIOrd == TegnIOrd.STOR_FORBOKSTAV)
            {
                ResultatFraFoerstISetning = true;
            }
            else if (tegnIOrd == TegnIOrd.BARE_STORE_TEGN)
            {
                foreach (var spellCheckResultSubList in _subElementList)
                {
                    foreach (var spellCheckResult in spellCheckResultSubList.Resultatliste)
                    {
                        spellCheckResult.ResultatMedBareStoreBokstaver = true;
                    }
                }
                // Uppercasing can make distinct results read the same, so they are merged again.
                removeDuplicates();
            }
        }

        public enum TegnIOrd { STARTER_MED_LITE_TEGN, STOR_FORBOKSTAV, BARE_STORE_TEGN }

        /// <summary>
        /// Write-only. Setting either true or false updates every result and then regroups the
        /// list.
        /// </summary>
        public bool ResultatFraFoerstISetning
        {
            set
            {
                foreach (var spellCheckResultSubList in _subElementList)
                {
                    foreach (var spellCheckResult in spellCheckResultSubList.Resultatliste)
                    {
                        spellCheckResult.ResultatFraFoerstISetning = value;
                    }
                }
                removeDuplicates();
            }
        }

        /// <summary>
        /// An empty word counts as starting lowercase. A word with no letters counts as all
        /// capitals.
        /// </summary>
        public static TegnIOrd tegnIOrd(string etOrd)
        {
            // For example, "ABC" gives BARE_STORE_TEGN and "Abc" gives STOR_FORBOKSTAV. "1abc"
            // also gives STOR_FORBOKSTAV, because the digit equals its own upper case.
            if (etOrd.Length == 0)
            {
                return TegnIOrd.STARTER_MED_LITE_TEGN;
            }
            if (etOrd.ToUpper().Equals(etOrd))
            {
                return TegnIOrd.BARE_STORE_TEGN;
            }
            var foersteBokstav = etOrd.Substring(0, 1);
            return foersteBokstav.ToUpper().Equals(foersteBokstav)
                       ? TegnIOrd.STOR_FORBOKSTAV
                       : TegnIOrd.STARTER_MED_LITE_TEGN;
        }

        /// <summary>
        /// Rebuilds the grouping from current text, then re-sorts.
        /// </summary>
        private void removeDuplicates()
        {
            // The temporary list starts with no cap. Only its sublists are taken, so this list
            // keeps its own _maximumReturnedLimit.
            var nyResultatliste = new SpellCheckResultList();
            foreach (var resSubListe in _subElementList)
            {
                foreach (var resEnkel in resSubListe.Resultatliste)
                {
                    nyResultatliste.addResult(resEnkel);
                }
            }
            nyResultatliste.sort();
            _subElementList = nyResultatliste._subElementList;
        }

        /// <summary>
        /// Holds the best classification and frequency recorded for one display text during
        /// removeElementsUnderFrequencyFloor.
        /// </summary>
        private class KlassifiseringOgFrekvens
        {
            public KlassifiseringOgFrekvens(WordClassification klasse, int frekvens)
            {
                Klasse = klasse;
                Frekvens = frekvens;
            }

            public WordClassification Klasse { get; private set; }
            public int Frekvens { get; private set; }
        }
    }
}
