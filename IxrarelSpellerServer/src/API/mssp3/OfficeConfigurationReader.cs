/*
 * Locates the spelling lexicon file of the installed Word. CreateReader asks WordVersionFinder for
 * the version and picks a subclass by that number. Only afterwards does it inject the language id,
 * registry, file check and platform detector through fields, so a reader works only when it comes
 * from this factory. ReadLexPath calls the subclass's path builder and falls back to a fixed
 * default path when the built file is not found.
 */
using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.mssp3
{
    internal abstract class OfficeConfigurationReader
    {
        private string languageId;
        protected IRegistry Registry;
        protected IFileUtilities FileUtilities;
        protected IPlatformDetector PlatformDetector;
        internal const string DefaultReturnPath = @"c:\Program Files\Microsoft Office\PROOF\default.lex";

        public static OfficeConfigurationReader CreateReader(string languageId, IRegistry registry, IFileUtilities fileUtilities, IPlatformDetector platformDetector)
        {
            var reader = CreateReader(WordVersionFinder.FindWordVersion(registry), registry);
            // The subclasses are built without arguments, so these fields stay null until they are
            // set here; ReadLexPathImpl and ReadLexPath depend on them.
            reader.LexLanguageId = languageId;
            reader.Registry = registry;
            reader.FileUtilities = fileUtilities;
            reader.PlatformDetector = platformDetector;
            return reader;
        }

        protected string LexLanguageId
        {
            // Maps nn to no so both share one lexicon file name; every other id passes through
            // unchanged.
            get { return languageId == "nn" ? "no" : languageId; }
            set { languageId = value; }
        }

        private static OfficeConfigurationReader CreateReader(int wordVersion, IRegistry registry)
        {
            switch (wordVersion)
            {
                case 12:
                    return new Office12ConfigurationReader();
                case 14:
                    return new Office14ConfigurationReader();
                case 15:
                    // Version 15 has two registry layouts, and the choice between them is made by
                    // probing the registry.
                    return CreateOffice15ConfigurationReader(registry);
                case 16:
                    return new Office16ConfigurationReader();
                // Unknown versions, including the 0 returned for a missing or unparsable entry,
                // get the reader with the empty path.
                default:
                    return new NoOfficeConfigurationReader();
            }
        }

        private static OfficeConfigurationReader CreateOffice15ConfigurationReader(IRegistry registry)
        {
            if (Office15ConfigurationReader.CanCreate(registry))
                return new Office15ConfigurationReader();
            return new Office15For365ConfigurationReader();
        }

        public string ReadLexPath()
        {
            var readPath = ReadLexPathImpl();
            // When the built path is not found, DefaultReturnPath is returned without checking
            // whether that file exists.
            return FileUtilities.Exists(readPath) ? readPath : DefaultReturnPath;
        }

        protected abstract string ReadLexPathImpl();
    }
}
