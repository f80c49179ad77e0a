/*
 * Abstract base for language-specific word-class handling, where subclasses supply code lookup,
 * decoding, predicates and genitive endings. The base keeps one shared instance per ORDLISTEID,
 * created lazily by konstruerOrdklasseansvarlig. It also builds two-way maps between corpus
 * descriptions and word-class indices from a resource set named by ressursfilnavn. A subclass must
 * set ressursfilnavn before calling opprettKorpusOgOrdklassemapping, or both lookups only ever
 * return empty collections.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace ElsaNia {
    public abstract class Ordklasseansvarlig {
        #region Arvproblem

        /// <summary>
        /// Resource base name that enumererRessursnoekler passes to ResourceManager, so it must
        /// hold a valid name before opprettKorpusOgOrdklassemapping runs.
        /// </summary>
        protected string ressursfilnavn;

        #endregion Arvproblem

        #region private

        /// <summary>
        /// Corpus description to word-class indices, filled only by
        /// opprettKorpusOgOrdklassemapping; index 0 is never stored, so a corpus whose only code
        /// resolves to 0 maps to an empty list.
        /// </summary>
        private readonly Dictionary<string, List<int>> _korpusTilOrdklassemapping = new Dictionary<string, List<int>>();
		/// <summary>
		/// Reverse map from word-class index to corpus descriptions; only nonzero indices get a
		/// key.
		/// </summary>
		private readonly Dictionary<int, StringCollection> _ordklasseTilKorpusmapping = new Dictionary<int, StringCollection>();
		/// <summary>
		/// Static cache shared by every subclass instance, holding one object per word list for the
		/// life of the process.
		/// </summary>
		private static readonly Dictionary<ORDLISTEID, Ordklasseansvarlig> _singletonOrdklasseansvarlige = new Dictionary<ORDLISTEID, Ordklasseansvarlig>();

        #endregion private

        #region egenskaper
        
        public abstract int hentOrdOgBoeyningskodeindeks(string enKode);
        public abstract string hentOrdOgBoeyningskodenavn(int enIndeks);
        public abstract bool boyningTarGenitiv(int enIndeks);
        public abstract List<string> genitivsendinger();

        #endregion egenskaper

        #region Dekode*

        public abstract int dekodeCASE(int enKode);
        public abstract int dekodeFORM(int enKode);
        public abstract int dekodeGEND(int enKode);
        public abstract int dekodeGRAD(int enKode);
        public abstract int dekodeNUM(int enKode);
        public abstract int dekodePER(int enKode);
        public abstract int dekodeSPES(int enKode);
        public abstract int dekodeSPR(int enKode);
        public abstract int dekodeSUB(int enKode);
        public abstract int dekodeTYPE(int enKode);
        public abstract int dekodeVFORM(int enKode);
        public abstract int dekodePOS(int enKode);
        public abstract int dekodePUNCT(int enKode);
        public abstract int dekodeSTATUS(int enKode);

        #endregion Dekode*

        #region er*

        public abstract bool erEgennavn(int enKode);
        public abstract bool erStedsnavn(int enKode);
        public abstract bool erBedriftsnavn(int enKode);
        public abstract bool erNavn(int enKode);

        #endregion er*

        #region ID-er

        public abstract int egennavnID();
        public abstract int stedsnavnID();
        public abstract int bedriftsnavnID();
        public abstract int delordID();

        #endregion ID-er

        /// <summary>
        /// Sjekk om et ord av en gitt klasse eller form bør godkjennes som fullstendig ord.
        /// </summary>
        public abstract bool godkjennesSomFullstendigOrd(int enKode, bool verifisering);

        public abstract bool erFrase(int enKode);

        protected abstract List<int> hentPOSInstanser(Konstanter.POSTrekk posType);

        /// <summary>
        /// Sjekker om den angitte POS-taggen er tilhører en lukket ordklasse.
        /// </summary>
        /// <param name="enPOSTagg">PoS-kode som skal sjekkes.</param>
        public static bool POSTaggTilhoererLukkaOrdklasse(Konstanter.POSTrekk enPOSTagg) {
            // Only adjective, adverb, noun and verb count as open classes; any other tag,
            // including punctuation or unknown values, is reported as closed.
            switch (enPOSTagg) {
                case Konstanter.POSTrekk.POS_ADJ:
                case Konstanter.POSTrekk.POS_ADV:
                case Konstanter.POSTrekk.POS_SUBST:
                case Konstanter.POSTrekk.POS_VERB:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Repeated calls with the same ID return the same object, so per-instance maps are built
        /// once per word list; an ID not handled below caches and returns null.
        /// </summary>
        public static Ordklasseansvarlig konstruerOrdklasseansvarlig(ORDLISTEID enOrdlisteID) {
            if (!_singletonOrdklasseansvarlige.ContainsKey(enOrdlisteID)) {
                _singletonOrdklasseansvarlige.Add(enOrdlisteID, konstruerOrdklasseansvarligIntern(enOrdlisteID));
            }
            return _singletonOrdklasseansvarlige[enOrdlisteID];
        }

        private static Ordklasseansvarlig konstruerOrdklasseansvarligIntern(ORDLISTEID enOrdlisteID) {
            Ordklasseansvarlig ansvarligen = null;
            // BOKMAAL and NYNORSK share a class but still get separate instances, because the
            // cache is keyed by ID.
            switch (enOrdlisteID) {
                case ORDLISTEID.BOKMAAL:
                case ORDLISTEID.NYNORSK:
                    ansvarligen = new NorskOrdklasseansvarlig();
                    break;

                case ORDLISTEID.DEUTSCH:
                    ansvarligen = new TyskOrdklasseansvarlig();
                    break;

                case ORDLISTEID.OXFORD:
                    ansvarligen = new Oxfordordklasseansvarlig();
                    break;

                case ORDLISTEID.ESPANYOL:
                    ansvarligen = new SpanskOrdklasseansvarlig();
                    break;

                case ORDLISTEID.FRENCH:
                    ansvarligen = new FrenchOrdklasseansvarlig();
                    break;
            }
            return ansvarligen;
        }

        public virtual bool ordklasseErPartikkelverb(int enKode) { return false; }

        #region Kan overskrives

        /// <summary>
        /// Matches by suffix, so a whole word can be passed: with an ending "s", "hus" returns
        /// true. An empty ending list gives false.
        /// </summary>
        public bool erGenitivsending(string enEnding) {
            foreach (string enSending in genitivsendinger()) {
                if (enEnding.EndsWith(enSending)) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses only the first ending's length, so the subclass's list order matters; an empty list
        /// makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public int genitivsendingslengde() {
            return genitivsendinger()[0].Length;
        }

        #endregion Kan overskrives

        /// <summary>
        /// Returns the stored collection itself, so changes by the caller alter the map; an unknown
        /// index yields a fresh empty collection that is not stored.
        /// </summary>
        public StringCollection hentKorpusbeskrivelserFraOrdklasse(int enOrdklasseindeks) {
            if (!_ordklasseTilKorpusmapping.ContainsKey(enOrdklasseindeks)) {
                return new StringCollection();
            }
            return _ordklasseTilKorpusmapping[enOrdklasseindeks];
        }

        /// <summary>
        /// Same contract as the reverse lookup: stored list by reference, or a new unstored empty
        /// list for an unknown description.
        /// </summary>
        public List<int> hentOrdklasserFraKorpusbeskrivelse(string enKorpusbeskrivelse) {
            if (!_korpusTilOrdklassemapping.ContainsKey(enKorpusbeskrivelse)) {
                return new List<int>();
            }
            return _korpusTilOrdklassemapping[enKorpusbeskrivelse];
        }

        /// <summary>
        /// Each resource key is a word-class code and its value a comma-separated corpus list. For
        /// example, key "SUBST" with value "a, b" resolving to index 7 gives a→[7], b→[7] and 7→{a,
        /// b}; Contains checks keep indices and names unique when several codes share a corpus.
        /// </summary>
        protected void opprettKorpusOgOrdklassemapping() {
            Dictionary<string, string> korpusbeskrivelserOgOrdklasser = enumererRessursnoekler();
            foreach (string ordklassekode in korpusbeskrivelserOgOrdklasser.Keys) {
                StringCollection korpusbeskrivelser = new StringCollection();

                foreach (string etKorpus in
                    korpusbeskrivelserOgOrdklasser[ordklassekode].Split(new char[] { ',' })) {
                    // Trim removes the spaces after commas so "a, b" yields "a" and "b" rather
                    // than " b".
                    korpusbeskrivelser.Add(etKorpus.Trim());
                }

                // Codes are lowercased before lookup, so the subclass's index lookup sees
                // lower-case keys only.
                int ordklasseindeks = hentOrdOgBoeyningskodeindeks(ordklassekode.ToLower());

                foreach (string etKorpus in korpusbeskrivelser) {
                    if (!_korpusTilOrdklassemapping.ContainsKey(etKorpus)) {
                        List<int> ordklasseindeksene = new List<int>();
                        // An index of 0 means the code was not recognised; the corpus still gets
                        // an entry so later codes can add to it.
                        if (ordklasseindeks != 0) {
                            ordklasseindeksene.Add(ordklasseindeks);
                        }
                        _korpusTilOrdklassemapping.Add(etKorpus, ordklasseindeksene);
                    } else {
                        List<int> ordklasseindeksene = _korpusTilOrdklassemapping[etKorpus];
                        if (ordklasseindeks != 0 && !ordklasseindeksene.Contains(ordklasseindeks)) {
                            ordklasseindeksene.Add(ordklasseindeks);
                        }
                    }

                    if (ordklasseindeks != 0) {
                        if (!_ordklasseTilKorpusmapping.ContainsKey(ordklasseindeks)) {
                            StringCollection korpusbeskrivelsene = new StringCollection();
                            // A blank corpus name is left out only when the index's entry is first
                            // created.
                            if (etKorpus.Length > 0) {
                                korpusbeskrivelsene.Add(etKorpus);
                            }
                            _ordklasseTilKorpusmapping.Add(ordklasseindeks, korpusbeskrivelsene);
                        } else {
                            StringCollection korpusbeskrivelsene = _ordklasseTilKorpusmapping[ordklasseindeks];
                            if (!korpusbeskrivelsene.Contains(etKorpus)) {
                                korpusbeskrivelsene.Add(etKorpus);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Flattens the resource set into a key-to-value dictionary; entries are cast to string, so
        /// a non-string resource value throws InvalidCastException.
        /// </summary>
        private Dictionary<string, string> enumererRessursnoekler() {
            Dictionary<string, string> listen = new Dictionary<string, string>();
            ResourceManager resources = new ResourceManager(ressursfilnavn, Assembly.GetExecutingAssembly());
            // Uses the current thread culture with createIfNotExists and tryParents true, so
            // values can come from a parent or neutral culture when no culture-specific set
            // exists.
            IDictionaryEnumerator alle = resources.GetResourceSet(Thread.CurrentThread.CurrentCulture, true, true).GetEnumerator();
            while (alle.MoveNext()) {
                if (alle.Current != null) {
                    DictionaryEntry dict = (DictionaryEntry)alle.Current;
                    listen.Add((string)dict.Key, (string)dict.Value);
                }
            }
            return listen;
        }
    }
}
