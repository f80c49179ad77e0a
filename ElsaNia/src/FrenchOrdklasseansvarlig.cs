/*
 * Translates between tag names, tag indexes and word classes for the French tag set, with the
 * POSOgBoeyningstagg enum as the one numbering that every method shares. Names become indexes in
 * hentOrdOgBoeyningskodeindeks. Indexes become names, word classes and most yes/no answers only
 * after konverterTallTilPOSTagg has turned any undefined number into UDEF. dekodePOS is a switch
 * from each tag to a Konstanter.POSTrekk value, and hentPOSInstanser inverts that switch by
 * scanning every enum member. The other decoders return fixed values, while the LINGDYSDEF members
 * 550 to 554 feed the name tests, the part-word check and the ID methods.
 */
using System.Collections.Generic;
using System;

namespace ElsaNia
{
    /// <summary>
    /// Klasse for ordklasseansvarlig for fransk rettskriving.
    /// Ordklasseanvarlig har ansvaret for å konvertere mellom 
    /// de forskjellige boeyningskoder som de to databasen har.
    /// </summary>
    public class FrenchOrdklasseansvarlig : Ordklasseansvarlig
    {
        #region AKTIVE STRUKTURER
        #region ENUMS
        /// <summary>
        /// An enum representing the tags in transducer.
        /// </summary>
        public enum POSOgBoeyningstagg
        {
            /// <summary>
            /// Tag values 0 to 501 are numbered by hand and are the indexes the rest of the class
            /// converts to and from. Renumbering any of them changes every stored or exchanged
            /// index for that tag.
            /// </summary>
            UDEF = 0,
            /// <summary>
            /// dekodePOS files this tag under ADV. The tags it reports as ADV are 1, 8 to 11, 74,
            /// 143, 144 and 523, so the list hentPOSInstanser collects for ADV holds exactly these
            /// values in ascending order. A caller asking for adverb forms therefore also receives
            /// abbreviations, prefixes, suffixes and user-dictionary words.
            /// </summary>
            abbreviation = 1,
            /// <summary>
            /// The ADJ group is the six consecutive values 2 to 7. It holds this plain tag, the
            /// feminie spelling at 3 and the four feminine, masculine, plural and singular forms 4
            /// to 7. No tag outside that range maps to ADJ, so hentPOSInstanser for ADJ yields [2,
            /// 3, 4, 5, 6, 7].
            /// </summary>
            adjective = 2,
            /// <summary>
            /// This misspelled name sits next to adjective_feminine_singular (5). Both are distinct
            /// values, and dekodePOS maps both to ADJ.
            /// </summary>
            adjective_feminie_singular = 3,
            /// <summary>
            /// The names from 1 to 501 stand in ordinal (ASCII) order, and the numbers follow that
            /// order one by one. adjective_feminie_singular (3) sorts before
            /// adjective_feminine_plural (4) because at the seventh letter of the word, 'e' comes
            /// before 'n'. A new tag placed at its sorted position would shift every later number,
            /// so new tags belong at the end of the enum.
            /// </summary>
            adjective_feminine_plural = 4,
            /// <summary>
            /// Each spelling is a separate key.
            /// hentOrdOgBoeyningskodeindeks("adjective_feminine_singular") gives 5 and
            /// hentOrdOgBoeyningskodeindeks("adjective_feminie_singular") gives 3.
            /// hentOrdOgBoeyningskodenavn returns whichever spelling belongs to the number it is
            /// given.
            /// </summary>
            adjective_feminine_singular = 5,
            adjective_masculine_plural = 6,
            adjective_masculine_singular = 7,
            /// <summary>
            /// Round trip: hentOrdOgBoeyningskodeindeks("ADVERB") lowers the text to "adverb",
            /// Enum.Parse finds this member and returns 8, and hentOrdOgBoeyningskodenavn(8) gives
            /// "adverb" back. Apart from dekodePOS, erFrase is the only method that reads this
            /// number, so renumbering it changes the result of both.
            /// </summary>
            adverb = 8,
            adverb_comparative = 9,
            adverb_interrogative = 10,
            adverb_negation = 11,
            /// <summary>
            /// Values 12 to 59 are the 48 article tags. They are five kinds with four forms each
            /// (12 to 31), 24 possessive forms (32 to 55) and four relative forms (56 to 59).
            /// dekodePOS sends all 48 to DET and sends no other tag there, so hentPOSInstanser for
            /// DET returns exactly this run.
            /// </summary>
            article_definite_feminine_plural = 12,
            article_definite_feminine_singular = 13,
            article_definite_masculine_plural = 14,
            article_definite_masculine_singular = 15,
            /// <summary>
            /// Each of the five article kinds takes four values, in the order feminine plural,
            /// feminine singular, masculine plural, masculine singular. Kinds are numbered 0 to 4
            /// alphabetically, from definite to interrogative. For example, indefinite (kind 3)
            /// masculine singular (form 3) is 12 + 3×4 + 3 = 27.
            /// </summary>
            article_demonstrative_feminine_plural = 16,
            article_demonstrative_feminine_singular = 17,
            article_demonstrative_masculine_plural = 18,
            article_demonstrative_masculine_singular = 19,
            article_exclamative_feminine_plural = 20,
            article_exclamative_feminine_singular = 21,
            article_exclamative_masculine_plural = 22,
            article_exclamative_masculine_singular = 23,
            article_indefinite_feminine_plural = 24,
            article_indefinite_feminine_singular = 25,
            article_indefinite_masculine_plural = 26,
            article_indefinite_masculine_singular = 27,
            article_interrogative_feminine_plural = 28,
            article_interrogative_feminine_singular = 29,
            article_interrogative_masculine_plural = 30,
            article_interrogative_masculine_singular = 31,
            /// <summary>
            /// Inside 32 to 55 the name parts nest in a fixed order: person (1rst, 2nd, 3rd)
            /// outermost, then owner number, then gender, then number. Each person spans 8 values,
            /// each owner number 4 and each gender 2. For example, 3rd person singular owner
            /// masculine singular is 32 + 2×8 + 1×4 + 1×2 + 1 = 55.
            /// </summary>
            article_possessive_1rst_person_plural_owner_feminine_plural = 32,
            article_possessive_1rst_person_plural_owner_feminine_singular = 33,
            article_possessive_1rst_person_plural_owner_masculine_plural = 34,
            article_possessive_1rst_person_plural_owner_masculine_singular = 35,
            article_possessive_1rst_person_singular_owner_feminine_plural = 36,
            article_possessive_1rst_person_singular_owner_feminine_singular = 37,
            article_possessive_1rst_person_singular_owner_masculine_plural = 38,
            article_possessive_1rst_person_singular_owner_masculine_singular = 39,
            article_possessive_2nd_person_plural_owner_feminine_plural = 40,
            article_possessive_2nd_person_plural_owner_feminine_singular = 41,
            article_possessive_2nd_person_plural_owner_masculine_plural = 42,
            article_possessive_2nd_person_plural_owner_masculine_singular = 43,
            article_possessive_2nd_person_singular_owner_feminine_plural = 44,
            article_possessive_2nd_person_singular_owner_feminine_singular = 45,
            article_possessive_2nd_person_singular_owner_masculine_plural = 46,
            article_possessive_2nd_person_singular_owner_masculine_singular = 47,
            article_possessive_3rd_person_plural_owner_feminine_plural = 48,
            article_possessive_3rd_person_plural_owner_feminine_singular = 49,
            article_possessive_3rd_person_plural_owner_masculine_plural = 50,
            article_possessive_3rd_person_plural_owner_masculine_singular = 51,
            article_possessive_3rd_person_singular_owner_feminine_plural = 52,
            article_possessive_3rd_person_singular_owner_feminine_singular = 53,
            article_possessive_3rd_person_singular_owner_masculine_plural = 54,
            article_possessive_3rd_person_singular_owner_masculine_singular = 55,
            /// <summary>
            /// The four relative articles 56 to 59 close the DET run and use the same four-form
            /// order as the other article kinds. Their pronoun counterparts at 139 to 142 carry the
            /// same suffixes but fall under PRON.
            /// </summary>
            article_relative_feminine_plural = 56,
            article_relative_feminine_singular = 57,
            article_relative_masculine_plural = 58,
            article_relative_masculine_singular = 59,
            /// <summary>
            /// 60 and 61 are the only tags dekodePOS reports as KONJ, so hentPOSInstanser for KONJ
            /// gives [60, 61]. Both conjunction kinds are treated alike.
            /// </summary>
            conjunction_coordinating = 60,
            conjunction_subordinating = 61,
            /// <summary>
            /// Its name begins with 'demonstrative', but this tag lies outside the article run 12
            /// to 59 and is not DET. dekodePOS gives PRON, so the PRON list from hentPOSInstanser
            /// starts with 62, ahead of the pronoun run 78 to 142.
            /// </summary>
            demonstrative_postposed = 62,
            /// <summary>
            /// 63 is the single tag mapped to INTERJ, so hentPOSInstanser for INTERJ returns [63].
            /// </summary>
            interjection = 63,
            /// <summary>
            /// Values 64 to 73 are the ten plain noun tags, and all of them are NOUN in dekodePOS.
            /// The NOUN list from hentPOSInstanser also holds 502 and 504 (two clitics), 508
            /// (noun_proper_misc) and 524 to 531 (the _dem twins), which makes 21 values in all.
            /// </summary>
            noun_feminine_plural = 64,
            noun_feminine_singular = 65,
            /// <summary>
            /// The first-name tags 66 and 67 are ordinary NOUN tags to dekodePOS. erEgennavn tests
            /// only for 551, so it returns false for both, whatever their names suggest.
            /// </summary>
            noun_first_name_feminine = 66,
            noun_first_name_masculine = 67,
            noun_masculine_plural = 68,
            noun_masculine_singular = 69,
            /// <summary>
            /// The proper-noun tags 70 to 73 carry feminine, masculine, plural and singular in
            /// their names. Still, every feature decoder in this class returns the same fixed value
            /// for them as for any other code. Only dekodePOS separates them from other groups, and
            /// it gives NOUN.
            /// </summary>
            noun_proper_feminine_plural = 70,
            noun_proper_feminine_singular = 71,
            noun_proper_masculine_plural = 72,
            noun_proper_masculine_singular = 73,
            /// <summary>
            /// prefix (74) is another ADV tag in dekodePOS. It matches suffix at 144, so both
            /// word-part tags end up among the adverbs.
            /// </summary>
            prefix = 74,
            /// <summary>
            /// 75, 76 and 77 are the three PREPOS tags. Two of them carry a gender and number in
            /// the name, but all three get the same class, and no other tag maps to PREPOS.
            /// </summary>
            preposition = 75,
            preposition_feminine_plural = 76,
            preposition_masculine_plural = 77,
            /// <summary>
            /// The pronoun run covers 78 to 142, which is 65 values, and dekodePOS maps every one
            /// of them to PRON. With 62 added, the PRON list from hentPOSInstanser holds 66 values.
            /// The first four kinds here (demonstrative, indefinite, interrogative) use the same
            /// four-form order as the articles: 78 to 81, 82 to 85 and 86 to 89.
            /// </summary>
            pronoun_demonstrative_feminine_plural = 78,
            pronoun_demonstrative_feminine_singular = 79,
            pronoun_demonstrative_masculine_plural = 80,
            pronoun_demonstrative_masculine_singular = 81,
            pronoun_indefinite_feminine_plural = 82,
            pronoun_indefinite_feminine_singular = 83,
            pronoun_indefinite_masculine_plural = 84,
            pronoun_indefinite_masculine_singular = 85,
            pronoun_interrogative_feminine_plural = 86,
            pronoun_interrogative_feminine_singular = 87,
            pronoun_interrogative_masculine_plural = 88,
            pronoun_interrogative_masculine_singular = 89,
            /// <summary>
            /// pronoun_masculine_singular (90) has no kind in its name. It sits between the
            /// interrogative and personal pronouns only because of sort order, and it is PRON like
            /// its neighbours.
            /// </summary>
            pronoun_masculine_singular = 90,
            /// <summary>
            /// Personal pronouns 91 to 102 vary by person (step 4), then gender (step 2), then
            /// number (step 1). For example, 2nd person masculine singular is 91 + 1×4 + 1×2 + 1 =
            /// 98.
            /// </summary>
            pronoun_personal_1rst_person_feminine_plural = 91,
            pronoun_personal_1rst_person_feminine_singular = 92,
            pronoun_personal_1rst_person_masculine_plural = 93,
            pronoun_personal_1rst_person_masculine_singular = 94,
            pronoun_personal_2nd_person_feminine_plural = 95,
            pronoun_personal_2nd_person_feminine_singular = 96,
            pronoun_personal_2nd_person_masculine_plural = 97,
            pronoun_personal_2nd_person_masculine_singular = 98,
            pronoun_personal_3rd_person_feminine_plural = 99,
            pronoun_personal_3rd_person_feminine_singular = 100,
            pronoun_personal_3rd_person_masculine_plural = 101,
            pronoun_personal_3rd_person_masculine_singular = 102,
            /// <summary>
            /// Possessive pronouns 103 to 126 repeat the 24-value layout of the possessive articles
            /// 32 to 55, each value exactly 71 higher. The article at 39 and the pronoun at 110
            /// share the suffix 1rst_person_singular_owner_masculine_singular, but dekodePOS gives
            /// DET for one and PRON for the other.
            /// </summary>
            pronoun_possessive_1rst_person_plural_owner_feminine_plural = 103,
            pronoun_possessive_1rst_person_plural_owner_feminine_singular = 104,
            pronoun_possessive_1rst_person_plural_owner_masculine_plural = 105,
            pronoun_possessive_1rst_person_plural_owner_masculine_singular = 106,
            pronoun_possessive_1rst_person_singular_owner_feminine_plural = 107,
            pronoun_possessive_1rst_person_singular_owner_feminine_singular = 108,
            pronoun_possessive_1rst_person_singular_owner_masculine_plural = 109,
            pronoun_possessive_1rst_person_singular_owner_masculine_singular = 110,
            pronoun_possessive_2nd_person_plural_owner_feminine_plural = 111,
            pronoun_possessive_2nd_person_plural_owner_feminine_singular = 112,
            pronoun_possessive_2nd_person_plural_owner_masculine_plural = 113,
            pronoun_possessive_2nd_person_plural_owner_masculine_singular = 114,
            pronoun_possessive_2nd_person_singular_owner_feminine_plural = 115,
            pronoun_possessive_2nd_person_singular_owner_feminine_singular = 116,
            pronoun_possessive_2nd_person_singular_owner_masculine_plural = 117,
            pronoun_possessive_2nd_person_singular_owner_masculine_singular = 118,
            pronoun_possessive_3rd_person_plural_owner_feminine_plural = 119,
            pronoun_possessive_3rd_person_plural_owner_feminine_singular = 120,
            pronoun_possessive_3rd_person_plural_owner_masculine_plural = 121,
            pronoun_possessive_3rd_person_plural_owner_masculine_singular = 122,
            pronoun_possessive_3rd_person_singular_owner_feminine_plural = 123,
            pronoun_possessive_3rd_person_singular_owner_feminine_singular = 124,
            pronoun_possessive_3rd_person_singular_owner_masculine_plural = 125,
            pronoun_possessive_3rd_person_singular_owner_masculine_singular = 126,
            /// <summary>
            /// Reflexive pronouns 127 to 138 copy the layout of the personal pronouns 91 to 102,
            /// each value 36 higher. For example, 3rd person feminine singular is 100 among the
            /// personal pronouns and 136 among the reflexives.
            /// </summary>
            pronoun_reflexive_1rst_person_feminine_plural = 127,
            pronoun_reflexive_1rst_person_feminine_singular = 128,
            pronoun_reflexive_1rst_person_masculine_plural = 129,
            pronoun_reflexive_1rst_person_masculine_singular = 130,
            pronoun_reflexive_2nd_person_feminine_plural = 131,
            pronoun_reflexive_2nd_person_feminine_singular = 132,
            pronoun_reflexive_2nd_person_masculine_plural = 133,
            pronoun_reflexive_2nd_person_masculine_singular = 134,
            pronoun_reflexive_3rd_person_feminine_plural = 135,
            pronoun_reflexive_3rd_person_feminine_singular = 136,
            pronoun_reflexive_3rd_person_masculine_plural = 137,
            pronoun_reflexive_3rd_person_masculine_singular = 138,
            /// <summary>
            /// Relative pronouns 139 to 142 follow the order of the relative articles 56 to 59,
            /// each value 83 higher. dekodePOS puts these under PRON and the articles under DET.
            /// </summary>
            pronoun_relative_feminine_plural = 139,
            pronoun_relative_feminine_singular = 140,
            pronoun_relative_masculine_plural = 141,
            pronoun_relative_masculine_singular = 142,
            /// <summary>
            /// quantity_adverb_of (143) is reported as ADV by dekodePOS, like its neighbours prefix
            /// (74) and suffix (144).
            /// </summary>
            quantity_adverb_of = 143,
            /// <summary>
            /// suffix (144) is the last non-verb tag in the hand-numbered block. The seven verb
            /// groups start right after it at 145.
            /// </summary>
            suffix = 144,
            /// <summary>
            /// From 145 to 501 come seven verb groups of 51 tags each, in this order: auxiliary,
            /// impersonal, indirect_transitive, intransitive, modality, stative, transitive. Inside
            /// every group, the offset from the group start picks the form: 0–1 feminine past
            /// participles, 2–7 future indicative, 8–10 imperative, 11–16 imperfect indicative,
            /// 17–22 imperfect subjunctive, 23 infinitive, 24–25 masculine past participles, 26–31
            /// present conditional, 32–37 present indicative, 38 present participle, 39–44 present
            /// subjunctive, 45–50 preterit indicative.
            /// </summary>
            verb_auxiliary_feminine_plural_past_participle = 145,
            verb_auxiliary_feminine_singular_past_participle = 146,
            verb_auxiliary_future_indicative_1rst_person_plural = 147,
            verb_auxiliary_future_indicative_1rst_person_singular = 148,
            verb_auxiliary_future_indicative_2nd_person_plural = 149,
            verb_auxiliary_future_indicative_2nd_person_singular = 150,
            verb_auxiliary_future_indicative_3rd_person_plural = 151,
            verb_auxiliary_future_indicative_3rd_person_singular = 152,
            /// <summary>
            /// The imperative has three slots per group (offsets 8 to 10): 1rst person plural, 2nd
            /// person plural and 2nd person singular. Every other finite tense has six slots, so
            /// the offsets after the imperative are not multiples of six.
            /// </summary>
            verb_auxiliary_imperative_1rst_person_plural = 153,
            verb_auxiliary_imperative_2nd_person_plural = 154,
            verb_auxiliary_imperative_2nd_person_singular = 155,
            verb_auxiliary_imperfect_indicative_1rst_person_plural = 156,
            verb_auxiliary_imperfect_indicative_1rst_person_singular = 157,
            verb_auxiliary_imperfect_indicative_2nd_person_plural = 158,
            verb_auxiliary_imperfect_indicative_2nd_person_singular = 159,
            verb_auxiliary_imperfect_indicative_3rd_person_plural = 160,
            verb_auxiliary_imperfect_indicative_3rd_person_singular = 161,
            verb_auxiliary_imperfect_subjunctive_1rst_person_plural = 162,
            verb_auxiliary_imperfect_subjunctive_1rst_person_singular = 163,
            verb_auxiliary_imperfect_subjunctive_2nd_person_plural = 164,
            verb_auxiliary_imperfect_subjunctive_2nd_person_singular = 165,
            verb_auxiliary_imperfect_subjunctive_3rd_person_plural = 166,
            verb_auxiliary_imperfect_subjunctive_3rd_person_singular = 167,
            /// <summary>
            /// Offset 23 of the auxiliary group: 145 + 23 = 168. Every other infinitive follows the
            /// same rule, so the infinitives are 219, 270, 321, 372, 423 and 474 for the later
            /// groups.
            /// </summary>
            verb_auxiliary_infinitive = 168,
            verb_auxiliary_masculine_plural_past_participle = 169,
            verb_auxiliary_masculine_singular_past_participle = 170,
            verb_auxiliary_present_conditional_1rst_person_plural = 171,
            verb_auxiliary_present_conditional_1rst_person_singular = 172,
            verb_auxiliary_present_conditional_2nd_person_plural = 173,
            verb_auxiliary_present_conditional_2nd_person_singular = 174,
            verb_auxiliary_present_conditional_3rd_person_plural = 175,
            verb_auxiliary_present_conditional_3rd_person_singular = 176,
            verb_auxiliary_present_indicative_1rst_person_plural = 177,
            verb_auxiliary_present_indicative_1rst_person_singular = 178,
            verb_auxiliary_present_indicative_2nd_person_plural = 179,
            verb_auxiliary_present_indicative_2nd_person_singular = 180,
            verb_auxiliary_present_indicative_3rd_person_plural = 181,
            verb_auxiliary_present_indicative_3rd_person_singular = 182,
            /// <summary>
            /// Offset 38, the present participle: 145 + 38 = 183. The same offset gives 234, 285,
            /// 336, 387, 438 and 489 in the other groups.
            /// </summary>
            verb_auxiliary_present_participle = 183,
            verb_auxiliary_present_subjunctive_1rst_person_plural = 184,
            verb_auxiliary_present_subjunctive_1rst_person_singular = 185,
            verb_auxiliary_present_subjunctive_2nd_person_plural = 186,
            verb_auxiliary_present_subjunctive_2nd_person_singular = 187,
            verb_auxiliary_present_subjunctive_3rd_person_plural = 188,
            verb_auxiliary_present_subjunctive_3rd_person_singular = 189,
            verb_auxiliary_preterit_indicative_1rst_person_plural = 190,
            verb_auxiliary_preterit_indicative_1rst_person_singular = 191,
            verb_auxiliary_preterit_indicative_2nd_person_plural = 192,
            verb_auxiliary_preterit_indicative_2nd_person_singular = 193,
            verb_auxiliary_preterit_indicative_3rd_person_plural = 194,
            verb_auxiliary_preterit_indicative_3rd_person_singular = 195,
            /// <summary>
            /// The impersonal group runs from 196 to 246, 51 values that start right after the
            /// auxiliary group ends at 195. It lists the same 51 slots as every other group, 1rst
            /// and 2nd person forms and imperatives included.
            /// </summary>
            verb_impersonal_feminine_plural_past_participle = 196,
            verb_impersonal_feminine_singular_past_participle = 197,
            verb_impersonal_future_indicative_1rst_person_plural = 198,
            verb_impersonal_future_indicative_1rst_person_singular = 199,
            verb_impersonal_future_indicative_2nd_person_plural = 200,
            verb_impersonal_future_indicative_2nd_person_singular = 201,
            verb_impersonal_future_indicative_3rd_person_plural = 202,
            verb_impersonal_future_indicative_3rd_person_singular = 203,
            verb_impersonal_imperative_1rst_person_plural = 204,
            verb_impersonal_imperative_2nd_person_plural = 205,
            verb_impersonal_imperative_2nd_person_singular = 206,
            verb_impersonal_imperfect_indicative_1rst_person_plural = 207,
            verb_impersonal_imperfect_indicative_1rst_person_singular = 208,
            verb_impersonal_imperfect_indicative_2nd_person_plural = 209,
            verb_impersonal_imperfect_indicative_2nd_person_singular = 210,
            verb_impersonal_imperfect_indicative_3rd_person_plural = 211,
            verb_impersonal_imperfect_indicative_3rd_person_singular = 212,
            verb_impersonal_imperfect_subjunctive_1rst_person_plural = 213,
            verb_impersonal_imperfect_subjunctive_1rst_person_singular = 214,
            verb_impersonal_imperfect_subjunctive_2nd_person_plural = 215,
            verb_impersonal_imperfect_subjunctive_2nd_person_singular = 216,
            verb_impersonal_imperfect_subjunctive_3rd_person_plural = 217,
            verb_impersonal_imperfect_subjunctive_3rd_person_singular = 218,
            verb_impersonal_infinitive = 219,
            verb_impersonal_masculine_plural_past_participle = 220,
            verb_impersonal_masculine_singular_past_participle = 221,
            verb_impersonal_present_conditional_1rst_person_plural = 222,
            verb_impersonal_present_conditional_1rst_person_singular = 223,
            verb_impersonal_present_conditional_2nd_person_plural = 224,
            verb_impersonal_present_conditional_2nd_person_singular = 225,
            verb_impersonal_present_conditional_3rd_person_plural = 226,
            verb_impersonal_present_conditional_3rd_person_singular = 227,
            verb_impersonal_present_indicative_1rst_person_plural = 228,
            verb_impersonal_present_indicative_1rst_person_singular = 229,
            verb_impersonal_present_indicative_2nd_person_plural = 230,
            verb_impersonal_present_indicative_2nd_person_singular = 231,
            verb_impersonal_present_indicative_3rd_person_plural = 232,
            verb_impersonal_present_indicative_3rd_person_singular = 233,
            verb_impersonal_present_participle = 234,
            verb_impersonal_present_subjunctive_1rst_person_plural = 235,
            verb_impersonal_present_subjunctive_1rst_person_singular = 236,
            verb_impersonal_present_subjunctive_2nd_person_plural = 237,
            verb_impersonal_present_subjunctive_2nd_person_singular = 238,
            verb_impersonal_present_subjunctive_3rd_person_plural = 239,
            verb_impersonal_present_subjunctive_3rd_person_singular = 240,
            verb_impersonal_preterit_indicative_1rst_person_plural = 241,
            verb_impersonal_preterit_indicative_1rst_person_singular = 242,
            verb_impersonal_preterit_indicative_2nd_person_plural = 243,
            verb_impersonal_preterit_indicative_2nd_person_singular = 244,
            verb_impersonal_preterit_indicative_3rd_person_plural = 245,
            verb_impersonal_preterit_indicative_3rd_person_singular = 246,
            /// <summary>
            /// The indirect_transitive group runs from 247 to 297. Its name sorts before
            /// intransitive because 'd' comes before 't' at the third letter.
            /// </summary>
            verb_indirect_transitive_feminine_plural_past_participle = 247,
            verb_indirect_transitive_feminine_singular_past_participle = 248,
            verb_indirect_transitive_future_indicative_1rst_person_plural = 249,
            verb_indirect_transitive_future_indicative_1rst_person_singular = 250,
            verb_indirect_transitive_future_indicative_2nd_person_plural = 251,
            verb_indirect_transitive_future_indicative_2nd_person_singular = 252,
            verb_indirect_transitive_future_indicative_3rd_person_plural = 253,
            verb_indirect_transitive_future_indicative_3rd_person_singular = 254,
            verb_indirect_transitive_imperative_1rst_person_plural = 255,
            verb_indirect_transitive_imperative_2nd_person_plural = 256,
            verb_indirect_transitive_imperative_2nd_person_singular = 257,
            verb_indirect_transitive_imperfect_indicative_1rst_person_plural = 258,
            verb_indirect_transitive_imperfect_indicative_1rst_person_singular = 259,
            verb_indirect_transitive_imperfect_indicative_2nd_person_plural = 260,
            verb_indirect_transitive_imperfect_indicative_2nd_person_singular = 261,
            verb_indirect_transitive_imperfect_indicative_3rd_person_plural = 262,
            verb_indirect_transitive_imperfect_indicative_3rd_person_singular = 263,
            verb_indirect_transitive_imperfect_subjunctive_1rst_person_plural = 264,
            verb_indirect_transitive_imperfect_subjunctive_1rst_person_singular = 265,
            verb_indirect_transitive_imperfect_subjunctive_2nd_person_plural = 266,
            verb_indirect_transitive_imperfect_subjunctive_2nd_person_singular = 267,
            verb_indirect_transitive_imperfect_subjunctive_3rd_person_plural = 268,
            verb_indirect_transitive_imperfect_subjunctive_3rd_person_singular = 269,
            verb_indirect_transitive_infinitive = 270,
            verb_indirect_transitive_masculine_plural_past_participle = 271,
            verb_indirect_transitive_masculine_singular_past_participle = 272,
            verb_indirect_transitive_present_conditional_1rst_person_plural = 273,
            verb_indirect_transitive_present_conditional_1rst_person_singular = 274,
            verb_indirect_transitive_present_conditional_2nd_person_plural = 275,
            verb_indirect_transitive_present_conditional_2nd_person_singular = 276,
            verb_indirect_transitive_present_conditional_3rd_person_plural = 277,
            verb_indirect_transitive_present_conditional_3rd_person_singular = 278,
            verb_indirect_transitive_present_indicative_1rst_person_plural = 279,
            verb_indirect_transitive_present_indicative_1rst_person_singular = 280,
            verb_indirect_transitive_present_indicative_2nd_person_plural = 281,
            verb_indirect_transitive_present_indicative_2nd_person_singular = 282,
            verb_indirect_transitive_present_indicative_3rd_person_plural = 283,
            verb_indirect_transitive_present_indicative_3rd_person_singular = 284,
            verb_indirect_transitive_present_participle = 285,
            verb_indirect_transitive_present_subjunctive_1rst_person_plural = 286,
            verb_indirect_transitive_present_subjunctive_1rst_person_singular = 287,
            verb_indirect_transitive_present_subjunctive_2nd_person_plural = 288,
            verb_indirect_transitive_present_subjunctive_2nd_person_singular = 289,
            verb_indirect_transitive_present_subjunctive_3rd_person_plural = 290,
            verb_indirect_transitive_present_subjunctive_3rd_person_singular = 291,
            verb_indirect_transitive_preterit_indicative_1rst_person_plural = 292,
            verb_indirect_transitive_preterit_indicative_1rst_person_singular = 293,
            verb_indirect_transitive_preterit_indicative_2nd_person_plural = 294,
            verb_indirect_transitive_preterit_indicative_2nd_person_singular = 295,
            verb_indirect_transitive_preterit_indicative_3rd_person_plural = 296,
            verb_indirect_transitive_preterit_indicative_3rd_person_singular = 297,
            /// <summary>
            /// The intransitive group runs from 298 to 348, for example 298 + 23 = 321 for its
            /// infinitive.
            /// </summary>
            verb_intransitive_feminine_plural_past_participle = 298,
            verb_intransitive_feminine_singular_past_participle = 299,
            verb_intransitive_future_indicative_1rst_person_plural = 300,
            verb_intransitive_future_indicative_1rst_person_singular = 301,
            verb_intransitive_future_indicative_2nd_person_plural = 302,
            verb_intransitive_future_indicative_2nd_person_singular = 303,
            verb_intransitive_future_indicative_3rd_person_plural = 304,
            verb_intransitive_future_indicative_3rd_person_singular = 305,
            verb_intransitive_imperative_1rst_person_plural = 306,
            verb_intransitive_imperative_2nd_person_plural = 307,
            verb_intransitive_imperative_2nd_person_singular = 308,
            verb_intransitive_imperfect_indicative_1rst_person_plural = 309,
            verb_intransitive_imperfect_indicative_1rst_person_singular = 310,
            verb_intransitive_imperfect_indicative_2nd_person_plural = 311,
            verb_intransitive_imperfect_indicative_2nd_person_singular = 312,
            verb_intransitive_imperfect_indicative_3rd_person_plural = 313,
            verb_intransitive_imperfect_indicative_3rd_person_singular = 314,
            verb_intransitive_imperfect_subjunctive_1rst_person_plural = 315,
            verb_intransitive_imperfect_subjunctive_1rst_person_singular = 316,
            verb_intransitive_imperfect_subjunctive_2nd_person_plural = 317,
            verb_intransitive_imperfect_subjunctive_2nd_person_singular = 318,
            verb_intransitive_imperfect_subjunctive_3rd_person_plural = 319,
            verb_intransitive_imperfect_subjunctive_3rd_person_singular = 320,
            verb_intransitive_infinitive = 321,
            verb_intransitive_masculine_plural_past_participle = 322,
            verb_intransitive_masculine_singular_past_participle = 323,
            verb_intransitive_present_conditional_1rst_person_plural = 324,
            verb_intransitive_present_conditional_1rst_person_singular = 325,
            verb_intransitive_present_conditional_2nd_person_plural = 326,
            verb_intransitive_present_conditional_2nd_person_singular = 327,
            verb_intransitive_present_conditional_3rd_person_plural = 328,
            verb_intransitive_present_conditional_3rd_person_singular = 329,
            verb_intransitive_present_indicative_1rst_person_plural = 330,
            verb_intransitive_present_indicative_1rst_person_singular = 331,
            verb_intransitive_present_indicative_2nd_person_plural = 332,
            verb_intransitive_present_indicative_2nd_person_singular = 333,
            verb_intransitive_present_indicative_3rd_person_plural = 334,
            verb_intransitive_present_indicative_3rd_person_singular = 335,
            verb_intransitive_present_participle = 336,
            verb_intransitive_present_subjunctive_1rst_person_plural = 337,
            verb_intransitive_present_subjunctive_1rst_person_singular = 338,
            verb_intransitive_present_subjunctive_2nd_person_plural = 339,
            verb_intransitive_present_subjunctive_2nd_person_singular = 340,
            verb_intransitive_present_subjunctive_3rd_person_plural = 341,
            verb_intransitive_present_subjunctive_3rd_person_singular = 342,
            verb_intransitive_preterit_indicative_1rst_person_plural = 343,
            verb_intransitive_preterit_indicative_1rst_person_singular = 344,
            verb_intransitive_preterit_indicative_2nd_person_plural = 345,
            verb_intransitive_preterit_indicative_2nd_person_singular = 346,
            verb_intransitive_preterit_indicative_3rd_person_plural = 347,
            verb_intransitive_preterit_indicative_3rd_person_singular = 348,
            /// <summary>
            /// The modality group runs from 349 to 399.
            /// </summary>
            verb_modality_feminine_plural_past_participle = 349,
            verb_modality_feminine_singular_past_participle = 350,
            verb_modality_future_indicative_1rst_person_plural = 351,
            verb_modality_future_indicative_1rst_person_singular = 352,
            verb_modality_future_indicative_2nd_person_plural = 353,
            verb_modality_future_indicative_2nd_person_singular = 354,
            verb_modality_future_indicative_3rd_person_plural = 355,
            verb_modality_future_indicative_3rd_person_singular = 356,
            verb_modality_imperative_1rst_person_plural = 357,
            verb_modality_imperative_2nd_person_plural = 358,
            verb_modality_imperative_2nd_person_singular = 359,
            verb_modality_imperfect_indicative_1rst_person_plural = 360,
            verb_modality_imperfect_indicative_1rst_person_singular = 361,
            verb_modality_imperfect_indicative_2nd_person_plural = 362,
            verb_modality_imperfect_indicative_2nd_person_singular = 363,
            verb_modality_imperfect_indicative_3rd_person_plural = 364,
            verb_modality_imperfect_indicative_3rd_person_singular = 365,
            verb_modality_imperfect_subjunctive_1rst_person_plural = 366,
            verb_modality_imperfect_subjunctive_1rst_person_singular = 367,
            verb_modality_imperfect_subjunctive_2nd_person_plural = 368,
            verb_modality_imperfect_subjunctive_2nd_person_singular = 369,
            verb_modality_imperfect_subjunctive_3rd_person_plural = 370,
            verb_modality_imperfect_subjunctive_3rd_person_singular = 371,
            verb_modality_infinitive = 372,
            verb_modality_masculine_plural_past_participle = 373,
            verb_modality_masculine_singular_past_participle = 374,
            verb_modality_present_conditional_1rst_person_plural = 375,
            verb_modality_present_conditional_1rst_person_singular = 376,
            verb_modality_present_conditional_2nd_person_plural = 377,
            verb_modality_present_conditional_2nd_person_singular = 378,
            verb_modality_present_conditional_3rd_person_plural = 379,
            verb_modality_present_conditional_3rd_person_singular = 380,
            verb_modality_present_indicative_1rst_person_plural = 381,
            verb_modality_present_indicative_1rst_person_singular = 382,
            verb_modality_present_indicative_2nd_person_plural = 383,
            verb_modality_present_indicative_2nd_person_singular = 384,
            verb_modality_present_indicative_3rd_person_plural = 385,
            verb_modality_present_indicative_3rd_person_singular = 386,
            verb_modality_present_participle = 387,
            verb_modality_present_subjunctive_1rst_person_plural = 388,
            verb_modality_present_subjunctive_1rst_person_singular = 389,
            verb_modality_present_subjunctive_2nd_person_plural = 390,
            verb_modality_present_subjunctive_2nd_person_singular = 391,
            verb_modality_present_subjunctive_3rd_person_plural = 392,
            verb_modality_present_subjunctive_3rd_person_singular = 393,
            verb_modality_preterit_indicative_1rst_person_plural = 394,
            verb_modality_preterit_indicative_1rst_person_singular = 395,
            verb_modality_preterit_indicative_2nd_person_plural = 396,
            verb_modality_preterit_indicative_2nd_person_singular = 397,
            verb_modality_preterit_indicative_3rd_person_plural = 398,
            verb_modality_preterit_indicative_3rd_person_singular = 399,
            /// <summary>
            /// The stative group runs from 400 to 450.
            /// </summary>
            verb_stative_feminine_plural_past_participle = 400,
            verb_stative_feminine_singular_past_participle = 401,
            verb_stative_future_indicative_1rst_person_plural = 402,
            verb_stative_future_indicative_1rst_person_singular = 403,
            verb_stative_future_indicative_2nd_person_plural = 404,
            verb_stative_future_indicative_2nd_person_singular = 405,
            verb_stative_future_indicative_3rd_person_plural = 406,
            verb_stative_future_indicative_3rd_person_singular = 407,
            verb_stative_imperative_1rst_person_plural = 408,
            verb_stative_imperative_2nd_person_plural = 409,
            verb_stative_imperative_2nd_person_singular = 410,
            verb_stative_imperfect_indicative_1rst_person_plural = 411,
            verb_stative_imperfect_indicative_1rst_person_singular = 412,
            verb_stative_imperfect_indicative_2nd_person_plural = 413,
            verb_stative_imperfect_indicative_2nd_person_singular = 414,
            verb_stative_imperfect_indicative_3rd_person_plural = 415,
            verb_stative_imperfect_indicative_3rd_person_singular = 416,
            verb_stative_imperfect_subjunctive_1rst_person_plural = 417,
            verb_stative_imperfect_subjunctive_1rst_person_singular = 418,
            verb_stative_imperfect_subjunctive_2nd_person_plural = 419,
            verb_stative_imperfect_subjunctive_2nd_person_singular = 420,
            verb_stative_imperfect_subjunctive_3rd_person_plural = 421,
            verb_stative_imperfect_subjunctive_3rd_person_singular = 422,
            verb_stative_infinitive = 423,
            verb_stative_masculine_plural_past_participle = 424,
            verb_stative_masculine_singular_past_participle = 425,
            verb_stative_present_conditional_1rst_person_plural = 426,
            verb_stative_present_conditional_1rst_person_singular = 427,
            verb_stative_present_conditional_2nd_person_plural = 428,
            verb_stative_present_conditional_2nd_person_singular = 429,
            verb_stative_present_conditional_3rd_person_plural = 430,
            verb_stative_present_conditional_3rd_person_singular = 431,
            verb_stative_present_indicative_1rst_person_plural = 432,
            verb_stative_present_indicative_1rst_person_singular = 433,
            verb_stative_present_indicative_2nd_person_plural = 434,
            verb_stative_present_indicative_2nd_person_singular = 435,
            verb_stative_present_indicative_3rd_person_plural = 436,
            verb_stative_present_indicative_3rd_person_singular = 437,
            verb_stative_present_participle = 438,
            verb_stative_present_subjunctive_1rst_person_plural = 439,
            verb_stative_present_subjunctive_1rst_person_singular = 440,
            verb_stative_present_subjunctive_2nd_person_plural = 441,
            verb_stative_present_subjunctive_2nd_person_singular = 442,
            verb_stative_present_subjunctive_3rd_person_plural = 443,
            verb_stative_present_subjunctive_3rd_person_singular = 444,
            verb_stative_preterit_indicative_1rst_person_plural = 445,
            verb_stative_preterit_indicative_1rst_person_singular = 446,
            verb_stative_preterit_indicative_2nd_person_plural = 447,
            verb_stative_preterit_indicative_2nd_person_singular = 448,
            verb_stative_preterit_indicative_3rd_person_plural = 449,
            verb_stative_preterit_indicative_3rd_person_singular = 450,
            /// <summary>
            /// The transitive group, 451 to 501, is the last in the hand-numbered block. For
            /// example, present indicative 3rd person singular has offset 37, giving 451 + 37 =
            /// 488.
            /// </summary>
            verb_transitive_feminine_plural_past_participle = 451,
            verb_transitive_feminine_singular_past_participle = 452,
            verb_transitive_future_indicative_1rst_person_plural = 453,
            verb_transitive_future_indicative_1rst_person_singular = 454,
            verb_transitive_future_indicative_2nd_person_plural = 455,
            verb_transitive_future_indicative_2nd_person_singular = 456,
            verb_transitive_future_indicative_3rd_person_plural = 457,
            verb_transitive_future_indicative_3rd_person_singular = 458,
            verb_transitive_imperative_1rst_person_plural = 459,
            verb_transitive_imperative_2nd_person_plural = 460,
            verb_transitive_imperative_2nd_person_singular = 461,
            verb_transitive_imperfect_indicative_1rst_person_plural = 462,
            verb_transitive_imperfect_indicative_1rst_person_singular = 463,
            verb_transitive_imperfect_indicative_2nd_person_plural = 464,
            verb_transitive_imperfect_indicative_2nd_person_singular = 465,
            verb_transitive_imperfect_indicative_3rd_person_plural = 466,
            verb_transitive_imperfect_indicative_3rd_person_singular = 467,
            verb_transitive_imperfect_subjunctive_1rst_person_plural = 468,
            verb_transitive_imperfect_subjunctive_1rst_person_singular = 469,
            verb_transitive_imperfect_subjunctive_2nd_person_plural = 470,
            verb_transitive_imperfect_subjunctive_2nd_person_singular = 471,
            verb_transitive_imperfect_subjunctive_3rd_person_plural = 472,
            verb_transitive_imperfect_subjunctive_3rd_person_singular = 473,
            verb_transitive_infinitive = 474,
            verb_transitive_masculine_plural_past_participle = 475,
            verb_transitive_masculine_singular_past_participle = 476,
            verb_transitive_present_conditional_1rst_person_plural = 477,
            verb_transitive_present_conditional_1rst_person_singular = 478,
            verb_transitive_present_conditional_2nd_person_plural = 479,
            verb_transitive_present_conditional_2nd_person_singular = 480,
            verb_transitive_present_conditional_3rd_person_plural = 481,
            verb_transitive_present_conditional_3rd_person_singular = 482,
            /// <summary>
            /// Present indicative, offsets 32 to 37, in the order 1rst plural, 1rst singular, 2nd
            /// plural, 2nd singular, 3rd plural, 3rd singular. That puts the three plurals at 483,
            /// 485 and 487 here.
            /// </summary>
            verb_transitive_present_indicative_1rst_person_plural = 483,
            verb_transitive_present_indicative_1rst_person_singular = 484,
            verb_transitive_present_indicative_2nd_person_plural = 485,
            verb_transitive_present_indicative_2nd_person_singular = 486,
            verb_transitive_present_indicative_3rd_person_plural = 487,
            verb_transitive_present_indicative_3rd_person_singular = 488,
            verb_transitive_present_participle = 489,
            verb_transitive_present_subjunctive_1rst_person_plural = 490,
            verb_transitive_present_subjunctive_1rst_person_singular = 491,
            verb_transitive_present_subjunctive_2nd_person_plural = 492,
            verb_transitive_present_subjunctive_2nd_person_singular = 493,
            verb_transitive_present_subjunctive_3rd_person_plural = 494,
            verb_transitive_present_subjunctive_3rd_person_singular = 495,
            verb_transitive_preterit_indicative_1rst_person_plural = 496,
            verb_transitive_preterit_indicative_1rst_person_singular = 497,
            verb_transitive_preterit_indicative_2nd_person_plural = 498,
            verb_transitive_preterit_indicative_2nd_person_singular = 499,
            verb_transitive_preterit_indicative_3rd_person_plural = 500,
            /// <summary>
            /// 501 is offset 50 in the transitive group and the last hand-numbered value. The
            /// member after it has no initializer and therefore takes 502.
            /// </summary>
            verb_transitive_preterit_indicative_3rd_person_singular = 501,

            //pronomen
            d_clitic,
            /// <summary>
            /// From d_clitic on, members take their number from their position: d_clitic 502,
            /// j_clitic 503, l_clitic 504, m_clitic 505, c_clitic 506, s_clitic 507. Unlike the
            /// explicit block above, inserting or moving any member here changes the number of
            /// every member after it.
            /// </summary>
            j_clitic,
            l_clitic,
            m_clitic,
            /// <summary>
            /// c_clitic (506) and s_clitic (507), like j_clitic and m_clitic, become VERB in
            /// dekodePOS. Only d_clitic and l_clitic become NOUN.
            /// </summary>
            c_clitic,
            s_clitic,

            //proper noun
            noun_proper_misc,

            //verb
            verb_suff_elle,
            /// <summary>
            /// The verb_suff run holds 14 tags, numbered 509 (verb_suff_elle) to 522
            /// (verb_suff_vous). It follows noun_proper_misc at 508, and dekodePOS reports every
            /// one of them as VERB.
            /// </summary>
            verb_suff_elles,
            verb_suff_est,
            verb_suff_il,
            verb_suff_ils,
            verb_suff_les,
            verb_suff_moi,
            verb_suff_nous,
            verb_suff_on,
            verb_suff_t_il,
            verb_suff_t_on,
            verb_suff_toi,
            verb_suff_tout,
            /// <summary>
            /// verb_suff_vous is 522, so the next member, dictionary_addition, gets 523. That is
            /// the number dekodePOS reports as ADV.
            /// </summary>
            verb_suff_vous,

            //user dictionary
            dictionary_addition,

            // demandatives
            noun_feminine_plural_dem,
            /// <summary>
            /// The _dem run goes from 524 (noun_feminine_plural_dem) to 531. Eight of the ten plain
            /// noun tags have a twin here. The run is not kept in sorted order, since
            /// noun_masculine_singular_dem follows the proper-noun twins, so each number depends
            /// only on its listed position.
            /// </summary>
            noun_feminine_singular_dem,
            noun_first_name_feminine_dem,
            noun_first_name_masculine_dem,
            noun_masculine_plural_dem,
            noun_proper_feminine_singular_dem,
            noun_proper_masculine_singular_dem,

            /// <summary>
            /// This is the last implicit value, 531. The implicit block must stay below 550, or it
            /// would collide with the explicit values that follow.
            /// </summary>
            noun_masculine_singular_dem,

            // LingDys EKTRA okkurens.
            LINGDYSDEF_DELORD = 550,
            /// <summary>
            /// No member uses the values 532 to 549, and konverterTallTilPOSTagg turns them into
            /// UDEF. 551 is read in four places in this class: the literal branch of
            /// hentOrdOgBoeyningskodeindeks, erEgennavn, erNavn and egennavnID.
            /// </summary>
            LINGDYSDEF_EGENNAVN = 551,
            /// <summary>
            /// 552 is read by the literal branch in hentOrdOgBoeyningskodeindeks, erStedsnavn,
            /// erNavn and stedsnavnID.
            /// </summary>
            LINGDYSDEF_STEDSNAVN = 552,
            /// <summary>
            /// 553 is read by the literal branch in hentOrdOgBoeyningskodeindeks, erBedriftsnavn,
            /// erNavn and bedriftsnavnID.
            /// </summary>
            LINGDYSDEF_BEDRIFTSNAVN = 553,
            /// <summary>
            /// 554 is the one LINGDYSDEF value that none of the er… tests accepts and that no ID
            /// method here returns. hentOrdOgBoeyningskodeindeks still maps its name to 554, and
            /// dekodePOS gives POSTrekk.UDEF for it.
            /// </summary>
            LINGDYSDEF_BRUKERORD = 554,
        }

        /// <summary>
        /// Turns a tag name into its index, ignoring case. An unknown name or an empty string gives
        /// 0 (UDEF). A null argument throws at ToLower before any check is made.
        /// </summary>
        public override int hentOrdOgBoeyningskodeindeks(string enKode)
        {
            // Lower-casing first lets the four literal comparisons below match any capitalisation,
            // such as "LINGDYSDEF_EGENNAVN".
            enKode = enKode.ToLower();
            // Each literal here returns the same number that Enum.Parse would give for that name.
            // "lingdysdef_delord" has no literal and is resolved by Enum.Parse as 550.
            if (enKode == "lingdysdef_egennavn")
            {
                // These numbers are written as literals and are not read from the enum. If a
                // LINGDYSDEF member were renumbered, these returns would not follow it, and this
                // method would then disagree with egennavnID and the other ID methods.
                return 551;
            }
            else if (enKode == "lingdysdef_stedsnavn")
            {
                // Same shortcut for the 552 code. The result equals stedsnavnID() and is the one
                // index erStedsnavn accepts.
                return 552;
            }
            else if (enKode == "lingdysdef_bedriftsnavn")
            {
                // Same shortcut for 553. The result equals bedriftsnavnID() and is the one index
                // erBedriftsnavn accepts.
                return 553;
            }
            else if (enKode == "lingdysdef_brukerord")
            {
                // These comparisons are exact after lowering. Text with spaces around a name, or
                // any other text, misses all four and is left to Enum.Parse below.
                return 554;
            }


            // Enum.Parse also accepts numeric text and returns that number even when no member has
            // it. For example, "42" gives 42 and "9999" gives 9999. It also accepts
            // comma-separated names and ORs their values: "adverb, adjective" gives 8 | 2 = 10.
            try
            {
                // With ignoreCase true, mixed case would match even without the earlier ToLower.
                // Worked case: "Verb_Transitive_Infinitive" becomes "verb_transitive_infinitive"
                // and parses to 474. Numeric text passes through unchanged, so "-3" yields -3,
                // because the cast to the enum never checks that a member exists.
                POSOgBoeyningstagg tag = (POSOgBoeyningstagg)Enum.Parse(typeof(POSOgBoeyningstagg), enKode, true);
                // The int is returned without a range check. Passing it on to
                // hentOrdOgBoeyningskodenavn or dekodePOS still gives a defined answer, since both
                // go through konverterTallTilPOSTagg. A number such as 9999 comes out there as
                // "UDEF" and POSTrekk.UDEF.
                return (int)tag;
            }
            catch (ArgumentException)
            {
                // Only ArgumentException is caught. That covers unknown names, empty text and
                // whitespace-only text. Numeric text too large for an int raises
                // OverflowException, which is not caught here.
                return 0;
            }
        }
        #endregion ENUMS
        #endregion AKTIVE STRUKTURER

        /// <summary>
        /// Konstruktør.
        /// </summary>
        public FrenchOrdklasseansvarlig()
            : base()
        {
            // The resource name is assigned before opprettKorpusOgOrdklassemapping is called, so
            // the field already holds this value when that call runs.
            ressursfilnavn = "ElsaNia.Frenchordklassemapping";
            // C# runs the base constructor before this body, so the assignment above replaces
            // whatever base() may have left in ressursfilnavn, and this call sees the French
            // resource name. The call runs once per instance, as the last step of construction.
            opprettKorpusOgOrdklassemapping();
        }

        #region STATISKE METODER
        /// <summary>
        /// Konverterer en int til boyningsein
        /// </summary>
        /// <param name="tallverdi"></param>
        /// <returns></returns>
        private static POSOgBoeyningstagg konverterTallTilPOSTagg(int tallverdi)
        {
            // The boxed argument is an int, the enum's underlying type, which Enum.IsDefined needs
            // for a numeric check. Checked against the members: 531 and 550 are defined, while 532
            // to 549, every negative number and everything above 554 are not.
            if (!Enum.IsDefined(typeof(POSOgBoeyningstagg), tallverdi))
            {
                // Every undefined number collapses to the same member as 0, so callers cannot tell
                // 0 from 700 after this step. hentOrdOgBoeyningskodenavn gives "UDEF" for both,
                // and dekodePOS gives POSTrekk.UDEF for both.
                return POSOgBoeyningstagg.UDEF;
            }

            // This line is reached only for a defined value, so the cast yields a named member.
            // For example, 474 becomes verb_transitive_infinitive.
            return (POSOgBoeyningstagg)tallverdi;
        }
        #endregion END STATISKE METODER


        /// <summary>
        /// Henter boyningskodene som tilhører en gitt POSo
        /// </summary>
        /// <param name="posType">POS tag</param>
        /// <returns>Liste av boyningskodeindekser</returns>
        protected override List<int> hentPOSInstanser(Konstanter.POSTrekk posType)
        {
            // Scans every defined tag, UDEF and the LINGDYSDEF values included, and keeps those
            // whose dekodePOS result equals posType. A request for UDEF therefore returns 0 and
            // 550 to 554.
            List<int> resultat = new List<int>();
            // Enum.GetValues returns members sorted by value, so the result list is in ascending
            // index order.
            foreach (int boyningskodeindeks in Enum.GetValues(typeof(POSOgBoeyningstagg)))
            {
                // Enum.GetValues yields boxed enum values, and the int loop variable unboxes each
                // one to its underlying value. Because every value comes from the enum itself, the
                // IsDefined test inside dekodePOS always passes here. The loop makes one dekodePOS
                // call per member, 537 calls in all.
                if (dekodePOS(boyningskodeindeks) == (int)posType)
                {
                    // No two members share a value, so each index is added at most once.
                    resultat.Add(boyningskodeindeks);
                }
            }
            // Each call builds a fresh list. A posType that dekodePOS never returns gives an empty
            // list, not null.
            return resultat;
        }

        /// <summary>    
        /// Henter ord og boyningskde navn fra indeks og returnerer en streng.
        /// </summary>
        /// <param name="enIndeks">Boyningskodens indeks</param>
        /// <returns>Boyningskodens fulle verdi</returns>
        public override string hentOrdOgBoeyningskodenavn(int enIndeks)
        {
            // An undefined index gives the name "UDEF", never a bare number.
            return konverterTallTilPOSTagg(enIndeks).ToString();
        }

        /// <summary>
        /// Hvorvidt et ord med den angitte boyningskode tillates å ta genitiv.
        /// </summary>
        /// <param name="enIndeks">Boyningskodens indeks</param>
        /// <returns>sant eller usant</returns>
        public override bool boyningTarGenitiv(int enIndeks)
        {
            // No French tag is allowed to take the genitive, whatever the index.
            return false;
        }

        /// <summary>
        /// De lister av forskjellige genitivsendinger som er kjent.
        /// </summary>
        /// <returns>Liste av genitivendinger</returns>
        public override List<string> genitivsendinger()
        {
            // The list holds one empty string, so its Count is 1 and not 0. Callers that test for
            // emptiness will see one entry.
            return new List<string>(new string[]{
                /*potensielle tagger*/"",
            });
        }

        /// <summary>
        /// Konverterer POS tagger til Konstanter.POSTrekk.
        /// </summary>
        /// <param name="enKode"></param>
        /// <returns></returns>
        public override int dekodePOS(int enKode)
        {
            // The conversion comes first so that undefined numbers, and 0, arrive as UDEF. UDEF
            // has no case below and reaches default, so dekodePOS(600) and dekodePOS(0) both give
            // POSTrekk.UDEF.
            POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
            // C# rejects two case labels with the same constant, so each tag can have only one
            // class here. The LINGDYSDEF members have no case and also reach default.
            switch (tag)
            {
                // Abbreviations, prefixes, suffixes and dictionary_addition are all reported as
                // ADV, not as a class of their own.
                case POSOgBoeyningstagg.abbreviation: return (int)Konstanter.POSTrekk.ADV;
                // ADJ block: six cases that cover the values 2 to 7 and no others.
                case POSOgBoeyningstagg.adjective: return (int)Konstanter.POSTrekk.ADJ;
                case POSOgBoeyningstagg.adjective_feminie_singular: return (int)Konstanter.POSTrekk.ADJ;
                case POSOgBoeyningstagg.adjective_feminine_plural: return (int)Konstanter.POSTrekk.ADJ;
                case POSOgBoeyningstagg.adjective_feminine_singular: return (int)Konstanter.POSTrekk.ADJ;
                case POSOgBoeyningstagg.adjective_masculine_plural: return (int)Konstanter.POSTrekk.ADJ;
                case POSOgBoeyningstagg.adjective_masculine_singular: return (int)Konstanter.POSTrekk.ADJ;
                // Four ADV cases for 8 to 11. Every adverb subtype gets the same class here, and
                // erFrase alone tells 8 apart from the other three.
                case POSOgBoeyningstagg.adverb: return (int)Konstanter.POSTrekk.ADV;
                case POSOgBoeyningstagg.adverb_comparative: return (int)Konstanter.POSTrekk.ADV;
                case POSOgBoeyningstagg.adverb_interrogative: return (int)Konstanter.POSTrekk.ADV;
                case POSOgBoeyningstagg.adverb_negation: return (int)Konstanter.POSTrekk.ADV;
                // 48 DET cases follow, one for each article tag from 12 to 59, in enum order.
                // Moving an article to another class needs only its line here to change;
                // hentPOSInstanser picks up the change with no other edit.
                case POSOgBoeyningstagg.article_definite_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_definite_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_definite_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_definite_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_demonstrative_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_demonstrative_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_demonstrative_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_demonstrative_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_exclamative_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_exclamative_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_exclamative_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_exclamative_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_indefinite_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_indefinite_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_indefinite_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_indefinite_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_interrogative_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_interrogative_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_interrogative_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_interrogative_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_plural_owner_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_plural_owner_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_plural_owner_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_plural_owner_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_singular_owner_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_singular_owner_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_singular_owner_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_1rst_person_singular_owner_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_plural_owner_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_plural_owner_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_plural_owner_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_plural_owner_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_singular_owner_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_singular_owner_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_singular_owner_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_2nd_person_singular_owner_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_plural_owner_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_plural_owner_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_plural_owner_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_plural_owner_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_singular_owner_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_singular_owner_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_singular_owner_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_possessive_3rd_person_singular_owner_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_relative_feminine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_relative_feminine_singular: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_relative_masculine_plural: return (int)Konstanter.POSTrekk.DET;
                case POSOgBoeyningstagg.article_relative_masculine_singular: return (int)Konstanter.POSTrekk.DET;
                // The two KONJ cases, for 60 and 61.
                case POSOgBoeyningstagg.conjunction_coordinating: return (int)Konstanter.POSTrekk.KONJ;
                case POSOgBoeyningstagg.conjunction_subordinating: return (int)Konstanter.POSTrekk.KONJ;
                // The postposed demonstrative is mapped to PRON, unlike the article_demonstrative
                // tags, which are DET.
                case POSOgBoeyningstagg.demonstrative_postposed: return (int)Konstanter.POSTrekk.PRON;
                // The one INTERJ case, for 63.
                case POSOgBoeyningstagg.interjection: return (int)Konstanter.POSTrekk.INTERJ;
                // NOUN cases for 64 to 73. The other NOUN tags (two clitics, noun_proper_misc and
                // the _dem twins) are handled further down.
                case POSOgBoeyningstagg.noun_feminine_plural: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_feminine_singular: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_first_name_feminine: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_first_name_masculine: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_masculine_plural: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_masculine_singular: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_proper_feminine_plural: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_proper_feminine_singular: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_proper_masculine_plural: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_proper_masculine_singular: return (int)Konstanter.POSTrekk.NOUN;
                // prefix at 74 is ADV. It is listed here in enum order, between the nouns and the
                // prepositions.
                case POSOgBoeyningstagg.prefix: return (int)Konstanter.POSTrekk.ADV;
                // The three PREPOS cases, for 75 to 77. No other tag maps to PREPOS.
                case POSOgBoeyningstagg.preposition: return (int)Konstanter.POSTrekk.PREPOS;
                case POSOgBoeyningstagg.preposition_feminine_plural: return (int)Konstanter.POSTrekk.PREPOS;
                case POSOgBoeyningstagg.preposition_masculine_plural: return (int)Konstanter.POSTrekk.PREPOS;
                // PRON cases follow for every value from 78 to 142. Together with 62 above, the
                // PRON set has 66 members.
                case POSOgBoeyningstagg.pronoun_demonstrative_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_demonstrative_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_demonstrative_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_demonstrative_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_indefinite_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_indefinite_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_indefinite_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_indefinite_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_interrogative_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_interrogative_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_interrogative_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_interrogative_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                // pronoun_masculine_singular (90) has its own line between the interrogative and
                // personal pronouns, and it gets the same class as both.
                case POSOgBoeyningstagg.pronoun_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_1rst_person_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_1rst_person_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_1rst_person_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_1rst_person_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_2nd_person_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_2nd_person_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_2nd_person_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_2nd_person_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_3rd_person_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_3rd_person_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_3rd_person_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_personal_3rd_person_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_plural_owner_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_plural_owner_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_plural_owner_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_plural_owner_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_singular_owner_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_singular_owner_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_singular_owner_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_1rst_person_singular_owner_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_plural_owner_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_plural_owner_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_plural_owner_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_plural_owner_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_singular_owner_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_singular_owner_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_singular_owner_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_2nd_person_singular_owner_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_plural_owner_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_plural_owner_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_plural_owner_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_plural_owner_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_singular_owner_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_singular_owner_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_singular_owner_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_possessive_3rd_person_singular_owner_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_1rst_person_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_1rst_person_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_1rst_person_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_1rst_person_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_2nd_person_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_2nd_person_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_2nd_person_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_2nd_person_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_3rd_person_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_3rd_person_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_3rd_person_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_reflexive_3rd_person_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_relative_feminine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_relative_feminine_singular: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_relative_masculine_plural: return (int)Konstanter.POSTrekk.PRON;
                case POSOgBoeyningstagg.pronoun_relative_masculine_singular: return (int)Konstanter.POSTrekk.PRON;
                // 143 and 144 close the non-verb part, and both are ADV.
                case POSOgBoeyningstagg.quantity_adverb_of: return (int)Konstanter.POSTrekk.ADV;
                case POSOgBoeyningstagg.suffix: return (int)Konstanter.POSTrekk.ADV;


                // 357 VERB cases follow, one for every value from 145 to 501 across the seven verb
                // groups. The verb group does not reach the result: an auxiliary form and a
                // transitive form, such as 168 and 474, both give VERB.
                case POSOgBoeyningstagg.verb_auxiliary_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                // Impersonal group, 196 to 246, all VERB.
                case POSOgBoeyningstagg.verb_impersonal_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                // Indirect transitive group, 247 to 297, all VERB.
                case POSOgBoeyningstagg.verb_indirect_transitive_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_indirect_transitive_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                // Intransitive group, 298 to 348, all VERB.
                case POSOgBoeyningstagg.verb_intransitive_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                // Modality group, 349 to 399, all VERB.
                case POSOgBoeyningstagg.verb_modality_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_modality_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                // Stative group, 400 to 450, all VERB.
                case POSOgBoeyningstagg.verb_stative_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_stative_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                // Transitive group, 451 to 501, all VERB. This is the last case of the
                // hand-numbered block.
                case POSOgBoeyningstagg.verb_transitive_feminine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_feminine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_infinitive: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_masculine_plural_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_masculine_singular_past_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_participle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_1rst_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_1rst_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_2nd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_2nd_person_singular: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_3rd_person_plural: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_3rd_person_singular: return (int)Konstanter.POSTrekk.VERB;

                // The clitic tags are split: d_clitic and l_clitic map to NOUN, while j_clitic,
                // m_clitic, c_clitic and s_clitic map to VERB.
                case POSOgBoeyningstagg.d_clitic: return (int)Konstanter.POSTrekk.NOUN;
                // 503 is j_clitic. With 505, 506 and 507 it is one of four VERB clitics, which
                // join the verb_suff run and 145 to 501 in the VERB list. That list therefore has
                // 357 + 4 + 14 = 375 entries.
                case POSOgBoeyningstagg.j_clitic: return (int)Konstanter.POSTrekk.VERB;
                // 504 is l_clitic. With 502 it is one of the two clitics that count as NOUN.
                case POSOgBoeyningstagg.l_clitic: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.m_clitic: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.c_clitic: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.s_clitic: return (int)Konstanter.POSTrekk.VERB;
                // noun_proper_misc (508) is NOUN. erNavn and erEgennavn still return false for it,
                // because they test only the LINGDYSDEF codes.
                case POSOgBoeyningstagg.noun_proper_misc: return (int)Konstanter.POSTrekk.NOUN;

                // The fourteen verb_suff cases, 509 to 522, all VERB.
                case POSOgBoeyningstagg.verb_suff_elle: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_elles: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_est: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_il: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_ils: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_les: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_moi: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_nous: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_on: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_t_il: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_t_on: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_toi: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_tout: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.verb_suff_vous: return (int)Konstanter.POSTrekk.VERB;

                // Words from the user dictionary carry this tag and are reported as ADV.
                case POSOgBoeyningstagg.dictionary_addition: return (int)Konstanter.POSTrekk.ADV;

                //demandatives
                case POSOgBoeyningstagg.noun_feminine_plural_dem: return (int)Konstanter.POSTrekk.NOUN;
                // The eight _dem twins, 524 to 531, get NOUN just like the plain noun tags they
                // pair with. dekodePOS therefore cannot tell a _dem tag from its plain
                // counterpart.
                case POSOgBoeyningstagg.noun_feminine_singular_dem: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_first_name_feminine_dem: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_first_name_masculine_dem: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_masculine_plural_dem: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_proper_feminine_singular_dem: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_proper_masculine_singular_dem: return (int)Konstanter.POSTrekk.NOUN;
                case POSOgBoeyningstagg.noun_masculine_singular_dem: return (int)Konstanter.POSTrekk.NOUN;

                // Every tag that should have a word class needs its own case above. A new enum
                // member without one silently becomes UDEF here and drops out of hentPOSInstanser.
                default: return (int)Konstanter.POSTrekk.UDEF;
            }
        }

        /// <summary>
        /// None of the feature decoders below read enKode. Each returns the int value of
        /// CaseTrekk.Udef for every code.
        /// </summary>
        public override int dekodeCASE(int enKode)
        {
            // The value is a constant. dekodeCASE(65) and dekodeCASE(9999) give the same value,
            // and no conversion through konverterTallTilPOSTagg happens.
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeFORM also answers from Konstanter.CaseTrekk and gives the same int as dekodeCASE
        /// for every input.
        /// </summary>
        public override int dekodeFORM(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeGEND returns the same constant. Tags 64 and 68, whose names differ only in
        /// feminine and masculine, get equal results here.
        /// </summary>
        public override int dekodeGEND(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeGRAD gives the same value for adverb (8) and adverb_comparative (9). Only the enum
        /// name separates the two.
        /// </summary>
        public override int dekodeGRAD(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeNUM returns the same value whether a tag name ends in plural or singular, for
        /// example 64 and 65.
        /// </summary>
        public override int dekodeNUM(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodePER gives one answer for 1rst, 2nd and 3rd person forms alike, such as 483, 485
        /// and 487.
        /// </summary>
        public override int dekodePER(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeSPES ignores its argument and returns the int of CaseTrekk.Udef.
        /// </summary>
        public override int dekodeSPES(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeSPR returns that same constant for any int, negative values included.
        /// </summary>
        public override int dekodeSPR(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeSUB returns the same constant, and no tag in the enum changes it.
        /// </summary>
        public override int dekodeSUB(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeTYPE gives one value for 168 and 474 alike, and for every other code.
        /// </summary>
        public override int dekodeTYPE(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodeVFORM gives one value for the infinitive 474, the present participle 489 and every
        /// other code.
        /// </summary>
        public override int dekodeVFORM(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// dekodePUNCT follows the same pattern, returning the constant CaseTrekk.Udef for any
        /// code.
        /// </summary>
        public override int dekodePUNCT(int enKode)
        {
            return (int)Konstanter.CaseTrekk.Udef;
        }

        /// <summary>
        /// Every code, including undefined ones, is reported with the status Perfektum.
        /// </summary>
        public override int dekodeSTATUS(int enKode)
        {
            // Perfektum is the only value other than Udef that any decoder here returns. It comes
            // back even for 0 and for codes outside the enum.
            return (int)Konstanter.CaseTrekk.Perfektum;
        }

        /// <summary>
        /// True only for index 551. Undefined indexes become UDEF first and so give false.
        /// </summary>
        public override bool erEgennavn(int enKode)
        {
            // Undefined numbers turn into UDEF here, and UDEF never equals LINGDYSDEF_EGENNAVN, so
            // an out-of-range code cannot match.
            POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
            // Worked cases: erEgennavn(551) is true, while erEgennavn(552), erEgennavn(71) and
            // erEgennavn(9999) are false.
            return (tag == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN);
        }

        /// <summary>
        /// erStedsnavn is true only for 552, the value stedsnavnID returns. For instance,
        /// erStedsnavn(551) is false.
        /// </summary>
        public override bool erStedsnavn(int enKode)
        {
            POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
            return (tag == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN);
        }

        /// <summary>
        /// erBedriftsnavn is true only for 553, the value bedriftsnavnID returns. The noun_proper
        /// tags 70 to 73 give false.
        /// </summary>
        public override bool erBedriftsnavn(int enKode)
        {
            POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
            return (tag == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN);
        }

        /// <summary>
        /// Worked cases: (550, false) gives false and (550, true) gives true. (551, false), (0,
        /// false) and (9999, false) all give true, because no conversion or range check comes
        /// first.
        /// </summary>
        public override bool godkjennesSomFullstendigOrd(int enKode, bool verifisering)
        {
            // GetHashCode on an int-based enum returns its underlying value, so this compares
            // enKode with 550. For that code the result follows verifisering; every other code is
            // accepted as a full word.
            if (enKode == POSOgBoeyningstagg.LINGDYSDEF_DELORD.GetHashCode())
            {
                // The caller's flag becomes the answer only for the code delordID returns, so
                // passing false rejects that one code and nothing else.
                return verifisering;
            }
            else
                return true;
        }

        /// <summary>
        /// Only the plain adverb tag (8) counts as a phrase. adverb_comparative,
        /// adverb_interrogative and adverb_negation do not.
        /// </summary>
        public override bool erFrase(int enKode)
        {
            // Undefined codes become UDEF and fail the comparison below.
            POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);

            // erFrase(8) is true. erFrase(9), erFrase(0) and erFrase(550) are false.
            return (tag == POSOgBoeyningstagg.adverb);
        }

        /// <summary>
        /// True for 551, 552 and 553 only. Neither the noun_proper tags nor the first-name tags
        /// count as names here.
        /// </summary>
        public override bool erNavn(int enKode)
        {
            // For any input, erNavn gives the same answer as erEgennavn, erStedsnavn and
            // erBedriftsnavn joined with OR.
            POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
            // 550 and 554 are LINGDYSDEF members, but neither is tested here, so erNavn(550) and
            // erNavn(554) are false.
            return (tag == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN ||
                tag == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN ||
                tag == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN);
        }

        /// <summary>
        /// Returns 551, the same value that hentOrdOgBoeyningskodeindeks gives for
        /// "lingdysdef_egennavn".
        /// </summary>
        public override int egennavnID()
        {
            // Passing egennavnID() to erEgennavn or erNavn gives true, and passing it to dekodePOS
            // gives POSTrekk.UDEF, since no case there covers 551.
            return (int)POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }

        /// <summary>
        /// Returns 552, the place-name code. erStedsnavn(stedsnavnID()) and erNavn(stedsnavnID())
        /// are both true.
        /// </summary>
        public override int stedsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        /// <summary>
        /// Returns 550, the value godkjennesSomFullstendigOrd tests against.
        /// </summary>
        public override int delordID()
        {
            // delordID() is 550. erNavn of it is false and dekodePOS of it is UDEF, so among the
            // methods here only godkjennesSomFullstendigOrd treats this code specially.
            return (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD;
        }

        /// <summary>
        /// Returns 553, the only index erBedriftsnavn accepts and one of the three that erNavn
        /// accepts.
        /// </summary>
        public override int bedriftsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }
    }
}
