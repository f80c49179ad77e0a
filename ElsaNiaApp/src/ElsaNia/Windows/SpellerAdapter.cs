#region Imports
using System.Collections.Generic;
using ElsaNia;
using ElsaNia.Stavekontroll;
using Ixrarel.SpellerServer.API;
using ElsaNiaProduktstyring.Produktoppdeling;
#endregion

namespace ElsaNia.Windows
{
    /// <summary>
    /// Adapts SpellChecker to ISpeller. Session words are stored lowercased, and each session
    /// replacement keeps the first value given for its key.
    /// </summary>
    public class SpellerAdapter : ISpeller
    {
        private readonly SpellChecker spellChecker;
        private readonly LingITprodukt product;

        public SpellerAdapter(SpellChecker spellChecker, LingITprodukt product)
        {
            this.spellChecker = spellChecker;
            this.product = product;
        }

        /// <summary>
        /// Sjekk stavemåten av et ord i en angitt ordliste.
        /// </summary>
        /// <param name="wordListId">Id-nummeret til ordlisten.</param>
        /// <param name="word">Ordet som skal verifiseres.</param>
        /// <returns>Stavemåten til ordet.</returns>
        public VerificationState Verify(int wordListId, string word)
        {
            // The session list is checked first, on the raw word lowercased, before any product
            // preparation. A null word throws here.
            if (spellChecker.SessionWordlist.Contains(word.ToLowerInvariant()))
                return Ixrarel.SpellerServer.API.VerificationState.Verified;

            // All later checks use the prepared form of the word.
            word = product.PrepareStringForSpellCheck(word);
            SpellChecker.VerificationState verificationState = spellChecker.verifyWord
                ((ORDLISTEID) wordListId, word);
            if (verificationState == SpellChecker.VerificationState.VERIFIED_CORRECT_CAPITALIZATION)
            {
                return Ixrarel.SpellerServer.API.VerificationState.Verified;
            }
            // Only a plain NOT_VERIFIED gets a second try with a trailing period, so a word the
            // list holds only with a period is accepted.
            if (verificationState == SpellChecker.VerificationState.NOT_VERIFIED)
            {
                verificationState = spellChecker.verifyWord((ORDLISTEID)wordListId, word + ".");
            }
            // Any state other than VERIFIED or NOT_VERIFIED, including one from the retry, maps to
            // Ignored.
            switch (verificationState)
            {
                case SpellChecker.VerificationState.VERIFIED_CORRECT_CAPITALIZATION:
                    return Ixrarel.SpellerServer.API.VerificationState.Verified;
                case SpellChecker.VerificationState.NOT_VERIFIED:
                    return Ixrarel.SpellerServer.API.VerificationState.NotVerified;
                default:
                    return Ixrarel.SpellerServer.API.VerificationState.Ignored;
            }
        }

        /// <summary>
        /// Slå opp alternativer for et ord i en angitt ordliste.
        /// </summary>
        /// <param name="wordListId">Id-nummeret til ordlisten.</param>
        /// <param name="word">Ordet som skal studeres.</param>
        /// <returns>En liste med alternativer for ordet.</returns>
        public IEnumerable<string> Suggest(int wordListId, string word)
        {
            var result = new List<string>();
            

            word = product.PrepareStringForSpellCheck(word);    // Forbered ordstring for stavekontroll
            // The input type is taken before the word is lowercased for the lookup, so it is read
            // from the prepared word's own casing.
            var inputType = SpellCheckResultList.tegnIOrd(word);
                
            //Eksekvering av stavekontrollen
            var spellCheckResults = spellChecker.executeSpellCheck((ORDLISTEID) wordListId, word.ToLowerInvariant(), "");
            // A null result gives an empty list, never null.
            if (spellCheckResults == null)
                return result;
            spellCheckResults.setSuggestionType(inputType);
            //Iterering av alle treff
            var spellCheckResultList = spellCheckResults.getUniqueResults();
            foreach (var res in spellCheckResultList)
            {
                // Only the first entry of each unique result's compound word is returned.
                result.Add(res.getCompoundWord(false)[0].ToString());
            }

            return result;
        }

        /// <summary>
        /// Legger til eit ord i brukerordlista.
        /// </summary>
        /// <param name="word">Ordet som skal leggast til.</param>
        public void AddUserWord(string word)
        {
            spellChecker.UserWordExecuter.addUserWord(word);
            // The change is signalled after each single add.
            spellChecker.UserWordExecuter.signalizeChange();
        }

        /// <summary>
        /// Legg til eit ord i den aktive sesjonsordlista.
        /// </summary>
        /// <param name="sessionWord">Ordet som skal leggast til.</param>
        public void AddSessionWord(string sessionWord)
        {
            // Stored lowercase so Verify's lowercased lookup can match, and an existing word is
            // not added twice.
            if (!spellChecker.SessionWordlist.Contains(sessionWord.ToLower()))
                spellChecker.SessionWordlist.Add(sessionWord.ToLower());
        }

        public void ResetSessionWords()
        {
            spellChecker.SessionWordlist.Clear();
        }

        public void AddSessionReplacement(string replace, string with)
        {
            // The first replacement for a key wins. Later calls with the same key are ignored, not
            // overwritten.
            if (!spellChecker.SessionSubstitutionList.ContainsKey(replace))
                spellChecker.SessionSubstitutionList.Add(replace, with);

        }

        public string GetSessionReplacement(string word)
        {
            // Null, empty, or unknown words all give "", so "" also means no replacement.
            if (!string.IsNullOrEmpty(word) && spellChecker.SessionSubstitutionList.ContainsKey(word))
                return spellChecker.SessionSubstitutionList[word];

            return "";
        }

        public void ResetReplacements()
        {
            spellChecker.SessionSubstitutionList.Clear();
        }
    }
}
