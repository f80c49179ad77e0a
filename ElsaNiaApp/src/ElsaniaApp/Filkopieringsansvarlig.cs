/*
 * Wraps four functions exported by a native library that ships as a 32-bit and a 64-bit build.
 * Each wrapper asks Common.is64BitProcess for the pointer size and forwards its arguments to the
 * matching import, because a process can only load a DLL of its own bitness. The results come back
 * as plain native values (int status, filled buffer or out parameters), and only filErLingITfil
 * turns its result into a bool.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace ElsaniaApp
{
    public class Filkopieringsansvarlig
    {
        public Filkopieringsansvarlig()
        {
        }

        private const string ELSANIAW_X64_DLL = "elsaniaw_x64.dll";
        private const string ELSANIAW_DLL = "elsaniaw.dll";

        /// <summary>
        /// Each pair of imports names the same exported function through EntryPoint and differs
        /// only in the library file, so the C# names carry _32 and _64 suffixes to tell them apart.
        /// </summary>
        [DllImport(ELSANIAW_DLL, EntryPoint = "filErLingITfil", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int filErLingITfil_32(string filnavn);

        [DllImport(ELSANIAW_X64_DLL, EntryPoint = "filErLingITfil", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int filErLingITfil_64(string filnavn);

        [DllImport(ELSANIAW_DLL, EntryPoint = "filversjon", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern void filversjon_32(string filnavn, [MarshalAs(UnmanagedType.LPStr)]StringBuilder returverdi, int antallTegnAllokert);

        [DllImport(ELSANIAW_X64_DLL, EntryPoint = "filversjon", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern void filversjon_64(string filnavn, [MarshalAs(UnmanagedType.LPStr)]StringBuilder returverdi, int antallTegnAllokert);

        [DllImport(ELSANIAW_DLL, EntryPoint = "kontrollerLisens", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int kontrollerLisens_32(string navn, string firma, int typeLisens, string antallLisenser, string lisens);
		
		[DllImport(ELSANIAW_X64_DLL, EntryPoint = "kontrollerLisens", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int kontrollerLisens_64(string navn, string firma, int typeLisens, string antallLisenser, string lisens);

        [DllImport(ELSANIAW_DLL, EntryPoint = "demolisensinfo", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int demolisensinfo_32(string navn, string firma, int typeLisens, string antallLisenser, string lisens, out int resultatdag, out int resultatmaaned, out int resultataar);

        [DllImport(ELSANIAW_X64_DLL, EntryPoint = "demolisensinfo", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        private static extern int demolisensinfo_64(string navn, string firma, int typeLisens, string antallLisenser, string lisens, out int resultatdag, out int resultatmaaned, out int resultataar);

        /// <summary>
        /// Allocates a 255-character buffer and passes that same count as its capacity, so the
        /// native side knows how much it may write; the ANSI text left in the buffer is returned,
        /// an empty string if nothing was written.
        /// </summary>
        public static string filversjon(string filnavn)
        {
            StringBuilder returverdi = new StringBuilder(255);
            if (ElsaNia.Windows.Common.is64BitProcess())
            {
                filversjon_64(filnavn, returverdi, 255);
            }
            else
            {
                filversjon_32(filnavn, returverdi, 255);
            }

            return returverdi.ToString();
        }

        /// <summary>
        /// Reads the native int C-style: any nonzero value gives true and zero gives false,
        /// whichever library build answered.
        /// </summary>
        public static bool filErLingITfil(string filnavn)
        {
            if (!ElsaNia.Windows.Common.is64BitProcess())
            {
                return filErLingITfil_32(filnavn) != 0;
            }
            else
            {
                return filErLingITfil_64(filnavn) != 0;
            }
        }

        /// <summary>
        /// Returns the native status unchanged; no value is interpreted here, and the license count
        /// travels as a string rather than a number.
        /// </summary>
        internal static int kontrollerLisens(string navn, string firma, int typeLisens, string antallLisenser, string lisens)
        {
            if (!ElsaNia.Windows.Common.is64BitProcess())
            {
                return kontrollerLisens_32(navn, firma, typeLisens, antallLisenser, lisens);
            }
            else
            {
                return kontrollerLisens_64(navn, firma, typeLisens, antallLisenser, lisens);
            }
        }

        /// <summary>
        /// The three out values are filled by the native call and handed straight back to the
        /// caller; both branches forward them, which also satisfies the C# rule that out parameters
        /// must be assigned.
        /// </summary>
        internal static int demolisensinfo(string navn, string firma, int typeLisens, string antallLisenser, string lisens, out int resultatdag, out int resultatmaaned, out int resultataar)
        {
            if (!ElsaNia.Windows.Common.is64BitProcess())
            {
                return demolisensinfo_32(navn, firma, typeLisens, antallLisenser, lisens, out resultatdag, out resultatmaaned, out resultataar);
            }
            else
            {
                return demolisensinfo_64(navn, firma, typeLisens, antallLisenser, lisens, out resultatdag, out resultatmaaned, out resultataar);
            }
        }
    }
}
