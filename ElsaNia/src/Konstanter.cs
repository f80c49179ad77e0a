namespace ElsaNia
{
    /// <summary>
    /// Assorted constants used in the TorvaTra.ElsaNia.
    /// </summary>
    public static class Konstanter {
        #region Constants
        /// <summary>
        /// Highest allowed frequency score
        /// </summary>        
        public const int MAX_FREKVENS = 150;

        /// <summary>
        /// Shared "undefined" value for every feature group below; the documented UDEFINERT codes
        /// (4, 3, 8 and so on) have no constant, so 0 is the only undefined value declared here.
        /// </summary>
        public const int UDEF = 0;
        /// <summary>
        ///  <c>AVSNITT:  2.7. Konstanter og variabler med tilhørende verdier</c><br/><br />
        ///         KASUS<br/><br />
        ///          1         AKKUSATIV<br/><br />
        ///          2         GENITIV<br/><br />
        ///          3         NOMINATIV<br/><br />
        ///          4         UDEFINERT<br/><br />
        /// </summary>
        public const int CASE_ACC=1;
        /// <summary>
        /// Case codes follow the documented table: 1 accusative, 2 genitive, 3 nominative.
        /// Renumbering would break stored attribute data that uses these numbers.
        /// </summary>
        public const int CASE_GEN=2;
        public const int CASE_NOM=3;

        /// <summary>
        /// <c>FORM</c><br/><br />
        ///         
        /// 1         DEFINIT<br/><br />
        /// 2         INDEFINIT<br/><br />
        /// 3         UDEFINERT<br/><br />
        /// </summary>
        public const int FORM_DEF=1;
        public const int FORM_IND=2;
        
        /// <summary>
        /// <c>GENDER</c><br/><br />
        ///         
        /// 1         FEMININUM<br/><br />
        /// 2         FEM. ELLER MASK.<br/><br />
        /// 3         FEM., MASK. ELLER NØYTRUM<br/><br />
        /// 4         FEM. ELLER NØYTRUM<br/><br />
        /// 5         MASKULINUM<br/><br />
        /// 6         MASK. ELLER NØYTRUM<br/><br />
        /// 7         NØYTRUM<br/><br />
        /// 8         UDEFINERT<br/><br />
        /// </summary>
        public const int GEND_F=1;
        /// <summary>
        /// Combined genders are separate codes rather than bit flags: 2 is feminine or masculine
        /// and does not equal 1 OR 5, so compare values exactly instead of masking.
        /// </summary>
        public const int GEND_FM=2;
        public const int GEND_FMN=3;
        public const int GEND_FN=4;
        public const int GEND_M=5;
        public const int GEND_MN=6;
        public const int GEND_N=7;

        /// <summary>
        /// <c>GRAD</c><br/><br />
        ///         
        /// 1         KOMPARATIV (ADJEKTIV OG ADVERB)<br/><br />
        /// 2         POSITIV (ADJEKTIV OG ADVERB)<br/><br />
        /// 3         SUPERLATIV (ADJEKTIV OG ADVERB)<br/><br />
        /// 4         UDEFINERT<br/><br />
        /// </summary>
        public const int GRAD_KOMP=1;
        public const int GRAD_POSI=2;
        public const int GRAD_SUP=3;

        /// <summary>
        /// <c>NUM</c><br/><br />
        ///        
        /// 1         PLURAL<br/><br />
        /// 2         SINGULAR<br/><br />
        /// 3         SINGULAR OG PLURAL<br/><br />
        /// 4         UDEFINERT<br/><br />
        /// </summary> 
        public const int NUM_PL=1;
        /// <summary>
        /// NUM_SGPL (3) marks a form that is valid as both singular and plural; it is a distinct
        /// value, not NUM_PL combined with NUM_SG.
        /// </summary>
        public const int NUM_SG=2;
        public const int NUM_SGPL=3;

        /// <summary>
        /// <c>PERSON</c><br/><br />
        ///         
        /// 1         1 PERSON<br/><br />
        /// 2         2 PERSON<br/><br />
        /// 3         3 PERSON<br/><br />
        /// 4         UDEFINERT<br/><br />
        /// </summary>
        public const int PER_1=1;
        public const int PER_2=2;
        public const int PER_3=3;
        
        /// <summary>
        /// SPES<br/>
        /// 1         DEMONSTRATIVT					PRON<br/>
        /// 2         REFLEKSIVT						PRON<br/>
        /// 3         EKSPLISITT REFLEKSIVT 			PRON<br/>
        /// 4         POSESSIVT						PRON<br/>
        /// 5         PASSIV							VERB<br/>
        /// 6         ORDENSTALL						ADJ<br/>
        /// 7         PREFIKS						U(ALL)<br/>
        /// 8         SYMBOL						    U(ALL)<br/>
        /// 9         SUFFIKS							U(ALL)<br/>
        /// 10         PRESENS PARTISIPP	        			ADJ<br/>
        /// 11         ADJEKTIV MED ENDELSEN -BAR		ADJ<br/>
        /// 12         ADJEKTIV MED ENDELSEN -HET		ADJ<br/>
        /// 13         TALLPREFIKS					U(ALL)<br/>
        /// 14         TALLSUFFIKS					U(ALL)<br/>
        /// 15         IKKE-SUBSTANTIVPREFIKS			SUBST<br/>
        /// 16         SUBSTANTIVPREFIKS				SUBST<br/>
        /// 17         ADJEKTIVPREFIKS				ADJ<br/>
        /// 18         ADVERBPREFIKS					ADV<br/>
        /// 19         PREPOSISJONPREFIKS				PREP<br/>
        /// 20         PRONOMENPREFIKS				PRON<br/>
        /// 21         VERBPREFIKS					VERB<br/>
        /// 22         ARTIKKELPREFIKS				DET<br/>
        /// 23         KONJUNKSJONPREFIKS				KONJ<br/>
        /// 24         PARTIKKELPREFIKS				PARTIKKEL<br/>
        /// 25         VAKATPREFIKS					VAKAT<br/>
        /// 26         AKRONYM                       	U(ALL)<br/>
        /// 27         FORKORTELSE					U(ALL)<br/>
        /// </summary>
        public const int SPES_DEM=1;
        /// <summary>
        /// SPES codes run 1 to 27 without gaps and match the table above; the right-hand column
        /// names the word class each code applies to, with U(ALL) meaning any class.
        /// </summary>
        public const int SPES_REFL=2;
        public const int SPES_EXPL=3;
        public const int SPES_POSS=4;
        public const int SPES_PASS=5;
        public const int SPES_ORD=6;
        public const int SPES_PREFIX=7;
        public const int SPES_SYMBOL=8;
        public const int SPES_SUFFIX=9;
        public const int SPES_ING=10;
        public const int SPES_BAR=11;
        public const int SPES_HET=12;
        public const int SPES_TALLPREFIX=13;
        public const int SPES_TALLSUFFIX=14;
        public const int SPES_IKKE_SUBSTANTIVPREFIKS=15;
        public const int SPES_SUBSTANTIVPREFIKS=16;
        public const int SPES_ADJEKTIVPREFIKS=17;
        public const int SPES_ADVERBPREFIKS=18;
        public const int SPES_PREPOSISJONPREFIKS=19;
        public const int SPES_PRONOMENPREFIKS=20;
        public const int SPES_VERBPREFIKS=21;
        public const int SPES_ARTPREFIKS=22;
        public const int SPES_KONJPREFIKS=23;
        public const int SPES_PARTPREFIKS=24;
        public const int SPES_VAKATPREFIKS=25;
        public const int SPES_AKR=26;
        public const int SPES_FORK=27;
        
        /// <summary>
        /// <c>SUBTYPE OM SUBSTANTIV</c><br /><br />
        /// 
        /// 1         HJEMMEVERDENSORD<br />
        /// 2         HØYVERDENSORD<br />
        /// 3         FORKORTELSE o.l.<br />
        /// 4         INTERJEKSJON<br/><br />
        /// 5         Egennavn, skrives med stor forbokstav<br/><br />
        /// 6         Substantivert adverb<br/><br />
        /// 7         kvantor eller tallord
        /// </summary>
        public const int SUB_HJVERB=1;
        /// <summary>
        /// Noun subtypes 1 to 7 mirror the table above, where 5 marks proper nouns written with an
        /// initial capital letter.
        /// </summary>
        public const int SUB_HHVERB=2;
        public const int SUB_FORK=3;
        public const int SUB_INT=4;
        public const int SUB_PROPR=5;
        public const int SUB_SADV=6;
        public const int SUB_KVANT=7;

        /// <summary>
        ///  <c>VERB FORM</c>
        /// 
        /// 1         IMPERATIV<br/><br />
        /// 2         INFINITIV<br/><br />
        /// 3         PARTISIPP<br/><br />
        /// 4         PRESENS<br/><br />
        /// 5         PRETERITUM<br/><br />
        /// 6         PERFEKT PARTISIPP<br/><br />
        /// 7         UDEFINERT
        /// </summary>
        public const int VFORM_IMP=1;
        /// <summary>
        /// Verb form codes 1 to 6 match the table; 7 (undefined) has no constant and maps to UDEF
        /// instead.
        /// </summary>
        public const int VFORM_INF=2;
        public const int VFORM_PART=3;
        public const int VFORM_PRES=4;
        public const int VFORM_PRET=5;
        public const int VFORM_PRPART=6;

        /// <summary>
        /// Status codes 1 to 3 share no documentation here; keep the values distinct and stable,
        /// since they are public constants that callers may store or compare.
        /// </summary>
        public const int STATUS_NF=1;
        
        public const int STATUS_SF=2;
        
        public const int STATUS_UL=3;

        /// <summary>
        /// Brukes til self-prototyping.
        /// </summary>
        public const int LINGDYSDEF_BRUKERORD=254;

        /// <summary>
        /// Skilletegn mellom ordid og bokstavkomponenten i et ngram<br/><br/>
        /// 'kallenavn:heter'
        /// </summary>
        public const char NGRAMSKILLETEGN=':';

        /// <summary>
        /// Skilletegn mellom morfologiverdiene i en attributtstrenger.<br/><br/>
        /// '255;ALMENN;NAVN;1;NULL;NULL;1;120;ST;NORMAL;NOM;UDEF;UDEF;NØYTRUM'
        /// </summary>
        public const char ATTRIBUTT_VERDISKILLETEGN=';';

        /// <summary>
        /// Skilletegnet for en nominell komponent av en sammensetning.
        /// </summary>
        public const string SAMMENSETNINGSSKILLETEGN="+";
        
        /// <summary>
        /// Upper bound on how many frequency values a single word id may carry; code that packs or
        /// reads per-id frequencies must not exceed 48 entries.
        /// </summary>
        public const int MAX_ANTALL_FREKVENSER_I_ORDID=48;


        /// <summary>
        /// Part-of-speech codes, where 0 is the undefined value; POS_LINGDYSDEF (13) pairs with
        /// LINGDYSDEF_BRUKERORD for self-prototyped entries.
        /// </summary>
        public enum POSTrekk {
            UDEF = 0,
            POS_ADJ = 1,		// adjective
            POS_ADV = 2,		// adverb
            POS_DET = 3,		// determiner/article
            POS_INFM = 4,	// infinitival marker
            POS_INTERJ = 5,	// interjection
            POS_KONJ = 6,	// conjunction
            POS_PREP = 7,	// preposition
            POS_PRON = 8,	// pronoun
            POS_SUBJ = 9,	// subjunction
            POS_SUBST = 10,	// noun
            POS_TALL = 11,	// numeral
            POS_VERB = 12,	// verb
            POS_LINGDYSDEF = 13, // tag for self-prototyping
            POS_PARTIKKEL = 14,  // particle
            POS_VAKAT = 15,		 // vacant
            POS_PREFIX = 16,	 // prefix
            KORTORD = 17,        // German short word (bound first part)
            FRASE = 18,          // German part word that makes sense as a phrase
            REGEXP = 19,         // German pattern entry

            // The names the French, German and Oxford word-class handlers use for the classes above.
            ADJ = POS_ADJ, ADJEKTIV = POS_ADJ,
            ADV = POS_ADV, ADVERB = POS_ADV,
            DET = POS_DET, DETERMINATIV = POS_DET,
            INFINITTMERKE = POS_INFM,
            INTERJ = POS_INTERJ, INTERJEKSJON = POS_INTERJ,
            KONJ = POS_KONJ, KONJUNKSJON = POS_KONJ,
            PREP = POS_PREP, PREPOS = POS_PREP, PREPOSISJON = POS_PREP,
            PRON = POS_PRON, PRONOMEN = POS_PRON,
            SBU = POS_SUBJ,
            SUBST = POS_SUBST, NOUN = POS_SUBST, SUBSTANTIV = POS_SUBST, EGENNAVN = POS_SUBST,
            TALL = POS_TALL,
            VERB = POS_VERB,
            PARTIKKEL = POS_PARTIKKEL,
            VERDITOM = POS_VAKAT,
        };

        #endregion Constants

        /// <summary>
        /// Lexicon variant selector with values starting at 1, so a default of 0 is not a valid
        /// member.
        /// </summary>
        public enum Ordlisteversjon
        {
            TRADISJONELL = 1, // traditional lexicon
            UTVIDET = 2       // expanded lexicon
        }

        // Feature values of the French, German and Oxford word-class handlers. Their undefined
        // value is UDEF (0); a status that is not UDEF uses the code of STATUS_NF, since the
        // prediction filter drops side forms (2) and illegal forms (3).
        public enum CaseTrekk { Udef = UDEF, Perfektum = STATUS_NF }
        public enum CASETrekk { UDEF = Konstanter.UDEF }
        public enum FORMTrekk { UDEF = Konstanter.UDEF }
        public enum GENDTrekk { UDEF = Konstanter.UDEF }
        public enum GRADTrekk { UDEF = Konstanter.UDEF }
        public enum NUMTrekk { UDEF = Konstanter.UDEF }
        public enum PERTrekk { UDEF = Konstanter.UDEF }
        public enum PUNCTTrekk { UDEF = Konstanter.UDEF }
        public enum SPESTrekk { UDEF = Konstanter.UDEF }
        public enum SPRTrekk { UDEF = Konstanter.UDEF }
        public enum SUBTrekk { UDEF = Konstanter.UDEF }
        public enum TYPETrekk { UDEF = Konstanter.UDEF }
        public enum VFORMTrekk { UDEF = Konstanter.UDEF }
        public enum STATUSTrekk { STATUS_FINAL = STATUS_NF }
        public enum Status { GODKJENT_ORD = STATUS_NF }

        /// <summary>
        /// German degree, with the GRAD codes above.
        /// </summary>
        public enum StavemateTall { UDEF = Konstanter.UDEF, GRAD_KOMP = Konstanter.GRAD_KOMP, GRAD_POS = GRAD_POSI, GRAD_SUPERLATIV = GRAD_SUP }

        /// <summary>
        /// German SPES features, with the SPES codes above where the meaning is the same.
        /// </summary>
        public enum SpesStrek {
            SUFFN = SPES_SUFFIX,
            PREFIX_NO = SPES_IKKE_SUBSTANTIVPREFIKS,
            PREFIX_YES = SPES_SUBSTANTIVPREFIKS,
            PREFIX_YES_SUFF_A = SPES_ADJEKTIVPREFIKS,
            PREFIX_YES_SUFF_ADV = SPES_ADVERBPREFIKS,
            PREFIX_YES_SUFF_PREP = SPES_PREPOSISJONPREFIKS,
            PREFIX_YES_SUFF_PRON = SPES_PRONOMENPREFIKS,
            PREFIX_YES_SUFF_V = SPES_VERBPREFIKS,
            PREFIX_YES_SUFF_ART = SPES_ARTPREFIKS,
            PREFIX_YES_SUFF_KONJ = SPES_KONJPREFIKS,
            PREFIX_YES_SUFF_PART = SPES_PARTPREFIKS,
            SPES_AKR = Konstanter.SPES_AKR,
            SPES_FORK = Konstanter.SPES_FORK
        }
    }
}
