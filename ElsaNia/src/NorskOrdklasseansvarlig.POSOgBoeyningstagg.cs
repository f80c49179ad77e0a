/*
 * Gives the Norwegian word-class handler a named enum of part-of-speech and inflection tags, and
 * uses it to answer the base class's questions about an integer code. The questions are whether
 * the code marks a given name, a place name, a company name, a phrase or any name, and whether a
 * word with that code counts as a complete word. The name and phrase predicates first turn the
 * integer into an enum value with konverterTallTilPOSTagg and then test it for equality against
 * LINGDYSDEF_ or FRASE_ members. godkjennesSomFullstendigOrd works on raw integers instead. The
 * four ID methods return the same literal numbers that the enum gives those tags, so the enum and
 * these literals must be changed together.
 */
namespace ElsaNia {
	public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig {
		/// <summary>
		/// Every member has an explicit value, so a tag's meaning rests on its number and not on
		/// its position in the list. Values 0 to 237 are contiguous, but 238, 255, 278 and 321 to
		/// 327 have no member.
		/// </summary>
		public enum POSOgBoeyningstagg {
			/// <summary>
			/// UDEF is the zero value, which is what a default-initialised field of this enum type
			/// holds.
			/// </summary>
			UDEF = 0,
			ADJ_DEF_POSI_NF = 1,
			ADJ_DEF_POSI_SF = 2,
			ADJ_DEF_POSI_SG_NF = 3,
			ADJ_DEF_POSI_SG_SF = 4,
			ADJ_DEF_POSI_SG_UL = 5,
			ADJ_DEF_POSI_UL = 6,
			ADJ_DEF_SUP_NF = 7,
			ADJ_DEF_SUP_SF = 8,
			ADJ_DEF_SUP_UL = 9,
			ADJ_FORK_NF = 10,
			ADJ_IND_F_POSI_SG_NF = 11,
			ADJ_IND_FM_POSI_SG_NF = 12,
			ADJ_IND_FM_POSI_SG_SF = 13,
			ADJ_IND_FM_POSI_SG_UL = 14,
			ADJ_IND_M_POSI_SG_NF = 15,
			ADJ_IND_N_POSI_SG_NF = 16,
			ADJ_IND_N_POSI_SG_SF = 17,
			ADJ_IND_N_POSI_SG_UL = 18,
			ADJ_IND_POSI_SG_NF = 19,
			ADJ_IND_POSI_SG_SF = 20,
			ADJ_IND_POSI_SG_UL = 21,
			ADJ_IND_SUP_NF = 22,
			ADJ_IND_SUP_SF = 23,
			ADJ_IND_SUP_UL = 24,
			ADJ_KOMP_NF = 25,
			ADJ_KOMP_SF = 26,
			ADJ_KOMP_UL = 27,
			ADJ_ORD_NF = 28,
			ADJ_POSI_NF = 29,
			ADJ_POSI_PL_NF = 30,
			ADJ_POSI_PL_SF = 31,
			ADJ_POSI_PL_UL = 32,
			ADJ_POSI_SF = 33,
			ADJ_POSI_UL = 34,
			ADJ_SUP_PL_NF = 35,
			ADJ_SUP_PL_SF = 36,
			ADJ_SUP_PL_UL = 37,
			ADV_FORK_NF = 38,
			ADV_NF = 39,
			ADV_SF = 40,
			ADV_UL = 41,
			DEF_PL_NF = 42,
			DEF_PL_SF = 43,
			DET_DEM_NF = 44,
			DET_F_SG_DEM_NF = 45,
			DET_F_SG_KVANT_NF = 46,
			DET_F_SG_POSS_NF = 47,
			DET_M_SG_DEM_NF = 48,
			DET_M_SG_KVANT_NF = 49,
			DET_M_SG_POSS_NF = 50,
			DET_N_SG_DEM_NF = 51,
			DET_N_SG_KVANT_NF = 52,
			DET_N_SG_POSS_NF = 53,
			DET_PL_DEM_NF = 54,
			DET_PL_KVANT_NF = 55,
			DET_PL_KVANT_UL = 56,
			DET_PL_POSS_NF = 57,
			DET_POSS_NF = 58,
			DET_SG_DEM_NF = 59,
			DET_SG_KVANT_NF = 60,
			DET_SG_POSS_NF = 61,
			IND_PL_NF = 62,
			IND_PL_SF = 63,
			IND_SG_NF = 64,
			IND_SG_UL = 65,
			INFM_NF = 66,
			INTERJ_NF = 67,
			INTERJ_UL = 68,
			KONJ_FORK_NF = 69,
			KONJ_NF = 70,
			KONJ_UL = 71,
			PREFIX_NF = 72,
			PREP_NF = 73,
			PREP_UL = 74,
			PRON_ACC_3_REFL_NF = 75,
			PRON_ACC_F_SG_3_NF = 76,
			PRON_ACC_M_SG_3_NF = 77,
			PRON_ACC_PL_1_NF = 78,
			PRON_ACC_PL_3_NF = 79,
			PRON_ACC_PL_NF = 80,
			PRON_ACC_SG_1_NF = 81,
			PRON_ACC_SG_2_NF = 82,
			PRON_EXPL_NF = 83,
			PRON_FORK_NF = 84,
			PRON_IND_F_SG_NF = 85,
			PRON_IND_M_SG_NF = 86,
			PRON_IND_N_SG_NF = 87,
			PRON_IND_PL_NF = 88,
			PRON_INT_NF = 89,
			PRON_N_SG_3_NF = 90,
			PRON_N_SG_3_POSS_NF = 91,
			PRON_NOM_F_SG_3_NF = 92,
			PRON_NOM_F_SG_3_SF = 93,
			PRON_NOM_M_SG_3_NF = 94,
			PRON_NOM_PL_1_NF = 95,
			PRON_NOM_PL_3_NF = 96,
			PRON_NOM_SG_1_NF = 97,
			PRON_NOM_SG_2_NF = 98,
			PRON_PL_2_NF = 99,
			SUBJ_NF = 100,
			SUBJ_SF = 101,
			SUBST_DEF_F_PL_NF = 102,
			SUBST_DEF_F_PL_SF = 103,
			SUBST_DEF_F_PL_UL = 104,
			SUBST_DEF_F_SG_NF = 105,
			SUBST_DEF_F_SG_SF = 106,
			SUBST_DEF_F_SG_UL = 107,
			SUBST_DEF_M_PL_NF = 108,
			SUBST_DEF_M_PL_SF = 109,
			SUBST_DEF_M_PL_UL = 110,
			SUBST_DEF_M_SG_NF = 111,
			SUBST_DEF_M_SG_SF = 112,
			SUBST_DEF_M_SG_UL = 113,
			SUBST_DEF_N_PL_NF = 114,
			SUBST_DEF_N_PL_SF = 115,
			SUBST_DEF_N_PL_UL = 116,
			SUBST_DEF_N_SG_NF = 117,
			SUBST_DEF_N_SG_SF = 118,
			SUBST_DEF_N_SG_UL = 119,
			SUBST_FORK_NF = 120,
			SUBST_IND_F_PL_NF = 121,
			SUBST_IND_F_PL_SF = 122,
			SUBST_IND_F_PL_UL = 123,
			SUBST_IND_F_SG_NF = 124,
			SUBST_IND_F_SG_SF = 125,
			SUBST_IND_F_SG_UL = 126,
			SUBST_IND_M_PL_NF = 127,
			SUBST_IND_M_PL_SF = 128,
			SUBST_IND_M_PL_UL = 129,
			SUBST_IND_M_SG_NF = 130,
			SUBST_IND_M_SG_SF = 131,
			SUBST_IND_M_SG_UL = 132,
			SUBST_IND_N_PL_NF = 133,
			SUBST_IND_N_PL_SF = 134,
			SUBST_IND_N_PL_UL = 135,
			SUBST_IND_N_SG_NF = 136,
			SUBST_IND_N_SG_SF = 137,
			SUBST_IND_N_SG_UL = 138,
			SYMBOL_NF = 139,
			VERB_FORK_NF = 140,
			VERB_IMP_NF = 141,
			VERB_IMP_SF = 142,
			VERB_IMP_UL = 143,
			VERB_INF_NF = 144,
			VERB_INF_SF = 145,
			VERB_INF_UL = 146,
			VERB_PART_NF = 147,
			VERB_PART_SF = 148,
			VERB_PART_UL = 149,
			VERB_PASS_PRES_NF = 150,
			VERB_PASS_PART_NF = 151,
			VERB_PASS_PART_SF = 152,
			VERB_PASS_PART_UL = 153,
			VERB_PASS_PRET_NF = 154,
			VERB_PASS_PRES_SF = 155,
			VERB_PASS_PRES_UL = 156,
			VERB_PRES_NF = 157,
			VERB_PRES_SF = 158,
			VERB_PRES_UL = 159,
			VERB_PRET_NF = 160,
			VERB_PRET_SF = 161,
			VERB_PRET_UL = 162,
			VERB_PRPART_NF = 163,
			VERB_PRPART_SF = 164,
			VERB_PRPART_UL = 165,
			SG_PROPR_NF = 166,
			FORK_NF = 167,
			SUBST_IND_M_SG_SUFFIX_NF = 168,
			SUBST_DEF_M_SG_SUFFIX_NF = 169,
			SUBST_IND_M_PL_SUFFIX_NF = 170,
			SUBST_DEF_M_PL_SUFFIX_NF = 171,
			SUBST_IND_N_SG_SUFFIX_NF = 172,
			SUBST_DEF_N_SG_SUFFIX_NF = 173,
			SUBST_IND_N_PL_SUFFIX_NF = 174,
			SUBST_DEF_N_PL_SUFFIX_NF = 175,
			SUBST_IND_F_SG_SUFFIX_NF = 176,
			SUBST_DEF_F_SG_SUFFIX_NF = 177,
			SUBST_IND_F_PL_SUFFIX_NF = 178,
			SUBST_DEF_F_PL_SUFFIX_NF = 179,
			SUBST_IND_M_SG_SUFFIX_SF = 180,
			SUBST_DEF_M_SG_SUFFIX_SF = 181,
			SUBST_IND_M_PL_SUFFIX_SF = 182,
			SUBST_DEF_M_PL_SUFFIX_SF = 183,
			SUBST_IND_M_SG_SUFFIX_UL = 184,
			SUBST_DEF_M_SG_SUFFIX_UL = 185,
			SUBST_IND_M_PL_SUFFIX_UL = 186,
			SUBST_DEF_M_PL_SUFFIX_UL = 187,
			ADJ_IND_FM_POSI_SG_SUFFIX_NF = 188,
			ADJ_IND_N_POSI_SG_SUFFIX_NF = 189,
			ADJ_DEF_POSI_SUFFIX_NF = 190,
			ADJ_POSI_PL_SUFFIX_NF = 191,
			ADJ_KOMP_SUFFIX_NF = 192,
			ADJ_IND_SUP_SUFFIX_NF = 193,
			ADJ_DEF_SUP_SUFFIX_NF = 194,
			ADJ_SUP_PL_SUFFIX_NF = 195,
			IND_SG_SUFFIX_NF = 196,
			ADV_SUFFIX_NF = 197,
			SUBST_IND_M_SG_HET_NF = 198,
			SUBST_DEF_M_SG_HET_NF = 199,
			SUBST_IND_M_PL_HET_NF = 200,
			SUBST_DEF_M_PL_HET_NF = 201,
			SUBST_IND_F_SG_HET_NF = 202,
			SUBST_DEF_F_SG_HET_NF = 203,
			SUBST_IND_F_PL_HET_NF = 204,
			SUBST_DEF_F_PL_HET_NF = 205,
			SUBST_IND_M_SG_ING_NF = 206,
			SUBST_DEF_M_SG_ING_NF = 207,
			SUBST_IND_M_PL_ING_NF = 208,
			SUBST_DEF_M_PL_ING_NF = 209,
			SUBST_IND_F_SG_ING_NF = 210,
			SUBST_DEF_F_SG_ING_NF = 211,
			SUBST_IND_F_PL_ING_NF = 212,
			SUBST_DEF_F_PL_ING_NF = 213,
			VERB_HJVERB_INF_NF = 214,
			VERB_HJVERB_PRES_NF = 215,
			VERB_HJVERB_PRET_NF = 216,
			VERB_HJVERB_PART_NF = 217,
			VERB_HJVERB_PRET_SF = 218,
			PRON_PL_NF = 219,
			ADJ_IND_FM_POSI_SG_BAR_NF = 220,
			ADJ_IND_N_POSI_SG_BAR_NF = 221,
			ADJ_DEF_POSI_BAR_NF = 222,
			ADJ_POSI_PL_BAR_NF = 223,
			ADJ_KOMP_BAR_NF = 224,
			ADJ_IND_SUP_BAR_NF = 225,
			ADJ_DEF_SUP_BAR_NF = 226,
			ADJ_SUP_PL_BAR_NF = 227,
			ADJ_IND_F_POSI_SG_SF = 228,
			ADJ_IND_M_POSI_SG_SF = 229,
			SUBST_IND_FM_POSI_SG_NF = 230,
			SUBST_IND_N_POSI_SG_NF = 231,
			SUBST_IND_FM_POSI_SG_SF = 232,
			SUBST_IND_N_POSI_SG_SF = 233,
			TALL_NF = 234,
			PRON_NF = 235,
			SUBST_NF = 236,
			ADJ_SUP_NF = 237,
			/// <summary>
			/// Numbering skips 238 here, so no member has that value.
			/// </summary>
			TIDSKVANT = 239,
			PREFIKS_TALLORD = 240,
			BINDESTREK_PREFIKS = 241,
			KORT_PREFIKS_TAR_ADJEKTIV = 242,
			KORT_PREFIKS_TAR_VERB = 243,
			KORT_SUBST_PREFIKS = 244,
			KORT_ADJEKTIV_PREFIKS = 245,
			ADJEKTIV_PREFIKS = 246,
			KORT_ADVERB_PREFIKS = 247,
			ADVERB_PREFIKS = 248,
			KORT_PREP_PREFIKS = 249,
			PREP_PREFIKS = 250,
			/// <summary>
			/// The four LINGDYSDEF_ values 251 to 254 are matched by the name predicates and by the
			/// literal numbers in the ID methods below, so renumbering them breaks those methods
			/// silently.
			/// </summary>
			LINGDYSDEF_EGENNAVN = 251,
			LINGDYSDEF_STEDSNAVN = 252,
			LINGDYSDEF_BEDRIFTSNAVN = 253,
			LINGDYSDEF_BRUKERORD = 254,
			/// <summary>
			/// Numbering skips 255 here.
			/// </summary>
			PRON_F_SG_DEM_NF = 256,
			PRON_N_SG_DEM_NF = 257,
			PRON_M_SG_DEM_NF = 258,
			PRON_SF = 259,
			SUBST_IND_SG_UL = 260,
			ADJ_NF = 261,
			PRON_F_SG_DEM_SF = 262,
			PRON_N_SG_DEM_SF = 263,
			PRON_M_SG_DEM_SF = 264,
			VERB_NF = 265,
			PRON_PL_3_NF = 266,
			PRON_GEN_PL_3_NF = 267,
			PRON_GEN_PL_3_SF = 268,
			PRON_F_SG_3_NF = 269,
			PRON_M_SG_3_NF = 270,
			PRON_GEN_N_SG_3_NF = 271,
			PRON_N_SG_2_NF = 272,
			DET_DEF_NF = 273,
			PRON_DEF_NF = 274,
			PRON_F_SG_2_NF = 275,
			PRON_M_SG_2_NF = 276,
			PRON_SG_2_NF = 277,
			/// <summary>
			/// Numbering skips 278 here.
			/// </summary>
			PRON_NOM_PL_2_NF = 279,
			PRON_ACC_PL_2_NF = 280,
			PRON_GEN_PL_2_NF = 281,
			PRON_GEN_N_SG_NF = 282,
			PRON_GEN_PL_NF = 283,
			PRON_GEN_PL_SF = 284,
			PRON_PL_3_SF = 285,
			PRON_ACC_N_SG_3_NF = 286,
			PRON_NOM_N_SG_3_NF = 287,
			DET_F_SG_NF = 288,
			DET_N_SG_NF = 289,
			DET_M_SG_NF = 290,
			DET_PL_NF = 291,
			DET_F_SG_SF = 292,
			ADJ_POSI_P_NF = 293,
			IND_SG_SF = 294,
			PRON_GEN_M_SG_3_NF = 295,
			PRON_GEN_F_SG_3_NF = 296,
			PRON_GEN_F_SG_3_SF = 297,
			DET_PL_KVANT_SF = 298,
			DET_F_SG_KVANT_SF = 299,
			PRON_F_SG_3_SF = 300,
			PRON_GEN_F_SG_1_NF = 301,
			PRON_GEN_M_SG_1_NF = 302,
			PRON_GEN_PL_1_NF = 303,
			PRON_GEN_N_SG_1_NF = 304,
			DET_M_SG_KVANT_SF = 305,
			PRON_ACC_REFL_NF = 306,
			DET_N_SG_KVANT_SF = 307,
			PRON_PL_DEM_SF = 308,
			PRON_FMN_PL_DEM_NF = 309,
			PRON_ACC_F_SG_3_REFL_NF = 310,
			PRON_ACC_M_SG_3_REFL_NF = 311,
			PRON_ACC_PL_3_REFL_NF = 312,
			PRON_ACC_N_SG_3_REFL_NF = 313,
			DET_FMN_PL_NF = 314,
			PRON_F_PL_1_NF = 315,
			PRON_M_PL_1_NF = 316,
			PRON_PL_1_NF = 317,
			PRON_N_PL_1_NF = 318,
			ADJ_IND_FM_SG_NF = 319,
			SUBST_IND_FM_SG_NF = 320,
			/// <summary>
			/// Numbering jumps from 320 to 328, leaving 321 to 327 without members.
			/// </summary>
			SUBST_DEF_F_SG_ING_SF = 328,
			FRASE_NF = 329,
			/// <summary>
			/// Same value as the raw 330 tested in godkjennesSomFullstendigOrd and returned by
			/// delordID.
			/// </summary>
			LINGDYSDEF_DELORD = 330,
		} // NorskOrdklasseansvarlig.POSOgBoeyningstagg
		/// <summary>
		/// True only when the converted tag is LINGDYSDEF_EGENNAVN, which is value 251, the number
		/// egennavnID returns.
		/// </summary>
		public override bool erEgennavn(int enKode) {
			POSOgBoeyningstagg posOgBoeyningstagg = konverterTallTilPOSTagg(enKode);

			return posOgBoeyningstagg == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
		} // erEgennavn()

		/// <summary>
		/// True only for LINGDYSDEF_STEDSNAVN, value 252, matching stedsnavnID.
		/// </summary>
		public override bool erStedsnavn(int enKode) {
			POSOgBoeyningstagg posOgBoeyningstagg = konverterTallTilPOSTagg(enKode);

			return posOgBoeyningstagg == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
		} // erStedsnavn()

		/// <summary>
		/// Decides whether a code may stand as a whole word on its own: the part-word code defers
		/// to the caller's flag, and a fixed set of decoded values is refused.
		/// </summary>
		public override bool godkjennesSomFullstendigOrd(int enKode, bool verifisering) {
			// Tests the raw code before any decoding, so only exactly 330 takes this branch. For
			// that code the verifisering argument is the answer, e.g. 330 with verifisering false
			// gives false.
			if (enKode == 330) { // delord
				return verifisering;
			} else {
				// Every other code is reduced by dekodeSPES, and only that result is tested. The
				// cases are plain integers, not enum members, so renumbering the enum does not
				// change which values are refused.
				int uspesifisertOrdklasse = this.dekodeSPES(enKode);
				// Nine values are refused: 7 and 9 through 16. For example, a decoded 8 falls
				// through to true, while a decoded 12 returns false. The order of the cases does
				// not matter because they all share one return.
				switch (uspesifisertOrdklasse) {
				case 7: // "ADJ_SUP_NF" - PÅ <HUS>
				case 11: // "ADJ_IND_F_POSI_SG_NF" - ØDE (I HUS)
				case 12: // "ADJ_IND_FM_POSI_SG_NF" - TRIST <DAGER>
				case 15: // "ADJ_IND_M_POSI_SG_NF" - MISNØYD ANSATT
				case 16: // "ADJ_IND_N_POSI_SG_NF" - LYST TID
				case 9: // "ADJ_DEF_SUP_UL"
				case 13: // "ADJ_IND_FM_POSI_SG_SF" - PERSONBIL, LIGNENDE
				case 14: // "ADJ_IND_FM_POSI_SG_UL" - LYSEGGGUL
				case 10: // "ADJ_FORK_NF" - SLAPP I REPET.
					return false;
				} // switch

				// Any decoded value outside the nine refused ones, 0 included, counts as a
				// complete word.
				return true;
			} // else
		} // godkjennesSomFullstendigOrd()

		/// <summary>
		/// True only for FRASE_NF, value 329.
		/// </summary>
		public override bool erFrase(int enKode) {
			POSOgBoeyningstagg posOgBoeyningstagg = konverterTallTilPOSTagg(enKode);

			return posOgBoeyningstagg == POSOgBoeyningstagg.FRASE_NF;
		} // erFrase()

		/// <summary>
		/// True only for LINGDYSDEF_BEDRIFTSNAVN, value 253, matching bedriftsnavnID.
		/// </summary>
		public override bool erBedriftsnavn(int enKode) {
			POSOgBoeyningstagg posOgBoeyningstagg = konverterTallTilPOSTagg(enKode);

			return posOgBoeyningstagg == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
		} // erBedriftsnavn()

		/// <summary>
		/// Accepts exactly the three tags 251, 252 and 253, so it equals erEgennavn or erStedsnavn
		/// or erBedriftsnavn on the same code. LINGDYSDEF_BRUKERORD (254) and LINGDYSDEF_DELORD
		/// (330) are not names here.
		/// </summary>
		public override bool erNavn(int enKode) {
			POSOgBoeyningstagg posOgBoeyningstagg = konverterTallTilPOSTagg(enKode);

			return (posOgBoeyningstagg == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN
					|| posOgBoeyningstagg == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN
					|| posOgBoeyningstagg == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN);
		} // erNavn()

		/// <summary>
		/// Literal equal to POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN. It has to be kept in step with
		/// the enum by hand.
		/// </summary>
		public override int egennavnID() {
			return 251;
		}

		/// <summary>
		/// Literal equal to LINGDYSDEF_STEDSNAVN.
		/// </summary>
		public override int stedsnavnID() {
			return 252;
		}

		/// <summary>
		/// Literal equal to LINGDYSDEF_DELORD and to the raw code tested first in
		/// godkjennesSomFullstendigOrd.
		/// </summary>
		public override int delordID() {
			return 330;
		}

		/// <summary>
		/// Literal equal to LINGDYSDEF_BEDRIFTSNAVN.
		/// </summary>
		public override int bedriftsnavnID() {
			return 253;
		}
	} // NorskOrdklasseansvarlig
} // ElsaNia
