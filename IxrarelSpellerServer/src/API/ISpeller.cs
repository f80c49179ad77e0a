using System.Collections.Generic;

namespace Ixrarel.SpellerServer.API
{
    /// <summary>
    /// The speller that SpellerServer answers each request with. Word lists are given by id.
    /// </summary>
    public interface ISpeller
    {
        VerificationState Verify(int wordListId, string word);
        IEnumerable<string> Suggest(int wordListId, string word);
        void AddUserWord(string word);
        void AddSessionWord(string sessionWord);
        void ResetSessionWords();
        void AddSessionReplacement(string replace, string with);
        string GetSessionReplacement(string word);
        void ResetReplacements();
    }
}
