/*
 * Decides per language whether two word parts may form a compound. A static factory keeps one
 * manager per ORDLISTEID, creating a Norwegian, German or dummy subclass on the first request. The
 * base class answers lookups from a four-level decision tree and a list of invalid compound
 * strings, both protected so subclasses can fill them; the dummy subclass reports no compound and
 * returns words unchanged.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;

namespace ElsaNia.Stavekontroll.Sammensetninger {
	#region Sammensetningsmanager

	public abstract class Sammensetningsmanager {
        /// <summary>
        /// Positions start at 1, so the default value 0 matches no named position.
        /// </summary>
        public enum ORDPOSISJON { FOERST_I_ORD = 1, MIDT_I_ORD, SIST_I_ORD }
        public enum SAMMENSETNINGSFORSOEK { IKKE_PROEV_SAMMENSETNING = 0, PROEV_VANLIG_SAMMENSETNING, PROEV_SPESIALSAMMENSETNING }
        /// <summary>
        /// INGEN_SAMMENSETNING is 0 and is the answer whenever no rule matches.
        /// </summary>
        public enum SAMMENSETNINGSTYPE { INGEN_SAMMENSETNING = 0, FOERST_I_ORD, BINDESTREK_ULOVLIG, BINDESTREK_OBLIGATORISK, BINDESTREK_VALGFRI_IKKE_FORSLAG, BINDESTREK_VALGFRI_BEGGE_FORSLAG }

        /// <summary>
        /// Serializes creation so that two threads asking for the same language cannot both
        /// construct a manager.
        /// </summary>
        private static readonly object synkroniseringsvariabelSmanager = "sync";
        private static readonly ConcurrentDictionary<ORDLISTEID, Sammensetningsmanager> singletonSammensetningsmanagere = new ConcurrentDictionary<ORDLISTEID, Sammensetningsmanager>();

        /// <summary>
        /// Nested SortedLists keyed in turn by attempt type, word position, first word class and
        /// second word class; the innermost value is a SAMMENSETNINGSTYPE. Nothing in this class
        /// adds entries.
        /// </summary>
        protected readonly SortedList beslutningstreRot = new SortedList();
        protected readonly ArrayList ugyldigeSammensetninger = new ArrayList();

		protected Sammensetningsmanager() { }

        #region PUBLIC

        /// <summary>Denne metoden muliggjør å lage nye eller motta allerede opprettede Sammensetningsmanagerobjekter av typen Sammensetningsmanager, som implementerer alle metoder slagt opp i denne klassens interface.</summary>
		/// <param name="enOrdlisteID">Språket som angir den aktuelle typemanageren som settes til å lages eller returneres når metoden er ferdig kjørt.</param>
		/// <returns>Sammensetningsanalyse-manageren for språket som angis innsendt som første og eneste parameter av typen ORDLISTEID.</returns>
		public static Sammensetningsmanager konstruerSammensetningsmanager(ORDLISTEID enOrdlisteID) {
		    Sammensetningsmanager enSammensetningsmanager;
		    // The fast path reads without the lock, which the concurrent dictionary allows while another
		    // thread adds; the check is repeated inside the lock so that only one manager is made per
		    // language.
		    if (            singletonSammensetningsmanagere.TryGetValue(enOrdlisteID, out enSammensetningsmanager))            return enSammensetningsmanager;
            lock (synkroniseringsvariabelSmanager) {
                if (!singletonSammensetningsmanagere.ContainsKey(enOrdlisteID)) {
                    // Bokmål and nynorsk each get their own Norwegian manager instance, since the
                    // dictionary key is the list ID; any other ID gets the dummy.
                    switch (enOrdlisteID) {
                        case ORDLISTEID.BOKMAAL:
                        case ORDLISTEID.NYNORSK:
                            enSammensetningsmanager = new NorskSammensetningsmanager();
                            break;
                        case ORDLISTEID.DEUTSCH:
                            enSammensetningsmanager = new TyskSammensetningsmananger();
                            break;
                        default:
                            enSammensetningsmanager = new DummySammensetningsmanager();
                            break;
                    }
                    // TryAdd cannot fail here, because the key was just found absent under the
                    // lock and additions happen only inside it.
                    singletonSammensetningsmanagere.TryAdd(enOrdlisteID, enSammensetningsmanager);
                }
            }
		    // The entry is present on this path, either added just now or by another thread before
		    // the lock was taken.
		    return singletonSammensetningsmanagere[enOrdlisteID];
		}

        public abstract SAMMENSETNINGSTYPE lovligSammensetning(SAMMENSETNINGSFORSOEK typeForsoek, ORDPOSISJON posisjon, int foersteOrdklasse, char sisteTegnIFoersteOrd, int andreOrdklasse, int lengdePaaSisteOrddel, int lengdePaaOrddelerFoerSiste, int antallSammensetningsdelerFoerSisteOrd);
        public abstract string filtrerSammensetningsfeil(string etSammensattOrd, bool visSkilletegn);

        #endregion

        #region PROTECTED

        /// <summary>
        /// Walks the tree one level per key and stops at the first missing key with
        /// INGEN_SAMMENSETNING. For example, a regular attempt in mid-word position with first
        /// class 3 and second class 7 returns the stored type only if all four keys exist; if class
        /// 7 is absent under class 3, the result is no compound.
        /// </summary>
        protected SAMMENSETNINGSTYPE lovligSammensetningExec(SAMMENSETNINGSFORSOEK typeForsoek, ORDPOSISJON posisjon, int foersteOrdklasse, char sisteTegnIFoersteOrd, int andreOrdklasse, int lengdePaaSisteOrddel, int lengdePaaOrddelerFoerSiste, int antallSammensetningsdelerFoerSisteOrd) {
			var sammensetningstype = SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING;
			if (beslutningstreRot.ContainsKey(typeForsoek)) {
				var ordposisjonstre = (SortedList) beslutningstreRot.GetByIndex(beslutningstreRot.IndexOfKey(typeForsoek));
				if (ordposisjonstre.ContainsKey(posisjon)) {
					var ordklassetre = (SortedList) ordposisjonstre.GetByIndex(ordposisjonstre.IndexOfKey(posisjon));
					if (ordklassetre.ContainsKey(foersteOrdklasse)) {
					    var beslutningstre = (SortedList) ordklassetre.GetByIndex(ordklassetre.IndexOfKey(foersteOrdklasse));
						if (beslutningstre.ContainsKey(andreOrdklasse)) {
							sammensetningstype = (SAMMENSETNINGSTYPE) beslutningstre.GetByIndex(beslutningstre.IndexOfKey(andreOrdklasse));
						}
					}
				}
			}
			return sammensetningstype;
		}

        #endregion

        #region PUBLIC

        public bool gyldigSammensetning(String enSammensetningsstreng) {
			// Exact string match against the invalid list; with an empty list every compound
			// counts as valid.
			return !ugyldigeSammensetninger.Contains(enSammensetningsstreng);
		}

        #endregion
	}

    public class DummySammensetningsmanager : Sammensetningsmanager
    {
        /// <summary>
        /// Returns no compound for every input, whatever the word classes or position.
        /// </summary>
        public override SAMMENSETNINGSTYPE lovligSammensetning(SAMMENSETNINGSFORSOEK typeForsoek, ORDPOSISJON posisjon, int foersteOrdklasse, char sisteTegnIFoersteOrd, int andreOrdklasse, int lengdePaaSisteOrddel, int lengdePaaOrddelerFoerSiste, int antallSammensetningsdelerFoerSisteOrd)
        {
            return SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING;
        }

        public override string filtrerSammensetningsfeil(string etSammensattOrd, bool visSkilletegn)
        {
            return etSammensattOrd;
        }
    }
    #endregion
}
