/*
 * Maps a numeric tag code to the grammatical number and person of a Norwegian word form. Each
 * method passes the code to konverterTallTilPOSTagg to get a POSOgBoeyningstagg value, then looks
 * that value up in a fixed switch. The result depends only on the tag, and no field is read or
 * written, so the two methods can be called independently and in any order. dekodeNUM gives 2 for
 * the listed tags whose names contain SG and 1 for those that contain PL. dekodePER gives the
 * person digit 1, 2 or 3 that appears in the listed pronoun tag names. Any tag outside a method's
 * list yields 0.
 */
namespace ElsaNia
{
    /// <summary>
    /// This class extracts ordklasse information from the bits stored in the
    /// graph states.
    /// </summary>
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
    {
      /// <summary>
      /// Overrides the base class member and returns only 2, 1 or 0. Across every listed case, a
      /// tag name containing SG maps to 2 and one containing PL maps to 1, whatever its word class,
      /// gender, definiteness, case, person or trailing NF, SF or UL part. A tag missing from this
      /// list gets 0, so a new tag must be added here by hand to receive a number.
      /// </summary>
      public override int dekodeNUM(int enKode)
      {

        // The integer is never inspected directly; only the enum value returned here decides the
        // outcome, so two codes that convert to the same tag always get the same number.
        POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
        // Every case returns at once, so there is no fall-through and the order of cases has no
        // effect. C# rejects a switch that lists the same tag twice, so each tag can have only one
        // number here.
        switch (tag)
        {
          // Singular adjective tags, definite or indefinite, with or without a gender part, all
          // give 2. For example, ADJ_IND_N_POSI_SG_UL reaches its case and returns 2.
          case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_SF: return 2; 
          case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_UL: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_SF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_UL: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_SF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_UL: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_POSI_SG_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_POSI_SG_SF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_POSI_SG_UL: return 2; 
          // Plural adjective tags give 1 for both POSI and SUP forms. The DEF_PL and IND_PL tags
          // below have no word class prefix but follow the same singular and plural split.
          case POSOgBoeyningstagg.ADJ_POSI_PL_NF: return 1; 
          case POSOgBoeyningstagg.ADJ_POSI_PL_SF: return 1; 
          case POSOgBoeyningstagg.ADJ_POSI_PL_UL: return 1; 
          case POSOgBoeyningstagg.ADJ_SUP_PL_NF: return 1; 
          case POSOgBoeyningstagg.ADJ_SUP_PL_SF: return 1; 
          case POSOgBoeyningstagg.ADJ_SUP_PL_UL: return 1; 
          case POSOgBoeyningstagg.DEF_PL_NF: return 1; 
          case POSOgBoeyningstagg.DEF_PL_SF: return 1; 
          // Determiner tags with a gender part and SG give 2. The PL determiner tags give 1,
          // whatever their DEM, KVANT or POSS part.
          case POSOgBoeyningstagg.DET_F_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.DET_F_SG_KVANT_NF: return 2; 
          case POSOgBoeyningstagg.DET_F_SG_POSS_NF: return 2; 
          case POSOgBoeyningstagg.DET_M_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.DET_M_SG_KVANT_NF: return 2; 
          case POSOgBoeyningstagg.DET_M_SG_POSS_NF: return 2; 
          case POSOgBoeyningstagg.DET_N_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.DET_N_SG_KVANT_NF: return 2; 
          case POSOgBoeyningstagg.DET_N_SG_POSS_NF: return 2; 
          case POSOgBoeyningstagg.DET_PL_DEM_NF: return 1; 
          case POSOgBoeyningstagg.DET_PL_KVANT_NF: return 1; 
          case POSOgBoeyningstagg.DET_PL_KVANT_UL: return 1; 
          case POSOgBoeyningstagg.DET_PL_POSS_NF: return 1; 
          case POSOgBoeyningstagg.DET_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.DET_SG_KVANT_NF: return 2; 
          case POSOgBoeyningstagg.DET_SG_POSS_NF: return 2; 
          case POSOgBoeyningstagg.IND_PL_NF: return 1; 
          case POSOgBoeyningstagg.IND_PL_SF: return 1; 
          case POSOgBoeyningstagg.IND_SG_NF: return 2; 
          case POSOgBoeyningstagg.IND_SG_UL: return 2; 
          // Pronoun tags get a number here only through their SG or PL part; case, gender and
          // person do not change the result. For example, PRON_ACC_PL_1_NF and PRON_NOM_PL_3_NF
          // both give 1.
          case POSOgBoeyningstagg.PRON_ACC_F_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_ACC_M_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_ACC_PL_1_NF: return 1; 
          case POSOgBoeyningstagg.PRON_ACC_PL_3_NF: return 1; 
          case POSOgBoeyningstagg.PRON_ACC_PL_NF: return 1; 
          case POSOgBoeyningstagg.PRON_ACC_SG_1_NF: return 2; 
          case POSOgBoeyningstagg.PRON_ACC_SG_2_NF: return 2; 
          case POSOgBoeyningstagg.PRON_IND_F_SG_NF: return 2; 
          case POSOgBoeyningstagg.PRON_IND_M_SG_NF: return 2; 
          case POSOgBoeyningstagg.PRON_IND_N_SG_NF: return 2; 
          case POSOgBoeyningstagg.PRON_IND_PL_NF: return 1; 
          case POSOgBoeyningstagg.PRON_N_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_PL_1_NF: return 1; 
          case POSOgBoeyningstagg.PRON_NOM_PL_3_NF: return 1; 
          case POSOgBoeyningstagg.PRON_NOM_SG_1_NF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_SG_2_NF: return 2; 
          case POSOgBoeyningstagg.PRON_PL_2_NF: return 1; 
          case POSOgBoeyningstagg.PRON_PL_3_NF: return 1; 
          case POSOgBoeyningstagg.PRON_GEN_PL_3_NF: return 1; 
          case POSOgBoeyningstagg.PRON_GEN_PL_3_SF: return 1; 
          case POSOgBoeyningstagg.PRON_F_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_M_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_GEN_N_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_PL_NF: return 1; 
          // Noun tags come in runs of three, NF, SF and UL, for each gender and definiteness. The
          // PL run gives 1 and the SG run gives 2, so SUBST_IND_M_SG_SF returns 2.
          case POSOgBoeyningstagg.SUBST_DEF_F_PL_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_F_PL_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_F_PL_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_F_SG_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_F_SG_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_F_SG_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_M_PL_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_M_PL_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_M_PL_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_M_SG_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_M_SG_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_M_SG_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_N_PL_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_N_PL_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_N_PL_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_N_SG_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_N_SG_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_N_SG_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_F_PL_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_F_PL_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_F_PL_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_F_SG_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_F_SG_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_F_SG_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_M_PL_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_M_PL_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_M_PL_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_M_SG_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_M_SG_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_M_SG_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_N_PL_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_N_PL_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_N_PL_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_N_SG_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_N_SG_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_N_SG_UL: return 2; 
          // SUFFIX variants get the same number as their plain counterparts. For example,
          // SUBST_DEF_N_PL_SUFFIX_NF gives 1, just as SUBST_DEF_N_PL_NF does.
          case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_N_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_N_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_N_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_N_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_F_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_F_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_F_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_F_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_SF: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_SF: return 1; 
          case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_UL: return 2; 
          case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_UL: return 1; 
          case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_UL: return 1; 
          case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF: return 2; 
          case POSOgBoeyningstagg.ADJ_POSI_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.ADJ_SUP_PL_SUFFIX_NF: return 1; 
          case POSOgBoeyningstagg.IND_SG_SUFFIX_NF: return 2; 
          // SG_PROPR_NF has no word class prefix but still gives 2, because only its SG part
          // matters to this mapping.
          case POSOgBoeyningstagg.SG_PROPR_NF: return 2; 
          case POSOgBoeyningstagg.PRON_F_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.PRON_N_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.PRON_M_SG_DEM_NF: return 2; 
          case POSOgBoeyningstagg.PRON_F_SG_DEM_SF: return 2; 
          case POSOgBoeyningstagg.PRON_N_SG_DEM_SF: return 2; 
          case POSOgBoeyningstagg.PRON_M_SG_DEM_SF: return 2; 
          // SUBST_IND_SG_UL carries no gender part, yet it gives 2 like the gendered singular noun
          // tags.
          case POSOgBoeyningstagg.SUBST_IND_SG_UL: return 2; 
          case POSOgBoeyningstagg.PRON_N_SG_2_NF: return 2; 
          case POSOgBoeyningstagg.PRON_F_SG_2_NF: return 2; 
          case POSOgBoeyningstagg.PRON_M_SG_2_NF: return 2; 
          case POSOgBoeyningstagg.PRON_SG_2_NF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_PL_2_NF: return 1; 
          case POSOgBoeyningstagg.PRON_ACC_PL_2_NF: return 1; 
          case POSOgBoeyningstagg.PRON_GEN_PL_2_NF: return 1; 
          // PRON_GEN_N_SG_NF gives 2, while PRON_GEN_PL_NF and PRON_GEN_PL_SF give 1. None of the
          // three has a person digit, so dekodePER returns 0 for all of them.
          case POSOgBoeyningstagg.PRON_GEN_N_SG_NF: return 2; 
          case POSOgBoeyningstagg.PRON_GEN_PL_NF: return 1; 
          case POSOgBoeyningstagg.PRON_GEN_PL_SF: return 1; 
          case POSOgBoeyningstagg.PRON_PL_3_SF: return 1; 
          case POSOgBoeyningstagg.PRON_ACC_N_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.PRON_NOM_N_SG_3_NF: return 2; 
          case POSOgBoeyningstagg.DET_F_SG_NF: return 2; 
          case POSOgBoeyningstagg.DET_N_SG_NF: return 2; 
          case POSOgBoeyningstagg.DET_M_SG_NF: return 2; 
          // The remaining cases keep the same split. For example, DET_PL_NF gives 1 and
          // DET_F_SG_SF gives 2.
          case POSOgBoeyningstagg.DET_PL_NF: return 1;
          case POSOgBoeyningstagg.DET_F_SG_SF: return 2;
          case POSOgBoeyningstagg.IND_SG_SF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_M_SG_3_NF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_F_SG_3_NF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_F_SG_3_SF: return 2;
          case POSOgBoeyningstagg.DET_PL_KVANT_SF: return 1;
          case POSOgBoeyningstagg.DET_F_SG_KVANT_SF: return 2;
          case POSOgBoeyningstagg.PRON_F_SG_3_SF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_F_SG_1_NF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_M_SG_1_NF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_GEN_N_SG_1_NF: return 2;
          case POSOgBoeyningstagg.DET_M_SG_KVANT_SF: return 2;
          case POSOgBoeyningstagg.DET_N_SG_KVANT_SF: return 2;
          case POSOgBoeyningstagg.PRON_PL_DEM_SF: return 1;
          // Tags with the combined FMN gender part give 1, because the PL part alone decides the
          // number.
          case POSOgBoeyningstagg.PRON_FMN_PL_DEM_NF: return 1;
          // Only reflexive tags that name SG or PL are listed here. PRON_ACC_3_REFL_NF names
          // neither, so it gets 0 from this method even though dekodePER gives it 3.
          case POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF: return 2;
          case POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF: return 2;
          case POSOgBoeyningstagg.PRON_ACC_PL_3_REFL_NF: return 1;
          case POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF: return 2;
          case POSOgBoeyningstagg.DET_FMN_PL_NF: return 1;
          // First person plural tags, with or without a gender part, all give 1.
          case POSOgBoeyningstagg.PRON_F_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_M_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_N_PL_1_NF: return 1;
          // Every unlisted tag ends here, including PRON_ACC_3_REFL_NF and any tag without SG or
          // PL. A result of 0 therefore means this method assigns no number to the tag.
          default: return 0;
        }
      }

      /// <summary>
      /// Overrides the base class member and returns 1, 2, 3 or 0. Only pronoun tags are listed,
      /// and each returns the person digit that appears in its name. For example, PRON_GEN_PL_2_NF
      /// gives 2 and PRON_NOM_SG_1_NF gives 1.
      /// </summary>
      public override int dekodePER(int enKode)
      {
        // The tag is derived from the code exactly as in dekodeNUM, so the number and person
        // reported for one code describe the same tag.
        POSOgBoeyningstagg tag = konverterTallTilPOSTagg(enKode);
        // As in dekodeNUM, each case returns immediately, case order has no effect, and a tag can
        // appear only once.
        switch (tag)
        {
          // PRON_ACC_3_REFL_NF gets person 3 here while dekodeNUM gives it 0, so a tag can have a
          // person without a number.
          case POSOgBoeyningstagg.PRON_ACC_3_REFL_NF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_F_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_M_SG_3_NF: return 3;
          // Number does not affect person here. PRON_ACC_PL_1_NF and PRON_ACC_SG_1_NF both give 1,
          // while dekodeNUM tells them apart as 1 and 2.
          case POSOgBoeyningstagg.PRON_ACC_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_ACC_PL_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_SG_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_ACC_SG_2_NF: return 2;
          // Third person tags give 3, whether or not they carry a case part. PRON_N_SG_3_NF and
          // PRON_N_SG_3_POSS_NF both return 3.
          case POSOgBoeyningstagg.PRON_N_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF: return 3;
          case POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF: return 3;
          case POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_NOM_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_NOM_PL_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_NOM_SG_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_NOM_SG_2_NF: return 2;
          // Second person covers plural as well as singular tags. PRON_PL_2_NF gives 2 here and 1
          // from dekodeNUM.
          case POSOgBoeyningstagg.PRON_PL_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_PL_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_GEN_PL_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_GEN_PL_3_SF: return 3;
          case POSOgBoeyningstagg.PRON_F_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_M_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_GEN_N_SG_3_NF: return 3;
          // Second person singular tags with an F, M or N part, or with no gender, all give 2.
          case POSOgBoeyningstagg.PRON_N_SG_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_F_SG_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_M_SG_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_SG_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_NOM_PL_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_ACC_PL_2_NF: return 2;
          case POSOgBoeyningstagg.PRON_GEN_PL_2_NF: return 2;
          // PRON_PL_3_SF gives 3 like its NF counterpart PRON_PL_3_NF, so the trailing NF or SF
          // part never changes the person.
          case POSOgBoeyningstagg.PRON_PL_3_SF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_N_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_NOM_N_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_GEN_M_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_GEN_F_SG_3_NF: return 3;
          case POSOgBoeyningstagg.PRON_GEN_F_SG_3_SF: return 3;
          case POSOgBoeyningstagg.PRON_F_SG_3_SF: return 3;
          // First person GEN tags give 1 for every gender and for plural.
          case POSOgBoeyningstagg.PRON_GEN_F_SG_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_GEN_M_SG_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_GEN_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_GEN_N_SG_1_NF: return 1;
          // Reflexive tags that also name a gender or PL give 3, the same person as the bare
          // PRON_ACC_3_REFL_NF listed first.
          case POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_PL_3_REFL_NF: return 3;
          case POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF: return 3;
          // First person plural tags give 1 whether or not they carry a gender part.
          case POSOgBoeyningstagg.PRON_F_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_M_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_PL_1_NF: return 1;
          case POSOgBoeyningstagg.PRON_N_PL_1_NF: return 1;
          // Tags with no person digit end here and get 0. These include every ADJ, DET and SUBST
          // tag and pronouns such as PRON_IND_F_SG_NF, PRON_PL_NF and PRON_F_SG_DEM_NF.
          default: return 0;
        }
      }
    }
}
