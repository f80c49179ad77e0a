using System;
using System.Runtime.InteropServices;
using System.Text;

namespace linglyder {
    /// <summary>
    /// Handler for web page windows. Its entry points carry an "ie_" prefix, unlike the other two
    /// libraries.
    /// </summary>
    public class IEDocHandler : DocHandler {
        private const string IE_DLL = "./data/map/IEDocHandler.dll";

        /// <summary>
        /// Unicode charset makes the StringBuilders UTF-16 buffers for the native call to fill.
        /// </summary>
        [DllImport(IE_DLL, EntryPoint = "ie_getInput", CharSet = CharSet.Unicode)]
        private static extern int getInputFromDLL(StringBuilder lpLeft, ref int pLenLeft,
            StringBuilder lpRight, ref int pLenRight);

        [DllImport(IE_DLL, EntryPoint = "ie_replace")]
        private static extern int replaceFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpLeft, int iOldLenLeft, int iNewLenLeft,
            [MarshalAs(UnmanagedType.LPWStr)] string lpRight, int iOldLenRight, int iNewLenRight);

        [DllImport(IE_DLL, EntryPoint = "ie_insert")]
        private static extern int insertFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpInsert, int iSize);
        
        /// <summary>
        /// Compares case-insensitively. A null className throws.
        /// </summary>
        public bool isValidClassName(string className) {
            string s = className.ToLower();
            return s == "internet explorer_server";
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
