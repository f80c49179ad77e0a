using System;
using System.Runtime.InteropServices;
using System.Text;

namespace linglyder 
{
    /// <summary>
    /// Handler for plain and rich edit controls. The library is loaded on first call, not at
    /// construction.
    /// </summary>
    public class EditDocHandler : DocHandler {
        private const string EDIT_DOCHANDLER_DLL = "./data/map/EditDocHandler.dll";
        
        /// <summary>
        /// Unicode charset makes the StringBuilders UTF-16 buffers. The other two calls mark their
        /// strings as wide explicitly.
        /// </summary>
        [DllImport(EDIT_DOCHANDLER_DLL, EntryPoint = "getInput", CharSet = CharSet.Unicode)]
        private static extern int getInputFromDLL(StringBuilder lpLeft, ref int pLenLeft,
            StringBuilder lpRight, ref int pLenRight);

        [DllImport(EDIT_DOCHANDLER_DLL, EntryPoint = "replace")]
        private static extern int replaceFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpLeft, int iOldLenLeft, int iNewLenLeft,
            [MarshalAs(UnmanagedType.LPWStr)] string lpRight, int iOldLenRight, int iNewLenRight);

        [DllImport(EDIT_DOCHANDLER_DLL, EntryPoint = "insert")]
        private static extern int insertFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpInsert, int iSize);

        /// <summary>
        /// Compares case-insensitively. A null className throws.
        /// </summary>
        public bool isValidClassName(string className) {
            string s = className.ToLower();
            return s == "edit" || s == "richedit50w" || s == "richedit20w" || s == "richedit20wpt";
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
