/*
 * Maps an integer index to a printable tag name for NorskOrdklasseansvarlig. The index is first
 * turned into a POSOgBoeyningstagg value, and one switch then maps that value to a string literal.
 * For almost every case the string is the member's own name written out. The LINGDYSDEF_ members
 * are the exceptions and return other text. Any tag the switch does not list falls to a default,
 * so the method always returns a non-null string.
 */
namespace ElsaNia {
    public partial class NorskOrdklasseansvarlig : ElsaNia.Ordklasseansvarlig {

        /// <summary>
        /// Overrides the Ordklasseansvarlig method, so a caller holding the base type reaches this
        /// mapping when the instance is a NorskOrdklasseansvarlig. Any int may be passed in. How
        /// enIndeks is read is decided by konverterTallTilPOSTagg alone, and this method only names
        /// the tag that comes back. No two listed cases return the same string, so a returned name
        /// points to one member, unless it is the default text.
        /// </summary>
        public override string hentOrdOgBoeyningskodenavn(int enIndeks) {
            // The switch below works on enum members, not raw integers, so the conversion has to
            // come first. Whatever tag this yields is what gets named. If konverterTallTilPOSTagg
            // yields ADV_SF, the ADV_SF case matches and the method returns "ADV_SF".
            NorskOrdklasseansvarlig.POSOgBoeyningstagg enTag = konverterTallTilPOSTagg(enIndeks);
            // Every case ends in a return, so nothing falls through and the order of cases never
            // changes the result. C# rejects two case labels with the same constant value. So
            // every member listed here has its own underlying value, and adding a case for a
            // member that shares a value with a listed one would stop this switch from compiling.
            switch (enTag) {
                // The cases begin in alphabetical order of member name, grouped by lead segment
                // (ADJ_, ADV_, DEF_, DET_ and so on up to VERB_). Each returns its member name
                // unchanged, so ADJ_DEF_POSI_NF yields the string "ADJ_DEF_POSI_NF".
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_NF: return "ADJ_DEF_POSI_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SF: return "ADJ_DEF_POSI_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SG_NF: return "ADJ_DEF_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SG_SF: return "ADJ_DEF_POSI_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SG_UL: return "ADJ_DEF_POSI_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_UL: return "ADJ_DEF_POSI_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_NF: return "ADJ_DEF_SUP_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_SF: return "ADJ_DEF_SUP_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_UL: return "ADJ_DEF_SUP_UL";
                // ADJ_FORK_NF sits between the ADJ_DEF_ and ADJ_IND_ runs because the order
                // follows the literal spelling of the full member name: D, then F, then I.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_FORK_NF: return "ADJ_FORK_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_NF: return "ADJ_IND_F_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_SF: return "ADJ_IND_F_POSI_SG_SF";
                // ADJ_IND_F_ and ADJ_IND_FM_ are separate members with separate strings. The
                // switch compares enum values, so the shared F in the spelling plays no part in
                // which case runs.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_NF: return "ADJ_IND_FM_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SF: return "ADJ_IND_FM_POSI_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_UL: return "ADJ_IND_FM_POSI_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_NF: return "ADJ_IND_M_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_SF: return "ADJ_IND_M_POSI_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_NF: return "ADJ_IND_N_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SF: return "ADJ_IND_N_POSI_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_UL: return "ADJ_IND_N_POSI_SG_UL";
                // These ADJ_IND_POSI_SG_ cases carry no F, FM, M or N segment, unlike the runs
                // just above. They are still members of their own and would reach the default
                // without these cases.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_POSI_SG_NF: return "ADJ_IND_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_POSI_SG_SF: return "ADJ_IND_POSI_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_POSI_SG_UL: return "ADJ_IND_POSI_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_NF: return "ADJ_IND_SUP_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_SF: return "ADJ_IND_SUP_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_UL: return "ADJ_IND_SUP_UL";
                // Many tags come as NF, SF and UL triples, as ADJ_KOMP does here. The three are
                // distinct members, and the returned string keeps the last segment, so the three
                // stay apart in any output built from these names.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_NF: return "ADJ_KOMP_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_SF: return "ADJ_KOMP_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_UL: return "ADJ_KOMP_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_ORD_NF: return "ADJ_ORD_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_NF: return "ADJ_POSI_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_NF: return "ADJ_POSI_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_SF: return "ADJ_POSI_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_UL: return "ADJ_POSI_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_SF: return "ADJ_POSI_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_UL: return "ADJ_POSI_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_NF: return "ADJ_SUP_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_SF: return "ADJ_SUP_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_UL: return "ADJ_SUP_PL_UL";
                // ADV_FORK_NF comes before ADV_NF because the order is alphabetical on the whole
                // name and "FORK" sorts before "NF".
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_FORK_NF: return "ADV_FORK_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_NF: return "ADV_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_SF: return "ADV_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_UL: return "ADV_UL";
                // DEF_PL_NF and DEF_PL_SF have no ADJ_ or SUBST_ lead segment. They are members in
                // their own right and are named literally like every other ordinary case.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DEF_PL_NF: return "DEF_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DEF_PL_SF: return "DEF_PL_SF";
                // The DET_ run mixes names with and without a F, M, N, SG or PL segment, for
                // example DET_DEM_NF beside DET_F_SG_DEM_NF and DET_SG_DEM_NF. All are distinct
                // members, so each one needs its own case to avoid the default.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_DEM_NF: return "DET_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_DEM_NF: return "DET_F_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_KVANT_NF: return "DET_F_SG_KVANT_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_POSS_NF: return "DET_F_SG_POSS_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_DEM_NF: return "DET_M_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_KVANT_NF: return "DET_M_SG_KVANT_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_POSS_NF: return "DET_M_SG_POSS_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_DEM_NF: return "DET_N_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_KVANT_NF: return "DET_N_SG_KVANT_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_POSS_NF: return "DET_N_SG_POSS_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_DEM_NF: return "DET_PL_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_KVANT_NF: return "DET_PL_KVANT_NF";
                // DET_PL_KVANT_UL is the only UL variant in this alphabetical DET_ run. The
                // DET_..._KVANT_SF members are handled further down, outside the alphabetical
                // part.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_KVANT_UL: return "DET_PL_KVANT_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_POSS_NF: return "DET_PL_POSS_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_POSS_NF: return "DET_POSS_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_SG_DEM_NF: return "DET_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_SG_KVANT_NF: return "DET_SG_KVANT_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_SG_POSS_NF: return "DET_SG_POSS_NF";
                // These IND_ cases are distinct from the ADJ_IND_ and SUBST_IND_ members. C#
                // matches each case by the member's value, so a shared segment in the spelling
                // never lets one case catch another tag.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_PL_NF: return "IND_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_PL_SF: return "IND_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_NF: return "IND_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_UL: return "IND_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.INFM_NF: return "INFM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.INTERJ_NF: return "INTERJ_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.INTERJ_UL: return "INTERJ_UL";
                // KONJ_FORK_NF, like the other members ending in _FORK_NF, is a separate tag from
                // the plain FORK_NF near the end of the switch, and it returns its own full name.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KONJ_FORK_NF: return "KONJ_FORK_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KONJ_NF: return "KONJ_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KONJ_UL: return "KONJ_UL";
                // PREFIX_NF is spelled with an X, while later members use PREFIKS
                // (BINDESTREK_PREFIKS, ADJEKTIV_PREFIKS and others). These are different members
                // that return different strings, so a text search for prefix tags among these
                // names has to try both spellings.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_NF: return "PREFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREP_NF: return "PREP_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREP_UL: return "PREP_UL";
                // PRON_ is the largest family. In this alphabetical part it covers ACC_, EXPL_,
                // FORK_, IND_, INT_, NOM_ and a few other shapes. Many more PRON_ members, with
                // GEN_, DEM_ and REFL_ segments, follow after the alphabetical part ends.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_3_REFL_NF: return "PRON_ACC_3_REFL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_F_SG_3_NF: return "PRON_ACC_F_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_M_SG_3_NF: return "PRON_ACC_M_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_1_NF: return "PRON_ACC_PL_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_3_NF: return "PRON_ACC_PL_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_NF: return "PRON_ACC_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_SG_1_NF: return "PRON_ACC_SG_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_SG_2_NF: return "PRON_ACC_SG_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_EXPL_NF: return "PRON_EXPL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_FORK_NF: return "PRON_FORK_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_F_SG_NF: return "PRON_IND_F_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_M_SG_NF: return "PRON_IND_M_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_N_SG_NF: return "PRON_IND_N_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_PL_NF: return "PRON_IND_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_INT_NF: return "PRON_INT_NF";
                // PRON_N_SG_3_NF and PRON_N_SG_3_POSS_NF are neighbours but separate members. Only
                // exact equality of the enum value decides which case runs.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_3_NF: return "PRON_N_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF: return "PRON_N_SG_3_POSS_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF: return "PRON_NOM_F_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF: return "PRON_NOM_F_SG_3_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF: return "PRON_NOM_M_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_PL_1_NF: return "PRON_NOM_PL_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_PL_3_NF: return "PRON_NOM_PL_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_SG_1_NF: return "PRON_NOM_SG_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_SG_2_NF: return "PRON_NOM_SG_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_2_NF: return "PRON_PL_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_NF: return "PRON_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBJ_NF: return "SUBJ_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBJ_SF: return "SUBJ_SF";
                // The SUBST_DEF_ run here and the SUBST_IND_ run below each cover F, M and N, by
                // PL and SG, with NF, SF and UL for every pair. That is 3 × 2 × 3 = 18 cases per
                // run, 36 in all.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_NF: return "SUBST_DEF_F_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_SF: return "SUBST_DEF_F_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_UL: return "SUBST_DEF_F_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_NF: return "SUBST_DEF_F_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_SF: return "SUBST_DEF_F_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_UL: return "SUBST_DEF_F_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_NF: return "SUBST_DEF_M_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SF: return "SUBST_DEF_M_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_UL: return "SUBST_DEF_M_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_NF: return "SUBST_DEF_M_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SF: return "SUBST_DEF_M_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_UL: return "SUBST_DEF_M_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_NF: return "SUBST_DEF_N_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_SF: return "SUBST_DEF_N_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_UL: return "SUBST_DEF_N_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_NF: return "SUBST_DEF_N_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_SF: return "SUBST_DEF_N_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_UL: return "SUBST_DEF_N_SG_UL";
                // SUBST_FORK_NF falls between the SUBST_DEF_ and SUBST_IND_ runs because F sorts
                // between D and I.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_FORK_NF: return "SUBST_FORK_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_NF: return "SUBST_IND_F_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_SF: return "SUBST_IND_F_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_UL: return "SUBST_IND_F_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_NF: return "SUBST_IND_F_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_SF: return "SUBST_IND_F_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_UL: return "SUBST_IND_F_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_NF: return "SUBST_IND_M_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SF: return "SUBST_IND_M_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_UL: return "SUBST_IND_M_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_NF: return "SUBST_IND_M_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SF: return "SUBST_IND_M_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_UL: return "SUBST_IND_M_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_NF: return "SUBST_IND_N_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_SF: return "SUBST_IND_N_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_UL: return "SUBST_IND_N_PL_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_NF: return "SUBST_IND_N_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_SF: return "SUBST_IND_N_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_UL: return "SUBST_IND_N_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SYMBOL_NF: return "SYMBOL_NF";
                // The VERB_ run closes the alphabetical part. IMP, INF, PART, PASS_PART,
                // PASS_PRES, PRES, PRET and PRPART each appear as NF, SF and UL, while
                // VERB_FORK_NF and VERB_PASS_PRET_NF stand alone.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_FORK_NF: return "VERB_FORK_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_IMP_NF: return "VERB_IMP_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_IMP_SF: return "VERB_IMP_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_IMP_UL: return "VERB_IMP_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_INF_NF: return "VERB_INF_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_INF_SF: return "VERB_INF_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_INF_UL: return "VERB_INF_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PART_NF: return "VERB_PART_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PART_SF: return "VERB_PART_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PART_UL: return "VERB_PART_UL";
                // VERB_PASS_PRES_NF sits before the VERB_PASS_PART_ cases, away from its SF and UL
                // siblings. A case's position in a switch has no effect on matching, so this
                // placement changes nothing at run time.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRES_NF: return "VERB_PASS_PRES_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PART_NF: return "VERB_PASS_PART_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PART_SF: return "VERB_PASS_PART_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PART_UL: return "VERB_PASS_PART_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRET_NF: return "VERB_PASS_PRET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRES_SF: return "VERB_PASS_PRES_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRES_UL: return "VERB_PASS_PRES_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRES_NF: return "VERB_PRES_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRES_SF: return "VERB_PRES_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRES_UL: return "VERB_PRES_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRET_NF: return "VERB_PRET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRET_SF: return "VERB_PRET_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRET_UL: return "VERB_PRET_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRPART_NF: return "VERB_PRPART_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRPART_SF: return "VERB_PRPART_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRPART_UL: return "VERB_PRPART_UL";
                // From here on the cases are not in alphabetical order. They come in small runs:
                // PREFIKS members, _SUFFIX_ members, _HET_ and _ING_ members, HJVERB members,
                // LINGDYSDEF_ members and more PRON_ and DET_ forms. Find a tag by its name, not
                // by where it should sort. BINDESTREK_PREFIKS, TIDSKVANT and PREFIKS_TALLORD have
                // no NF, SF or UL ending, and their strings match the member names exactly.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.BINDESTREK_PREFIKS: return "BINDESTREK_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.TIDSKVANT: return "TIDSKVANT";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIKS_TALLORD: return "PREFIKS_TALLORD";
                // Some KORT_ members pair by name with the ADJEKTIV_, ADVERB_ and PREP_ PREFIKS
                // members below, such as KORT_ADJEKTIV_PREFIKS and ADJEKTIV_PREFIKS. The pairs are
                // still separate tags with separate strings.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_PREFIKS_TAR_ADJEKTIV: return "KORT_PREFIKS_TAR_ADJEKTIV";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_PREFIKS_TAR_VERB: return "KORT_PREFIKS_TAR_VERB";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_SUBST_PREFIKS: return "KORT_SUBST_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_ADJEKTIV_PREFIKS: return "KORT_ADJEKTIV_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_ADVERB_PREFIKS: return "KORT_ADVERB_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_PREP_PREFIKS: return "KORT_PREP_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJEKTIV_PREFIKS: return "ADJEKTIV_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADVERB_PREFIKS: return "ADVERB_PREFIKS";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREP_PREFIKS: return "PREP_PREFIKS";
                // The SUBST_..._SUFFIX_NF tags cover IND and DEF, SG and PL, for M, N and F, which
                // makes twelve cases. The _SUFFIX_SF and _SUFFIX_UL runs after them exist only for
                // M, with four cases each.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_NF: return "SUBST_IND_M_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_NF: return "SUBST_DEF_M_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_NF: return "SUBST_IND_M_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_NF: return "SUBST_DEF_M_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_SUFFIX_NF: return "SUBST_IND_N_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_SUFFIX_NF: return "SUBST_DEF_N_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_SUFFIX_NF: return "SUBST_IND_N_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_SUFFIX_NF: return "SUBST_DEF_N_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_SUFFIX_NF: return "SUBST_IND_F_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_SUFFIX_NF: return "SUBST_DEF_F_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_SUFFIX_NF: return "SUBST_IND_F_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_SUFFIX_NF: return "SUBST_DEF_F_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_SF: return "SUBST_IND_M_SG_SUFFIX_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_SF: return "SUBST_DEF_M_SG_SUFFIX_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_SF: return "SUBST_IND_M_PL_SUFFIX_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_SF: return "SUBST_DEF_M_PL_SUFFIX_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_UL: return "SUBST_IND_M_SG_SUFFIX_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_UL: return "SUBST_DEF_M_SG_SUFFIX_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_UL: return "SUBST_IND_M_PL_SUFFIX_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_UL: return "SUBST_DEF_M_PL_SUFFIX_UL";
                // This ADJ_..._SUFFIX_NF run has eight members, and they line up one to one with
                // the ADJ_..._BAR_NF run further down. Both have IND_FM_POSI_SG, IND_N_POSI_SG,
                // DEF_POSI, POSI_PL, KOMP, IND_SUP, DEF_SUP and SUP_PL.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF: return "ADJ_IND_FM_POSI_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF: return "ADJ_IND_N_POSI_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SUFFIX_NF: return "ADJ_DEF_POSI_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_SUFFIX_NF: return "ADJ_POSI_PL_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_SUFFIX_NF: return "ADJ_KOMP_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_SUFFIX_NF: return "ADJ_IND_SUP_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_SUFFIX_NF: return "ADJ_DEF_SUP_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_SUFFIX_NF: return "ADJ_SUP_PL_SUFFIX_NF";
                // IND_SG_SUFFIX_NF and ADV_SUFFIX_NF close the suffix tags. Unlike the runs above,
                // they have no SUBST_ or ADJ_ lead segment.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_SUFFIX_NF: return "IND_SG_SUFFIX_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_SUFFIX_NF: return "ADV_SUFFIX_NF";
                // The _HET_NF tags cover IND and DEF, SG and PL, for M and F only, which makes
                // eight cases. No N form appears among them.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_HET_NF: return "SUBST_IND_M_SG_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_HET_NF: return "SUBST_DEF_M_SG_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_HET_NF: return "SUBST_IND_M_PL_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_HET_NF: return "SUBST_DEF_M_PL_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_HET_NF: return "SUBST_IND_F_SG_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_HET_NF: return "SUBST_DEF_F_SG_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_HET_NF: return "SUBST_IND_F_PL_HET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_HET_NF: return "SUBST_DEF_F_PL_HET_NF";
                // The _ING_ run uses the same M and F grid as _HET_ but has nine cases. The extra
                // one is SUBST_DEF_F_SG_ING_SF, the single SF form among the NF ones.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_ING_NF: return "SUBST_IND_M_SG_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_ING_NF: return "SUBST_DEF_M_SG_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_ING_NF: return "SUBST_IND_M_PL_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_ING_NF: return "SUBST_DEF_M_PL_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_ING_NF: return "SUBST_IND_F_SG_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_ING_NF: return "SUBST_DEF_F_SG_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_ING_SF: return "SUBST_DEF_F_SG_ING_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_ING_NF: return "SUBST_IND_F_PL_ING_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_ING_NF: return "SUBST_DEF_F_PL_ING_NF";
                // The VERB_HJVERB_ cases give INF, PRES, PRET and PART in NF form, plus PRET in
                // SF. No case here handles an SF form of INF, PRES or PART.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_INF_NF: return "VERB_HJVERB_INF_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PRES_NF: return "VERB_HJVERB_PRES_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PRET_NF: return "VERB_HJVERB_PRET_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PART_NF: return "VERB_HJVERB_PART_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PRET_SF: return "VERB_HJVERB_PRET_SF";
                // SG_PROPR_NF and FORK_NF have no word-class lead segment. FORK_NF is distinct
                // from every member ending in _FORK_NF above, such as ADJ_FORK_NF.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SG_PROPR_NF: return "SG_PROPR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.FORK_NF: return "FORK_NF";
                // The LINGDYSDEF_ cases are the only ones whose string differs from the member
                // name. The LINGDYSDEF_ lead is dropped, so LINGDYSDEF_EGENNAVN returns "EGENNAVN"
                // and LINGDYSDEF_STEDSNAVN returns "STEDSNAVN". A caller cannot count on parsing
                // these five strings back into the same member by name.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN: return "EGENNAVN";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN: return "STEDSNAVN";
                // This string is much longer than the member name and holds spaces and hyphens.
                // Code that splits tag names on spaces, or expects one token per tag, will get
                // several pieces from it.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN: return "BEDRIFTS- ORGANISAJONS- OG PERSONNAVN";
                // Like the other LINGDYSDEF_ cases, BRUKERORD and DELORD drop only the lead
                // segment, and the rest of the name comes back unchanged.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_BRUKERORD: return "BRUKERORD";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_DELORD: return "DELORD";
                // The _BAR_NF adjective run matches the _SUFFIX_NF adjective run above, shape for
                // shape. Each of its eight members returns its own name.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_BAR_NF: return "ADJ_IND_FM_POSI_SG_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_BAR_NF: return "ADJ_IND_N_POSI_SG_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_BAR_NF: return "ADJ_DEF_POSI_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_BAR_NF: return "ADJ_POSI_PL_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_BAR_NF: return "ADJ_KOMP_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_BAR_NF: return "ADJ_IND_SUP_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_BAR_NF: return "ADJ_DEF_SUP_BAR_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_BAR_NF: return "ADJ_SUP_PL_BAR_NF";
                // These four tags pair the SUBST_ lead with POSI, a segment seen elsewhere only on
                // ADJ_ tags. The switch matches them by value like any other member, so the lead
                // segment has no effect on the lookup.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_NF: return "SUBST_IND_FM_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_NF: return "SUBST_IND_N_POSI_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_SF: return "SUBST_IND_FM_POSI_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_SF: return "SUBST_IND_N_POSI_SG_SF";
                // TALL_NF, PRON_NF, SUBST_NF, ADJ_SUP_NF and, further down, ADJ_NF and VERB_NF are
                // short forms with little before NF. Each is a member of its own, apart from the
                // longer members that share its lead segment.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.TALL_NF: return "TALL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NF: return "PRON_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_NF: return "SUBST_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_NF: return "ADJ_SUP_NF";
                // The PRON_..._SG_DEM_ tags come as F, N and M in NF, then the same three in SF.
                // They are separate from the DET_..._SG_DEM_NF tags higher up, even though the
                // names differ only in the lead segment.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_DEM_NF: return "PRON_F_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_DEM_NF: return "PRON_N_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_DEM_NF: return "PRON_M_SG_DEM_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_DEM_SF: return "PRON_F_SG_DEM_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_DEM_SF: return "PRON_N_SG_DEM_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_DEM_SF: return "PRON_M_SG_DEM_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_SF: return "PRON_SF";
                // SUBST_IND_SG_UL has no F, M or N segment, unlike the eighteen SUBST_IND_ cases
                // in the alphabetical part, and so it needs its own case.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_SG_UL: return "SUBST_IND_SG_UL";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_NF: return "ADJ_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_NF: return "VERB_NF";
                // From here the PRON_ cases add GEN_ forms and more person and number shapes.
                // GEN_PL_3 has both an NF and an SF member, each named literally.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_3_NF: return "PRON_PL_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_3_NF: return "PRON_GEN_PL_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_3_SF: return "PRON_GEN_PL_3_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_3_NF: return "PRON_F_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_3_NF: return "PRON_M_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_N_SG_3_NF: return "PRON_GEN_N_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_2_NF: return "PRON_N_SG_2_NF";
                // DET_DEF_NF and PRON_DEF_NF differ only in the lead segment. The switch tells
                // them apart by value, and each returns its own name.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_DEF_NF: return "DET_DEF_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_DEF_NF: return "PRON_DEF_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_2_NF: return "PRON_F_SG_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_2_NF: return "PRON_M_SG_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_SG_2_NF: return "PRON_SG_2_NF";
                // PRON_NOM_PL_2_NF, PRON_ACC_PL_2_NF and PRON_GEN_PL_2_NF sit together here.
                // PRON_PL_2_NF, which has no NOM, ACC or GEN segment, is in the alphabetical part.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_PL_2_NF: return "PRON_NOM_PL_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_2_NF: return "PRON_ACC_PL_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_2_NF: return "PRON_GEN_PL_2_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_N_SG_NF: return "PRON_GEN_N_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_NF: return "PRON_GEN_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_SF: return "PRON_GEN_PL_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_3_SF: return "PRON_PL_3_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_N_SG_3_NF: return "PRON_ACC_N_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_N_SG_3_NF: return "PRON_NOM_N_SG_3_NF";
                // These DET_ tags have no DEM, KVANT or POSS segment, which sets them apart from
                // the DET_ run in the alphabetical part. DET_F_SG_SF is the only SF among these
                // five.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_NF: return "DET_F_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_NF: return "DET_N_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_NF: return "DET_M_SG_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_NF: return "DET_PL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_SF: return "DET_F_SG_SF";
                // ADJ_POSI_P_NF is a different member from ADJ_POSI_PL_NF. Their names share a
                // prefix, and the returned strings differ just as the member names do.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_P_NF: return "ADJ_POSI_P_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_SF: return "IND_SG_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_M_SG_3_NF: return "PRON_GEN_M_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_F_SG_3_NF: return "PRON_GEN_F_SG_3_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_F_SG_3_SF: return "PRON_GEN_F_SG_3_SF";
                // The DET_..._KVANT_SF tags for PL, F, M and N are spread through this stretch
                // rather than kept together. Each is named literally, and all four sit far from
                // their _NF counterparts in the alphabetical part.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_KVANT_SF: return "DET_PL_KVANT_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_KVANT_SF: return "DET_F_SG_KVANT_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_3_SF: return "PRON_F_SG_3_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_F_SG_1_NF: return "PRON_GEN_F_SG_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_M_SG_1_NF: return "PRON_GEN_M_SG_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_1_NF: return "PRON_GEN_PL_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_N_SG_1_NF: return "PRON_GEN_N_SG_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_KVANT_SF: return "DET_M_SG_KVANT_SF";
                // PRON_ACC_REFL_NF has no person, number or F, M, N segment. That makes it
                // distinct from PRON_ACC_3_REFL_NF in the alphabetical part and from the
                // PRON_ACC_..._3_REFL_NF members a few cases below.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_REFL_NF: return "PRON_ACC_REFL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_KVANT_SF: return "DET_N_SG_KVANT_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_DEM_SF: return "PRON_PL_DEM_SF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_FMN_PL_DEM_NF: return "PRON_FMN_PL_DEM_NF";
                // These four PRON_ACC_..._3_REFL_NF members add an F, M, PL or N segment to the
                // shape of PRON_ACC_3_REFL_NF. Each is matched and named on its own.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF: return "PRON_ACC_F_SG_3_REFL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF: return "PRON_ACC_M_SG_3_REFL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_3_REFL_NF: return "PRON_ACC_PL_3_REFL_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF: return "PRON_ACC_N_SG_3_REFL_NF";
                // DET_FMN_PL_NF, like PRON_FMN_PL_DEM_NF just above, uses an FMN segment. It is a
                // distinct member from DET_PL_NF and returns its own name.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_FMN_PL_NF: return "DET_FMN_PL_NF";
                // The PRON_..._PL_1_NF tags come as F, M, none and N. PRON_PL_1_NF, with no F, M
                // or N segment, is the third of the four.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_PL_1_NF: return "PRON_F_PL_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_PL_1_NF: return "PRON_M_PL_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_1_NF: return "PRON_PL_1_NF";
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_PL_1_NF: return "PRON_N_PL_1_NF";
                // FRASE_NF is the last member with a case. Any member of POSOgBoeyningstagg
                // without a case in this switch is reported by the default below, not by its name.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.FRASE_NF: return "FRASE_NF";
                // Reached for any tag value that has no case, for instance a number cast to the
                // enum that names no member. The fixed lowercase text "ukjent indeks" differs from
                // every tag string above, all of which are upper case, so a caller can tell this
                // result from a real tag name.
                default: return "ukjent indeks";

            }
        }
    }
}
