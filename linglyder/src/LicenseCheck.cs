using System.Runtime.InteropServices;
namespace linglyder
{
    /// <summary>
    /// Asks the native library whether the license is valid.
    /// </summary>
    class LicenseCheck
    {
        private const string ELSANIAW_DLL = "./data/map/PPDocHandler.dll";

        [DllImport(ELSANIAW_DLL, ExactSpelling = true)]
        private static extern int kontrollerLinglyderLisens_10([MarshalAs(UnmanagedType.I1)] out bool outIsValid);

        public static bool check()
        {
            bool valid;
            // Only the out flag decides the result. The return code is not read.
            kontrollerLinglyderLisens_10(out valid);
            return valid;
        }
    }
}
