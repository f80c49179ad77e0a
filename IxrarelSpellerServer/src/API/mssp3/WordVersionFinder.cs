/*
 * Reads Word's current version from the default value of
 * HKEY_CLASSES_ROOT\Word.Application\CurVer, returning 0 when the value is missing or is not a
 * string.
 */
using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.mssp3
{
    internal static class WordVersionFinder
    {
        internal static int FindWordVersion(IRegistry registry)
        {
            var versionEntry = registry.GetValue(@"HKEY_CLASSES_ROOT\Word.Application\CurVer", "") as string;
            return versionEntry != null ? GetWordVersionFromRegistryString(versionEntry) : 0;
        }

        private static int GetWordVersionFromRegistryString(string wordVersionFromRegistry)
        {
            int wordVersion;
            // Skips 17 characters and parses the rest: Word.Application.16 gives 16, and
            // non-numeric text gives 0. A value shorter than 17 characters throws.
            int.TryParse(wordVersionFromRegistry.Substring(17), out wordVersion);
            return wordVersion;
        }

    }
}
