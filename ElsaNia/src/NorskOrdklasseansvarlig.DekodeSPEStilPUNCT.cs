/*
 * Maps a numeric tag code to a small integer for one feature slot per method, as overrides of the
 * Ordklasseansvarlig base. Each method that reads the code first turns it into a
 * POSOgBoeyningstagg with konverterTallTilPOSTagg and then switches on that tag. A tag with no
 * case falls through to return 0, so 0 is the common answer for a tag that has no value in that
 * slot. dekodeSPR, dekodeTYPE and dekodePUNCT skip the conversion and return 0 for every input.
 * The methods shown read no fields and need no call order, and one tag can give non-zero results
 * from several of them: VERB_PASS_PRES_NF gives 5 from dekodeSPES and 4 from dekodeVFORM.
 */
namespace ElsaNia
{
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
    {
        /// <summary>
        /// Each case returns a constant, and tags that share a return value form one group. Every
        /// tag here whose name ends in _BAR_NF gives 11, and every tag with SUFFIX in its name
        /// gives 9.
        /// </summary>
        public override int dekodeSPES(int enKode)
        {
            // The conversion runs once per call, and the local is read only by the switch.
            // Whatever tag comes back, one without a case still ends at return 0.
            POSOgBoeyningstagg Postag = konverterTallTilPOSTagg(enKode);
            // C# rejects duplicate case labels in one switch, so a tag can appear only once here.
            // To change a tag's value, edit its existing case rather than adding another.
            switch (Postag)
            {
                // The adjective tags come in BAR and SUFFIX pairs that always split 11 and 9. For
                // example, ADJ_KOMP_BAR_NF gives 11 and ADJ_KOMP_SUFFIX_NF gives 9.
                case POSOgBoeyningstagg.ADJ_DEF_POSI_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_DEF_POSI_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_DEF_SUP_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_DEF_SUP_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_IND_SUP_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_IND_SUP_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_KOMP_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_KOMP_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_POSI_PL_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_POSI_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.ADJ_SUP_PL_BAR_NF:
                    return 11;

                case POSOgBoeyningstagg.ADJ_SUP_PL_SUFFIX_NF:
                    return 9;

                // ADV_SUFFIX_NF has no BAR partner, but it follows the SUFFIX rule and gives 9.
                case POSOgBoeyningstagg.ADV_SUFFIX_NF:
                    return 9;

                // ADJ_ORD_NF is the only tag in this switch that returns 6.
                case POSOgBoeyningstagg.ADJ_ORD_NF:
                    return 6;

                // Every prefix tag in this method returns 7, whether its name is spelled PREFIKS
                // or PREFIX. For example, KORT_PREFIKS_TAR_VERB, PREFIKS_TALLORD and PREFIX_NF all
                // give 7.
                case POSOgBoeyningstagg.BINDESTREK_PREFIKS:
                    return 7;

                // All DEM tags return 1, both the DET ones here and the PRON ones further down,
                // across every F, M, N, SG, PL, FMN, NF and SF variant listed.
                case POSOgBoeyningstagg.DET_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.DET_F_SG_DEM_NF:
                    return 1;

                // POSS tags return 4, and that includes PRON_N_SG_3_POSS_NF further down. The DET
                // and PRON forms therefore share the value.
                case POSOgBoeyningstagg.DET_F_SG_POSS_NF:
                    return 4;

                case POSOgBoeyningstagg.DET_M_SG_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.DET_M_SG_POSS_NF:
                    return 4;

                case POSOgBoeyningstagg.DET_N_SG_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.DET_N_SG_POSS_NF:
                    return 4;

                case POSOgBoeyningstagg.DET_PL_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.DET_PL_POSS_NF:
                    return 4;

                case POSOgBoeyningstagg.DET_POSS_NF:
                    return 4;

                case POSOgBoeyningstagg.DET_SG_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.DET_SG_POSS_NF:
                    return 4;

                // IND_SG_SUFFIX_NF has no word-class part in its name, but it still gives 9 like
                // the other SUFFIX tags.
                case POSOgBoeyningstagg.IND_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.PREFIKS_TALLORD:
                    return 7;

                // REFL tags return 2, both this one and the PRON_ACC_..._REFL_NF cases further
                // down.
                case POSOgBoeyningstagg.PRON_ACC_3_REFL_NF:
                    return 2;

                // PRON_EXPL_NF is the only tag in this method that returns 3.
                case POSOgBoeyningstagg.PRON_EXPL_NF:
                    return 3;

                case POSOgBoeyningstagg.KORT_PREFIKS_TAR_ADJEKTIV:
                    return 7;

                case POSOgBoeyningstagg.KORT_PREFIKS_TAR_VERB:
                    return 7;

                case POSOgBoeyningstagg.KORT_SUBST_PREFIKS:
                    return 7;

                case POSOgBoeyningstagg.KORT_ADJEKTIV_PREFIKS:
                    return 7;

                case POSOgBoeyningstagg.KORT_ADVERB_PREFIKS:
                    return 7;

                case POSOgBoeyningstagg.KORT_PREP_PREFIKS:
                    return 7;

                case POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF:
                    return 4;

                case POSOgBoeyningstagg.PREFIX_NF:
                    return 7;

                case POSOgBoeyningstagg.PRON_F_SG_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.PRON_N_SG_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.PRON_M_SG_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.PRON_F_SG_DEM_SF:
                    return 1;

                case POSOgBoeyningstagg.PRON_N_SG_DEM_SF:
                    return 1;

                case POSOgBoeyningstagg.PRON_M_SG_DEM_SF:
                    return 1;

                case POSOgBoeyningstagg.PRON_ACC_REFL_NF:
                    return 2;

                case POSOgBoeyningstagg.PRON_PL_DEM_SF:
                    return 1;

                case POSOgBoeyningstagg.PRON_FMN_PL_DEM_NF:
                    return 1;

                case POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF:
                    return 2;

                case POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF:
                    return 2;

                case POSOgBoeyningstagg.PRON_ACC_PL_3_REFL_NF:
                    return 2;

                case POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF:
                    return 2;

                case POSOgBoeyningstagg.ADJEKTIV_PREFIKS:
                    return 7;

                case POSOgBoeyningstagg.ADVERB_PREFIKS:
                    return 7;

                case POSOgBoeyningstagg.PREP_PREFIKS:
                    return 7;

                // The SUBST SUFFIX tags give 9 for every IND or DEF, SG or PL, M, N or F, and NF,
                // SF or UL combination listed, so only the SUFFIX part decides the result.
                case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_N_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_N_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_N_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_N_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_F_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_F_SG_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_F_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_F_PL_SUFFIX_NF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_SF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_SF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_SF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_SF:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_UL:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_UL:
                    return 9;

                case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_UL:
                    return 9;

                case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_UL:
                    return 9;

                // HET tags return 12 for M and F, IND and DEF, SG and PL. No other tag in this
                // switch gives 12.
                case POSOgBoeyningstagg.SUBST_IND_M_SG_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_DEF_M_SG_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_IND_M_PL_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_DEF_M_PL_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_IND_F_SG_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_DEF_F_SG_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_IND_F_PL_HET_NF:
                    return 12;

                case POSOgBoeyningstagg.SUBST_DEF_F_PL_HET_NF:
                    return 12;

                // ING tags return 10, and no other tag here does. SUBST_DEF_F_SG_ING_SF is the
                // only SF variant listed, and it also gives 10.
                case POSOgBoeyningstagg.SUBST_IND_M_SG_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_DEF_M_SG_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_IND_M_PL_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_DEF_M_PL_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_IND_F_SG_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_DEF_F_SG_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_DEF_F_SG_ING_SF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_IND_F_PL_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.SUBST_DEF_F_PL_ING_NF:
                    return 10;

                case POSOgBoeyningstagg.TIDSKVANT:
                    return 0x115d;

                // Passive verb tags give 5 here whether they are PRES, PRET or PART. dekodeVFORM
                // tells them apart: VERB_PASS_PART_NF is 5 here but 3 there.
                case POSOgBoeyningstagg.VERB_PASS_PRES_NF:
                    return 5;

                case POSOgBoeyningstagg.VERB_PASS_PART_NF:
                    return 5;

                case POSOgBoeyningstagg.VERB_PASS_PART_SF:
                    return 5;

                case POSOgBoeyningstagg.VERB_PASS_PART_UL:
                    return 5;

                case POSOgBoeyningstagg.VERB_PASS_PRET_NF:
                    return 5;

                case POSOgBoeyningstagg.VERB_PASS_PRES_SF:
                    return 5;

                case POSOgBoeyningstagg.VERB_PASS_PRES_UL:
                    return 5;

                // SYMBOL_NF is the only tag mapped to 8.
                case POSOgBoeyningstagg.SYMBOL_NF:
                    return 8;
            }
            // Every tag without a case above ends here. For example, VERB_INF_NF, which only
            // dekodeVFORM handles, gives 0 from this method.
            return 0;
        }

        /// <summary>
        /// Ignores enKode and returns 0 for every code. That is the same value the switch-based
        /// decoders give for an unmatched tag.
        /// </summary>
        public override int dekodeSPR(int enKode)
        {
            return 0;
        }

        /// <summary>
        /// Gives 3 for every FORK tag, 7 for every KVANT determiner, 1 for every HJVERB tag, 4 for
        /// PRON_INT_NF and 5 for SG_PROPR_NF. Any other tag gives 0.
        /// </summary>
        public override int dekodeSUB(int enKode)
        {
            switch (konverterTallTilPOSTagg(enKode))
            {
                // Stacked labels share one return. ADV_FORK_NF, PRON_FORK_NF and FORK_NF return
                // the same 3 from their own cases, so merging them into this group would not
                // change any result.
                case POSOgBoeyningstagg.ADJ_FORK_NF:
                case POSOgBoeyningstagg.KONJ_FORK_NF:
                case POSOgBoeyningstagg.SUBST_FORK_NF:
                case POSOgBoeyningstagg.VERB_FORK_NF:
                    return 3;

                case POSOgBoeyningstagg.ADV_FORK_NF:
                    return 3;

                // The two KVANT SF tags near the end of the switch also return 7, so every KVANT
                // tag listed gives 7.
                case POSOgBoeyningstagg.DET_F_SG_KVANT_NF:
                case POSOgBoeyningstagg.DET_M_SG_KVANT_NF:
                case POSOgBoeyningstagg.DET_N_SG_KVANT_NF:
                case POSOgBoeyningstagg.DET_PL_KVANT_NF:
                case POSOgBoeyningstagg.DET_PL_KVANT_UL:
                case POSOgBoeyningstagg.DET_SG_KVANT_NF:
                    return 7;

                case POSOgBoeyningstagg.PRON_FORK_NF:
                    return 3;

                case POSOgBoeyningstagg.PRON_INT_NF:
                    return 4;

                case POSOgBoeyningstagg.SG_PROPR_NF:
                    return 5;

                case POSOgBoeyningstagg.FORK_NF:
                    return 3;

                // HJVERB tags also appear in dekodeVFORM. For example, VERB_HJVERB_PRET_SF gives 1
                // from this method and 5 from dekodeVFORM.
                case POSOgBoeyningstagg.VERB_HJVERB_INF_NF:
                case POSOgBoeyningstagg.VERB_HJVERB_PRES_NF:
                case POSOgBoeyningstagg.VERB_HJVERB_PRET_NF:
                case POSOgBoeyningstagg.VERB_HJVERB_PART_NF:
                case POSOgBoeyningstagg.VERB_HJVERB_PRET_SF:
                    return 1;

                case POSOgBoeyningstagg.DET_M_SG_KVANT_SF:
                    return 7;

                case POSOgBoeyningstagg.DET_N_SG_KVANT_SF:
                    return 7;
            }
            // Unlisted tags fall through to here. For example, VERB_PASS_PRES_NF, which dekodeSPES
            // maps to 5, gives 0 from this method.
            return 0;
        }

        /// <summary>
        /// Returns 0 for any enKode without converting it.
        /// </summary>
        public override int dekodeTYPE(int enKode)
        {
            return 0;
        }

        /// <summary>
        /// Sorts verb tags by the IMP, INF, PART, PRES, PRET or PRPART part of their name, giving 1
        /// to 6 in that order. The NF, SF and UL, PASS and HJVERB variants map to the same value as
        /// the plain form.
        /// </summary>
        public override int dekodeVFORM(int enKode)
        {
            switch (konverterTallTilPOSTagg(enKode))
            {
                case POSOgBoeyningstagg.VERB_IMP_NF:
                case POSOgBoeyningstagg.VERB_IMP_SF:
                case POSOgBoeyningstagg.VERB_IMP_UL:
                    return 1;

                case POSOgBoeyningstagg.VERB_INF_NF:
                case POSOgBoeyningstagg.VERB_INF_SF:
                case POSOgBoeyningstagg.VERB_INF_UL:
                    return 2;

                case POSOgBoeyningstagg.VERB_PART_NF:
                case POSOgBoeyningstagg.VERB_PART_SF:
                case POSOgBoeyningstagg.VERB_PART_UL:
                    return 3;

                // The passive present tags share this block with the active present tags and give
                // 4. Passive PRET and PART tags are handled in the blocks that follow.
                case POSOgBoeyningstagg.VERB_PASS_PRES_NF:
                case POSOgBoeyningstagg.VERB_PRES_NF:
                case POSOgBoeyningstagg.VERB_PRES_SF:
                case POSOgBoeyningstagg.VERB_PRES_UL:
                case POSOgBoeyningstagg.VERB_PASS_PRES_SF:
                case POSOgBoeyningstagg.VERB_PASS_PRES_UL:
                    return 4;

                case POSOgBoeyningstagg.VERB_PASS_PRET_NF:
                case POSOgBoeyningstagg.VERB_PRET_NF:
                case POSOgBoeyningstagg.VERB_PRET_SF:
                case POSOgBoeyningstagg.VERB_PRET_UL:
                    return 5;

                // PRPART is a different label from PART, so VERB_PRPART_NF gives 6 while
                // VERB_PART_NF gives 3. The switch matches whole tags, not parts of names.
                case POSOgBoeyningstagg.VERB_PRPART_NF:
                case POSOgBoeyningstagg.VERB_PRPART_SF:
                case POSOgBoeyningstagg.VERB_PRPART_UL:
                    return 6;

                // The passive participles have their own block instead of sharing the VERB_PART
                // labels above, but the result is the same 3.
                case POSOgBoeyningstagg.VERB_PASS_PART_NF:
                case POSOgBoeyningstagg.VERB_PASS_PART_SF:
                case POSOgBoeyningstagg.VERB_PASS_PART_UL:
                    return 3;

                // Each HJVERB form has its own case but returns the value of the plain form with
                // the same name part. For example, VERB_HJVERB_PRES_NF gives 4 like VERB_PRES_NF.
                case POSOgBoeyningstagg.VERB_HJVERB_INF_NF:
                    return 2;

                case POSOgBoeyningstagg.VERB_HJVERB_PRES_NF:
                    return 4;

                case POSOgBoeyningstagg.VERB_HJVERB_PRET_NF:
                    return 5;

                case POSOgBoeyningstagg.VERB_HJVERB_PART_NF:
                    return 3;

                case POSOgBoeyningstagg.VERB_HJVERB_PRET_SF:
                    return 5;
            }
            // Non-verb tags and any unlisted tag give 0. For example, SYMBOL_NF, which dekodeSPES
            // maps to 8, gives 0 here.
            return 0;
        }

        /// <summary>
        /// Like dekodeSPR and dekodeTYPE, this returns 0 for every code without reading it.
        /// </summary>
        public override int dekodePUNCT(int enKode)
        {
            return 0;
        }
    }
}
