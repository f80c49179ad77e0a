namespace ElsaNia
{
    public enum WordClassification
    {
        d1, d2, d3, c1, c2
    }

    /// <summary>
    /// How compound words are handled: not at all, suggested (optionally shown with the delimiter
    /// between the parts), or accepted in verification only.
    /// </summary>
    public enum CompoundingStrategy
    {
        NO_COMPOUNDING = 0,
        SUGGEST_COMPOUND = 1,
        SHOW_DELIMITER = 2,
        VERIFY_COMPOUND = 3,
    }

    public enum SpellerStrategy
    {
        /// <summary>
        /// Numeric values may be persisted or passed as integers, so keep them stable when adding
        /// strategies.
        /// </summary>
        ONLY_RULES = 0, // Only apply phonetic rules
        BASIS_EXTENSION = 1, // Basis lookup, if unsuccessful apply rules
        RULES_THEN_BASIS = 2, // Apply rules, basis lookup then extension
        ONLY_BASIS = 3, // Only lookup in the lexicon
        COMBINED_LOOKUP = 4,
    }

    /// <summary>
    /// Identifies the available wordlists.
    /// </summary>
    public enum ORDLISTEID
    {
        /// <summary>
        /// Values are fixed identifiers with gaps (10 to 15, 98, 99); add new wordlists without
        /// renumbering existing ones.
        /// </summary>
        UNKNOWN = 0, BOKMAAL = 10, NYNORSK = 11, OXFORD = 12, DEUTSCH = 13, ESPANYOL = 14,
        FRENCH = 15, USER_WORDLIST = 98, OMNI = 99
    }
}
