/*
 * A trigger pattern collection decides whether one context word matches. Its three criteria are
 * exact word strings, case-insensitive regular expressions and grammar codes, and the word and
 * grammar criteria can each be negated. It also carries the gap bounds that Prediksjonsregel uses
 * to find the word. The stream constructor and skrivTilFil share this layout: one byte each for
 * the minimum and maximum gap, two bools, three 2-byte counts (full, partial, grammar), then the
 * strings in that same order.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace ElsaNia.Prediksjonskontroll
{
    public class Triggermoenstersamling
    {
        private int _minAntallMellomrom;
        private int _maxAntallMellomrom;

        /// <summary>
        /// Konstrukt&oslash;r.
        /// </summary>
        /// <param name="innstroem">Str&oslash;mmen triggermoenstrene leses fra.</param>
        public Triggermoenstersamling(BufferedStream innstroem) {
            GrammatikkSoekestrenger = new StringCollection();
            Delmatchstrenger = new StringCollection();
            FullSoekestrenger = new StringCollection();

            // Gap bounds are read with a width of one byte each, as skrivTilFil writes them.
            _minAntallMellomrom = (int) Filrutiner.lesFlerbyteTall(innstroem, 1);
            _maxAntallMellomrom = (int) Filrutiner.lesFlerbyteTall(innstroem, 1);
            StrengemoenstreErNegative = Filrutiner.lesBoolFraInnstroem(innstroem);
            GrammatikkmoenstreErNegative = Filrutiner.lesBoolFraInnstroem(innstroem);

            uint antallFullSoekestrenger = Filrutiner.lesFlerbyteTall(innstroem, 2);
            uint antallDelmatchstrenger = Filrutiner.lesFlerbyteTall(innstroem, 2);
            uint antallGrammatikkSoekestrenger = Filrutiner.lesFlerbyteTall(innstroem, 2);

            for (int i = 0; i < antallFullSoekestrenger; i++) {
                FullSoekestrenger.Add(Filrutiner.lesStrengFraInnstroem(innstroem));
            }
            for (int j = 0; j < antallDelmatchstrenger; j++) {
                Delmatchstrenger.Add(Filrutiner.lesStrengFraInnstroem(innstroem));
            }
            for (int j = 0; j < antallGrammatikkSoekestrenger; j++) {
                GrammatikkSoekestrenger.Add(Filrutiner.lesStrengFraInnstroem(innstroem));
            }
        }

        /// <summary>
        /// Stores the bounds directly, so unlike the property setters it does not force the minimum
        /// to be at most the maximum.
        /// </summary>
        public Triggermoenstersamling(int minAntallMellomrom, int maxAntallMellomrom) {
            GrammatikkSoekestrenger = new StringCollection();
            Delmatchstrenger = new StringCollection();
            FullSoekestrenger = new StringCollection();

            _minAntallMellomrom = minAntallMellomrom;
            _maxAntallMellomrom = maxAntallMellomrom;
        }

        public void skrivTilFil(BufferedStream utstroem) {
            Filrutiner.delOppTallOgSkriv(utstroem, (uint)_minAntallMellomrom, 1);
            Filrutiner.delOppTallOgSkriv(utstroem, (uint)_maxAntallMellomrom, 1);
            Filrutiner.skrivBoolTilUtstroem(utstroem, StrengemoenstreErNegative);
            Filrutiner.skrivBoolTilUtstroem(utstroem, GrammatikkmoenstreErNegative);
            Filrutiner.delOppTallOgSkriv(utstroem, (uint)FullSoekestrenger.Count, 2);
            Filrutiner.delOppTallOgSkriv(utstroem, (uint)Delmatchstrenger.Count, 2);
            Filrutiner.delOppTallOgSkriv(utstroem, (uint)GrammatikkSoekestrenger.Count, 2);

            foreach (string full in FullSoekestrenger) {
                Filrutiner.skrivStrengTilUtstroem(utstroem, full);
            }

            foreach (string delmatch in Delmatchstrenger) {
                Filrutiner.skrivStrengTilUtstroem(utstroem, delmatch);
            }

            foreach (string grammatikk in GrammatikkSoekestrenger) {
                Filrutiner.skrivStrengTilUtstroem(utstroem, grammatikk);
            }
        }

        /// <summary>
        /// With all three lists empty the collection never triggers, even when negated. Otherwise
        /// the word test and the grammar test must both pass after optional negation.
        /// </summary>
        public bool triggerMoenstreneTrigger(string etOrd, StringCollection grammatikkoder)
        {
            if (Delmatchstrenger.Count == 0 && FullSoekestrenger.Count == 0 && GrammatikkSoekestrenger.Count == 0)
            {
                return false;
            }
            else
            {
                // An empty word list counts as a match before negation. With
                // StrengemoenstreErNegative set and no word patterns, this test therefore fails.
                bool ordmoenstreneTriggeret = negerResultat(finnesITekstsamling(etOrd), StrengemoenstreErNegative);
                bool grammatikkmoenstreneTriggeret = negerResultat(finnesIGrammatikksoekestreng(grammatikkoder), GrammatikkmoenstreErNegative);
                return ordmoenstreneTriggeret && grammatikkmoenstreneTriggeret;
            }
        }

        public int MinAntallMellomrom
        {
            get
            {
                return _minAntallMellomrom;
            }
            // Raising the minimum above the maximum pulls the maximum up with it: setting min 3
            // while max is 2 leaves both at 3.
            set
            {
                _minAntallMellomrom = value;
                if (_maxAntallMellomrom < _minAntallMellomrom)
                    _maxAntallMellomrom = _minAntallMellomrom;
            }
        }

        public int MaxAntallMellomrom
        {
            get
            {
                return _maxAntallMellomrom;
            }
            // Lowering the maximum below the minimum pulls the minimum down to match.
            set
            {
                _maxAntallMellomrom = value;
                if (_minAntallMellomrom > MaxAntallMellomrom)
                    _minAntallMellomrom = _maxAntallMellomrom;
            }
        }

        public StringCollection FullSoekestrenger { get; private set; }

        public StringCollection Delmatchstrenger { get; private set; }

        public StringCollection GrammatikkSoekestrenger { get; private set; }

        public bool StrengemoenstreErNegative { get; set; }

        public bool GrammatikkmoenstreErNegative { get; set; }

        /// <summary>
        /// Tags full strings "(F)", partial strings "(D)" and grammar codes "(G)", joined with "/".
        /// </summary>
        public override string ToString() {
            var returString = new StringBuilder();
            var tmpsamling = new StringCollection();
            foreach (string str in FullSoekestrenger) {
                tmpsamling.Add(str + "(F)");
            }
            foreach (string str in Delmatchstrenger) {
                tmpsamling.Add(str + "(D)");
            }
            foreach (string str in GrammatikkSoekestrenger) {
                tmpsamling.Add(str + "(G)");
            }
            int i = 1;
            foreach (string soek in tmpsamling) {
                returString.Append(soek);
                if(tmpsamling.Count != i) returString.Append("/");
                i++;
            }

            return returString.ToString();
        }

        /// <summary>
        /// Negerer en verdi slik at false blir true og vice versa.
        /// </summary> 
        /// <param name="etResultat">Resultatet som skal negeres.</param> 
        /// <param name="skalNegeres">Hvis false skjer ingenting.</param> 
        /// <returns>Negert resultat hvis negering var true.</returns> 
        private static bool negerResultat(bool etResultat, bool skalNegeres) {
            return skalNegeres ? !etResultat : etResultat;
        }

        /// <summary>
        /// Kontroll av at delmatchstrenger, full s&oslash;kestreng eller tom samling ble funnet eller om det ikke var noe &aring; sammenligne med.
        /// </summary> 
        /// <param name="etOrd">et ord som det skal s&oslash;kes i tekst etter.</param> 
        /// <returns>sann eller usann.</returns> 
        private bool finnesITekstsamling(string etOrd) {
            // True when there is nothing to compare against. A full string must equal the word
            // exactly and case-sensitively, unlike the partial matches.
            if (Delmatchstrenger.Count == 0 && FullSoekestrenger.Count == 0) return true;
            return FullSoekestrenger.Contains(etOrd) || delmatch(etOrd);
        }

		/// <summary>
		/// Sjekker om ordet er et delmatch til delstreng.
		/// </summary>
		/// <param name="etOrd">et ord som skal delmatches.</param>
		/// <returns>Om ordet er et delmatch.</returns>
		private bool delmatch(string etOrd) {
			if (Delmatchstrenger.Count == 0) return false;
			foreach (string teststreng in Delmatchstrenger) {
				// Each partial-match string is a regular expression matched anywhere in the word,
				// ignoring case. An invalid pattern makes Regex.Match throw ArgumentException,
				// which is not caught here.
				Match regExMatch = Regex.Match(etOrd, teststreng, RegexOptions.IgnoreCase);
				if (regExMatch.Success) {
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// Grammatikkkode funnet eller ingen grammatikkkode eksisterer.
        /// </summary>
        /// <param name="grammatikkoder">Grammatikkoden i en stringcollection.</param>
        /// <returns>Om rett grammatikkkode ble funnet eller om det ikke eksisterte noen &aring; sammenligne med.</returns>
        private bool finnesIGrammatikksoekestreng(StringCollection grammatikkoder) {
            if (GrammatikkSoekestrenger.Count == 0)
                return true;

            // Passes when any search code equals any of the word's codes, using exact
            // case-sensitive comparison.
            foreach (string enGrammatikk in GrammatikkSoekestrenger) {
                foreach (string enGrammatikkkode in grammatikkoder) {
                    if (enGrammatikk.Equals(enGrammatikkkode))
                        return true;
                }
            }

            return false;
        }
    }
}
