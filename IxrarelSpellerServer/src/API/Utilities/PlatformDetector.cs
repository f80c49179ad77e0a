/*
 * Detects whether the process and the host Windows are 64-bit. Pointer size answers for the
 * process, and a 32-bit process on Windows XP or later asks Windows whether it runs under WOW64.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Ixrarel.SpellerServer.API.Utilities
{
    internal class PlatformDetector : IPlatformDetector
    {
        public bool IsRunningOn64BitWindows()
        {
            return Is64BitProcess() || (IsRunningOnWindowsXPOrHigher() && IsWow64Process());
        }

        public bool Is64BitProcess()
        {
            return IntPtr.Size == 8;
        }

        private bool IsRunningOnWindowsXPOrHigher()
        {
            var os = Environment.OSVersion;
            // Accepts version 5.1 or higher: 5.1 passes, 5.0 fails, and 6.0 passes through the
            // Major > 5 branch.
            return os.Version.Major == 5 && os.Version.Minor >= 1 || os.Version.Major > 5;
        }

        private bool IsWow64Process()
        {
            using (var process = Process.GetCurrentProcess())
            {
                bool isWow64;
                // A false return from the native call is turned into a Win32Exception carrying the
                // last Win32 error code.
                if (!NativeMethods.IsWow64Process(process.Handle, out isWow64))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                return isWow64;
            }
        }
    }
}
