namespace ElsaNia {
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
    {
        /// <summary>
        /// General word classes returned by dekodePOS; the values are those of Konstanter.POSTrekk,
        /// with which callers compare them.
        /// </summary>
        public enum POSOgOrdklasse {
            UKJENTORDKLASSEGEN = (int)Konstanter.POSTrekk.UDEF,
            ADJGEN = (int)Konstanter.POSTrekk.POS_ADJ,
            ADVGEN = (int)Konstanter.POSTrekk.POS_ADV,
            DETGEN = (int)Konstanter.POSTrekk.POS_DET,
            INFMGEN = (int)Konstanter.POSTrekk.POS_INFM,
            INTERJGEN = (int)Konstanter.POSTrekk.POS_INTERJ,
            KONJGEN = (int)Konstanter.POSTrekk.POS_KONJ,
            PREPGEN = (int)Konstanter.POSTrekk.POS_PREP,
            PRONGEN = (int)Konstanter.POSTrekk.POS_PRON,
            SUBJGEN = (int)Konstanter.POSTrekk.POS_SUBJ,
            NGEN = (int)Konstanter.POSTrekk.POS_SUBST,
            TALLGEN = (int)Konstanter.POSTrekk.POS_TALL,
            VERBGEN = (int)Konstanter.POSTrekk.POS_VERB,
            LINGDYSDEFGEN = (int)Konstanter.POSTrekk.POS_LINGDYSDEF
        }
    }
}
