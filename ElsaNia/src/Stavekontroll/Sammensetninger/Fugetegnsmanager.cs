using System;
using System.Collections;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll.Sammensetninger {
    #region Fugetegnsmanager

    /// <summary>
    /// One manager per language, chosen by ORDLISTEID. Subclasses fill the rule, exception and
    /// ending tables that are built in the constructor.
    /// </summary>
    public abstract class Fugetegnsmanager {
        private static readonly Dictionary<ORDLISTEID, Fugetegnsmanager> _singletonFugetegnsmanagere = new Dictionary<ORDLISTEID, Fugetegnsmanager>();

        protected abstract void initierRegelkart();
        protected abstract void initierUnntaksmengde();
        protected abstract void initierEndingskart();

        protected readonly SortedList regelkartet = new SortedList();
        protected readonly SortedList endingsliste = new SortedList();
        protected readonly ArrayList unntaksmengde = new ArrayList();

        public Fugetegnsmanager() {
            // These are virtual calls from the base constructor: they run before any field
            // initializers in the subclass constructor body.
            initierRegelkart();
            initierUnntaksmengde();
            initierEndingskart();
        }

        #region PUBLIC

        /// <summary>Sende spørringer til denne metoden for å få opprettet eller hente referanse til managerobjektet for oppgitt ordlisteID som objekt av typen Fugetegnsmanager.</summary>
        /// <param name="enOrdlisteID">ORDLISTEID som angir det aktuelle språket som gjelder manageren som skal hentes referanse til.</param>
        /// <returns>Singleton typemanager for aktuelt språk som objekt av typen Fugetegnsmanager.</returns>
        public static Fugetegnsmanager konstruerFugetegnsmanager(ORDLISTEID enOrdlisteID) {
            // Not locked, unlike konstruerSammensetningsmanager, so calls from several threads at
            // once can race here.
            if (!_singletonFugetegnsmanagere.ContainsKey(enOrdlisteID)) {
                Fugetegnsmanager nyFugetegnsmanager;
                switch (enOrdlisteID) {
                    case ORDLISTEID.BOKMAAL:
                    case ORDLISTEID.NYNORSK:
                        nyFugetegnsmanager = new NorskFugetegnsmanager();
                        break;
                    case ORDLISTEID.DEUTSCH:
                        nyFugetegnsmanager = new TyskFugetegnsmanager();
                        break;
                    default:
                        nyFugetegnsmanager = new DummyFugetegnsmanager();
                        break;
                }
                _singletonFugetegnsmanagere.Add(enOrdlisteID, nyFugetegnsmanager);
            }
            return _singletonFugetegnsmanagere[enOrdlisteID];
        }

        public enum Fugetegn { INGEN_FUGETEGN, E, S, ES, NULL_S }
        /// <summary>Bruk denne metoden for å få et fugetegn som skal legges til et ord i en ordsammensetning.</summary>
        /// <param name="forrigeOrd">Det forrige ordet i sammensetningen som tegnet skal legges til når denne metoden returnerer.</param>
        /// <param name="ordposisjon">Angir hvor i ordsammensetningen dette forrigeOrdet befinner seg.</param>
        /// <returns>Et fugetegn som kan legges til forrigeOrdet som spesifiseres av innsendt parameter.</returns>
        public virtual char finnFugetegn(String forrigeOrd, Sammensetningsmanager.ORDPOSISJON ordposisjon) {
            Fugetegn fugetegn = Fugetegn.INGEN_FUGETEGN;
            if (ordposisjon == Sammensetningsmanager.ORDPOSISJON.SIST_I_ORD) {
                // The last part of a compound never gets a joining letter.
                return ' ';
            }
            // A trailing hyphen is removed so that "hus-" finds the same rules as "hus".
            if (forrigeOrd.EndsWith("-")) {
                forrigeOrd = forrigeOrd.Remove(forrigeOrd.Length - 1, 1);
            }
            if (regelkartet.Contains(forrigeOrd)) {
                fugetegn = (Fugetegn) regelkartet.GetByIndex(regelkartet.IndexOfKey(forrigeOrd));
            }
            if (fugetegn == Fugetegn.INGEN_FUGETEGN) {
                foreach (DictionaryEntry endingsRegel in endingsliste) {
                    // An ending only counts when the word is longer than the ending itself. A
                    // value of 0 means the ending applies at every position.
                    if (forrigeOrd.EndsWith((String) endingsRegel.Key)  && !forrigeOrd.Equals((String) endingsRegel.Key)) {
                        if (((int) endingsRegel.Value == 0) || ((Sammensetningsmanager.ORDPOSISJON) endingsRegel.Value == ordposisjon)) {
                            // A word in the exception list stops the search and gets no joining
                            // letter.
                            if (unntaksmengde.Contains(forrigeOrd)) {
                                break;
                            }
                            fugetegn = Fugetegn.S;
                            break;
                        }
                    }
                }
            }
            return fugetegnkonstantTilFugetegn(fugetegn, ordposisjon);
        }

        #endregion

        #region PRIVATE

        private char fugetegnkonstantTilFugetegn(Fugetegn fugetegnkonstant, Sammensetningsmanager.ORDPOSISJON ordposisjon)
        {
            var fugetegn = ' ';
            switch (fugetegnkonstant) {
                case Fugetegn.E:
                    fugetegn = 'e';
                    break;
                case Fugetegn.S:
                    fugetegn = 's';
                    break;
                case Fugetegn.ES:
                    // ES gives 'e' first in the word and 's' in the middle. NULL_S gives nothing
                    // first and 's' otherwise.
                    fugetegn = (ordposisjon == Sammensetningsmanager.ORDPOSISJON.FOERST_I_ORD) ? 'e' : 's';
                    break;
                case Fugetegn.NULL_S:
                    if (ordposisjon != Sammensetningsmanager.ORDPOSISJON.FOERST_I_ORD) {
                        fugetegn = 's';
                    }
                    break;
            }
            return fugetegn;
        }

        #endregion
    }

    public class DummyFugetegnsmanager : Fugetegnsmanager
    {
        public override char finnFugetegn(string forrigeOrd, Sammensetningsmanager.ORDPOSISJON ordposisjon)
        {
            return ' ';
        }

        protected override void initierRegelkart()
        {
        }

        protected override void initierUnntaksmengde()
        {
        }

        protected override void initierEndingskart()
        {
        }
    }

    #endregion
}
