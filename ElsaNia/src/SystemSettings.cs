/*
 * Holds the user and built-in file paths together with the per-word-list settings, and gives
 * access to each word list's identifier and file name by index.
 */
namespace ElsaNia
{
    public class SystemSettings
    {
        private readonly Ordlisteinnstillinger[] _wordlistSettings;

        public SystemSettings(string userWordFile, string userRuleFile, string builtinRuleFile, string userGroupStatusFile, Ordlisteinnstillinger[] wordlistSettings)
        {
            UserWordFile = userWordFile;
            UserRuleFile = userRuleFile;
            BuiltinRuleFile = builtinRuleFile;
            UserGroupStatusFile = userGroupStatusFile;
            // Keeps the caller's array reference without copying it, so later changes to that
            // array show through here.
            _wordlistSettings = wordlistSettings;
        }

        public string UserWordFile { get; private set; }

        public string UserRuleFile { get; private set; }

        public string BuiltinRuleFile { get; private set; }

        public string UserGroupStatusFile { get; private set; }

        public int getWordlistCount() {
            return _wordlistSettings.Length;
        }

        /// <summary>
        /// Indexes the array directly: an index out of range throws IndexOutOfRangeException. The
        /// same applies to getWordlistFilename.
        /// </summary>
        public ORDLISTEID getWordlistID(int wordlistIndex) {
            return _wordlistSettings[wordlistIndex].Ordlisteid;
        }

        public string getWordlistFilename(int wordlistIndex) {
            return _wordlistSettings[wordlistIndex].Ordlistefilnavn;
        }
    }
}
