/*
 * Decodes a numeric part-of-speech code into two separate numeric features of a Norwegian Bokmål
 * word element, one for genus and one for grad. Each method first turns the code into a
 * POSOgBoeyningstagg value, then looks that value up in a fixed switch table. Both overrides go
 * through the same konverterTallTilPOSTagg helper and share no fields, so they can be called in
 * any order, and the same code always gives the same result. Each table returns 0 for any tag it
 * does not list, so 0 is the shared answer for word elements the table does not cover.
 */
namespace ElsaNia
{
    /// <summary>
    /// Rutiner for dekoding av et POS-tagget ord-element i Norsk Bokmål
    /// </summary>
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
    {
        /// <summary>
        /// Dekodingsmetoden for genus for et ord-element
        /// </summary>
        /// <param name="enKode">POS-tagg som numerisk kode</param>
        /// <returns>gendertagg som numerisk kode</returns>
        public override int dekodeGEND(int enKode)
        {
            // The integer is never inspected directly. Every decision is made on the enum value
            // that konverterTallTilPOSTagg returns, so two integers that convert to the same tag
            // decode to the same genus.
            POSOgBoeyningstagg posBySuffix = konverterTallTilPOSTagg(enKode);
                // One rule runs through the whole table: the gender segment in the tag name picks
                // the result. F gives 1, FM gives 2, M gives 5 and N gives 7, whatever the word
                // class, number, definiteness or trailing NF/SF/UL segment. For example,
                // SUBST_DEF_N_PL_UL and PRON_N_PL_1_NF both return 7. C# forbids duplicate case
                // labels, so each tag maps to exactly one value.
                switch (posBySuffix)
                {
                    // For adjective tags only the F/FM/M/N segment decides, and the listed NF, SF
                    // and UL variants of one gender share a value. ADJ_IND_FM_POSI_SG_UL returns
                    // 2, just like its NF and SF forms.
                    case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_NF:
                        return 1;
                    case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_SF:
                        return 1;
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_UL:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_NF:
                        return 5;
                    case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_SF:
                        return 5;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SF:
                        return 7;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_UL:
                        return 7;
                    // The DEM, KVANT and POSS segments have no effect on genus. Demonstrative,
                    // quantifier and possessive determiners of the same gender return the same
                    // value.
                    case POSOgBoeyningstagg.DET_F_SG_DEM_NF:
                        return 1;
                    case POSOgBoeyningstagg.DET_F_SG_KVANT_NF:
                        return 1;
                    case POSOgBoeyningstagg.DET_F_SG_POSS_NF:
                        return 1;
                    case POSOgBoeyningstagg.DET_M_SG_DEM_NF:
                        return 5;
                    case POSOgBoeyningstagg.DET_M_SG_KVANT_NF:
                        return 5;
                    case POSOgBoeyningstagg.DET_M_SG_POSS_NF:
                        return 5;
                    case POSOgBoeyningstagg.DET_N_SG_DEM_NF:
                        return 7;
                    case POSOgBoeyningstagg.DET_N_SG_KVANT_NF:
                        return 7;
                    case POSOgBoeyningstagg.DET_N_SG_POSS_NF:
                        return 7;
                    // For pronoun tags, case (ACC, NOM) and person do not change the result; only
                    // the gender segment does. PRON_ACC_M_SG_3_NF and PRON_NOM_M_SG_3_NF both give
                    // 5.
                    case POSOgBoeyningstagg.PRON_ACC_F_SG_3_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_ACC_M_SG_3_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_IND_F_SG_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_IND_M_SG_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_IND_N_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_N_SG_3_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF:
                        return 5;
                    // Noun tags keep a gender segment in the plural as well, so SUBST_DEF_F_PL_NF
                    // returns 1. Plural adjective tags without a gender segment, such as
                    // ADJ_POSI_PL_NF, are not listed here and get 0.
                    case POSOgBoeyningstagg.SUBST_DEF_F_PL_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_PL_SF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_PL_UL:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_SG_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_SG_SF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_SG_UL:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_M_PL_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_PL_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_PL_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_SG_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_SG_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_SG_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_N_PL_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_PL_SF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_PL_UL:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_SG_SF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_SG_UL:
                        return 7;
                    // The indefinite noun block repeats the definite block value for value. F
                    // gives 1, M gives 5 and N gives 7, across SG and PL and all three trailing
                    // variants.
                    case POSOgBoeyningstagg.SUBST_IND_F_PL_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_F_PL_SF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_F_PL_UL:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_F_SG_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_F_SG_SF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_F_SG_UL:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_M_PL_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_PL_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_PL_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_SG_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_SG_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_SG_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_N_PL_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_N_PL_SF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_N_PL_UL:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_N_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_N_SG_SF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_N_SG_UL:
                        return 7;
                    // A SUFFIX segment is ignored for genus, so these tags decode exactly like
                    // their plain counterparts. SUBST_DEF_N_PL_SUFFIX_NF gives 7, as
                    // SUBST_DEF_N_PL_NF does.
                    case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_NF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_N_SG_SUFFIX_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_SG_SUFFIX_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_N_PL_SUFFIX_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_DEF_N_PL_SUFFIX_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_F_SG_SUFFIX_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_SG_SUFFIX_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_IND_F_PL_SUFFIX_NF:
                        return 1;
                    case POSOgBoeyningstagg.SUBST_DEF_F_PL_SUFFIX_NF:
                        return 1;
                    // Among SUFFIX tags with the SF ending, only the four M forms are listed here,
                    // and each returns 5.
                    case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_SF:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_SF:
                        return 5;
                    // The four UL-ending SUFFIX tags listed here all carry M and return 5.
                    case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_UL:
                        return 5;
                    case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_UL:
                        return 5;

                    // Adjective SUFFIX tags follow the same rule: FM gives 2 and N gives 7.
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF:
                        return 7;
                    // These noun tags carry a POSI segment, which genus ignores, so FM gives 2 and
                    // N gives 7 as for adjectives. The same tags also appear in dekodeGRAD, so one
                    // code can yield both a genus and a grad.
                    case POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_SF:
                        return 7;
                    // Demonstrative pronouns in NF and SF forms are listed in F, N, M order within
                    // each group, giving 1, 7 and 5.
                    case POSOgBoeyningstagg.PRON_F_SG_DEM_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_N_SG_DEM_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_M_SG_DEM_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_F_SG_DEM_SF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_N_SG_DEM_SF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_M_SG_DEM_SF:
                        return 5;
                    // Second-person pronoun tags with a gender segment decode by the same mapping.
                    case POSOgBoeyningstagg.PRON_N_SG_2_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_F_SG_2_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_M_SG_2_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_GEN_N_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_ACC_N_SG_3_NF:
                        return 7;
                    case POSOgBoeyningstagg.PRON_NOM_N_SG_3_NF:
                        return 7;
                    // Determiner tags without a DEM, KVANT or POSS segment decode by their gender
                    // segment alone.
                    case POSOgBoeyningstagg.DET_F_SG_NF:
                        return 1;
                     case POSOgBoeyningstagg.DET_N_SG_NF:
                        return 7;
                    case POSOgBoeyningstagg.DET_M_SG_NF:
                        return 5;
                    case POSOgBoeyningstagg.DET_F_SG_SF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_GEN_M_SG_3_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_GEN_F_SG_3_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_GEN_F_SG_3_SF:
                        return 1;
                    // The order of cases in a switch has no effect on the result. These quantifier
                    // determiners, mixed in among genitive pronouns, could be regrouped without
                    // changing any output.
                    case POSOgBoeyningstagg.DET_F_SG_KVANT_SF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_F_SG_3_SF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_GEN_F_SG_1_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_GEN_M_SG_1_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_GEN_N_SG_1_NF:
                        return 7;
                    case POSOgBoeyningstagg.DET_M_SG_KVANT_SF:
                        return 5;
                    case POSOgBoeyningstagg.DET_N_SG_KVANT_SF:
                        return 7;
                    // The REFL segment does not affect the value; reflexive accusatives decode by
                    // gender only.
                    case POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF:
                        return 7;
                    // Plural first-person pronouns still carry a gender segment and decode by it.
                    // Number does not block a genus result when the segment is present.
                    case POSOgBoeyningstagg.PRON_F_PL_1_NF:
                        return 1;
                    case POSOgBoeyningstagg.PRON_M_PL_1_NF:
                        return 5;
                    case POSOgBoeyningstagg.PRON_N_PL_1_NF:
                        return 7;
                    // Any tag without a listed case returns 0. This includes every tag with no
                    // gender segment, such as ADJ_KOMP_NF or the plain ADJ_POSI forms, so 0 is
                    // this method's answer for no genus rather than a genus value.
                    default:
                        return 0;
                }

        }
        /// <summary>
        /// Dekodingsmetode for grad.
        /// </summary>
        /// <param name="enKode">POS-tagg som numerisk kode</param>
        /// <returns>gradtagg som numerisk kode</returns>
        public override int dekodeGRAD(int enKode)
        {
            // This is the same conversion as in dekodeGEND. The grad table is independent of the
            // genus table, so the two may be consulted in either order.
            POSOgBoeyningstagg posBySuffix = konverterTallTilPOSTagg(enKode);
                // The degree segment in the tag decides the result: KOMP gives 1, POSI gives 2,
                // SUP gives 3 and everything else gives 0. Gender, number, definiteness and the
                // NF/SF/UL endings have no effect, so ADJ_IND_N_POSI_SG_UL and ADJ_POSI_PL_SF both
                // give 2.
                switch (posBySuffix)
                {
                    // Definite positive adjectives return 2, with or without an SG segment.
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_UL:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_UL:
                        return 2;
                    // Definite superlatives return 3 for each of NF, SF and UL.
                    case POSOgBoeyningstagg.ADJ_DEF_SUP_NF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_DEF_SUP_SF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_DEF_SUP_UL:
                        return 3;
                    // These indefinite gendered positive adjectives are the same tags dekodeGEND
                    // lists first. Each such code therefore yields both a genus and grad 2; for
                    // example, ADJ_IND_FM_POSI_SG_SF gives genus 2 and grad 2.
                    case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_UL:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_UL:
                        return 2;
                    // Indefinite positives without a gender segment give grad 2 here, while
                    // dekodeGEND returns 0 for them.
                    case POSOgBoeyningstagg.ADJ_IND_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_POSI_SG_UL:
                        return 2;
                    // Indefinite superlatives return 3 for each of the three trailing variants.
                    case POSOgBoeyningstagg.ADJ_IND_SUP_NF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_IND_SUP_SF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_IND_SUP_UL:
                        return 3;
                    // Comparatives are the only tags that return 1. This table has no KOMP
                    // variants split by definiteness, number or gender.
                    case POSOgBoeyningstagg.ADJ_KOMP_NF:
                        return 1;
                    case POSOgBoeyningstagg.ADJ_KOMP_SF:
                        return 1;
                    case POSOgBoeyningstagg.ADJ_KOMP_UL:
                        return 1;
                    // Positive forms without an IND or DEF segment map to 2, in singular and
                    // plural alike.
                    case POSOgBoeyningstagg.ADJ_POSI_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_POSI_PL_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_POSI_PL_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_POSI_PL_UL:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_POSI_SF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_POSI_UL:
                        return 2;
                    // Plural superlatives return 3 for NF, SF and UL.
                    case POSOgBoeyningstagg.ADJ_SUP_PL_NF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_SUP_PL_SF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_SUP_PL_UL:
                        return 3;
                    // SUFFIX tags decode by their degree segment exactly like the plain forms:
                    // POSI gives 2, KOMP gives 1 and SUP gives 3.
                    case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_DEF_POSI_SUFFIX_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_POSI_PL_SUFFIX_NF:
                        return 2;
                    case POSOgBoeyningstagg.ADJ_KOMP_SUFFIX_NF:
                        return 1;
                    case POSOgBoeyningstagg.ADJ_IND_SUP_SUFFIX_NF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_DEF_SUP_SUFFIX_NF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_SUP_PL_SUFFIX_NF:
                        return 3;
                    // The word-class segment is not checked, so these noun tags carrying a POSI
                    // segment receive grad 2.
                    case POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_NF:
                        return 2;
                    case POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_SF:
                        return 2;
                    case POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_SF:
                        return 2;
                    // ADJ_SUP_NF and ADJ_POSI_P_NF sit outside the grouped blocks but follow the
                    // same degree rule, giving 3 and 2.
                    case POSOgBoeyningstagg.ADJ_SUP_NF:
                        return 3;
                    case POSOgBoeyningstagg.ADJ_POSI_P_NF:
                        return 2;
                    // Every tag not listed returns 0, including all DET and PRON tags and the
                    // SUBST tags without a POSI segment. Here 0 means no grad for the decoded tag.
                    default:
                        return 0;
                }
        }

    }
}
