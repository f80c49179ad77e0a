using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.mssp3
{
    /// <summary>
    /// Registers the product's CSAPI speller DLL for one language with Word, as the current user's
    /// proofing-tool override for that language, with the lexicon the Office configuration readers
    /// find.
    /// </summary>
    public class Mssp3Configurator
    {
        internal const string OverrideKey = @"HKEY_CURRENT_USER\Software\Microsoft\Shared Tools\Proofing Tools\1.0\Override\";

        private readonly string languageCode;
        private readonly CsapiDlls csapiDlls;
        private readonly IRegistry registry;
        private readonly IFileUtilities fileUtilities;
        private readonly IPlatformDetector platformDetector;

        public Mssp3Configurator(string languageCode, CsapiDlls csapiDlls)
        {
            this.languageCode = languageCode;
            this.csapiDlls = csapiDlls;
            platformDetector = new PlatformDetector();
            registry = new RegistryImpl(platformDetector);
            fileUtilities = new FileUtilities();
        }

        private string LanguageKey
        {
            get { return OverrideKey + languageCode; }
        }

        /// <summary>
        /// Registers the 32-bit DLL when it is there, and tells whether it did.
        /// </summary>
        public bool TryRegister32BitComponent()
        {
            if (!fileUtilities.Exists(csapiDlls.Custom32BitDllFileName))
                return false;
            // The readers take the two-letter id, so "nn-NO" gives "nn" and the "no" lexicon.
            var reader = OfficeConfigurationReader.CreateReader(languageCode.Split('-')[0], registry, fileUtilities, platformDetector);
            registry.SetValue(LanguageKey, "DLL", csapiDlls.Custom32BitDllFileName);
            registry.SetValue(LanguageKey, "LEX", reader.ReadLexPath());
            return true;
        }

        public void UnregisterComponent()
        {
            registry.RemoveKey(LanguageKey);
        }
    }
}
