/*
 * Represents one spelling suggestion as a run of compound parts plus an end word, and turns it
 * into display text and a rank. getCompoundWord walks the parts in order. For each part,
 * leggTilOrddel extends every partial spelling according to that part's compounding type, and
 * optional hyphens fork a spelling into two. ordSkalFratasStorForbokstav decides when a German
 * part loses its capital. ToString shows only the first spelling and applies the case flags, and
 * Equals and GetHashCode are built on that text. CompareTo ranks results using the settings read
 * in the constructor and the static lookup word.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ElsaNia.Stavekontroll.Sammensetninger;

namespace ElsaNia.Stavekontroll
{
    /// <summary>
    /// One suggestion: the compound parts before it plus a final word. Ordering puts the best
    /// suggestion first.
    /// </summary>
    public class SpellCheckResult : IComparable
    {
        /// <summary>
        /// CompareTo ranks DOUBLE_WORD ahead of SINGLE_WORD. The constructor always starts a result
        /// as SINGLE_WORD.
        /// </summary>
        public enum LookupTypeEnum { SINGLE_WORD, DOUBLE_WORD }

        /// <summary>
        /// The parts before the end word. A count of zero means a plain single word, which the
        /// getters and CompareTo check for separately.
        /// </summary>
        private readonly Sammensetningskomponentsekvens _accumulatedLeftContext;
        private readonly Ordid _endWordID;
        private readonly Sammensetningsmanager.SAMMENSETNINGSTYPE _endCompoundingType;
        private readonly ORDLISTEID _wordlist;
        private readonly Settings _settings;
        /// <summary>
        /// The two ordering flags are read from settings once, in the constructor.
        /// CompoundingStrategy, by contrast, is read from _settings every time ToString runs.
        /// </summary>
        private readonly bool _oppslaattOrdFoerst;
        private readonly bool _sorterEtterFrekvens;

        public SpellCheckResult(ORDLISTEID wordlist, Sammensetningskomponentsekvens accumulatedLeftContext, Ordid endWordID, Sammensetningsmanager.SAMMENSETNINGSTYPE endCompoundingType, Settings settings)
        {
            LookupType = LookupTypeEnum.SINGLE_WORD;
            _wordlist = wordlist;
            _accumulatedLeftContext = accumulatedLeftContext;
            _endWordID = endWordID;
            _endCompoundingType = endCompoundingType;
            _settings = settings;
            _oppslaattOrdFoerst = _settings.LookupWordFirst;
            _sorterEtterFrekvens = _settings.SortByFrequency;
        }

        /// <summary>
        /// Static and shared by all results, so it must be set before comparing or sorting.
        /// </summary>
        public static string OppslaattOrd { private get; set; }
        /// <summary>
        /// When set, a lookup word that is all lowercase or capitalised only at the start is
        /// matched in lowercase form in sammensattOrdMatcherOppslaattOrd.
        /// </summary>
        public static bool OrdFoerstISetning { private get; set; }

        public ORDLISTEID getWordlist()
        {
            return _wordlist;
        }

        /// <summary>
        /// Builds every spelling of the compound. Each optional-hyphen join doubles the variants,
        /// for example two such joins give four strings.
        /// </summary>
        public List<StringBuilder> getCompoundWord(bool showDelimiter)
        {
            // Starts with one empty builder so the first part has something to extend. Each part
            // then replaces the whole list with the variants derived from it.
            var resultatliste = new List<StringBuilder> { new StringBuilder() };
            var ordFoersteIOrdet = true;
            var forrigeOrddelHarBindestrek = false;

            foreach (var sammensetningskomponent in _accumulatedLeftContext)
            {
                var akkumulertStreng1 = new List<StringBuilder>();

                foreach (var stringBuilder in resultatliste)
                {
                    var sammensetningsorddel = sammensetningskomponent.Orddel;
                    if (ordSkalFratasStorForbokstav(ordFoersteIOrdet, false, sammensetningskomponent.Ordklasse, showDelimiter, forrigeOrddelHarBindestrek))
                    {
                        // German nouns inside a compound lose their capital, for example Haus +
                        // Tür gives "Haustür".
                        sammensetningsorddel = sammensetningskomponent.Orddel.Substring(0, 1).ToLower() + sammensetningskomponent.Orddel.Substring(1, sammensetningskomponent.Orddel.Length - 1);
                    }
                    // leggTilOrddel adds one or two new builders to akkumulertStreng1. The
                    // obligatory and illegal hyphen cases may also edit stringBuilder itself, but
                    // it is dropped once the list is swapped.
                    leggTilOrddel(sammensetningskomponent.Sammensetningstype, sammensetningsorddel, stringBuilder, showDelimiter, akkumulertStreng1);

                    // Single-character parts leave the hyphen flag as it was.
                    if (sammensetningsorddel.Length > 1)
                    {
                        var sisteTegn = sammensetningsorddel[sammensetningsorddel.Length - 1];
                        forrigeOrddelHarBindestrek = sisteTegn == '-';
                    }
                }
                // Swapping lists is what multiplies the variants: after one optional-hyphen join
                // the list holds 2 builders, and every later part extends both.
                resultatliste = akkumulertStreng1;
                // Only the first left part counts as first in the word, so it always keeps its
                // capital.
                ordFoersteIOrdet = false;
            }

            var akkumulertStreng2 = new List<StringBuilder>();
            foreach (var stringBuilder in resultatliste)
            {
                // Restores the end word's stored capitalisation from its storeSmaaTegn code before
                // it is joined.
                var orddel = Ordid.dekodeKapitalisering(_endWordID.storeSmaaTegn, _endWordID.Ordet);
                // The final part is only lowercased when something comes before it.
                if (stringBuilder.Length > 0 && ordSkalFratasStorForbokstav(false, true, _endWordID.Ordklasse, showDelimiter, forrigeOrddelHarBindestrek))
                {
                    orddel = orddel.Substring(0, 1).ToLower() + orddel.Substring(1, orddel.Length - 1);
                }
                leggTilOrddel(_endCompoundingType, orddel, stringBuilder, showDelimiter, akkumulertStreng2);

                if (orddel.Length > 1)
                {
                    forrigeOrddelHarBindestrek = orddel[orddel.Length - 1] == '-';
                }
            }
            resultatliste = akkumulertStreng2;

            // These lists skip the compounding filter and return the raw variants.
            if (_wordlist == ORDLISTEID.USER_WORDLIST ||
                _wordlist == ORDLISTEID.OMNI ||
                _wordlist == ORDLISTEID.OXFORD)
            {
                return resultatliste;
            }

            // Every other wordlist passes each variant through that list's compounding filter with
            // the same showDelimiter flag. The filter yields one string per variant, so the number
            // of variants stays the same.
            var sammensetningsmanager = Sammensetningsmanager.konstruerSammensetningsmanager(_wordlist);
            var akkumulertStreng3 = new List<StringBuilder>();
            foreach (var stringBuilder in resultatliste)
            {
                akkumulertStreng3.Add(new StringBuilder(sammensetningsmanager.filtrerSammensetningsfeil(stringBuilder.ToString(), showDelimiter)));
            }
            return akkumulertStreng3;
        }

        /// <summary>
        /// Dictionary id, pronunciation offset and part of speech only apply to single words;
        /// compounds return 0 or -1.
        /// </summary>
        public int hentOrdbokID()
        {
            if (_accumulatedLeftContext.antallElementer() > 0)
            {
                return 0;
            }
            return _endWordID.Ordbokid;
        }

        public int hentUttaleoffset()
        {
            if (_accumulatedLeftContext.antallElementer() > 0)
            {
                return -1;
            }
            return _endWordID.Uttaleoffset;
        }

        public int getPartOfSpeech()
        {
            if (_accumulatedLeftContext.antallElementer() > 0)
            {
                return 0;
            }
            return _endWordID.Ordklasse;
        }

        /// <summary>
        /// Builds the variants without delimiters and returns true as soon as one of them fits
        /// etOrd. For example, with "Hus" at the start of a sentence, "hus" is compared and matches
        /// a variant "hus". Outside a sentence start, only the exact "Hus" can match.
        /// </summary>
        public bool sammensattOrdMatcherOppslaattOrd(string etOrd)
        {
            foreach (var stringBuilder in getCompoundWord(false))
            {
                var skalBrukeOppslaattOrd = false;
                var skalBrukeOppslaattOrdMedFoersteBokstavStor = false;

                // For an all-lowercase or capitalised lookup word in sentence-initial position,
                // the match is done on the lowercased form, and the exact match below is skipped.
                if (etOrd.ToLower().Equals(etOrd))
                {
                    skalBrukeOppslaattOrd = true;
                }
                else if (etOrd.Length > 1 &&
                    etOrd.Substring(0, 1).ToUpper().Equals(etOrd.Substring(0, 1)) &&
                    etOrd.Substring(1).ToLower().Equals(etOrd.Substring(1)))
                {
                    skalBrukeOppslaattOrdMedFoersteBokstavStor = true;
                }

                if (skalBrukeOppslaattOrd || skalBrukeOppslaattOrdMedFoersteBokstavStor)
                {
                    // The continue skips the exact comparison, so in this case a variant that fits
                    // only with its original capitals does not count as a match.
                    if (OrdFoerstISetning)
                    {
                        if (etOrd.ToString().ToLower().Equals(stringBuilder.ToString()))
                        {
                            return true;
                        }
                        continue;
                    }
                }

                if (etOrd.ToString().Equals(stringBuilder.ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ResultatFraFoerstISetning { get; set; }
        public LookupTypeEnum LookupType { get; set; }

        /// <summary>
        /// The setter changes the end word's frequency, which CompareTo and hentSammensattFrekvens
        /// read afterwards.
        /// </summary>
        public int EndWordFrequency
        {
            get { return _endWordID.Frekvens; }
            set { _endWordID.Frekvens = value; }
        }

        /// <summary>
        /// Equality uses the displayed text, so results with different internals but the same
        /// spelling are equal. GetHashCode is derived from that text.
        /// </summary>
        public override bool Equals(object obj)
        {
            // ToString depends on ResultatMedBareStoreBokstaver and ResultatFraFoerstISetning, so
            // two results may be equal only after those flags change. This is why the list
            // regroups when they are set.
            var objAsSpellCheckResult = obj as SpellCheckResult;
            return objAsSpellCheckResult != null && ToString().Equals(objAsSpellCheckResult.ToString());
        }

        /// <summary>
        /// Order: exact match with the lookup word first, then two-word results, then single words
        /// before compounds, then higher frequency, then fewer parts, then word, capitalisation and
        /// classification.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Any object that is not a result sorts after this one.
            if (!(obj is SpellCheckResult))
            {
                return int.MaxValue;
            }
            var andreObj = (SpellCheckResult)obj;

            if (_oppslaattOrdFoerst)
            {
                // Both sides are checked against the static OppslaattOrd. If both match or neither
                // does, the comparison falls through to the next rule.
                var sammensattOrdMatcherOppslaattOrd = this.sammensattOrdMatcherOppslaattOrd();
                var andreSammensattOrdMatcherOppslaattOrd = andreObj.sammensattOrdMatcherOppslaattOrd();
                if (sammensattOrdMatcherOppslaattOrd != andreSammensattOrdMatcherOppslaattOrd)
                {
                    if (sammensattOrdMatcherOppslaattOrd)
                    {
                        // Only the sign matters to a sort, so the extreme values simply mean "this
                        // one first" or "the other one first".
                        return int.MinValue;
                    }
                    if (andreSammensattOrdMatcherOppslaattOrd)
                    {
                        return int.MaxValue;
                    }
                }
            }

            if (LookupType != andreObj.LookupType)
            {
                if (LookupType == LookupTypeEnum.DOUBLE_WORD)
                {
                    return int.MinValue;
                }
                return int.MaxValue;
            }

            if (_accumulatedLeftContext.antallElementer() != andreObj._accumulatedLeftContext.antallElementer())
            {
                // A single word beats any compound before frequency is considered. Compounds of
                // different sizes fall through to the frequency check.
                if (_accumulatedLeftContext.antallElementer() == 0 || andreObj._accumulatedLeftContext.antallElementer() == 0)
                {
                    // For example, a single word (0 parts) against a two-part left context gives 0
                    // - 2 = -2, so the single word comes first.
                    return (_accumulatedLeftContext.antallElementer() - andreObj._accumulatedLeftContext.antallElementer());
                }
            }

            if (_sorterEtterFrekvens)
            {
                if (_endWordID.Frekvens != andreObj._endWordID.Frekvens)
                {
                    // Descending by frequency. This subtraction assumes frequencies small enough
                    // not to overflow.
                    return andreObj._endWordID.Frekvens - _endWordID.Frekvens;
                }
            }

            // Reached when frequency sorting is off or the frequencies tie. Fewer parts come
            // first: 1 left part against 3 gives -2.
            if (_accumulatedLeftContext.antallElementer() != andreObj._accumulatedLeftContext.antallElementer())
            {
                return _accumulatedLeftContext.antallElementer() - andreObj._accumulatedLeftContext.antallElementer();
            }

            // The remaining ties are broken by stored word, then decoded capitalisation, then
            // classification. This gives results of equal rank a definite order.
            var sammenligningEtter = _endWordID.Ordet.CompareTo(andreObj._endWordID.Ordet);
            if (sammenligningEtter != 0)
            {
                return sammenligningEtter;
            }

            var komplettOrd = Ordid.dekodeKapitalisering(_endWordID.storeSmaaTegn, _endWordID.Ordet);
            var andreKomplettOrd = Ordid.dekodeKapitalisering(andreObj._endWordID.storeSmaaTegn, andreObj._endWordID.Ordet);
            var sammenligningFormat = komplettOrd.CompareTo(andreKomplettOrd);
            if (sammenligningFormat != 0)
            {
                return sammenligningFormat;
            }

            return _endWordID.Klassifisering.CompareTo(andreObj._endWordID.Klassifisering);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            // Only the first variant is shown, so Equals and GetHashCode consider only that
            // spelling.
            var skalViseSkilletegn = _settings.CompoundingStrategy == CompoundingStrategy.SHOW_DELIMITER;
            var liste = getCompoundWord(skalViseSkilletegn);
            // If no variant was built, the object's default text is returned.
            if (liste.Count == 0)
            {
                return base.ToString();
            }
            string ordet = liste[0].ToString();

            // A trailing "+" delimiter is dropped; a trailing hyphen stays.
            var sisteIndeks = ordet.Length - 1;
            // When delimiters are shown, every appended part ends in '+', so for example
            // "hus+bil+" becomes "hus+bil". A one-character text is left as it is.
            if (sisteIndeks > 0)
            {
                // Hvis slutten er -, la bindestreken bli:
                if (ordet[sisteIndeks].Equals("+"[0]))
                {
                    ordet = ordet.Substring(0, sisteIndeks);
                }
            }

            // All capitals take precedence over capitalising only the first letter.
            if (ResultatMedBareStoreBokstaver)
            {
                ordet = ordet.ToUpper();
            }
            else if (ResultatFraFoerstISetning)
            {
                // Throws on an empty word.
                ordet = ordet.Substring(0, 1).ToUpper() + ordet.Substring(1, ordet.Length - 1);
            }
            return ordet;
        }

        /// <summary>
        /// removeElementsUnderFrequencyFloor checks this total against the floor. For example,
        /// parts with frequencies 3 and 5 and an end word of 10 give 18.
        /// </summary>
        internal int hentSammensattFrekvens()
        {
            var frekvens = 0;
            foreach (var sammensetningskomponent in _accumulatedLeftContext)
            {
                frekvens += sammensetningskomponent.Frekvens;
            }
            return frekvens + _endWordID.Frekvens;
        }

        /// <summary>
        /// A larger classification value is worse. The worst part decides the rating of the whole
        /// compound.
        /// </summary>
        internal WordClassification hentDaarligstKlassifisering()
        {
            // Starts from d1, so the result is never rated better than d1.
            var worstClassification = WordClassification.d1;
            foreach (var sammensetningskomponent in _accumulatedLeftContext)
            {
                if (sammensetningskomponent.Ordklassifisering > worstClassification)
                {
                    worstClassification = sammensetningskomponent.Ordklassifisering;
                }
            }
            if (_endWordID.Klassifisering > worstClassification)
            {
                worstClassification = _endWordID.Klassifisering;
            }
            return worstClassification;
        }

        /// <summary>
        /// The end word is counted too, so a single word gives 1 and one left part plus the end
        /// word gives 2.
        /// </summary>
        internal int antallSammensetningselementer()
        {
            return 1 + _accumulatedLeftContext.antallElementer();
        }

        /// <summary>
        /// Set on every result by the list's setSuggestionType for all-capitals input.
        /// </summary>
        internal bool ResultatMedBareStoreBokstaver { get; set; }

        /// <summary>
        /// Applies the same casing rules as ToString, but to the variant built without delimiters
        /// and without trimming a trailing '+'.
        /// </summary>
        private string innsettingsstreng()
        {
            var innsettingsstreng = getCompoundWord(false)[0].ToString();
            if (ResultatMedBareStoreBokstaver)
            {
                innsettingsstreng = innsettingsstreng.ToUpper();
            }
            else if (ResultatFraFoerstISetning)
            {
                innsettingsstreng = innsettingsstreng.Substring(0, 1).ToUpper() + innsettingsstreng.Substring(1, innsettingsstreng.Length - 1);
            }
            return innsettingsstreng;
        }

        /// <summary>
        /// Compares against the shared static lookup word, so it gives the same answer for every
        /// comparison made during one sort.
        /// </summary>
        private bool sammensattOrdMatcherOppslaattOrd()
        {
            return sammensattOrdMatcherOppslaattOrd(OppslaattOrd);
        }

        /// <summary>
        /// Adds the string or strings produced by joining orddel to the builder into returverdi.
        /// The builder itself is changed only by the obligatory and illegal hyphen cases.
        /// </summary>
        private static void leggTilOrddel(Sammensetningsmanager.SAMMENSETNINGSTYPE sammensetningstype, string orddel, StringBuilder akkumulertStreng, bool visSkilletegn, List<StringBuilder> returverdi)
        {
            switch (sammensetningstype)
            {
                case Sammensetningsmanager.SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING:
                case Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD:
                case Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG:
                    // These types join the part directly onto the text, with no hyphen added or
                    // removed.
                    leggOrddelTilAkkumulertStreng(akkumulertStreng.ToString(), orddel, visSkilletegn, returverdi);
                    break;
                // Adds a hyphen unless the text is empty or already ends with one.
                case Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK:
                    if (akkumulertStreng.Length > 0 && akkumulertStreng[akkumulertStreng.Length - 1] != '-')
                    {
                        akkumulertStreng.Append("-");
                    }
                    leggOrddelTilAkkumulertStreng(akkumulertStreng.ToString(), orddel, visSkilletegn, returverdi);
                    break;
                case Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG:
                    // An illegal hyphen is stripped before joining, so "Haus-" followed by "tür"
                    // gives "Haustür".
                    if (akkumulertStreng.Length > 0 && akkumulertStreng[akkumulertStreng.Length - 1] == '-')
                    {
                        akkumulertStreng.Remove(akkumulertStreng.Length - 1, 1);
                    }
                    leggOrddelTilAkkumulertStreng(akkumulertStreng.ToString(), orddel, visSkilletegn, returverdi);
                    break;
                // Produces two variants: as joined, and with the hyphen toggled.
                case Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_BEGGE_FORSLAG:
                    // For example, "bil" then "hus" yields "bilhus" and "bil-hus". If the text was
                    // "bil-", it yields "bil-hus" and "bilhus".
                    leggOrddelTilAkkumulertStreng(akkumulertStreng.ToString(), orddel, visSkilletegn, returverdi);
                    leggTilStrengMedEllerUtenBindestrek(akkumulertStreng.ToString(), orddel, visSkilletegn, returverdi);
                    break;
            }
        }

        private static void leggTilStrengMedEllerUtenBindestrek(string akkumulertStreng, string orddel, bool visSkilletegn, List<StringBuilder> returverdi)
        {
            // Toggles the hyphen on a copy, so the first variant already added to returverdi is
            // not affected.
            var nyStreng = new StringBuilder(akkumulertStreng);
            // For empty text, the else branch removes a character from an empty builder.
            if (nyStreng.Length > 0 && nyStreng[nyStreng.Length - 1] != '-')
            {
                nyStreng.Append("-");
            }
            else
            {
                nyStreng.Remove(nyStreng.Length - 1, 1);
            }
            leggOrddelTilAkkumulertStreng(nyStreng.ToString(), orddel, visSkilletegn, returverdi);
        }

        /// <summary>
        /// Each variant gets its own builder, so later parts extend the variants independently.
        /// With delimiters shown, '+' follows every part.
        /// </summary>
        private static void leggOrddelTilAkkumulertStreng(string akkumulertStreng, string orddel, bool visSkilletegn, List<StringBuilder> returverdi)
        {
            var nyStreng = new StringBuilder(akkumulertStreng);
            nyStreng.Append(orddel);
            if (visSkilletegn)
            {
                nyStreng.Append("+");
            }
            returverdi.Add(nyStreng);
        }

        /// <summary>
        /// Lowercasing applies only to German without delimiters, not to the first part and not
        /// after a hyphen. Numeric codes from the decoder exclude some classes.
        /// </summary>
        private bool ordSkalFratasStorForbokstav(bool foerstIOrd, bool sistIOrd, int ordklasse, bool visSkilletegn, bool forrigeOrddelHarBindestrek)
        {
            if (_wordlist != ORDLISTEID.DEUTSCH || visSkilletegn || foerstIOrd || forrigeOrddelHarBindestrek)
            {
                return false;
            }
            // An end word that must be joined with a hyphen keeps its capital.
            if (sistIOrd && _endCompoundingType == Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK)
            {
                return false;
            }
            var sammensetningsformatering = Ordklasseansvarlig.konstruerOrdklasseansvarlig(_wordlist);
            if (sammensetningsformatering.dekodeSPES(ordklasse) == 26)
            {
                return false;
            }
            if (sammensetningsformatering.dekodePOS(ordklasse) != 10)
            {
                return false;
            }
            return true;
        }
    }
}
