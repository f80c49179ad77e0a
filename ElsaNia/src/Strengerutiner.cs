namespace ElsaNia {
    /// <summary>
    /// String helpers for context words.
    /// </summary>
    public static class Strengerutiner {
        /// <summary>
        /// Strips decoration from the ends of a word: punctuation, quotes, brackets and symbols,
        /// such as "(hus," giving "hus". Characters inside the word are kept.
        /// </summary>
        public static string renskBortDekorasjonstegn(string etOrd) {
            int start = 0;
            int slutt = etOrd.Length;
            while (start < slutt && erDekorasjonstegn(etOrd[start]))
                start++;
            while (slutt > start && erDekorasjonstegn(etOrd[slutt - 1]))
                slutt--;
            return etOrd.Substring(start, slutt - start);
        }

        private static bool erDekorasjonstegn(char etTegn) {
            return char.IsPunctuation(etTegn) || char.IsSymbol(etTegn) || char.IsWhiteSpace(etTegn);
        }
    }
}
