/*
 * Reapplies the checked word's capitalisation to each suggestion. The suggestion becomes all
 * upper-case if every character of the word was upper-case, otherwise it gets an upper-case first
 * letter if the word had one, otherwise it is returned unchanged.
 */
using System;
using System.Linq;

namespace Ixrarel.SpellerServer
{
    internal class SuggestionResultFilter
    {
        private readonly bool restoreInitialCapital;
        private readonly bool restoreAllCapitals;

        public SuggestionResultFilter(string checkedWord)
        {
            if (string.IsNullOrEmpty(checkedWord))
                throw new ArgumentException(string.Format("The {0} constructor expects a valid string as a parameter, but null or an empty string was received.", GetType().Name));
            restoreInitialCapital = char.IsUpper(checkedWord[0]);
            // Any non-letter makes this false; for example, ABC1 only restores the initial
            // capital.
            restoreAllCapitals = checkedWord.All(char.IsUpper);
        }

        public string Filter(string suggestion)
        {
            if (restoreAllCapitals)
                return suggestion.ToUpperInvariant();
            // For example, with checked word Helo, hello becomes Hello; an empty suggestion throws
            // here.
            if (restoreInitialCapital)
                return suggestion[0].ToString().ToUpperInvariant() + suggestion.Substring(1);
            return suggestion;
        }
    }
}
