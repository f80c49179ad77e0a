using System;
using System.Text;
using ElsaNia.Windows;

namespace ElsaniaApp
{
    /// <summary>
    /// Grunnklassen for tekstbehandlerne ElsaNia leser og skriver tekst i gjennom et eget
    /// bibliotek (se IEDocHandler). Den avgjør også hva slags dokument et vindu har.
    /// </summary>
    public abstract class DocHandler
    {
        public enum IntegrationType
        {
            HAS_INTERNET_EXPLORER_DOCUMENT,
            HAS_WORD_DOCUMENT,
            UDEFINERT,
        }

        /// <summary>
        /// Om apostrof og bindestrek skiller ord i dette dokumentet.
        /// </summary>
        protected readonly bool apostropheIsDelimiter;
        protected readonly bool hyphenIsDelimiter;

        protected DocHandler(bool apostropheIsDelimiter, bool hyphenIsDelimiter)
        {
            this.apostropheIsDelimiter = apostropheIsDelimiter;
            this.hyphenIsDelimiter = hyphenIsDelimiter;
        }

        /// <summary>
        /// Bokstaver og sifre hører til ord; alt annet skiller ord.
        /// </summary>
        public static bool isWordCharacter(char c)
        {
            return char.IsLetterOrDigit(c);
        }

        /// <summary>
        /// Dokumenttypen til vinduet, ut fra vindusklassen.
        /// </summary>
        public static IntegrationType getIntegrationTypeFromWindow(IntPtr hwnd)
        {
            string klassenavn = Common.getClassName(hwnd);
            if (WordDocHandler.isValidClassName(klassenavn))
                return IntegrationType.HAS_WORD_DOCUMENT;
            if (IEDocHandler.isValidClassName(klassenavn))
                return IntegrationType.HAS_INTERNET_EXPLORER_DOCUMENT;
            return IntegrationType.UDEFINERT;
        }

        protected abstract int getInputFromDLLProxy(StringBuilder lpLeft, ref int pLenLeft, StringBuilder lpRight, ref int pLenRight, ref int langID);

        protected abstract int insertFromDLLProxy(string lpInsert, int iSize);

        protected abstract int replaceFromDLLProxy(string lpLeft, int iOldLenLeft, int iNewLenLeft, string lpRight, int iOldLenRight, int iNewLenRight);
    }
}
