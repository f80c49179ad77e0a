using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ElsaNia
{
    //Disse tilsvarer tallene i taggfila
    /// <summary>
    /// Ordklasseansvarlig klasse for språket tysk.
    /// </summary>
    public class TyskOrdklasseansvarlig : Ordklasseansvarlig
    {
        /// <summary>
        /// Instansiering av ordklasseansvarlig for tysk
        /// </summary>
        public TyskOrdklasseansvarlig()
        {
            // Names the embedded resource the base class presumably loads. It must match the
            // resource's build name exactly, or no tag mapping is found.
            ressursfilnavn = "ElsaNia.TyskOrdklassemapping";
        }
        /// <summary>
        /// Nuancene i en tysk boyningskode
        /// </summary>
        public enum POSOgBoeyningstagg
        {
            /// <summary>
            /// Udefinert verdi
            /// </summary>
            UDEF = 0,
            /// <summary>
            /// Adjektiv
            /// </summary>
            A = 1,
            /// <summary>
            /// Adverb
            /// </summary>
            ADV = 2,
            /// <summary>
            /// Substantiv
            /// </summary>
            N = 3,
            /// <summary>
            /// Forkortelse
            /// </summary>
            N_ABBR = 4,
            /// <summary>
            /// Flertallsnomen
            /// </summary>
            N_PL = 5,
            /// <summary>
            /// Egennavn
            /// </summary>
            N_PROP = 6,
            /// <summary>
            /// Comparative form of spesified adjectives
            /// </summary>
            POS_A_DEG_CMP = 7,
            /// <summary>
            /// Positive form of spesified adjectives
            /// </summary>
            POS_A_DEG_POS = 8,
            /// <summary>
            /// Superlative form of spesified adjectives
            /// </summary>
            POS_A_DEG_SUP = 9,
            /// <summary>
            /// Participle form of spesified adjectives, derived from verbs
            /// </summary>
            POS_A_VFORM_PART = 10,
            /// <summary>
            ///  Past participle form of spesified adjectives, derived from verbs
            /// </summary>
            POS_A_VFORM_PPART = 11,
            /// <summary>
            /// Comparative form of ordinary adjectives
            /// </summary>
            POS_ADJ_DEG_CMP = 12,
            /// <summary>
            /// Positive form of ordinary adjectives
            /// </summary>
            POS_ADJ_DEG_POS = 13,
            /// <summary>
            /// Superlative form of ordinary adjectives
            /// </summary>
            POS_ADJ_DEG_SUP = 14,
            /// <summary>
            /// Adverbs
            /// </summary>
            POS_ADV = 15,
            /// <summary>
            ///  Articles and their derivatives
            /// </summary>
            POS_ART = 16,
            /// <summary>
            /// Interjections
            /// </summary>
            POS_INTERJ = 17,
            /// <summary>
            /// Conjunctions and their derivatives
            /// </summary>
            POS_KONJ = 18,
            /// <summary>
            ///  Plural only nouns of neuter gender
            /// </summary>
            POS_N_GEND_DAS_NUM_PL = 19,
            /// <summary>
            ///  Plural only neuter gender nouns in the dative case
            /// </summary>
            POS_N_GEND_DAS_NUM_PL_CASE_DAT = 20,
            /// <summary>
            ///  Plural only neuter gender nouns in nominative accusative genitive
            /// </summary>
            POS_N_GEND_DAS_NUM_PL_CASE_NONDAT = 21,
            /// <summary>
            ///  Singular only nouns of neuter gender
            /// </summary>
            POS_N_GEND_DAS_NUM_SG = 22,
            /// <summary>
            ///  Singular only neuter gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_GEN = 23,
            /// <summary>
            ///  Singular only neuter gender nouns in the nominative case
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_NOM = 24,
            /// <summary>
            ///  Singular only neuter gender nouns in the accusative and dative cases
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_NONGEN = 25,
            /// <summary>
            /// Singular only neuter gender nouns in the genitive cases
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_NONNOM = 26,
            /// <summary>
            ///  Plural only masculine gender nouns
            /// </summary>
            POS_N_GEND_DER_NUM_PL = 27,
            /// <summary>
            ///  Plural only masculine gender nouns in the dative case
            /// </summary>
            POS_N_GEND_DER_NUM_PL_CASE_DAT = 28,
            /// <summary>
            ///  Plural only masculine gender nouns in nominative accusative or genitive cases
            /// </summary>
            POS_N_GEND_DER_NUM_PL_CASE_NONDAT = 29,
            /// <summary>
            ///  Singular only masculine gender nouns
            /// </summary>
            POS_N_GEND_DER_NUM_SG = 30,
            /// <summary>
            ///  Singular only masculine gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_GEN = 31,
            /// <summary>
            ///  Singular only masculine gender nouns in the nominative case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_NOM = 32,
            /// <summary>
            /// Singular only masculine gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_NONGEN = 33,
            /// <summary>
            ///  Singular only masculine gender nouns in the accusative and dative cases
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_NONNOM = 34,
            /// <summary>
            /// Nouns of masculine and neuter gender, plural only
            /// </summary>
            POS_N_GEND_DER_DAS_NUM_PL = 35,
            /// <summary>
            ///  Plural only masculine and neuter gender nouns in the dative case
            /// </summary>
            POS_N_GEND_DER_DAS_NUM_PL_CASE_DAT = 36,
            /// <summary>
            ///  Plural only nouns of masculine and neuter gender in the nominative, accusative or genitive case
            /// </summary>
            POS_N_GEND_DER_DAS_NUM_PL_CASE_NONDAT = 37,
            /// <summary>
            /// Singular only nouns of masculine and neuter gender
            /// </summary>
            POS_N_GEND_DER_DAS_NUM_SG = 38,
            /// <summary>
            ///  Singular only masculine and neuter gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DER_DAS_NUM_SG_CASE_GEN = 39,
            /// <summary>
            ///  Singular only masculine and neuter gender nouns in the nominative, accusative or dative case
            /// </summary>
            POS_N_GEND_DER_DAS_NUM_SG_CASE_NONGEN = 40,
            /// <summary>
            ///  Plural only nouns of masculine, feminine and neuter gender
            /// </summary>
            POS_N_GEND_DER_DIE_DAS_NUM_PL = 41,
            /// <summary>
            ///  Singular only nouns of masculine, feminine and neuter gender in the genitive case
            /// </summary>
            POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_GEN = 42,
            /// <summary>
            ///  Singular only nouns of masculine, feminine and neuter gender in the nominative case
            /// </summary>
            POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_NOM = 43,
            /// <summary>
            ///  Singular only nouns of masculine, feminine and neuter gender in the accusitive or
            /// dative case
            /// </summary>
            POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_NONGEN = 44,
            /// <summary>
            ///  Singular only nouns of masculine, feminine and neuter gender in the genitive and accusative or
            ///  dative cases
            /// </summary>
            POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_NONNOM = 45,
            /// <summary>
            ///  Plural only feminine gender nouns
            /// </summary>
            POS_N_GEND_DIE_NUM_PL = 46,
            /// <summary>
            ///  Plural only feminine gender nouns in the dative case
            /// </summary>
            POS_N_GEND_DIE_NUM_PL_CASE_DAT = 47,
            /// <summary>
            ///  Plural only feminine gender nouns in the nominative, accusative or genitive cases
            /// </summary>
            POS_N_GEND_DIE_NUM_PL_CASE_NONDAT = 48,
            /// <summary>
            ///  Singular only feminine gender nouns
            /// </summary>
            POS_N_GEND_DIE_NUM_SG = 49,
            /// <summary>
            ///  Singular only feminine gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_CASE_GEN = 50,
            /// <summary>
            ///  Singular only feminine gender nouns in the nominative case
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_CASE_NOM = 51,
            /// <summary>
            ///  Singular only feminine gender nouns in the accusative or dative cases
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_CASE_NONGEN = 52,
            /// <summary>
            /// Singular only feminine gender nouns in the genitive, accuasitive or dative cases
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_CASE_NONNOM = 53,
            /// <summary>
            /// Plural only nouns of feminine and neuter gender
            /// </summary>
            POS_N_GEND_DIE_DAS_NUM_PL = 54,
            /// <summary>
            /// Plural only feminine and neuter gender nouns in the dative case
            /// </summary>
            POS_N_GEND_DIE_DAS_NUM_PL_CASE_DAT = 55,
            /// <summary>
            ///  Plural only nouns of feminine and neuter gender in the nominative, accusative or genitive cases
            /// </summary>
            POS_N_GEND_DIE_DAS_NUM_PL_CASE_NONDAT = 56,
            /// <summary>
            /// Singular only nouns of feminine and neuter gender
            /// </summary>
            POS_N_GEND_DIE_DAS_NUM_SG = 57,
            /// <summary>
            ///  Singular only feminine and neuter gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DIE_DAS_NUM_SG_CASE_GEN = 58,
            /// <summary>
            ///  Singular only feminine and neuter gender nouns in the nominative, accusative or dative case
            /// </summary>
            POS_N_GEND_DIE_DAS_NUM_SG_CASE_NONGEN = 59,
            /// <summary>
            ///  Plural only nouns of feminine and masculine gender
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_PL = 60,
            /// <summary>
            ///  Plural only masculine and feminine gender nouns in the dative case
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_PL_CASE_DAT = 61,
            /// <summary>
            ///  Plural only feminine and masculine gender nouns in the nominative, accusative or genitive cases
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_PL_CASE_NONDAT = 62,
            /// <summary>
            ///  Singular only nouns of feminine and masculine gender
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG = 63,
            /// <summary>
            ///  Singular only feminine and masculine gender nouns in the genitive case
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_GEN = 64,
            /// <summary>
            ///  Singular only feminine and masculine gender nouns in the nominative case
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_NOM = 65,
            /// <summary>
            ///  Singular only feminine and masculine gender nouns in the accusative or dative case
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_NONGEN = 66,
            /// <summary>
            ///  Singular only feminine and masculine gender nouns in the genitive and accusative or dative case
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_NONNOM = 67,
            /// <summary>
            ///  Plural only genderless and fully impliciet nouns, plural
            /// </summary>
            POS_N_GEND_GEN_NUM_PL = 68,
            /// <summary>
            ///  Plural only genderless and fully implicit nouns in the dative case
            /// </summary>
            POS_N_GEND_GEN_NUM_PL_CASE_DAT = 69,
            /// <summary>
            ///  Plural only genderless and fully implicit nouns in the nominative, accusative or genitive cases
            /// </summary>
            POS_N_GEND_GEN_NUM_PL_CASE_NONDAT = 70,
            /// <summary>
            /// Plural only genderless and fully implicit nouns, singular
            /// </summary>
            POS_N_GEND_GEN_NUM_SG = 71,
            /// <summary>
            ///  Singular only genderless and fully implicit nouns in the genitive case
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_CASE_GEN = 72,
            /// <summary>
            ///  Singular only genderless and fully implicit nouns in the nominative case
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_CASE_NOM = 73,
            /// <summary>
            ///  Singular only genderless and fully implicit nouns in the nominative accusitive or dative case
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_CASE_NONGEN = 74,
            /// <summary>
            ///  Singular only genderless and fully implicit nouns in the genitive and nominative or dative cases
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_CASE_NONNOM = 75,
            /// <summary>
            ///  Numbers and derived combinations of numbers, spelled as words
            /// </summary>
            POS_NUM = 76,
            /// <summary>
            ///  Participles
            /// </summary>
            POS_PART = 77,
            /// <summary>
            ///  Prepositions and derived combinations of prepositions
            /// </summary>
            POS_PREP = 78,
            /// <summary>
            ///  Pronouns and derived combinations of pronouns
            /// </summary>
            POS_PRON = 79,
            /// <summary>
            ///  Nouns, any
            /// </summary>
            POS_SUBST = 80,
            /// <summary>
            ///  Nouns, plural
            /// </summary>
            POS_SUBST_NUM_PL = 81,
            /// <summary>
            ///  Abbreaviations, plural
            /// </summary>
            POS_SUBST_NUM_PL_ABBR_YES = 82,
            /// <summary>
            ///  Nouns, singular
            /// </summary>
            POS_SUBST_NUM_SG = 83,
            /// <summary>
            ///  Singular abbreviations, adjective lignende
            /// </summary>
            POS_SUBST_NUM_SG_ABBR_YES = 84,
            /// <summary>
            ///  Patent names of all kinds
            /// </summary>
            POS_SUBST_PROP_YES = 85,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, plural
            /// </summary>
            POS_V_PER_1_VFORM_PAST_NUM_PL = 86,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, plural, subjonctif II like
            /// </summary>
            POS_V_PER_1_VFORM_PAST_NUM_PL_SUBJ_YES = 87,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, singular
            /// </summary>
            POS_V_PER_1_VFORM_PAST_NUM_SG = 88,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, singular, subjonctif II like
            /// </summary>
            POS_V_PER_1_VFORM_PAST_NUM_SG_SUBJ_YES = 89,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, plural
            /// </summary>
            POS_V_PER_1_VFORM_PRES_NUM_PL = 90,
            /// <summary>
            /// Verbs in parte nature of reality-perspective in present tense, plural, subjonctif II like
            /// </summary>
            POS_V_PER_1_VFORM_PRES_NUM_PL_SUBJ_YES = 91,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, singular
            /// </summary>
            POS_V_PER_1_VFORM_PRES_NUM_SG = 92,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, singular, subjonctif II like
            /// </summary>
            POS_V_PER_1_VFORM_PRES_NUM_SG_SUBJ_YES = 93,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, plural
            /// </summary>
            POS_V_PER_2_VFORM_PAST_NUM_PL = 94,
            /// <summary>
            /// Verbs in parte nature of reality-perspective in past tense, plural, subjonctif II like
            /// </summary>
            POS_V_PER_2_VFORM_PAST_NUM_PL_SUBJ_YES = 95,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, singular
            /// </summary>
            POS_V_PER_2_VFORM_PAST_NUM_SG = 96,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, singular, subjonctif II like
            /// </summary>
            POS_V_PER_2_VFORM_PAST_NUM_SG_SUBJ_YES = 97,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, plural
            /// </summary>
            POS_V_PER_2_VFORM_PRES_NUM_PL = 98,
            /// <summary>
            /// Verbs in parte nature of reality-perspective in present tense, plural, subjonctif II like
            /// </summary>
            POS_V_PER_2_VFORM_PRES_NUM_PL_SUBJ_YES = 99,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, singular
            /// </summary>
            POS_V_PER_2_VFORM_PRES_NUM_SG = 100,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, singular, subjonctif II like
            /// </summary>
            POS_V_PER_2_VFORM_PRES_NUM_SG_SUBJ_YES = 101,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, plural
            /// </summary>
            POS_V_PER_3_VFORM_PAST_NUM_PL = 102,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, plural, subjonctif II like
            /// </summary>
            POS_V_PER_3_VFORM_PAST_NUM_PL_SUBJ_YES = 103,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, singular
            /// </summary>
            POS_V_PER_3_VFORM_PAST_NUM_SG = 104,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in past tense, singular, subjonctif II like
            /// </summary>
            POS_V_PER_3_VFORM_PAST_NUM_SG_SUBJ_YES = 105,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, plural
            /// </summary>
            POS_V_PER_3_VFORM_PRES_NUM_PL = 106,
            /// <summary>
            /// Verbs in parte nature of reality-perspective in present tense, plural, subjonctif II like
            /// </summary>
            POS_V_PER_3_VFORM_PRES_NUM_PL_SUBJ_YES = 107,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, singular
            /// </summary>
            POS_V_PER_3_VFORM_PRES_NUM_SG = 108,
            /// <summary>
            ///  Verbs in parte nature of reality-perspective in present tense, singular, subjonctif II like
            /// </summary>
            POS_V_PER_3_VFORM_PRES_NUM_SG_SUBJ_YES = 109,
            /// <summary>
            ///  Verbs in infinitive form, with "zu" or in activ participle form
            /// </summary>
            POS_V_VFORM_INF = 110,
            /// <summary>
            ///  Verbs in passive with the auxilliary verb "haben"
            /// </summary>
            POS_V_VFORM_PERF_AUX_HAT = 111,
            /// <summary>
            ///  Verbs in passive with the auxilliary verbs "haben" and "sein"
            /// </summary>
            POS_V_VFORM_PERF_AUX_HAT_IST = 112,
            /// <summary>
            ///  Verbs in passive with the auxilliary verb "sein"
            /// </summary>
            POS_V_VFORM_PERF_AUX_IST = 113,
            /// <summary>
            ///  Verbs in passive with the auxilliary verbs "sein" and "haben"
            /// </summary>
            POS_V_VFORM_PERF_AUX_IST_HAT = 114,
            /// <summary>
            ///  Words in word classes, which are not mentioned elsewhere
            /// </summary>
            POS_VAKAT = 115,
            /// <summary>
            ///  Verbs in imperative form
            /// </summary>
            POS_V_VFORM_IMP = 116,
            /// <summary>
            ///  Verbs in infinitive form, situated in sentence end and in
            /// Nebensaetzen
            /// </summary>
            POS_V_VFORM_KIV = 117,
            /// <summary>
            ///  Verbs in past tense form
            /// </summary>
            POS_V_VFORM_PAST = 118,
            /// <summary>
            ///  Verbs in past tense form, in auxilliary verb
            /// </summary>
            POS_V_VFORM_PERF = 119,
            /// <summary>
            /// Verbs in present form
            /// </summary>
            POS_V_VFORM_PRES = 120,
            /// <summary>
            /// Pronouns
            /// </summary>
            PRON = 121,
            /// <summary>
            ///  Verbs and derived verb forms in imperative nature
            /// </summary>
            V_IMP = 122,
            /// <summary>
            /// Verbs in past tense and derived verb forms
            /// </summary>
            V_IND_PAST = 123,
            /// <summary>
            /// Verbs in present tense and derived verb forms
            /// </summary>
            V_IND_PRES = 124,
            /// <summary>
            /// Verbs and derived verb forms in infinitive form
            /// </summary>
            V_INF = 125,
            /// <summary>
            ///  Verbs and derived verb forms in nature of conjunctiviseness or possibility
            /// </summary>
            V_SUB_PRES = 126,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, i entall
            /// </summary>
            POS_N_KORTORD = 127,
            /// <summary>
            /// Verb med partikler (implisitt)
            /// </summary>
            PARTIKKELVERB = 128,
            /// <summary>
            ///  Plural only genderless and fully implicit nouns, singular or
            /// plural, prefixable in the nominative case
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_CASE_NOM_PREFIX_NO = 129,
            /// <summary>
            ///  Singular only genderless and fully implicit nouns, singular 
            /// or plural,  prefixable in nominative case
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_CASE_NONGEN_PREFIX_NO = 130,
            /// <summary>
            ///  Plural only genderless and fully implicit nouns, singular
            /// or plural, prefixable
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_PREFIX_NO = 131,
            /// <summary>
            ///  Plural only nouns of neuter gender, prefixable a
            /// nominative, nonaccusative or genitive cases
            /// </summary>
            POS_N_GEND_DAS_NUM_PL_CASE_NONDAT_PREFIX_NO = 132,
            /// <summary>
            ///  Singular only nouns of neuter gender, with article of
            /// nominative case with prefix
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_NOM_PREFIX_NO = 133,
            /// <summary>
            ///  Singular only nouns of neuter gender, prefixable in
            /// nominativ or accusative cases
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_NONGEN_PREFIX_NO = 134,
            /// <summary>
            ///  Singular only nouns of neuter gender, prefixable
            /// everywhere
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_PREFIX_NO = 135,
            /// <summary>
            ///  Plural only nouns of masculine gender, prefixable in
            /// nominativ or accusative cases
            /// </summary>
            POS_N_GEND_DER_NUM_PL_CASE_NONDAT_PREFIX_NO = 136,
            /// <summary>
            ///  Singular only nouns of masculine gender, prefixable 
            /// in genitive case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_GEN_PREFIX_NO = 137,
            /// <summary>
            ///  Singular only nouns of masculine gender, prefixable 
            /// in nominative case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_NOM_PREFIX_NO = 138,
            /// <summary>
            ///  Singular only nouns of masculine gender, prefixable 
            /// in nominativ, accusative or genitive cases 
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_NONGEN_PREFIX_NO = 139,
            /// <summary>
            ///  Singular only nouns of masculine gender, prefixable 
            /// everywhere
            /// </summary>
            POS_N_GEND_DER_NUM_SG_PREFIX_NO = 140,
            /// <summary>
            ///  Plural only nouns of feminine gender, prefixable in 
            /// nominativ or accusative cases
            /// </summary>
            POS_N_GEND_DIE_NUM_PL_CASE_NONDAT_PREFIX_NO = 141,
            /// <summary>
            ///  Singular only nouns of feminine gender, prefixable 
            /// everywhere
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_PREFIX_NO = 142,
            /// <summary>
            ///  Singular only nouns of feminine gender, with article
            /// derived from nominative of masculine gender with prefix
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_NOM_PREFIX_NO = 143,
            /// <summary>
            ///  Prefixable
            /// </summary>
            PREFIX_YES = 144,
            /// <summary>
            ///  Capitalized spelled nouns of all genders
            /// </summary>
            POS_VAKAT_LC = 145,
            /// <summary>
            /// Adjektiv, alle former
            /// </summary>
            POS_A = 146,
            /// <summary>
            /// Substantiv, alle former
            /// </summary>
            POS_N = 147,
            /// <summary>
            /// Substantiv, alle former, foliger morfemet "s" i grunnformen
            /// </summary>
            POS_N_PROP_YES = 148,
            /// <summary>
            /// Substantiv i entall, unntatt de i dativ
            /// </summary>
            POS_N_NUM_SG = 149,
            /// <summary>
            /// Forkortelse i entall, unntatt de i dativ
            /// </summary>
            POS_N_NUM_SG_ABBR_YES = 150,
            /// <summary>
            /// Substantiv, singular, dativ
            /// </summary>
            POS_N_NUM_SG_CASE_DAT = 151,
            /// <summary>
            /// Plural av hankjønnssubstantiv, utenom dativ
            /// </summary>
            POS_N_NUM_PL_GEND_NONDAT = 152,
            /// <summary>
            /// Plural av hankjønnssubstantiv
            /// </summary>
            POS_N_NUM_PL_GEND_DAT = 153,
            /// <summary>
            /// Entall, genitiv unntatt
            /// </summary>
            POS_N_NUM_SG_CASE_NONGEN = 154,
            /// <summary>
            /// Flertall, utenom dativ
            /// </summary>
            POS_N_NUM_PL_CASE_NONDAT = 155,
            /// <summary>
            /// Entall i genitiv
            /// </summary>
            POS_N_NUM_SG_CASE_GEN = 156,
            /// <summary>
            /// Flertall, dativ
            /// </summary>
            POS_N_NUM_PL_CASE_DAT = 157,
            /// <summary>
            /// Egennavn i genitiv, foliger morfemet "s" i grunnformen
            /// </summary>
            POS_N_PROP_YES_CASE_GEN = 158,
            /// <summary>
            /// Substantiv, alle former, med genitiv
            /// </summary>
            POS_N_CASE_GEN = 159,
            /// <summary>
            /// Forkortelse i flertall, utenom dativ
            /// </summary>
            POS_N_NUM_PL_ABBR_YES = 160,
            /// <summary>
            /// Verb i infinitiv og i andre former, i konjunktiv ("Konjunktiv II"), 
            /// plasert sist i ledstedstur eller i leddsetning
            /// </summary>
            POS_VERB_VFORM_KIV = 161,
            /// <summary>
            /// Verb i andre former enn infinitiv og perfektum
            /// </summary>
            POS_VERB_VFORM_PERF_AUX_HAT = 162,
            /// <summary>
            /// Plural, genitiv og prefiksbar, og egennavn i genitiv og prefiksbar
            /// </summary>
            N_PROP_CASE_GEN = 163,
            /// <summary>
            /// Prefiksbar substantiv og alle avledninger
            /// </summary>
            PREFIX_YES_SUFF_N = 164,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med adjektiv-suffiks
            /// </summary>
            PREFIX_YES_SUFF_A = 165,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med adverb-suffiks
            /// </summary>
            PREFIX_YES_SUFF_ADV = 166,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med preposisjon-suffiks
            /// </summary>
            PREFIX_YES_SUFF_PREP = 167,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med pronomen-suffiks
            /// </summary>
            PREFIX_YES_SUFF_PRON = 168,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med verb-suffiks
            /// </summary>
            PREFIX_YES_SUFF_V = 169,
            /// <summary>
            /// Alle avledninger av adjektivene, som suffikset i 
            /// adjektivets bakparten
            /// </summary>
            POS_A_SUFFIX = 170,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med artikkel-suffiks
            /// </summary>
            PREFIX_YES_SUFF_ART = 171,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med konjunksjon-suffiks
            /// </summary>
            PREFIX_YES_SUFF_KONJ = 172,
            /// <summary>
            /// Prefiksbar substantiv og alle andre substantiv avledninger med partikkel-suffiks
            /// </summary>
            PREFIX_YES_SUFF_PART = 173,
            /// <summary>
            /// Kvinneormer
            /// </summary>
            POS_VAKAT_ORIG_LC = 175,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med adjektiv-suffiks
            /// </summary>
            KORTORD_SUFF_A = 176,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med adverb-suffiks
            /// </summary>
            KORTORD_SUFF_ADV = 177,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med artikkel-suffiks
            /// </summary>
            KORTORD_SUFF_ART = 178,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med substantiv-suffiks
            /// </summary>
            KORTORD_SUFF_N = 179,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med preposisjon-suffiks
            /// </summary>
            KORTORD_SUFF_PREP = 180,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med pronomen-suffiks
            /// </summary>
            KORTORD_SUFF_PRON = 181,
            /// <summary>
            /// Forkortelser uttalt bokstav for bokstav, med verb-suffiks
            /// </summary>
            KORTORD_SUFF_V = 182,
            /// <summary>
            /// innholder ikke adjektiv, men adjektiv-suffikser. 
            /// </summary>
            POS_A_SUFFIXONLY_YES = 183,

            /// <summary>
            /// ikke innholder substantiv, men substantiv-suffikser. 
            /// </summary>
            POS_N_SUFFIXONLY_YES = 184,
            /// <summary>
            /// Participle substantiv og participle adjektiv, derivert av verb
            /// </summary>
            POS_V_VFORM_PART = 185,

            /// <summary>
            /// Delord som gir mening som delord
            /// </summary>
            FRASE = 186,
            /// <summary>
            ///  Singular only nouns of masculine gender in the dative case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_DAT = 187,
            /// <summary>
            /// Nouns of masculine, feminine and neuter gender, plural
            /// </summary>
            POS_N_GEND_DIE_DER = 188,
            /// <summary>
            /// Nouns of all genders and all cases, any plural or singular with prefix "no"
            /// </summary>
            POS_N_CASE_NONGEN = 189,
            /// <summary>
            /// Plural only nouns of both nominative masculine and neuter gender 
            /// with no "no" prefix, namely article is the ones of masculine gender in nominande case 
            /// </summary>
            POS_N_GEND_DAS = 190,
            /// <summary>
            /// Plural only nouns of both genitive masculine and neuter gender 
            /// with no "no" prefix, namely article is der table of masculine gender in genitive case
            /// </summary>
            POS_N_GEND_DER_NUM_PL_CASE_GEN = 191,
            /// <summary>
            /// Singular only nouns of both accusative masculine and neuter gender 
            /// with no "no" prefix, namely article is den table of masculine gender in accusative case
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_AKK = 192,
            /// <summary>
            /// Singular only nouns of feminine masculine gender, with article die
            /// </summary>
            POS_N_GEND_DIE = 193,
            /// <summary>
            /// Plural only first person verbs in subjonctif II, plural
            /// </summary>
            POS_V_PER_1_VFORM_KONJ_NUM_SG = 194,
            /// <summary>
            /// Plural only second person verbs in subjonctif II, plural
            /// </summary>
            POS_V_PER_2_VFORM_KONJ_NUM_SG = 195,
            /// <summary>
            /// Plural only third person verbs in subjonctif II, plural
            /// </summary>
            POS_V_PER_3_VFORM_KONJ_NUM_SG = 196,
            /// <summary>
            /// Plural only first person verbs in subjonctif II, plural
            /// </summary>
            POS_V_PER_1_VFORM_KONJ_NUM_PL = 197,
            /// <summary>
            /// Plural only second person verbs in subjonctif II, plural
            /// </summary>
            POS_V_PER_2_VFORM_KONJ_NUM_PL = 198,
            /// <summary>
            /// Plural only third person verbs in subjonctif II, plural
            /// </summary>
            POS_V_PER_3_VFORM_KONJ_NUM_PL = 199,
            /// <summary>
            ///  Nouns of all genders and all cases, with et "no" prefix which ends with a
            /// bindestrich ("-")
            /// </summary>
            PREFIX_YES_HYPHEN_YES_SUFF_N = 200,
            /// <summary>
            /// Substantiv i genitiv i forkortelser, av alle kjønn og i alle tall
            /// </summary>
            POS_N_CASE_GEN_SPES_AKR = 201,
            /// <summary>
            /// Forkortelser i substantiv i entall i genitiv
            /// </summary>
            POS_N_GEND_GEN_NUM_SG_SPES_AKR = 202,
            /// <summary>
            /// Forkortelse av neutrum i flertall i dativ
            /// </summary>
            POS_N_GEND_DAS_NUM_PL_CASE_DAT_SPES_AKR = 203,
            /// <summary>
            /// Forkortelse av neutrum i flertall i nominativ, genitiv eller akkusativ
            /// </summary>
            POS_N_GEND_DAS_NUM_PL_CASE_NONDAT_SPES_AKR = 204,
            /// <summary>
            /// Forkortelse av neutrum i flertall
            /// </summary>
            POS_N_GEND_DAS_NUM_PL_SPES_AKR = 205,
            /// <summary>
            /// Forkortelse av neutrum i entall i genitiv
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_GEN_SPES_AKR = 206,
            /// <summary>
            /// Forkortelse av neutrum i entall i dativ eller akkusativ
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_CASE_NONGEN_SPES_AKR = 207,
            /// <summary>
            /// Forkortelse av neutrum i entall
            /// </summary>
            POS_N_GEND_DAS_NUM_SG_SPES_AKR = 208,
            /// <summary>
            /// Forkortelse av hankjønn i flertall i dativ
            /// </summary>
            POS_N_GEND_DER_NUM_PL_CASE_DAT_SPES_AKR = 209,
            /// <summary>
            /// Forkortelse av hankjønn i flertall i nominativ, akkusativ eller genitiv
            /// </summary>
            POS_N_GEND_DER_NUM_PL_CASE_NONDAT_SPES_AKR = 210,
            /// <summary>
            /// Forkortelse av hankjønn i flertall
            /// </summary>
            POS_N_GEND_DER_NUM_PL_SPES_AKR = 211,
            /// <summary>
            /// Forkortelse av hankjønn i entall i dativ
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_GEN_SPES_AKR = 212,
            /// <summary>
            /// Forkortelse av hankjønn i entall i nominativ, genitiv eller akkusativ
            /// </summary>
            POS_N_GEND_DER_NUM_SG_CASE_NONGEN_SPES_AKR = 213,
            /// <summary>
            /// Forkortelse av hankjønn i entall
            /// </summary>
            POS_N_GEND_DER_NUM_SG_SPES_AKR = 214,
            /// <summary>
            /// Feminine forkortelser, for eksempel ZDF, ARD, DGB, GVG, BGB
            /// </summary>
            POS_N_GEND_DIE_ABBR_YES_SPES_AKR = 215,
            /// <summary>
            /// Forkortelse av hunkjønn i flertall, i dativ
            /// </summary>
            POS_N_GEND_DIE_NUM_PL_CASE_DAT_SPES_AKR = 216,
            /// <summary>
            /// Forkortelse av hunkjønn i flertall i nominativ, akkusativ eller genitiv
            /// </summary>
            POS_N_GEND_DIE_NUM_PL_CASE_NONDAT_SPES_AKR = 217,
            /// <summary>
            /// Forkortelse av hunkjønn i flertall
            /// </summary>
            POS_N_GEND_DIE_NUM_PL_SPES_AKR = 218,
            /// <summary>
            /// Forkortelse av hunkjønn i entall i nominativ eller akkusativ
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_CASE_NONGEN_SPES_AKR = 219,
            /// <summary>
            /// Forkortelse av hunkjønn i entall
            /// </summary>
            POS_N_GEND_DIE_NUM_SG_SPES_AKR = 220,
            /// <summary>
            /// Forkortelse av hankjønn i flertall i dativ
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_PL_CASE_DAT_SPES_AKR = 221,
            /// <summary>
            /// Forkortelse av hankjønn i flertall i nominativ, akkusativ eller genitiv
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_PL_CASE_NONDAT_SPES_AKR = 222,
            /// <summary>
            /// Forkortelse av hankjønn i entall i dativ
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_GEN_SPES_AKR = 223,
            /// <summary>
            /// Forkortelse av hankjønn i entall i nominativ, akkusativ eller genitiv
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_CASE_NONGEN_SPES_AKR = 224,
            /// <summary>
            /// Forkortelse av hankjønn i entall
            /// </summary>
            POS_N_GEND_DIE_DER_NUM_SG_SPES_AKR = 225,
            /// <summary>
            /// Forkortelse av alle kjønn, i entall
            /// </summary>
            POS_N_NUM_SG_ABBR_YES_SPES_AKR = 226,
            /// <summary>
            /// Forkortelse av alle kjønn i entall, utenom de som slutter med suffikset -S i grunnformen
            /// (vanligvis er det egennavn av en eller annen grunn ikke erkjennes)
            /// </summary>
            POS_N_NUM_SG_SPES_AKR = 227,
            /// <summary>
            /// Forkortelse av alle kjønn, i entall, foliger morfemet "s", de er egennavn
            /// </summary>
            POS_N_PROP_YES_SPES_AKR = 228,
            /// <summary>
            /// Substantiv av alle kjønn og kasuser, i entall og flertall, i grunnformen ender med -s, 
            /// -ss, -x, -z, -tz eller -ce
            /// </summary>
            POS_N_SPES_AKR = 229,
            /// <summary>
            /// De ordene som ikke er forkortelser av alle kjønn, i entall, i grunnformen ender med -s, 
            /// -ss, -x, -z, -tz eller -ce
            /// </summary>
            POS_VAKAT_SPES_AKR = 230,
            /// <summary>
            /// Adjektiv, alle former, hvorav det kan bli skrevet i sammensettelse
            /// </summary>
            POS_A_SPES_FORK = 231,
            /// <summary>
            /// substantiv, alle former, hvorav det kan bli skrevet i sammensettelse
            /// </summary>
            POS_N_SPES_FORK = 232,
            /// <summary>
            /// Ordklasser, som ikke er spesifisert
            /// </summary>
            POS_VAKAT_SPES_FORK = 233,
            //Lingdys-tagger
            /// <summary>
            /// Et stammeord som kan kobles sammen med andre stammeord for å danne et nytt ord.
            /// </summary>
            LINGDYSDEF_DELORD = 250,
            // Category and accent tags of the compound rules (TyskSammensetningsmananger).
            CATEGORY_INWORD = 234,
            CATEGORY_SOMETHING = 235,
            CATEGORY_NON_SOMETHING = 236,
            CATEGORY_KORTORD = 237,
            ACCENT_1 = 238,
            ACCENT_2 = 239,
            ACCENT_3 = 240,
            ACCENT_4 = 241,
            ACCENT_5 = 242,
            ACCENT_6 = 243,
            ACCENT_7 = 244,
            SUBST_PL = 245,
            /// <summary>
            /// Egennavn (hoveddelen (bortsett fra artikkel) av et enkelt navn eller et sammensatt navn 
            /// i ledende posisjon) 
            /// </summary>
            LINGDYSDEF_EGENNAVN = 251,
            /// <summary>
            /// Navn på et sted (eller på et område)
            /// </summary>
            LINGDYSDEF_STEDSNAVN = 252,
            /// <summary>
            /// Navn på en virksomhet (inkl. organisasjoner).
            /// </summary>
            LINGDYSDEF_BEDRIFTSNAVN = 253,
            /// <summary>
            /// Stavemåter som kan brukes av skribenten, men som ikke skal tas med i ordforslagene, svært
            /// sjelden brukte.
            /// </summary>
            LINGDYSDEF_BRUKERORD = 254
        }
        /// <summary>
        /// Konverterer et heltall til dets tilhørende verdi i POSOgBoeyningstagg-enumen
        /// </summary>
        /// <param name="tallverdi">Heltallsverdi som skal konverteres til tilhørende enumverdi</param>
        /// <returns>Tilhørende enumverdi. UDEF hvis ikke funnet.</returns>
        public static POSOgBoeyningstagg konverterTallTilPOStagg(int tallverdi)
        {
            // Gaps in the enum, such as 174 and 234 to 249, fail this check. So do negative
            // numbers. All of them come back as UDEF instead of an unnamed enum value.
            if (!Enum.IsDefined(typeof(POSOgBoeyningstagg), tallverdi))
            {
                return POSOgBoeyningstagg.UDEF;
            }
            // This cast happens only after the IsDefined check, so callers always get a named
            // member.
            return (POSOgBoeyningstagg)tallverdi;
        }
        /// <summary>
        /// Henter hvilken ordklasse og evt. boyning som er representert med enKode.
        /// </summary>
        /// <param name="enKode">Tag som ordklasse og evt boyningen skal hentes fra.</param>
        /// <returns>Indeksverdi som svarer til denne taggen.</returns>
        public override int hentOrdOgBoeyningskodeindeks(string enKode)
        {
            // This is a single pass, so it collapses only pairs. A run of three spaces still
            // leaves two. That later becomes a double underscore that matches no enum name and
            // ends as UDEF. A null enKode throws here, before any parsing.
            enKode = enKode.Replace("  ", " ");
            // This starts empty. It is filled only when the tag string contains "particle:", and
            // its length decides the particle-verb branch below.
            string partikkelstreng = "";
            // The tag is reduced to an enum-style name. For example, "pos:v vform:inf freq:12"
            // becomes "POS_V_VFORM_INF".
            string enumStreng = konverterTaggstrengTilEnumstreng(enKode, ref partikkelstreng);
            // The enum has no member called POS_N_NUM_PL, so plural noun tags of that exact shape
            // are sent to N_PL instead of failing the parse.
            if ( enumStreng.Equals("POS_N_NUM_PL"))
            {
                enumStreng = "N_PL";
            }
            // Any non-empty particle makes the whole tag a particle verb, whatever the rest of the
            // tag says. The particle value itself is not kept.
            if (partikkelstreng.Length > 0)
            {
                /* Hvis partikkelverb (dvs. har partikkelstreng som ikke er tom) returneres tallverdien til taggen for partikkelverb.
                */
                return (int)POSOgBoeyningstagg.PARTIKKELVERB;
            }

            // Enum.Parse is case-sensitive here, which is why the converter uppercases its result.
            // A name made only of digits parses as a number and is not checked against the defined
            // values.
            try
            {
                // An empty string or an unknown name throws ArgumentException. Other exception
                // types are not caught here.
                POSOgBoeyningstagg posTag = (POSOgBoeyningstagg)Enum.Parse(
                    typeof(POSOgBoeyningstagg), enumStreng, false);
                return (int)posTag;
            }
            catch (ArgumentException ae)
            {
                // Unknown tags are logged and then mapped to UDEF, so one bad tag line does not
                // stop the caller.
                Elsania.Log.Write(ae);
                return (int)POSOgBoeyningstagg.UDEF;
            }
        }
        /// <summary>
        /// Henter navnet på taggen med denne indeksen.
        /// </summary>
        /// <param name="enIndeks">Indeksen som skal gi navnet</param>
        /// <returns>Navnet som svarer til indeksen</returns>
        public override string hentOrdOgBoeyningskodenavn(int enIndeks)
        {
            // Undefined indexes pass through konverterTallTilPOStagg first, so they come back as
            // "UDEF" and never as null.
            return Enum.GetName(typeof(POSOgBoeyningstagg), 
                konverterTallTilPOStagg(enIndeks));
        }
        /// <summary>
        /// Returnerer alltid false, siden tysk ikke har genitivsbøyning
        /// </summary>
        /// <param name="enIndeks"></param>
        /// <returns>false</returns>
        public override bool boyningTarGenitiv(int enIndeks)
        {
            // This always returns false, whatever index it is given.
            return false;
        }
        /// <summary>
        /// Genitivsendinger for tysk
        /// </summary>
        /// <returns>Liste som inneholder endingen "s"</returns>
        public override List<string> genitivsendinger()
        {
            // A new list is built on every call, so callers may change it without affecting later
            // calls.
            return new List<string>(new string[] { "s" });
        }
        /// <summary>
        /// POS baseres på den første bokstaven i taggen.
        /// </summary>
        /// <param name="enKode">en tallkode som beskriver en tysk tag</param>
        /// <returns>POStagg ut fra <c>Konstanter.POSTrekk</c></returns>
        public override int dekodePOS(int enKode)
        {
            // An undefined code becomes UDEF here and ends in the default branch.
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);

            // Each member maps to one coarse word class in Konstanter.POSTrekk. Members not
            // listed, including UDEF and all LINGDYSDEF_ values, fall through to POSTrekk.UDEF.
            // hentPOSInstanser depends on this mapping, so adding a member here changes what it
            // returns.
            switch (posTag)
            {
                case POSOgBoeyningstagg.A:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.ADV:
                    {
                        return (int)Konstanter.POSTrekk.ADV;
                    }

                case POSOgBoeyningstagg.N:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.N_ABBR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_ABBR_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_PL_GEND_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_PL_GEND_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_AKK:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_PROP_YES_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_PL_ABBR_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_VERB_VFORM_KIV:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_VERB_VFORM_PERF_AUX_HAT:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.N_PROP_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.N_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.N_PROP:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_A_DEG_CMP:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_A_DEG_POS:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_A_DEG_SUP:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_A_VFORM_PART:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_A_VFORM_PPART:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_A_SUFFIX:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_ADJ_DEG_CMP:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_ADJ_DEG_POS:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_ADJ_DEG_SUP:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_ADV:
                    {
                        return (int)Konstanter.POSTrekk.ADV;
                    }
                // Articles are mapped to the determiner class here. Code that filters by DET will
                // see POS_ART.
                case POSOgBoeyningstagg.POS_ART:
                    {
                        return (int)Konstanter.POSTrekk.DET;
                    }
                case POSOgBoeyningstagg.POS_INTERJ:
                    {
                        return (int)Konstanter.POSTrekk.INTERJ;
                    }
                case POSOgBoeyningstagg.POS_KONJ:
                    {
                        return (int)Konstanter.POSTrekk.KONJ;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NONGEN_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_NONDAT_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NONGEN_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_NONDAT_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_GEN_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NONGEN_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_NONDAT_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.PREFIX_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_HYPHEN_YES_SUFF_N:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                // The prefixable suffix tags are classed as KORTORD. KORTORD_SUFF_* tags below, by
                // contrast, take the class of their suffix.
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_N:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_A:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_ADV:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_PREP:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_PRON:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_V:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_ART:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_KONJ:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_PART:
                    {
                        return (int)Konstanter.POSTrekk.KORTORD;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NONNOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NONNOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DAS_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DAS_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DAS_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DAS_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DAS_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DAS_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DIE_DAS_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_NOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_DIE_DAS_NUM_SG_CASE_NONNOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_CASE_NOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_CASE_NONNOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DAS_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DAS_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DAS_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DAS_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DAS_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DAS_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NONNOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_PL_CASE_DAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_PL_CASE_NONDAT:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_GEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NONGEN:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NONNOM:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                // Numbers spelled as words are counted as adjectives.
                case POSOgBoeyningstagg.POS_NUM:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_PART:
                    {
                        return (int)Konstanter.POSTrekk.PARTIKKEL;
                    }
                case POSOgBoeyningstagg.POS_PREP:
                    {
                        return (int)Konstanter.POSTrekk.PREP;
                    }
                case POSOgBoeyningstagg.POS_PRON:
                    {
                        return (int)Konstanter.POSTrekk.PRON;
                    }
                case POSOgBoeyningstagg.POS_SUBST:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_SUBST_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_SUBST_NUM_PL_ABBR_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_SUBST_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_SUBST_NUM_SG_ABBR_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_SUBST_PROP_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_PROP_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PAST_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PAST_NUM_PL_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PAST_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PAST_NUM_SG_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PRES_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PRES_NUM_PL_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PRES_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_PRES_NUM_SG_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PAST_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PAST_NUM_PL_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PAST_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PAST_NUM_SG_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PRES_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PRES_NUM_PL_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PRES_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_PRES_NUM_SG_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PAST_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PAST_NUM_PL_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PAST_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PAST_NUM_SG_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PRES_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PRES_NUM_PL_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PRES_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_PRES_NUM_SG_SUBJ_YES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_KONJ_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_KONJ_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_KONJ_NUM_SG:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_1_VFORM_KONJ_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_2_VFORM_KONJ_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_PER_3_VFORM_KONJ_NUM_PL:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_INF:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PERF_AUX_HAT:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PERF_AUX_HAT_IST:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PERF_AUX_IST:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PERF_AUX_IST_HAT:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                // POS_VAKAT is the only member mapped to VERDITOM.
                case POSOgBoeyningstagg.POS_VAKAT:
                    {
                        return (int)Konstanter.POSTrekk.VERDITOM;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_IMP:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_KIV:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PAST:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PERF:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PRES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.PRON:
                    {
                        return (int)Konstanter.POSTrekk.PRON;
                    }
                case POSOgBoeyningstagg.V_IMP:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.V_IND_PAST:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.V_IND_PRES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.V_INF:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.V_SUB_PRES:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_N_KORTORD:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_A:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_ADV:
                    {
                        return (int)Konstanter.POSTrekk.ADV;
                    }
                // KORTORD_SUFF_ART goes to DET, like POS_ART above.
                case POSOgBoeyningstagg.KORTORD_SUFF_ART:
                    {
                        return (int)Konstanter.POSTrekk.DET;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_N:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_PREP:
                    {
                        return (int)Konstanter.POSTrekk.PREP;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_PRON:
                    {
                        return (int)Konstanter.POSTrekk.PRON;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_V:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.PARTIKKELVERB:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }
                case POSOgBoeyningstagg.POS_V_VFORM_PART:
                    {
                        return (int)Konstanter.POSTrekk.VERB;
                    }

                // Both lowercase-variant tags go to SBU.
                case POSOgBoeyningstagg.POS_VAKAT_LC:
                    {
                        return (int)Konstanter.POSTrekk.SBU;
                    }
                case POSOgBoeyningstagg.POS_VAKAT_ORIG_LC:
                    {
                        return (int)Konstanter.POSTrekk.SBU;
                    }
                case POSOgBoeyningstagg.POS_A:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_A_SUFFIXONLY_YES:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_N_SUFFIXONLY_YES:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_ABBR_YES_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_ABBR_YES_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_PROP_YES_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_N_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                // POS_VAKAT_SPES_AKR counts as a noun, although its plain POS_VAKAT counterpart
                // does not.
                case POSOgBoeyningstagg.POS_VAKAT_SPES_AKR:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                case POSOgBoeyningstagg.POS_A_SPES_FORK:
                    {
                        return (int)Konstanter.POSTrekk.ADJ;
                    }
                case POSOgBoeyningstagg.POS_N_SPES_FORK:
                    {
                        return (int)Konstanter.POSTrekk.SUBST;
                    }
                // POS_VAKAT_SPES_FORK is the only member mapped to REGEXP.
                case POSOgBoeyningstagg.POS_VAKAT_SPES_FORK:
                    {
                        return (int)Konstanter.POSTrekk.REGEXP;
                    }
                case POSOgBoeyningstagg.FRASE:
                    {
                        return (int)Konstanter.POSTrekk.FRASE;
                    }
                // This catches UDEF, undefined codes, name tags (LINGDYSDEF_*) and any member
                // without its own case.
                default:
                    {
                        return (int)Konstanter.POSTrekk.UDEF;
                    }
            }
        }
        /// <summary>
        /// Sjekker om denne koden har ordklasse partikkelverb.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>TRUE hvis partikkelverb, FALSE hvis ikke</returns>
        public override bool ordklasseErPartikkelverb(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);
            // The comparison is made after conversion, so any undefined code simply gives false.
            if (posTag == POSOgBoeyningstagg.PARTIKKELVERB)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Delord godkjennes bare ved verifisering; alle suffiks og prefiks med navnet yes 
        /// (eller ja på norsk) avvises
        /// </summary>
        /// <param name="enKode">koden</param>
        /// <param name="verifisering">hvorvidt den grammatikk- eller stavekontrolleres</param>
        /// <returns>hvorvidt ordet godkjennes som komplett</returns>
        public override bool godkjennesSomFullstendigOrd(int enKode, bool verifisering)
        {
            // Part words are checked before the SPES decoding. They count as complete only during
            // verification, and this branch returns before the switch is reached.
            if (enKode == (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD)
            {
                return verifisering;
            }
            // Only prefix-yes and suffix-only features are rejected. PREFIX_NO, SPES_AKR,
            // SPES_FORK and UDEF fall to the default branch and are accepted as complete words.
            switch (dekodeSPES(enKode))
            {
                // SUFFN comes from both POS_N_SUFFIXONLY_YES and POS_A_SUFFIXONLY_YES. Entries
                // that are only a suffix are therefore never complete words.
                case (int)Konstanter.SpesStrek.SUFFN:
                // PREFIX_YES also covers PREFIX_YES_SUFF_N, PREFIX_YES_HYPHEN_YES_SUFF_N and
                // KORTORD_SUFF_N, because dekodeSPES maps them all to this value.
                case (int)Konstanter.SpesStrek.PREFIX_YES:
                // The KORTORD_SUFF_* tags are decoded to these same PREFIX_YES_SUFF_* values, so
                // they are rejected along with them.
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_A:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_ADV:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PREP:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PRON:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_V:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_ART:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_KONJ:
                case (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PART:
                    {
                        return false;
                    }
                // This covers every code that dekodeSPES does not map to one of the values above,
                // including undefined codes.
                default:
                    {
                        return true;
                    }
            }
        }
        /// <summary>
        /// Sjekker om denne taggen er ordklasse frase.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes.</param>
        /// <returns>TRUE hvis frase, FALSE hvis ikke.</returns>
        public override bool erFrase(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);
            // An undefined code converts to UDEF and so gives false.
            return posTag == POSOgBoeyningstagg.FRASE;
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon CASE.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeCASE(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon FORM.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeFORM(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon GEND.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeGEND(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder en tallverdi og returnerer gradsverdi i Konstanter
        /// </summary>
        /// <param name="enKode">kodeverdien som representerer denne taggen</param>
        /// <returns>For eksempel <c>Konstanter.StavemateTall.GRAD_POS</c></returns>
        public override int dekodeGRAD(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);

            // Only adjective tags that carry a degree are mapped. The bare A and POS_A forms count
            // as positive. Participle adjectives and all other codes give StavemateTall.UDEF.
            switch (posTag)
            {
                case POSOgBoeyningstagg.A:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_POS;
                    }
                case POSOgBoeyningstagg.POS_A:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_POS;
                    }
                case POSOgBoeyningstagg.POS_A_DEG_CMP:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_KOMP;
                    }
                case POSOgBoeyningstagg.POS_A_DEG_POS:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_POS;
                    }
                case POSOgBoeyningstagg.POS_A_DEG_SUP:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_SUPERLATIV;
                    }
                case POSOgBoeyningstagg.POS_ADJ_DEG_CMP:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_KOMP;
                    }
                case POSOgBoeyningstagg.POS_ADJ_DEG_POS:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_POS;
                    }
                case POSOgBoeyningstagg.POS_ADJ_DEG_SUP:
                    {
                        return (int)Konstanter.StavemateTall.GRAD_SUPERLATIV;
                    }
                default:
                    {
                        return (int)Konstanter.StavemateTall.UDEF;
                    }
            }
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon NUM.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeNUM(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon PER.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodePER(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon SPES.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeSPES(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);

            // This maps each tag to its SpesStrek feature. godkjennesSomFullstendigOrd uses the
            // result to decide completeness, so moving a member between PREFIX_NO and PREFIX_YES
            // changes which words are accepted.
            switch (posTag)
            {
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_CASE_NONGEN_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_CASE_NONGEN:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_GEN:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_AKK:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_NONDAT_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NONGEN_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_NONDAT_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_GEN_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                // This dative tag is grouped with the PREFIX_NO tags, although its name has no
                // PREFIX_NO part.
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_DAT:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NONGEN_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_NONDAT_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NOM_PREFIX_NO:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                // POS_N_GEND_DIE_DER and the other article-named tags above are also grouped as
                // PREFIX_NO.
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_NO;
                    }
                case POSOgBoeyningstagg.PREFIX_YES:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_HYPHEN_YES_SUFF_N:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES;
                    }
                // A plain noun suffix after a prefix decodes to PREFIX_YES itself, with no
                // separate SUFF_N value.
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_N:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_A:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_A;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_ADV:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_ADV;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_PREP:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PREP;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_PRON:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PRON;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_V:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_V;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_ART:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_ART;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_KONJ:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_KONJ;
                    }
                case POSOgBoeyningstagg.PREFIX_YES_SUFF_PART:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PART;
                    }
                // Short words with a suffix reuse the PREFIX_YES_SUFF_* values, so they are
                // treated exactly like prefixed forms.
                case POSOgBoeyningstagg.KORTORD_SUFF_A:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_A;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_ADV:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_ADV;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_ART:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_ART;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_N:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_PREP:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PREP;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_PRON:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_PRON;
                    }
                case POSOgBoeyningstagg.KORTORD_SUFF_V:
                    {
                        return (int)Konstanter.SpesStrek.PREFIX_YES_SUFF_V;
                    }
                case POSOgBoeyningstagg.POS_N_SUFFIXONLY_YES:
                    {
                        return (int)Konstanter.SpesStrek.SUFFN;
                    }
                case POSOgBoeyningstagg.POS_A_SUFFIXONLY_YES:
                    {
                        return (int)Konstanter.SpesStrek.SUFFN;
                    }
                case POSOgBoeyningstagg.POS_N_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_GEN_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_PL_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DAS_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_PL_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DER_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_ABBR_YES_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_PL_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL_CASE_DAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_PL_CASE_NONDAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_GEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_CASE_NONGEN_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_GEND_DIE_DER_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_ABBR_YES_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_NUM_SG_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_PROP_YES_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_N_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_VAKAT_SPES_AKR:
                    {
                        return (int)Konstanter.SpesStrek.SPES_AKR;
                    }
                case POSOgBoeyningstagg.POS_A_SPES_FORK:
                    {
                        return (int)Konstanter.SpesStrek.SPES_FORK;
                    }
                case POSOgBoeyningstagg.POS_N_SPES_FORK:
                    {
                        return (int)Konstanter.SpesStrek.SPES_FORK;
                    }
                case POSOgBoeyningstagg.POS_VAKAT_SPES_FORK:
                    {
                        return (int)Konstanter.SpesStrek.SPES_FORK;
                    }
                // Untagged codes get StavemateTall.UDEF, not a SpesStrek value. Callers comparing
                // against SpesStrek should keep this in mind.
                default:
                    {
                        return (int)Konstanter.StavemateTall.UDEF;
                    }
            }
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon SPR.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeSPR(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon SUB og returnerer det viktige i Konstanter.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes.</param>
        /// <returns>Tallverdi som svarer til Konstanter.</returns>
        public override int dekodeSUB(int enKode)
        {
            // This always returns UDEF for every code, and it does not throw.
            return (int)Konstanter.StavemateTall.UDEF;
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon TYPE.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeTYPE(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon VFORM.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeVFORM(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon PUNCT.
        /// Ikke implementert ennå.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodePUNCT(int enKode)
        {
            // Calling this for German always throws, so callers must not depend on it for this
            // language.
            throw new NotImplementedException("Ikke implementert ennu");
        }
        /// <summary>
        /// Dekoder tallverdien til posisjon STATUS.
        /// </summary>
        /// <param name="enKode">koden som skal dekodes</param>
        /// <returns>Enum-verdi for denne posisjonen i en bøyningskode</returns>
        public override int dekodeSTATUS(int enKode)
        {
            // Every code counts as an approved word, including LINGDYSDEF_BRUKERORD and undefined
            // codes.
            return (int)Konstanter.Status.GODKJENT_ORD;
        }
        /// <summary>
        /// Sjekker om denne koden er egennavn.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes.</param>
        /// <returns>TRUE hvis egennavn, FALSE hvis ikke.</returns>
        public override bool erEgennavn(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);
            return posTag == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }
        /// <summary>
        /// Sjekker om denne taggen er stedsnavn.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes.</param>
        /// <returns>TRUE hvis stedsnavn, FALSE hvis ikke.</returns>
        public override bool erStedsnavn(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);
            return posTag == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }
        /// <summary>
        /// Sjekker om denne koden er BEDRIFTSNAVN.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes.</param>
        /// <returns>TRUE hvis BEDRIFTSNAVN, FALSE hvis ikke.</returns>
        public override bool erBedriftsnavn(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);
            return posTag == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }
        /// <summary>
        /// Sjekker om ordet er navn i det hele tatt.
        /// </summary>
        /// <param name="enKode">Koden som sjekkes</param>
        /// <returns>True hvis navn, false hvis ikke.</returns>
        public override bool erNavn(int enKode)
        {
            POSOgBoeyningstagg posTag = konverterTallTilPOStagg(enKode);
            // This covers only the three name tags. DELORD and BRUKERORD are not names.
            return posTag == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN
                || posTag == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN
                || posTag == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }
        /// <summary>
        /// ID-en til egennavn
        /// </summary>
        /// <returns>ID-en til egennavn</returns>
        public override int egennavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }
        /// <summary>
        /// ID-en til stedsnavn
        /// </summary>
        /// <returns>ID-en til stedsnavn</returns>
        public override int stedsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }
        /// <summary>
        /// Delords-tagg
        /// </summary>
        /// <returns>Delords-tagg</returns>
        public override int delordID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD;
        }
        /// <summary>
        /// Bedriftsnavn-tagg
        /// </summary>
        /// <returns>Bedriftsnavn-tagg</returns>
        public override int bedriftsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }
        /// <summary>
        /// Henter alle koder som hører til en viss ordklasse.
        /// </summary>
        /// <param name="posType"> Den spesifiserte ordklassen koder skal hentes for.</param>
        /// <returns>Koder av denne ordklassen. Dersom ingen funnet, kan lista være tom.</returns>
        protected override List<int> hentPOSInstanser(Konstanter.POSTrekk posType)
        {
            // The list is filled in ascending enum order. Asking for POSTrekk.UDEF returns UDEF
            // itself plus every member without its own case in dekodePOS, such as the LINGDYSDEF_
            // tags.
            List<int> returverdi = new List<int>();
            //For hver enumverdi
            foreach (int kode in Enum.GetValues(typeof(POSOgBoeyningstagg)))
            {
                //Hvis denne enumverdien er av posType, legg til
                if (dekodePOS(kode) == (int)posType)
                {
                    // Only defined enum values are added, because the loop runs over
                    // Enum.GetValues and never over raw numbers.
                    returverdi.Add(kode);
                }
            }
            return returverdi;
        }
        /// <summary>
        /// Formaterer taggstrengen slik at den kun inneholder det å gjøre med tagg-
        /// strengen i seg selv. Dvs bøyningskode etc.
        /// </summary>
        /// <param name="taggstreng">Taggstrengen som skal formateres</param>
        /// <param name="partikkelstreng">Partikkelen som er funnet i strengen</param>
        /// <returns>Taggstreng som inneholder det vesentlege av strengen.</returns>
        private static string konverterTaggstrengTilEnumstreng(string taggstreng, ref string partikkelstreng)
        {
            // The working copy is lowercased, so later searches in it must use lowercase markers.
            StringBuilder returverdi = new StringBuilder(taggstreng.Trim().ToLower());
            // The particle test and the regex read the original, not-lowercased string, so only a
            // lowercase "particle:" is found here.
            if (taggstreng.Contains("particle:"))
            {
                // The match runs up to the first space or tab. For example, "particle:an freq:3"
                // gives "an".
                Regex partikkelstrengsoeker = new Regex("particle:([^ \t]+)");
                partikkelstreng = partikkelstrengsoeker.Match(taggstreng).Groups[1].Value;
            }
            // Everything from the first " particle:" to the end is cut. This must happen after the
            // particle has been captured above.
            fjernDelstreng(" particle:", returverdi);
            // The frequency part and everything after it is dropped, because it is not part of the
            // enum name.
            fjernDelstreng(" freq:", returverdi);
            // The suffix part is kept only for prefix:yes and kortord tags, which have enum names
            // with SUFF_. For example, "prefix:yes suff:a" becomes "PREFIX_YES_SUFF_A", while in
            // other tags " suff:" and everything after it are removed.
            fjernDelstrengMedForbehold(" suff:", returverdi,
                new List<string>(new string[] { "prefix:yes", "kortord" }));
            // Spaces, colons and slashes all become underscores, so "pos:n gend:der/das" becomes
            // "pos_n_gend_der_das". This step must run after the marker removals above, which
            // search for the original separators.
            returverdi.Replace(' ', '_');
            returverdi.Replace(':', '_');
            returverdi.Replace('/', '_');
            returverdi.Replace(' ', '_');
            // The result is uppercased to match the enum names, because Enum.Parse is called
            // case-sensitively.
            return returverdi.ToString().ToUpper();
        }
        /// <summary>
        /// Hvis ikke unntak (f.eks prefiks eller kortord i tag) følger med i
        /// en taggstreng skal returverdien strippes for alt etter mellomrom
        /// </summary>
        /// <param name="strengSkalFjernes">streng som eventuellt skal strippes ut</param>
        /// <param name="returverdi">streng som operasjonene slutter i</param>
        /// <param name="unntak">Sjekkes også at denne delstrengen ikke inneholdes i returverdien</param>
        private static void fjernDelstrengMedForbehold(string strengSkalFjernes,
            StringBuilder returverdi, IEnumerable<string> unntak)
        {
            // The exceptions are checked against the lowercased working text, so they must be
            // given in lowercase.
            foreach (string forbehold in unntak)
            {
                if (returverdi.ToString().Contains(forbehold))
                {
                    // A single matching exception is enough to keep the text unchanged.
                    return;
                }
            }
            fjernDelstreng(strengSkalFjernes, returverdi);
        }
        /// <summary>
        /// Fjerner delstrengen om den forefinnes fra og med første forekomst av strengSkalFjernes.
        /// </summary>
        /// <param name="strengSkalFjernes">Streng som eventuellt skal fjernes fra originalstrengen</param>
        /// <param name="returverdi">Strengen som resultatet lagres i.</param>
        private static void fjernDelstreng(string strengSkalFjernes, StringBuilder returverdi)
        {
            // Only the first occurrence counts, and it is removed together with everything after
            // it. For example, "pos_a freq:9 x" becomes "pos_a".
            int indx = returverdi.ToString().IndexOf(strengSkalFjernes);
            if (indx != -1)
            {
                // Removing from indx to the end shortens the builder in place, so the caller's
                // StringBuilder is changed directly.
                returverdi.Remove(indx, returverdi.Length - indx);
            }
        }
    }
}
