/*
 * Builds the Word 12 lexicon path from the Windows common-files directory recorded in the
 * registry. On 32-bit Windows there is one candidate. On 64-bit Windows both the x86 and the
 * native candidates are built, and the x86 one is preferred unless only the native file exists.
 */
using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.mssp3
{
    internal class Office12ConfigurationReader : OfficeConfigurationReader
    {
        private const string CurrentVersionKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion";

        protected override string ReadLexPathImpl()
        {
            if (!PlatformDetector.IsRunningOn64BitWindows())
                return ReadLexPathOn32BitSystem();
            return ReadLexPathOn64BitSystem();
        }

        private string ReadLexPathOn32BitSystem()
        {
            return ReadLexPath("CommonFilesDir");
        }

        private string ReadLexPathOn64BitSystem()
        {
            return DecideOnApplicableFileName(ReadLexPath("CommonFilesDir (x86)"), ReadLexPath("CommonW6432Dir"));
        }

        private string DecideOnApplicableFileName(string lexFile32, string lexFile64)
        {
            // Chooses lexFile32 when it exists or when neither file exists, and chooses lexFile64
            // only when it alone exists.
            return FileUtilities.Exists(lexFile32) || !FileUtilities.Exists(lexFile64)
                       ? lexFile32
                       : lexFile64;
        }

        private string ReadLexPath(string registryValue)
        {
            var lexFile = Registry.GetValue(CurrentVersionKey, registryValue);
            // For example, C:\Program Files\Common Files with language no gives C:\Program
            // Files\Common Files\Microsoft Shared\Proof\mssp3no.lex; a null registry value formats
            // as empty.
            return string.Format(@"{0}\Microsoft Shared\Proof\mssp3{1}.lex", lexFile, LexLanguageId);
        }
    }
}
