/*
 * Converts between string inflection codes, integer indexes and POSOgBoeyningstagg values on top
 * of the Ordklasseansvarlig base. The constructor sets the resource file name and then builds the
 * corpus and code mapping through the inherited opprettKorpusOgOrdklassemapping.
 * hentOrdOgBoeyningskodeindeks turns a code string into its number by testing it against a fixed
 * run of string literals, with 0 when nothing matches. konverterTallTilPOSTagg turns a number into
 * an enum member and falls back to UDEF. hentPOSInstanser walks every enum value and keeps those
 * whose dekodePOS result equals a requested POSTrekk, so it depends on the enum and dekodePOS
 * agreeing on how values are numbered.
 */
using System;
using System.Collections.Generic;

namespace ElsaNia {
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig {
        /// <summary>
        /// Each new instance builds its corpus and mapping during construction, so the mapping is
        /// in place before any instance method can be called on the object.
        /// </summary>
        public NorskOrdklasseansvarlig() {
            ressursfilnavn = "ElsaNia.NorskOrdklassemapping";
            // This call comes after the assignment above, so it sees this class's resource name;
            // with the two lines swapped it would run while ressursfilnavn still held its earlier
            // value.
            opprettKorpusOgOrdklassemapping();
        }

        /// <summary>
        /// Static, so it needs no instance and no loaded mapping. An index from
        /// hentOrdOgBoeyningskodeindeks can be passed here to get an enum member. Any number the
        /// enum does not declare gives UDEF, so the result is always a named member.
        /// </summary>
        public static POSOgBoeyningstagg konverterTallTilPOSTagg(int tallverdi) {
            // A plain cast would accept any int and produce an unnamed enum value. Enum.IsDefined
            // rejects such numbers first, for example one larger than every declared member, and
            // those come back as UDEF.
            if (!Enum.IsDefined(typeof(POSOgBoeyningstagg), tallverdi)) {
                return POSOgBoeyningstagg.UDEF;
            }
            // Reached only for numbers the enum declares, so the cast yields exactly that member.
            return (POSOgBoeyningstagg)tallverdi;
        }

        /// <summary>
        /// Compares the code, in order, against string literals with ==, which is ordinal and
        /// case-sensitive; the first equal literal decides the result. A null or empty code equals
        /// no literal and falls through to 0, as does a code with other casing or extra spaces,
        /// such as "Adj_nf" or "adj_nf ". No branch returns 0, so callers can read 0 as "not
        /// found". Each call costs one comparison per test until a match, so codes near the end and
        /// unknown codes take the longest.
        /// </summary>
        public override int hentOrdOgBoeyningskodeindeks(string enKode) {
            // Most early codes count upward from 1 in test order, but the number belongs to the
            // literal, not to its position. Moving a test leaves its result unchanged, and a new
            // code cannot take the next number in line without checking it against later tests.
            if (enKode == "adj_def_posi_nf") {
                return 1;
            }
            if (enKode == "adj_def_posi_sf") {
                return 2;
            }
            if (enKode == "adj_def_posi_sg_nf") {
                return 3;
            }
            if (enKode == "adj_def_posi_sg_sf") {
                return 4;
            }
            if (enKode == "adj_def_posi_sg_ul") {
                return 5;
            }
            if (enKode == "adj_def_posi_ul") {
                return 6;
            }
            if (enKode == "adj_def_sup_nf") {
                return 7;
            }
            if (enKode == "adj_def_sup_sf") {
                return 8;
            }
            if (enKode == "adj_def_sup_ul") {
                return 9;
            }
            if (enKode == "adj_fork_nf") {
                return 10;
            }
            if (enKode == "adj_ind_f_posi_sg_nf") {
                return 11;
            }
            // An example of a number out of sequence: this _sf code returns 228, while its _nf
            // neighbour returns 11 and the next test returns 12.
            if (enKode == "adj_ind_f_posi_sg_sf") {
                return 228;
            }
            if (enKode == "adj_ind_fm_posi_sg_nf") {
                return 12;
            }
            if (enKode == "adj_ind_fm_posi_sg_sf") {
                return 13;
            }
            if (enKode == "adj_ind_fm_posi_sg_ul") {
                return 14;
            }
            if (enKode == "adj_ind_m_posi_sg_nf") {
                return 15;
            }
            if (enKode == "adj_ind_m_posi_sg_sf") {
                // Another out-of-sequence number: 229, while the _nf form just above returns 15.
                return 229;
            }
            if (enKode == "adj_ind_n_posi_sg_nf") {
                return 16;
            }
            if (enKode == "adj_ind_n_posi_sg_sf") {
                return 17;
            }
            if (enKode == "adj_ind_n_posi_sg_ul") {
                return 18;
            }
            if (enKode == "adj_ind_posi_sg_nf") {
                return 19;
            }
            if (enKode == "adj_ind_posi_sg_sf") {
                return 20;
            }
            if (enKode == "adj_ind_posi_sg_ul") {
                return 21;
            }
            if (enKode == "adj_ind_sup_nf") {
                return 22;
            }
            if (enKode == "adj_ind_sup_sf") {
                return 23;
            }
            if (enKode == "adj_ind_sup_ul") {
                return 24;
            }
            // Many stems have _nf, _sf and _ul variants with consecutive numbers, here 25, 26 and
            // 27. The pattern is not universal, so each variant's number has to be read from its
            // own test.
            if (enKode == "adj_komp_nf") {
                return 25;
            }
            if (enKode == "adj_komp_sf") {
                return 26;
            }
            if (enKode == "adj_komp_ul") {
                return 27;
            }
            if (enKode == "adj_ord_nf") {
                return 28;
            }
            if (enKode == "adj_posi_nf") {
                return 29;
            }
            if (enKode == "adj_posi_pl_nf") {
                return 30;
            }
            if (enKode == "adj_posi_pl_sf") {
                return 31;
            }
            if (enKode == "adj_posi_pl_ul") {
                return 32;
            }
            if (enKode == "adj_posi_sf") {
                return 33;
            }
            if (enKode == "adj_posi_ul") {
                return 34;
            }
            if (enKode == "adj_sup_pl_nf") {
                return 35;
            }
            if (enKode == "adj_sup_pl_sf") {
                return 36;
            }
            if (enKode == "adj_sup_pl_ul") {
                return 37;
            }
            // The adv codes take 38 to 41 in test order. adv_fork_nf sorts before adv_nf, so it
            // gets the lower number.
            if (enKode == "adv_fork_nf") {
                return 38;
            }
            if (enKode == "adv_nf") {
                return 39;
            }
            if (enKode == "adv_sf") {
                return 40;
            }
            if (enKode == "adv_ul") {
                return 41;
            }
            // These codes have no leading word-class part. They still get their own numbers, 42 to
            // 43 here and 62 to 65 for the ind_ codes further down.
            if (enKode == "def_pl_nf") {
                return 42;
            }
            if (enKode == "def_pl_sf") {
                return 43;
            }
            // The det codes run from 44 to 61. They are grouped by the f, m, n, pl and bare
            // prefixes, and within each group the dem, kvant and poss forms come in that order,
            // e.g. det_m_sg_kvant_nf is 49.
            if (enKode == "det_dem_nf") {
                return 44;
            }
            if (enKode == "det_f_sg_dem_nf") {
                return 45;
            }
            if (enKode == "det_f_sg_kvant_nf") {
                return 46;
            }
            if (enKode == "det_f_sg_poss_nf") {
                return 47;
            }
            if (enKode == "det_m_sg_dem_nf") {
                return 48;
            }
            if (enKode == "det_m_sg_kvant_nf") {
                return 49;
            }
            if (enKode == "det_m_sg_poss_nf") {
                return 50;
            }
            if (enKode == "det_n_sg_dem_nf") {
                return 51;
            }
            if (enKode == "det_n_sg_kvant_nf") {
                return 52;
            }
            if (enKode == "det_n_sg_poss_nf") {
                return 53;
            }
            if (enKode == "det_pl_dem_nf") {
                return 54;
            }
            if (enKode == "det_pl_kvant_nf") {
                return 55;
            }
            if (enKode == "det_pl_kvant_ul") {
                return 56;
            }
            if (enKode == "det_pl_poss_nf") {
                return 57;
            }
            if (enKode == "det_poss_nf") {
                return 58;
            }
            if (enKode == "det_sg_dem_nf") {
                return 59;
            }
            if (enKode == "det_sg_kvant_nf") {
                return 60;
            }
            if (enKode == "det_sg_poss_nf") {
                return 61;
            }
            if (enKode == "ind_pl_nf") {
                return 62;
            }
            if (enKode == "ind_pl_sf") {
                return 63;
            }
            if (enKode == "ind_sg_nf") {
                return 64;
            }
            if (enKode == "ind_sg_ul") {
                return 65;
            }
            if (enKode == "infm_nf") {
                return 66;
            }
            if (enKode == "interj_nf") {
                return 67;
            }
            if (enKode == "interj_ul") {
                return 68;
            }
            if (enKode == "konj_fork_nf") {
                return 69;
            }
            if (enKode == "konj_nf") {
                return 70;
            }
            if (enKode == "konj_ul") {
                return 71;
            }
            if (enKode == "prefix_nf") {
                return 72;
            }
            if (enKode == "prep_nf") {
                return 73;
            }
            if (enKode == "prep_ul") {
                return 74;
            }
            // The pron codes run from 75 to 99 in test order. The exception is pron_pl_nf, which
            // is tested among them but returns 219.
            if (enKode == "pron_acc_3_refl_nf") {
                return 75;
            }
            if (enKode == "pron_acc_f_sg_3_nf") {
                return 76;
            }
            if (enKode == "pron_acc_m_sg_3_nf") {
                return 77;
            }
            if (enKode == "pron_acc_pl_1_nf") {
                return 78;
            }
            if (enKode == "pron_acc_pl_3_nf") {
                return 79;
            }
            if (enKode == "pron_acc_pl_nf") {
                return 80;
            }
            if (enKode == "pron_acc_sg_1_nf") {
                return 81;
            }
            if (enKode == "pron_acc_sg_2_nf") {
                return 82;
            }
            if (enKode == "pron_expl_nf") {
                return 83;
            }
            if (enKode == "pron_fork_nf") {
                return 84;
            }
            if (enKode == "pron_ind_f_sg_nf") {
                return 85;
            }
            if (enKode == "pron_ind_m_sg_nf") {
                return 86;
            }
            if (enKode == "pron_ind_n_sg_nf") {
                return 87;
            }
            if (enKode == "pron_ind_pl_nf") {
                return 88;
            }
            if (enKode == "pron_int_nf") {
                return 89;
            }
            if (enKode == "pron_n_sg_3_nf") {
                return 90;
            }
            if (enKode == "pron_n_sg_3_poss_nf") {
                return 91;
            }
            if (enKode == "pron_nom_f_sg_3_nf") {
                return 92;
            }
            if (enKode == "pron_nom_f_sg_3_sf") {
                return 93;
            }
            if (enKode == "pron_nom_m_sg_3_nf") {
                return 94;
            }
            if (enKode == "pron_nom_pl_1_nf") {
                return 95;
            }
            if (enKode == "pron_nom_pl_3_nf") {
                return 96;
            }
            if (enKode == "pron_nom_sg_1_nf") {
                return 97;
            }
            if (enKode == "pron_nom_sg_2_nf") {
                return 98;
            }
            if (enKode == "pron_pl_2_nf") {
                return 99;
            }
            if (enKode == "pron_pl_nf") {
                // Tested between 99 and 100 yet returns 219, so the pron run does not end at this
                // test's number.
                return 219;
            }
            if (enKode == "subj_nf") {
                return 100;
            }
            if (enKode == "subj_sf") {
                return 101;
            }
            // The subst_def codes take 102 to 119 in the order f, m, n. Within each gender pl
            // comes before sg, and within each number nf, sf, ul. Worked trace: subst_def_m_sg_sf
            // is the second form of the m sg triple after the m pl triple, so 102 + 6 + 3 + 1 =
            // 112.
            if (enKode == "subst_def_f_pl_nf") {
                return 102;
            }
            if (enKode == "subst_def_f_pl_sf") {
                return 103;
            }
            if (enKode == "subst_def_f_pl_ul") {
                return 104;
            }
            if (enKode == "subst_def_f_sg_nf") {
                return 105;
            }
            if (enKode == "subst_def_f_sg_sf") {
                return 106;
            }
            if (enKode == "subst_def_f_sg_ul") {
                return 107;
            }
            if (enKode == "subst_def_m_pl_nf") {
                return 108;
            }
            if (enKode == "subst_def_m_pl_sf") {
                return 109;
            }
            if (enKode == "subst_def_m_pl_ul") {
                return 110;
            }
            if (enKode == "subst_def_m_sg_nf") {
                return 111;
            }
            if (enKode == "subst_def_m_sg_sf") {
                return 112;
            }
            if (enKode == "subst_def_m_sg_ul") {
                return 113;
            }
            if (enKode == "subst_def_n_pl_nf") {
                return 114;
            }
            if (enKode == "subst_def_n_pl_sf") {
                return 115;
            }
            if (enKode == "subst_def_n_pl_ul") {
                return 116;
            }
            if (enKode == "subst_def_n_sg_nf") {
                return 117;
            }
            if (enKode == "subst_def_n_sg_sf") {
                return 118;
            }
            if (enKode == "subst_def_n_sg_ul") {
                return 119;
            }
            if (enKode == "subst_fork_nf") {
                return 120;
            }
            // The subst_ind codes repeat the subst_def layout from 121 to 138, with fork at 120
            // between the two runs. For example, subst_ind_n_pl_ul is 133 + 2 = 135.
            if (enKode == "subst_ind_f_pl_nf") {
                return 121;
            }
            if (enKode == "subst_ind_f_pl_sf") {
                return 122;
            }
            if (enKode == "subst_ind_f_pl_ul") {
                return 123;
            }
            if (enKode == "subst_ind_f_sg_nf") {
                return 124;
            }
            if (enKode == "subst_ind_f_sg_sf") {
                return 125;
            }
            if (enKode == "subst_ind_f_sg_ul") {
                return 126;
            }
            if (enKode == "subst_ind_m_pl_nf") {
                return 127;
            }
            if (enKode == "subst_ind_m_pl_sf") {
                return 128;
            }
            if (enKode == "subst_ind_m_pl_ul") {
                return 129;
            }
            if (enKode == "subst_ind_m_sg_nf") {
                return 130;
            }
            if (enKode == "subst_ind_m_sg_sf") {
                return 131;
            }
            if (enKode == "subst_ind_m_sg_ul") {
                return 132;
            }
            if (enKode == "subst_ind_n_pl_nf") {
                return 133;
            }
            if (enKode == "subst_ind_n_pl_sf") {
                return 134;
            }
            if (enKode == "subst_ind_n_pl_ul") {
                return 135;
            }
            if (enKode == "subst_ind_n_sg_nf") {
                return 136;
            }
            if (enKode == "subst_ind_n_sg_sf") {
                return 137;
            }
            if (enKode == "subst_ind_n_sg_ul") {
                return 138;
            }
            if (enKode == "symbol_nf") {
                // 139 ends the numbering for the plain codes that are not verbs. The verb codes
                // then continue from 140 through 165.
                return 139;
            }
            if (enKode == "verb_fork_nf") {
                return 140;
            }
            if (enKode == "verb_imp_nf") {
                return 141;
            }
            if (enKode == "verb_imp_sf") {
                return 142;
            }
            if (enKode == "verb_imp_ul") {
                return 143;
            }
            if (enKode == "verb_inf_nf") {
                return 144;
            }
            if (enKode == "verb_inf_sf") {
                return 145;
            }
            if (enKode == "verb_inf_ul") {
                return 146;
            }
            if (enKode == "verb_part_nf") {
                return 147;
            }
            if (enKode == "verb_part_sf") {
                return 148;
            }
            if (enKode == "verb_part_ul") {
                return 149;
            }
            if (enKode == "verb_pass_pres_nf") {
                // The passive present _nf form returns 150, but its _sf and _ul forms return 155
                // and 156. The passive participle and preterite codes (151 to 154) sit between
                // them, so forms of one verb tense are not always adjacent.
                return 150;
            }
            if (enKode == "verb_pass_part_nf") {
                return 151;
            }
            if (enKode == "verb_pass_part_sf") {
                return 152;
            }
            if (enKode == "verb_pass_part_ul") {
                return 153;
            }
            if (enKode == "verb_pass_pret_nf") {
                return 154;
            }
            if (enKode == "verb_pass_pres_sf") {
                return 155;
            }
            if (enKode == "verb_pass_pres_ul") {
                return 156;
            }
            if (enKode == "verb_pres_nf") {
                return 157;
            }
            if (enKode == "verb_pres_sf") {
                return 158;
            }
            if (enKode == "verb_pres_ul") {
                return 159;
            }
            if (enKode == "verb_pret_nf") {
                return 160;
            }
            if (enKode == "verb_pret_sf") {
                return 161;
            }
            if (enKode == "verb_pret_ul") {
                return 162;
            }
            // The last plain verb triple, 163 to 165. The suffix codes below start at 168, leaving
            // 166 and 167 for two codes tested later.
            if (enKode == "verb_prpart_nf") {
                return 163;
            }
            if (enKode == "verb_prpart_sf") {
                return 164;
            }
            if (enKode == "verb_prpart_ul") {
                return 165;
            }
            // suffix:
            if (enKode == "subst_ind_m_sg_suffix_nf") {
                // The suffix codes run from 168 to 197: first noun forms, then adjective forms,
                // then ind_sg_suffix_nf and adv_suffix_nf. Each noun pair goes ind then def, so
                // subst_def_n_sg_suffix_nf is 173.
                return 168;
            }
            if (enKode == "subst_def_m_sg_suffix_nf") {
                return 169;
            }
            if (enKode == "subst_ind_m_pl_suffix_nf") {
                return 170;
            }
            if (enKode == "subst_def_m_pl_suffix_nf") {
                return 171;
            }
            if (enKode == "subst_ind_n_sg_suffix_nf") {
                return 172;
            }
            if (enKode == "subst_def_n_sg_suffix_nf") {
                return 173;
            }
            if (enKode == "subst_ind_n_pl_suffix_nf") {
                return 174;
            }
            if (enKode == "subst_def_n_pl_suffix_nf") {
                return 175;
            }
            if (enKode == "subst_ind_f_sg_suffix_nf") {
                return 176;
            }
            if (enKode == "subst_def_f_sg_suffix_nf") {
                return 177;
            }
            if (enKode == "subst_ind_f_pl_suffix_nf") {
                return 178;
            }
            if (enKode == "subst_def_f_pl_suffix_nf") {
                return 179;
            }
            if (enKode == "subst_ind_m_sg_suffix_sf") {
                // Only the masculine noun suffix codes have _sf and _ul variants (180 to 187). The
                // feminine and neuter suffix codes exist here only in _nf form.
                return 180;
            }
            if (enKode == "subst_def_m_sg_suffix_sf") {
                return 181;
            }
            if (enKode == "subst_ind_m_pl_suffix_sf") {
                return 182;
            }
            if (enKode == "subst_def_m_pl_suffix_sf") {
                return 183;
            }
            if (enKode == "subst_ind_m_sg_suffix_ul") {
                return 184;
            }
            if (enKode == "subst_def_m_sg_suffix_ul") {
                return 185;
            }
            if (enKode == "subst_ind_m_pl_suffix_ul") {
                return 186;
            }
            if (enKode == "subst_def_m_pl_suffix_ul") {
                return 187;
            }
            if (enKode == "adj_ind_fm_posi_sg_suffix_nf") {
                // The adjective suffix codes take 188 to 195 in a fixed order of forms. The bar
                // codes further down repeat the same order from 220 to 227.
                return 188;
            }
            if (enKode == "adj_ind_n_posi_sg_suffix_nf") {
                return 189;
            }
            if (enKode == "adj_def_posi_suffix_nf") {
                return 190;
            }
            if (enKode == "adj_posi_pl_suffix_nf") {
                return 191;
            }
            if (enKode == "adj_komp_suffix_nf") {
                return 192;
            }
            if (enKode == "adj_ind_sup_suffix_nf") {
                return 193;
            }
            if (enKode == "adj_def_sup_suffix_nf") {
                return 194;
            }
            if (enKode == "adj_sup_pl_suffix_nf") {
                return 195;
            }
            if (enKode == "ind_sg_suffix_nf") {
                return 196;
            }
            if (enKode == "adv_suffix_nf") {
                return 197;
            }
            // homonymsuffix
            if (enKode == "subst_ind_m_sg_het_nf") {
                // The het and ing noun codes take 198 to 213. They follow the ind/def by gender
                // and number pattern, with no neuter forms in either group.
                return 198;
            }
            if (enKode == "subst_def_m_sg_het_nf") {
                return 199;
            }
            if (enKode == "subst_ind_m_pl_het_nf") {
                return 200;
            }
            if (enKode == "subst_def_m_pl_het_nf") {
                return 201;
            }
            if (enKode == "subst_ind_f_sg_het_nf") {
                return 202;
            }
            if (enKode == "subst_def_f_sg_het_nf") {
                return 203;
            }
            if (enKode == "subst_ind_f_pl_het_nf") {
                return 204;
            }
            if (enKode == "subst_def_f_pl_het_nf") {
                return 205;
            }
            if (enKode == "subst_ind_m_sg_ing_nf") {
                return 206;
            }
            if (enKode == "subst_def_m_sg_ing_nf") {
                return 207;
            }
            if (enKode == "subst_ind_m_pl_ing_nf") {
                return 208;
            }
            if (enKode == "subst_def_m_pl_ing_nf") {
                return 209;
            }
            if (enKode == "subst_ind_f_sg_ing_nf") {
                return 210;
            }
            if (enKode == "subst_def_f_sg_ing_nf") {
                return 211;
            }
            if (enKode == "subst_def_f_sg_ing_sf") {
                // The only _sf code among the ing forms, and it returns 328. It is tested between
                // 211 and 212, but its number lies far outside that run.
                return 328;
            }
            if (enKode == "subst_ind_f_pl_ing_nf") {
                return 212;
            }
            if (enKode == "subst_def_f_pl_ing_nf") {
                return 213;
            }
            // hjelpeverb
            if (enKode == "verb_hjverb_inf_nf") {
                // The hjverb codes return 214 to 218. The preterite _sf form is tested and
                // numbered last, after the participle, not next to its _nf form.
                return 214;
            }
            if (enKode == "verb_hjverb_pres_nf") {
                return 215;
            }
            if (enKode == "verb_hjverb_pret_nf") {
                return 216;
            }
            if (enKode == "verb_hjverb_part_nf") {
                return 217;
            }
            if (enKode == "verb_hjverb_pret_sf") {
                return 218;
            }
            // sammensattklasse:
            if (enKode == "sg_propr_nf") {
                // These two fill the 166 and 167 gap left between the verb and suffix runs.
                return 166;
            }
            if (enKode == "fork_nf") {
                return 167;
            }
            // Minus 1:
            if (enKode == "bindestrek_prefiks_nf") {
                // The three codes in this group are numbered downward in test order, 241, 240 and
                // 239, so reading order gives no clue to the next free number.
                return 241;
            }
            if (enKode == "prefiks_tallord_nf") {
                return 240;
            }
            if (enKode == "tidskvant_nf") {
                return 239;
            }
            // Unntak:
            if (enKode == "kort_prefiks_tar_adjektiv_nf") {
                // The kort_ and longer prefix codes share 242 to 250, interleaved by number.
                // kort_adverb_prefiks_nf is 247 and adverb_prefiks_nf is 248, while
                // kort_prep_prefiks_nf is 249 and prep_prefiks_nf is 250.
                return 242;
            }
            if (enKode == "kort_prefiks_tar_verb_nf") {
                return 243;
            }
            if (enKode == "kort_subst_prefiks_nf") {
                return 244;
            }
            if (enKode == "kort_adjektiv_prefiks_nf") {
                return 245;
            }
            if (enKode == "kort_adverb_prefiks_nf") {
                return 247;
            }
            if (enKode == "kort_prep_prefiks_nf") {
                return 249;
            }
            if (enKode == "adjektiv_prefiks_nf") {
                return 246;
            }
            if (enKode == "adverb_prefiks_nf") {
                return 248;
            }
            if (enKode == "prep_prefiks_nf") {
                return 250;
            }
            // lingdys:
            if (enKode == "lingdysdef_egennavn") {
                // These four codes have no _nf, _sf or _ul ending. They are matched only by their
                // full literal and return 251 to 254.
                return 251;
            }
            if (enKode == "lingdysdef_stedsnavn") {
                return 252;
            }
            if (enKode == "lingdysdef_bedriftsnavn") {
                return 253;
            }
            if (enKode == "lingdysdef_brukerord") {
                return 254;
            }
            // Barn
            if (enKode == "adj_ind_fm_posi_sg_bar_nf") {
                // Parallel to the adjective suffix codes: each bar code's number is its suffix
                // counterpart's plus 32. Worked example: adj_komp_suffix_nf is 192, so
                // adj_komp_bar_nf is 224.
                return 220;
            }
            if (enKode == "adj_ind_n_posi_sg_bar_nf") {
                return 221;
            }
            if (enKode == "adj_def_posi_bar_nf") {
                return 222;
            }
            if (enKode == "adj_posi_pl_bar_nf") {
                return 223;
            }
            if (enKode == "adj_komp_bar_nf") {
                return 224;
            }
            if (enKode == "adj_ind_sup_bar_nf") {
                return 225;
            }
            if (enKode == "adj_def_sup_bar_nf") {
                return 226;
            }
            if (enKode == "adj_sup_pl_bar_nf") {
                return 227;
            }
            // Tabu-verdier
            if (enKode == "subst_ind_fm_posi_sg_nf") {
                // The subst_ind_*_posi codes reuse the adjective-style posi naming under a subst
                // prefix. They return 230 to 233, and the broader codes after them take 234 to
                // 237.
                return 230;
            }
            if (enKode == "subst_ind_n_posi_sg_nf") {
                return 231;
            }
            if (enKode == "subst_ind_fm_posi_sg_sf") {
                return 232;
            }
            if (enKode == "subst_ind_n_posi_sg_sf") {
                return 233;
            }
            if (enKode == "tall_nf") {
                return 234;
            }
            if (enKode == "pron_nf") {
                return 235;
            }
            if (enKode == "subst_nf") {
                return 236;
            }
            if (enKode == "adj_sup_nf") {
                return 237;
            }
            // Flere pronomen
            if (enKode == "pron_f_sg_dem_nf") {
                // Further pronoun codes start at 256. Here the f, n, m _nf forms are 256 to 258
                // and their _sf forms 262 to 264, with pron_sf, subst_ind_sg_ul and adj_nf taking
                // 259 to 261 in between.
                return 256;
            }
            if (enKode == "pron_n_sg_dem_nf") {
                return 257;
            }
            if (enKode == "pron_m_sg_dem_nf") {
                return 258;
            }
            if (enKode == "pron_f_sg_dem_sf") {
                return 262;
            }
            if (enKode == "pron_n_sg_dem_sf") {
                return 263;
            }
            if (enKode == "pron_m_sg_dem_sf") {
                return 264;
            }
            if (enKode == "pron_sf") {
                return 259;
            }
            if (enKode == "subst_ind_sg_ul") {
                return 260;
            }
            if (enKode == "adj_nf") {
                return 261;
            }
            if (enKode == "verb_nf") {
                // A bare verb code with no tense part. It returns 265, apart from the 140 to 165
                // verb run.
                return 265;
            }
            if (enKode == "pron_pl_3_nf") {
                return 266;
            }
            if (enKode == "pron_gen_pl_3_nf") {
                return 267;
            }
            if (enKode == "pron_gen_pl_3_sf") {
                return 268;
            }
            if (enKode == "pron_f_sg_3_nf") {
                return 269;
            }
            if (enKode == "pron_m_sg_3_nf") {
                return 270;
            }
            if (enKode == "pron_gen_n_sg_3_nf") {
                return 271;
            }
            if (enKode == "pron_n_sg_2_nf") {
                return 272;
            }
            if (enKode == "det_def_nf") {
                // det_def_nf and pron_def_nf return 273 and 274, in the middle of the
                // second-person pronoun codes.
                return 273;
            }
            if (enKode == "pron_def_nf") {
                return 274;
            }
            if (enKode == "pron_f_sg_2_nf") {
                return 275;
            }
            if (enKode == "pron_m_sg_2_nf") {
                return 276;
            }
            if (enKode == "pron_sg_2_nf") {
                // pron_sg_2_nf returns 277. The gendered second-person forms before it are 275 and
                // 276, and the neuter one is 272.
                return 277;
            }
            if (enKode == "pron_n_sg_2_nf") {
                return 272;
            }
            if (enKode == "pron_nom_pl_2_nf") {
                // The second-person plural codes in nom, acc and gen form take 279 to 281.
                return 279;
            }
            if (enKode == "pron_acc_pl_2_nf") {
                return 280;
            }
            if (enKode == "pron_gen_pl_2_nf") {
                return 281;
            }
            if (enKode == "pron_gen_n_sg_nf") {
                return 282;
            }
            if (enKode == "pron_gen_pl_nf") {
                return 283;
            }
            if (enKode == "pron_gen_pl_sf") {
                return 284;
            }
            if (enKode == "pron_pl_3_sf") {
                return 285;
            }
            if (enKode == "pron_acc_n_sg_3_nf") {
                return 286;
            }
            if (enKode == "pron_nom_n_sg_3_nf") {
                return 287;
            }
            if (enKode == "det_f_sg_nf") {
                // Plain det codes without dem, kvant or poss take 288 to 291, and det_f_sg_sf
                // takes 292.
                return 288;
            }
            if (enKode == "det_n_sg_nf") {
                return 289;
            }
            if (enKode == "det_m_sg_nf") {
                return 290;
            }
            if (enKode == "det_pl_nf") {
                return 291;
            }
            if (enKode == "det_f_sg_sf") {
                return 292;
            }
            if (enKode == "adj_posi_p_nf") {
                return 293;
            }
            if (enKode == "ind_sg_sf") {
                return 294;
            }
            if (enKode == "pron_gen_m_sg_3_nf") {
                return 295;
            }
            if (enKode == "pron_gen_f_sg_3_nf") {
                return 296;
            }
            if (enKode == "pron_gen_f_sg_3_sf") {
                return 297;
            }
            if (enKode == "det_pl_kvant_sf") {
                // The _sf forms of det kvant are numbered in the order they were tested, 298, 299,
                // 305 and 307, rather than next to their _nf forms (55, 46, 49, 52).
                return 298;
            }
            if (enKode == "det_f_sg_kvant_sf") {
                return 299;
            }
            if (enKode == "pron_f_sg_3_sf") {
                return 300;
            }
            if (enKode == "pron_gen_f_sg_1_nf") {
                return 301;
            }
            if (enKode == "pron_gen_m_sg_1_nf") {
                return 302;
            }
            if (enKode == "pron_gen_pl_1_nf") {
                return 303;
            }
            if (enKode == "pron_gen_n_sg_1_nf") {
                return 304;
            }
            if (enKode == "det_m_sg_kvant_sf") {
                return 305;
            }
            if (enKode == "pron_acc_refl_nf") {
                // pron_acc_refl_nf (306) is separate from pron_acc_3_refl_nf (75) and from the
                // gendered reflexive codes 310 to 313.
                return 306;
            }
            if (enKode == "det_n_sg_kvant_sf") {
                return 307;
            }
            if (enKode == "pron_pl_dem_sf") {
                return 308;
            }
            if (enKode == "pron_fmn_pl_dem_nf") {
                return 309;
            }
            if (enKode == "pron_acc_f_sg_3_refl_nf") {
                return 310;
            }
            if (enKode == "pron_acc_m_sg_3_refl_nf") {
                return 311;
            }
            if (enKode == "pron_acc_pl_3_refl_nf") {
                return 312;
            }
            if (enKode == "pron_acc_n_sg_3_refl_nf") {
                return 313;
            }
            if (enKode == "det_fmn_pl_nf") {
                return 314;
            }
            if (enKode == "pron_f_pl_1_nf") {
                // The first-person plural pronoun codes take 315 to 318. The gen form
                // pron_gen_pl_1_nf is 303.
                return 315;
            }
            if (enKode == "pron_m_pl_1_nf") {
                return 316;
            }
            if (enKode == "pron_pl_1_nf") {
                return 317;
            }
            if (enKode == "pron_n_pl_1_nf") {
                return 318;
            }
            if (enKode == "adj_ind_f$m_sg_nf") {
                // The '$' is a literal character because == does no pattern matching, so only the
                // exact string with '$' matches.
                return 319;
            }
            if (enKode == "subst_ind_f$m_sg_nf") {
                return 320;
            }
            // I revisjon 1.15(2011) endrer vi korpuset, dette erstatter adj_ind_f$m og subst_ind_f$m.
            if (enKode == "adj_ind_fm_sg_nf") {
                // This and the next test return the same 319 and 320 as the '$' spellings above,
                // so data in either spelling gets the same index.
                return 319;
            }
            if (enKode == "subst_ind_fm_sg_nf") {
                return 320;
            }
            if (enKode == "frase_nf") {
                // frase_nf returns 329, the highest number in this method.
                return 329;
            }
            // Reached by every code that matched no literal, including null.
            return 0;
        }

        /// <summary>
        /// Collects the enum values that belong to one POSTrekk. It checks every value declared in
        /// POSOgBoeyningstagg and compares dekodePOS of the value's number with the number of
        /// posType. A new list is built on each call, so the caller may change it freely, and it is
        /// empty when no value matches.
        /// </summary>
        protected override List<int> hentPOSInstanser(Konstanter.POSTrekk posType) {
            List<int> enOrdklasselete = new List<int>();
            // Enum.GetValues returns the members sorted by value, so the list comes back in
            // ascending numeric order.
            foreach (int tall in Enum.GetValues(typeof(POSOgBoeyningstagg))) {
                // posType is cast to int because dekodePOS is compared as an int here. Two values
                // with the same POSTrekk number match even if the enum types differ.
                if (dekodePOS(tall) == (int)posType) {
                    enOrdklasselete.Add(tall);
                }
            }
            // No deduplication is done, so the list holds one entry per value GetValues returns
            // for a match.
            return enOrdklasselete;
        }
    }
}
