/*
 * Turns a numeric word-class code into a validity level. The code is first converted to a
 * POSOgBoeyningstagg value by konverterTallTilPOSTagg, and one switch then returns 1, 2 or 3 for
 * each tag it lists, or 0 for any other tag. The method overrides an abstract member of
 * Ordklasseansvarlig, so callers holding the base type reach this Norwegian mapping through
 * virtual dispatch. The switch reads no fields and keeps no state of its own, so its answer
 * depends only on the argument and on what the conversion returns, and no call order is required.
 */
namespace ElsaNia
{
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
    {
        #region *** abstr. metoder ***
        /// <summary>
        /// Gjør om en kode til en POS- og bøyningstagg og gir gyldigheten for den.
        /// Kan levere 3 forskjellige svar: 1 for hovedform (NF), 2 for sideform (SF) og 3 for ulovlig form (UL).
        /// Ukjente tagger gir 0.
        /// </summary>
        public override int dekodeSTATUS(int enKode)
        {
            // The integer is never compared directly; every decision below rests on the tag this
            // conversion yields. Whatever konverterTallTilPOSTagg returns for a code it does not
            // recognise decides the outcome: if that tag matches no case, the default arm gives 0.
            // Changing the numbering inside the conversion therefore changes the result here
            // without any edit to this method.
            NorskOrdklasseansvarlig.POSOgBoeyningstagg posTag = konverterTallTilPOSTagg(enKode);
            // Every arm returns at once, so there is no fall-through and no break. Case order has
            // no effect, so related tags may sit far apart. C# rejects two case labels with the
            // same constant, so adding a case for a tag already listed, or for an enum member
            // sharing its underlying value with a listed one, stops the build instead of shadowing
            // the earlier case.
            switch (posTag)
            {
                // Throughout the switch the status follows the last part of the tag name: names
                // ending in _NF give 1, _SF give 2 and _UL give 3. For example, a code that
                // converts to ADJ_DEF_POSI_SF falls into the next arm and returns 2. Keeping that
                // pairing lets each case be checked by its name alone.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_UL: return 3;
                // Definite superlative adjectives have all three statuses, so a code converting to
                // ADJ_DEF_SUP_UL returns 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_UL: return 3;
                // Only the _NF form of ADJ_FORK is listed, so no code reaches 2 or 3 through that
                // tag family.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_FORK_NF: return 1;
                // The indefinite singular adjective tags are split by the gender marks F, FM, M
                // and N. F and M have only _NF and _SF cases here, while FM and N also have _UL
                // cases, which return 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_UL: return 3;
                // ADJ_IND_POSI_SG without a gender mark covers all three statuses, as do
                // ADJ_IND_SUP and ADJ_KOMP just below; ADJ_ORD appears only as _NF.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_POSI_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_ORD_NF: return 1;
                // ADJ_POSI_NF is separated from ADJ_POSI_SF and ADJ_POSI_UL by the plural cases;
                // since case order has no effect, the three still act as one set returning 1, 2
                // and 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_UL: return 3;
                // ADJ_SUP_PL has all three statuses, while the singular ADJ_SUP_NF appears near
                // the end of the switch with no _SF or _UL partner.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_UL: return 3;
                // ADV_FORK has only an _NF case, while ADV has all three; a code converting to
                // ADV_UL returns 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_FORK_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_UL: return 3;
                // DEF_PL here and IND_PL below carry no part-of-speech prefix. Each has _NF and
                // _SF cases but no _UL case, so neither can yield 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DEF_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DEF_PL_SF: return 2;
                // Every determiner case in this block is _NF and returns 1, except
                // DET_PL_KVANT_UL. The _SF forms of the KVANT determiners sit near the end of the
                // switch and return 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_KVANT_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_POSS_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_KVANT_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_POSS_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_KVANT_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_POSS_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_KVANT_NF: return 1;
                // This is the only _UL determiner tag in the switch, so it is the one determiner
                // path that yields 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_KVANT_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_POSS_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_POSS_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_SG_KVANT_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_SG_POSS_NF: return 1;
                // IND_SG has its _NF and _UL cases here, while IND_SG_SF appears near the end of
                // the switch; together the three still cover 1, 2 and 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_UL: return 3;
                // Each of these word classes has an _NF case. INTERJ, KONJ and PREP also have _UL
                // cases returning 3. None of this group has an _SF case, so 2 cannot come from it.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.INFM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.INTERJ_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.INTERJ_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KONJ_FORK_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KONJ_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KONJ_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREP_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREP_UL: return 3;
                // Pronoun cases in this block return 1 except PRON_NOM_F_SG_3_SF and
                // PRON_GEN_PL_3_SF, which return 2. No pronoun tag anywhere in the switch returns
                // 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_3_REFL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_F_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_M_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_SG_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_SG_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_EXPL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_FORK_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_F_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_M_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_N_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_IND_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_INT_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF: return 1;
                // Example: a code converting to PRON_NOM_F_SG_3_SF returns 2, while its _NF
                // sibling on the line above returns 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_PL_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_PL_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_SG_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_SG_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_3_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_N_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_NF: return 1;
                // SUBJ has _NF and _SF cases only.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBJ_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBJ_SF: return 2;
                // The noun block is fully regular: definite, then indefinite, each with F, M and N
                // in plural and singular. Each of those twelve combinations has _NF, _SF and _UL
                // cases returning 1, 2 and 3, giving thirty-six cases plus SUBST_FORK_NF.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_UL: return 3;
                // SUBST_FORK has only an _NF case and sits between the definite and indefinite
                // noun groups; its position has no effect on the result.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_FORK_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_UL: return 3;
                // SYMBOL_NF and VERB_FORK_NF are single-status tags returning 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SYMBOL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_FORK_NF: return 1;
                // The verb forms IMP, INF, PART, PRES, PRET and PRPART each have all three
                // statuses; for example, a code converting to VERB_PRET_UL returns 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_IMP_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_IMP_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_IMP_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_INF_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_INF_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_INF_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PART_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PART_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PART_UL: return 3;
                // The passive present tag is split: VERB_PASS_PRES_NF is here, and its _SF and _UL
                // cases follow VERB_PASS_PRET_NF. VERB_PASS_PRES therefore still yields 1, 2 or 3,
                // while VERB_PASS_PRET has only _NF.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRES_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PART_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PART_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PART_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRES_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PASS_PRES_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRES_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRES_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRES_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRET_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRET_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRPART_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRPART_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_PRPART_UL: return 3;
                // The SUFFIX noun tags have _NF cases for all twelve combinations of definiteness,
                // gender and number, each returning 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_N_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_SUFFIX_NF: return 1;
                // Only the four masculine SUFFIX combinations have _SF and _UL cases; feminine and
                // neuter SUFFIX tags can yield only 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_UL: return 3;
                // The adjective SUFFIX tags, IND_SG_SUFFIX and ADV_SUFFIX are all _NF and return
                // 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_SUFFIX_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADV_SUFFIX_NF: return 1;
                // The HET noun tags exist here for masculine and feminine only, in both numbers
                // and definitenesses, and all return 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_HET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_HET_NF: return 1;
                // The ING noun tags are eight _NF cases returning 1, plus SUBST_DEF_F_SG_ING_SF,
                // which returns 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_SG_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_SG_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_M_PL_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_M_PL_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_SG_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_SG_ING_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_F_PL_ING_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_DEF_F_PL_ING_NF: return 1;
                // The HJVERB tags cover INF, PRES, PRET and PART as _NF; PRET alone also has an
                // _SF case, returning 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_INF_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PRES_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PRET_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PART_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_HJVERB_PRET_SF: return 2;
                // SG_PROPR_NF and FORK_NF are plain _NF tags returning 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SG_PROPR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.FORK_NF: return 1;
                // From here through the LINGDYSDEF tags the names carry no NF, SF or UL part, so
                // the suffix pattern cannot decide them. Each is set to 1 explicitly; dropping one
                // of these cases would send its tag to the default arm and return 0.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.BINDESTREK_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.TIDSKVANT: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !         
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIKS_TALLORD: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_PREFIKS_TAR_ADJEKTIV: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_PREFIKS_TAR_VERB: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_SUBST_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_ADJEKTIV_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_ADVERB_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.KORT_PREP_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJEKTIV_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADVERB_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PREP_PREFIKS: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                // The five LINGDYSDEF tags follow the same rule: each returns 1, and none has an
                // _SF or _UL variant here.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_BRUKERORD: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.LINGDYSDEF_DELORD: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                // The BAR adjective tags match the adjective SUFFIX set one for one, eight tags,
                // and all return 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_POSI_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_PL_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_KOMP_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_IND_SUP_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_DEF_SUP_BAR_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_PL_BAR_NF: return 1;
                // SUBST_IND_FM_POSI_SG and SUBST_IND_N_POSI_SG each have _NF and _SF cases,
                // returning 1 and 2; neither has an _UL case.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.TALL_NF: return 1; //OBS: Viktig at denne returnerer gyldighet 1 !
                // These broad tags carry only a part of speech and a status, with no inflection
                // parts, and return 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_SUP_NF: return 1;
                // The demonstrative pronoun tags by gender return 1 for _NF and 2 for _SF; PRON_SF
                // likewise returns 2, pairing with PRON_NF above.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_DEM_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_DEM_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_DEM_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_SF: return 2;
                // Only the _UL form of SUBST_IND_SG appears in this switch, returning 3.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_IND_SG_UL: return 3;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.VERB_NF: return 1;
                // The second-person pronoun tags, with or without gender and case marks, all
                // return 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_SG_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_DEF_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_DEF_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_SG_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_SG_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_PL_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_2_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_2_NF: return 1;
                // The genitive pronoun tags here return 1, except PRON_GEN_PL_SF, which returns 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_N_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_SF: return 2;
                // PRON_PL_3_SF pairs with PRON_PL_3_NF in the earlier pronoun block, so that tag
                // family yields 1 or 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_3_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_N_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_NOM_N_SG_3_NF: return 1;
                // These determiner tags have gender and number but no subtype; only DET_F_SG has
                // an _SF case, returning 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_SF: return 2;
                // ADJ_POSI_P_NF returns 1, and IND_SG_SF completes the IND_SG family started
                // earlier by returning 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.ADJ_POSI_P_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.IND_SG_SF: return 2;
                // Third-person genitive tags return 1; the feminine one also has an _SF case
                // returning 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_M_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_F_SG_3_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_F_SG_3_SF: return 2;
                // These KVANT _SF cases pair with the _NF determiner cases earlier; together with
                // the masculine and neuter ones a little further down, each returns 2.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_PL_KVANT_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_F_SG_KVANT_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_SG_3_SF: return 2;
                // The first-person genitive pronoun tags for each gender and for plural all return
                // 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_F_SG_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_M_SG_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_PL_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_GEN_N_SG_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_M_SG_KVANT_SF: return 2;
                // The reflexive accusative tags return 1; PRON_PL_DEM_SF, between them, returns 2,
                // and PRON_FMN_PL_DEM_NF returns 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_REFL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_N_SG_KVANT_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_DEM_SF: return 2;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_FMN_PL_DEM_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_PL_3_REFL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF: return 1;
                // DET_FMN_PL_NF and the first-person plural pronoun tags are all _NF and return 1.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.DET_FMN_PL_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_F_PL_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_M_PL_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_PL_1_NF: return 1;
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.PRON_N_PL_1_NF: return 1;
                // FRASE_NF is the last listed tag and returns 1 like every other _NF case.
                case NorskOrdklasseansvarlig.POSOgBoeyningstagg.FRASE_NF: return 1;
                // Any tag not named above lands here, including an enum member added later without
                // a matching case. The value 0 lies outside the range 1 to 3, so callers can tell
                // an unlisted tag from every listed one.
                default: return 0;
            }
        }
        #endregion
    }
}
