/*
 * Specializes DocHandler for windows whose class name is Internet Explorer_Server by routing its
 * three proxy hooks to functions in IEDocHandler.dll. Reading fills caller-supplied left and right
 * buffers whose lengths are passed by reference, while replace and insert send UTF-16 strings with
 * their length counts. The constructor only passes the delimiter flags on to the base class.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ElsaniaApp
{
    public class IEDocHandler : DocHandler
    {
        public IEDocHandler(bool apostropheIsDelimiter, bool hyphenIsDelimiter)
            : base(apostropheIsDelimiter, hyphenIsDelimiter)
        {
        }

        private const string IE_DLL = "IEDocHandler.dll";

        /// <summary>
        /// CharSet.Unicode marshals the StringBuilder buffers as UTF-16, matching the LPWStr
        /// strings sent by replace and insert.
        /// </summary>
        [DllImport(IE_DLL, EntryPoint = "getInput", SetLastError = false, CharSet = CharSet.Unicode, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int getInputFromDLL(StringBuilder lpLeft, ref int pLenLeft, StringBuilder lpRight, ref int pLenRight);

        [DllImport(IE_DLL, EntryPoint = "replace", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int replaceFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpLeft, int iOldLenLeft, int iNewLenLeft, [MarshalAs(UnmanagedType.LPWStr)] string lpRight, int iOldLenRight, int iNewLenRight);
        
        [DllImport(IE_DLL, EntryPoint = "insert", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int insertFromDLL([MarshalAs(UnmanagedType.LPWStr)] string lpInsert, int iSize);

        /// <summary>
        /// Exact, case-sensitive comparison against one class name.
        /// </summary>
        public static bool isValidClassName(string className)
        {
            return className == "Internet Explorer_Server";
        }

        /// <summary>
        /// The native getInput takes no language argument, so langID is set to 0 before the call
        /// and is 0 every time this handler answers.
        /// </summary>
        protected override int getInputFromDLLProxy(StringBuilder lpLeft, ref int pLenLeft, StringBuilder lpRight, ref int pLenRight, ref int langID)
        {
            langID = 0;
            return getInputFromDLL(lpLeft, ref pLenLeft, lpRight, ref pLenRight);
        }

        protected override int insertFromDLLProxy(string lpInsert, int iSize)
        {
            return insertFromDLL(lpInsert, iSize);
        }

        protected override int replaceFromDLLProxy(string lpLeft, int iOldLenLeft, int iNewLenLeft, string lpRight, int iOldLenRight, int iNewLenRight)
        {
            return replaceFromDLL(lpLeft, iOldLenLeft, iNewLenLeft, lpRight, iOldLenRight, iNewLenRight);
        }
    }
}
