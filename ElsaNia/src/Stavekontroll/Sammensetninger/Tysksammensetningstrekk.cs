namespace ElsaNia.Stavekontroll.Sammensetninger
{
	/// <summary>
	/// Word classes in the German compound rules, compared with TyskOrdklasseansvarlig.dekodePOS and
	/// so equal to Konstanter.POSTrekk. LITTERALT keys the literal (number and category) first parts
	/// in the decision tree, whose keys are tag values; it lies in a range no tag uses.
	/// </summary>
	public enum POSTYPE
	{
		ADJEKTIV = (int)Konstanter.POSTrekk.POS_ADJ,
		ADVEKTIV = (int)Konstanter.POSTrekk.POS_ADV,
		ARTIKKEL = (int)Konstanter.POSTrekk.POS_DET,
		KONJUNKSJON = (int)Konstanter.POSTrekk.POS_KONJ,
		PREPOSISJON = (int)Konstanter.POSTrekk.POS_PREP,
		PRONOMEN = (int)Konstanter.POSTrekk.POS_PRON,
		SUBSTANTIV = (int)Konstanter.POSTrekk.POS_SUBST,
		VERB = (int)Konstanter.POSTrekk.POS_VERB,
		PARTIKKEL = (int)Konstanter.POSTrekk.POS_PARTIKKEL,
		LITTERALT = 246
	}

	/// <summary>
	/// German SPES subtypes, compared with TyskOrdklasseansvarlig.dekodeSPES (Konstanter.SpesStrek).
	/// Only the acronym has a SpesStrek value; the others are names the word list does not mark.
	/// </summary>
	public enum SPESTYPE
	{
		NOUN_AKRONYM = (int)Konstanter.SpesStrek.SPES_AKR,
		NOUN_ADRESSE = 101,
		NOUN_ADV_FOR_ADJEKTIV,
		NOUN_FIRMA,
		NOUN_GEOGRAFI,
		NOUN_INSTITUSJON,
		NOUN_NAVN,
		NOUN_ORGANISASJON,
		NOUN_PROPER,
		NOUN_STED,
		NOUN_TOPOLOGI,
		VERB_ENH
	}

	/// <summary>
	/// German degree, compared with TyskOrdklasseansvarlig.dekodeGRAD (Konstanter.StavemateTall).
	/// </summary>
	public enum GRTYPE
	{
		SUP = (int)Konstanter.StavemateTall.GRAD_SUPERLATIV
	}
}
