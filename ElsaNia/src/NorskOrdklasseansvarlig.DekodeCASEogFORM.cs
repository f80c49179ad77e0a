/*
 * Turns an integer tag code into two small grammatical feature numbers for the Norwegian
 * word-class handler. Both methods first pass the code through konverterTallTilPOSTagg to get a
 * POSOgBoeyningstagg value, then look that tag up in a fixed switch table. dekodeCASE separates
 * pronoun tags by the case marker in their name (ACC gives 1, GEN gives 2, NOM gives 3).
 * dekodeFORM separates tags by the definiteness marker in their name (DEF gives 1, IND gives 2).
 * In both methods every tag not listed falls through to 0, so 0 means "no value" and is never an
 * error signal.
 */
using System;

namespace  ElsaNia
{
	public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
	{	
	
		/// <summary>
		/// Returns the case number for a tag code: 1 for accusative pronoun tags, 2 for genitive, 3
		/// for nominative, and 0 for everything else. Only PRON_ tags appear in the table, so every
		/// noun, adjective, verb or other tag yields 0. For example, a code for PRON_NOM_SG_1_NF
		/// gives 3, and a code for SUBST_DEF_M_SG_NF gives 0.
		/// </summary>
		public override Int32 dekodeCASE(Int32 enKode)
		{
			POSOgBoeyningstagg hele;
			
			// The switch works on the enum value and not on the raw integer, so the numeric layout
			// of the codes never affects this table. Only the tag that konverterTallTilPOSTagg
			// produces matters.
			hele = konverterTallTilPOSTagg(enKode);

			switch (hele) 
			{
				
				// All pronoun tags whose names contain ACC map to 1. This includes the reflexive
				// ACC variants listed further down (PRON_ACC_REFL_NF and the gendered or plural
				// REFL forms).
				case POSOgBoeyningstagg.PRON_ACC_3_REFL_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_F_SG_3_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_M_SG_3_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_PL_1_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_PL_3_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_PL_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_SG_1_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_SG_2_NF:
					return 1;
				
				// Nominative pronoun tags map to 3, whatever their gender, number, person or
				// trailing style marker (NF or SF).
				case POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_NOM_PL_1_NF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_NOM_PL_3_NF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_NOM_SG_1_NF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_NOM_SG_2_NF:
					return 3;
				
				// Genitive pronoun tags map to 2. Case labels in a C# switch can appear in any
				// order, so interleaved entries such as PRON_NOM_PL_2_NF (3) and PRON_ACC_PL_2_NF
				// (1) still follow the same ACC/GEN/NOM grouping.
				case POSOgBoeyningstagg.PRON_GEN_PL_3_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_PL_3_SF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_N_SG_3_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_NOM_PL_2_NF:
					return 3;
				
				case POSOgBoeyningstagg.PRON_ACC_PL_2_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_GEN_PL_2_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_N_SG_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_PL_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_PL_SF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_ACC_N_SG_3_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_NOM_N_SG_3_NF:
					return 3;
					
				case POSOgBoeyningstagg.PRON_GEN_M_SG_3_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_F_SG_3_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_F_SG_3_SF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_F_SG_1_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_M_SG_1_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_PL_1_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_GEN_N_SG_1_NF:
					return 2;
				
				case POSOgBoeyningstagg.PRON_ACC_REFL_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_F_SG_3_REFL_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_M_SG_3_REFL_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_PL_3_REFL_NF:
					return 1;
				
				case POSOgBoeyningstagg.PRON_ACC_N_SG_3_REFL_NF:
					return 1;						

				// Any tag missing from the table gives 0. That covers pronoun tags with no case
				// marker, such as PRON_N_SG_3_NF or PRON_PL_2_NF.
				default:
					return 0;
			}
		}
		
		
		/// <summary>
		/// Returns the form number for a tag code: 1 for definite tags, 2 for indefinite tags, and
		/// 0 when the tag carries neither marker. Nouns, adjectives, indefinite pronouns and the
		/// DET/PRON DEF tags get nonzero values, while verbs, symbols, subjunctions and most
		/// pronouns give 0. For example, SUBST_IND_N_PL_SF gives 2 and ADJ_DEF_SUP_UL gives 1.
		/// </summary>
		public override Int32 dekodeFORM(Int32 enKode)
		{
			POSOgBoeyningstagg posZ;
		
			posZ = konverterTallTilPOSTagg(enKode);

			
			
			
			switch (posZ)
			{
					
					// Adj. - pos.
					case POSOgBoeyningstagg.ADJ_DEF_POSI_NF:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_POSI_SF:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_NF:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_SF:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_POSI_SG_UL:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_POSI_UL:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_SUP_NF:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_SUP_SF:
						return 1;
						
					case POSOgBoeyningstagg.ADJ_DEF_SUP_UL:
						return 1;
						
					// ADJ_FORK_NF sits inside the adjective block but has no DEF or IND marker, so
					// it gives 0 like the default.
					case POSOgBoeyningstagg.ADJ_FORK_NF:
						return 0;
						
					// Every ADJ_IND tag maps to 2, whatever its gender combination (F, M, N, FM),
					// degree or style marker.
					case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_UL:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_UL:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_POSI_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_POSI_SG_UL:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_SUP_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_SUP_SF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_SUP_UL:
						return 2;
					
					// Pronomen
					case POSOgBoeyningstagg.PRON_IND_F_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.PRON_IND_M_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.PRON_IND_N_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.PRON_IND_PL_NF:
						return 2;	
						
						
					// These pronoun tags return 0 explicitly, which is the same result the default
					// branch would give. So removing one of these entries would not change the
					// output.
					case POSOgBoeyningstagg.PRON_INT_NF:
						return 0;	
						
						
					case POSOgBoeyningstagg.PRON_N_SG_3_NF:
						return 0;
					
					case POSOgBoeyningstagg.PRON_N_SG_3_POSS_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_F_SG_3_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_F_SG_3_SF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_M_SG_3_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_PL_1_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_PL_3_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_SG_1_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_NOM_SG_2_NF:
						return 0;
						
					case POSOgBoeyningstagg.PRON_PL_2_NF:
						return 0;
					
					// Subjunksjon
					case POSOgBoeyningstagg.SUBJ_NF:
						return 0;
						
					case POSOgBoeyningstagg.SUBJ_SF:
						return 0;
						
					// Substantiv											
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
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_PL_SF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_PL_UL:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_SG_NF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_SG_SF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_SG_UL:
						return 1;						
					
					case POSOgBoeyningstagg.SUBST_DEF_N_PL_NF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_PL_SF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_PL_UL:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_SG_NF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_SG_SF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_SG_UL:
						return 1;
						
					// SUBST_FORK_NF lies between the DEF and IND noun groups but has no
					// definiteness marker, so it gives 0.
					case POSOgBoeyningstagg.SUBST_FORK_NF:
						return 0;
						
					// Every SUBST_IND tag maps to 2, mirroring the definite block above for each
					// gender, number and style combination.
					case POSOgBoeyningstagg.SUBST_IND_F_PL_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_F_PL_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_F_PL_UL:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_F_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_F_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_F_SG_UL:
						return 2;						
						
					case POSOgBoeyningstagg.SUBST_IND_M_PL_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_M_PL_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_M_PL_UL:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_M_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_M_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_M_SG_UL:
						return 2;						
					
					case POSOgBoeyningstagg.SUBST_IND_N_PL_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_PL_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_PL_UL:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_SG_UL:
						return 2;
						
					
					// Symbol - lib
					case POSOgBoeyningstagg.SYMBOL_NF:
						return 0;
					
					// Verb
					case POSOgBoeyningstagg.VERB_FORK_NF:
						return 0;						
						
					case POSOgBoeyningstagg.VERB_IMP_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_IMP_SF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_IMP_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_INF_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_INF_SF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_INF_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PART_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PART_SF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PART_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PASS_PRES_NF:
						return 0;						
					
					case POSOgBoeyningstagg.VERB_PASS_PART_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PASS_PART_SF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PASS_PART_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PASS_PRET_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PASS_PRES_SF:
						return 0;						
					
					case POSOgBoeyningstagg.VERB_PASS_PRES_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRES_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRES_SF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRES_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRET_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRET_SF:
						return 0;						
					
					case POSOgBoeyningstagg.VERB_PRET_UL:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRPART_NF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRPART_SF:
						return 0;
						
					case POSOgBoeyningstagg.VERB_PRPART_UL:
						return 0;
					
					// The proper-noun and FORK tags give 0 explicitly. This matches the default
					// and does not treat proper nouns as definite.
					case POSOgBoeyningstagg.SG_PROPR_NF:
						return 0;
						
					case POSOgBoeyningstagg.FORK_NF:
						return 0;
												
					// The SUFFIX noun tags come in IND/DEF pairs that alternate between 2 and 1.
					// They follow the same DEF→1, IND→2 rule as the plain noun tags for each
					// gender, number and style variant listed.
					case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_NF:
						return 1;														
															
					case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_NF:
						return 1;						
					
					case POSOgBoeyningstagg.SUBST_IND_N_SG_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_SG_SUFFIX_NF:
						return 1;
						
					case POSOgBoeyningstagg.SUBST_IND_N_PL_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_N_PL_SUFFIX_NF:
						return 1;						
						
					case POSOgBoeyningstagg.SUBST_IND_F_SG_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_F_SG_SUFFIX_NF:
						return 1;

					case POSOgBoeyningstagg.SUBST_IND_F_PL_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_F_PL_SUFFIX_NF:
						return 1;

					case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_SF:
						return 1;
					
					case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_SF:
						return 1;
					
					
					case POSOgBoeyningstagg.SUBST_IND_M_SG_SUFFIX_UL:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_SG_SUFFIX_UL:
						return 1;
					
					case POSOgBoeyningstagg.SUBST_IND_M_PL_SUFFIX_UL:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_DEF_M_PL_SUFFIX_UL:
						return 1;	
					
					// Adjective SUFFIX tags follow the same rule: IND variants give 2 and DEF
					// variants give 1.
					case POSOgBoeyningstagg.ADJ_IND_FM_POSI_SG_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_N_POSI_SG_SUFFIX_NF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_DEF_POSI_SUFFIX_NF:
						return 1;						
					
					// ADJ_POSI_PL_SUFFIX_NF and ADJ_KOMP_SUFFIX_NF have no DEF or IND in their
					// names, so they give 0 even though they sit among suffix tags that do have a
					// value.
					case POSOgBoeyningstagg.ADJ_POSI_PL_SUFFIX_NF:
						return 0;
						
					case POSOgBoeyningstagg.ADJ_KOMP_SUFFIX_NF:
						return 0;
						
					case POSOgBoeyningstagg.ADJ_IND_SUP_SUFFIX_NF:
						return 2;
					
					case POSOgBoeyningstagg.ADJ_DEF_SUP_SUFFIX_NF:
						return 1;
						
					// These two SF adjective tags also follow the IND→2 rule. They simply appear
					// here instead of in the main adjective block.
					case POSOgBoeyningstagg.ADJ_IND_F_POSI_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.ADJ_IND_M_POSI_SG_SF:
						return 2;
						
					// The SUBST_IND tags that carry a POSI marker, and SUBST_IND_SG_UL, are still
					// indefinite by name and map to 2.
					case POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_NF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_FM_POSI_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_N_POSI_SG_SF:
						return 2;
						
					case POSOgBoeyningstagg.SUBST_IND_SG_UL:
						return 2;
						
					// Determinativ og pronomen
					case POSOgBoeyningstagg.DET_DEF_NF:
						return 1;
						
					case POSOgBoeyningstagg.PRON_DEF_NF:
						return 1;
					
					
					// Tags absent from the table yield 0. This includes any tag not in the noun,
					// adjective or pronoun DEF/IND groups, so callers cannot tell an unlisted tag
					// apart from one listed with 0.
					default:
						return 0;
			}		
			
		}


	}
}
