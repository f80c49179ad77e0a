using System.Runtime.InteropServices;
using System.Text;

namespace linglyder {
    /// <summary>
    /// Handler for word processor documents, using the same entry point names as the edit library.
    /// </summary>
    public class WordDocHandler : DocHandler {
        private const string WORD_DOCHANDLER_DLL = "./data/map/WordDocHandler.dll";

        [DllImport(WORD_DOCHANDLER_DLL, EntryPoint = "getInput", CharSet = CharSet.Unicode)]
        private static extern int getInputFromDLL(StringBuilder lpLeft, ref int pLenLeft,
            StringBuilder lpRight, ref int pLenRight);

        [DllImport(WORD_DOCHANDLER_DLL, EntryPoint = "replace")]
        private static extern int replaceFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpLeft, int iOldLenLeft, int iNewLenLeft,
            [MarshalAs(UnmanagedType.LPWStr)] string lpRight, int iOldLenRight, int iNewLenRight);

        [DllImport(WORD_DOCHANDLER_DLL, EntryPoint = "insert")]
        private static extern int insertFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpInsert, int iSize);

        /// <summary>
        /// Compares exactly and case-sensitively, unlike the other handlers.
        /// </summary>
        public bool isValidClassName(string className) {
            return className == "_WwG";
        }

        protected override int getInputFromDLLProxy(StringBuilder lpLeft, ref int pLenLeft, StringBuilder lpRight, ref int pLenRight) {
            return getInputFromDLL(lpLeft, ref pLenLeft, lpRight, ref pLenRight);
        }

        protected override int insertFromDLLProxy(string lpInsert, int iSize) {
            return insertFromDLL(lpInsert, iSize);
        }

        protected override int replaceFromDLLProxy(string lpLeft, int iOldLenLeft, int iNewLenLeft, string lpRight, int iOldLenRight, int iNewLenRight) {
            return replaceFromDLL(lpLeft, iOldLenLeft, iNewLenLeft, lpRight, iOldLenRight, iNewLenRight);
        }
    }
}
