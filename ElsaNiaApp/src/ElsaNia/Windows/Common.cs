using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Principal;
using ElsaniaApp;
using ElsaNiaUtilities;

namespace ElsaNia.Windows
{
    public static class Common
    {
        /// <summary>
        /// HKLM is tried before HKCU, and both are opened read-only; the caller owns the returned
        /// key and must close it.
        /// </summary>
        public static RegistryKey regOpenKeyLocalFirst(string keyPath)
        {
            return Registry.LocalMachine.OpenSubKey(keyPath, false) ?? Registry.CurrentUser.OpenSubKey(keyPath, false);
        }

        public static string regGetStringLM(string keyPath, string valueName, bool readOnly)
        {
            // With readOnly false the key is opened writable, which can throw without admin
            // rights.
            RegistryKey HKLM_regKey = Registry.LocalMachine.OpenSubKey(keyPath, !readOnly);
            if (HKLM_regKey != null)
            {
                // The cast throws InvalidCastException if the value exists but is not a string; a
                // missing value gives null.
                string regVerdi = (string)HKLM_regKey.GetValue(valueName);
                HKLM_regKey.Close();
               
                return regVerdi;
            }

            return null;
        }

        /// <summary>
        /// A 64-bit process reads the 32-bit registry view explicitly through Wow6432Node; a 32-bit
        /// process already lands there under redirection.
        /// </summary>
        public static readonly string regSoftware = is64BitProcess() ? @"SOFTWARE\Wow6432Node" : @"SOFTWARE";

        public static bool is64BitProcess()
        {
            // Pointer size is 8 bytes only in a 64-bit process.
            return IntPtr.Size == 8;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet=CharSet.Auto)]
       
		static extern bool SendMessageSpecial(IntPtr hWnd, uint msg, int wParam, StringBuilder lParam);

		/// <summary>
		/// Try to determine whether the current process is running with admin rights (elevated)
		/// </summary>
		/// <returns>true if it seems to be elevated, false otherwise or if we're unable to determine it.</returns>
        public static bool isUserAdmin()
        {
            WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            if (identity == null)
            {
                return false;
            }
            WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(identity);
            return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

		/// <summary>
		/// Retrieve the registered class name for a given window handle.
		/// </summary>
		/// <param name="hwnd">The handle of the window</param>
		/// <returns>The class name</returns>
		public static string getClassName(IntPtr hwnd)
        {
            // Class names are limited to 256 characters, so this buffer holds any of them; on
            // failure an empty string is returned.
            StringBuilder classNameWideString = new StringBuilder(256);
            try
            {
                WindowsInterop.GetClassName(hwnd, classNameWideString, classNameWideString.Capacity);
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
            return classNameWideString.ToString();
        }

        public static IntPtr getForegroundWindowSafe()
        {
            // Returns IntPtr.Zero when the call throws, so callers must handle a zero handle.
            IntPtr rv = IntPtr.Zero;
            try
            {
                rv = WindowsInterop.GetForegroundWindow();
            }
            catch (Exception e)
            {
                Log.Write(e);
            }

            return rv;
        }

        public static IntPtr getFocusedControlInWindow(IntPtr hwnd)
        {
            uint traadId = WindowsInterop.GetWindowThreadProcessId(hwnd, IntPtr.Zero);
            WindowsInterop.GUITHREADINFO gti;
            gti = new WindowsInterop.GUITHREADINFO();
            // GetGUIThreadInfo requires cbSize set to the structure size, otherwise the call fails
            // and hwndFocus stays zero.
            gti.cbSize = Marshal.SizeOf(gti);
            WindowsInterop.GetGUIThreadInfo(traadId, out gti);

            return gti.hwndFocus;
        }
        /// <summary>
        /// Move an IntPtr handle toward the root window parent until we can go
        /// no further. Try to get the toplevel window, i.e. a Word frame or a window
        /// with a title bar.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <returns></returns>
        public static IntPtr getToplevelWindow(IntPtr hwnd)
        {
            IntPtr desktopHwnd = WindowsInterop.GetDesktopWindow();
            IntPtr rv = hwnd;
            while (true)
            {
                IntPtr parent = WindowsInterop.GetParent(rv);
                // Stops at the last ancestor below the desktop; a handle with no parent is
                // returned unchanged.
                if (parent == IntPtr.Zero || parent == desktopHwnd)
                    break;
                rv = parent;
            }
            return rv;
        }

        /// <summary>
        /// A hack to retrieve the text in a window.
        /// normally the WM_GETTEXT message is supposed work for retrieving the text, but it seems to work
        /// pretty randomly. The status bar text in Skype can be retrieved, but the main window cannot.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <returns></returns>
        public static string getWindowText(IntPtr hwnd)
        {
            string ws = "";
            int len = WindowsInterop.GetWindowTextLength(hwnd);

            if (len > 0)
            {
                const uint WM_GETTEXT = 0x000D;

                // One extra slot for the terminating null; the length from GetWindowTextLength
                // excludes it.
                len++;

                StringBuilder buf = new StringBuilder(len);
                if (SendMessageSpecial(hwnd, WM_GETTEXT, len, buf))
                {
                    ws = buf.ToString();
                }
            }
            return ws;
        }

        public static bool isDeadKey(int charValue)
        {
            // Tests the top bit, which this code treats as marking a dead key; e.g. 0x80000060 is
            // dead, 0x60 is not.
            return (charValue & 0x80000000) == 0x80000000;
        }

        /// <summary>
        /// Bytter om casing på første bokstav
        /// </summary>
        /// <param name="s">Streng som skal byttes om</param>
        /// <returns>Den ominnbyttede strengen</returns>
        public static string swapCapitalizationFirstChar(string s)
        {
            // Null and empty strings are returned unchanged; only the first character's case is
            // flipped, e.g. "abc" gives "Abc" and "Abc" gives "abc".
            if (!string.IsNullOrEmpty(s))
                s = char.IsUpper(s[0]) ? char.ToLower(s[0]) + s.Substring(1) : char.ToUpper(s[0]) + s.Substring(1);
            return s;
        }

        /// <summary>
        /// Setter casing på første bokstav til versal
        /// </summary>
        /// <param name="s">Streng som oppdateres</param>
        /// <returns>Den oppdaterte strengen</returns>
        public static string capitalizeFirstChar(string s)
        {
            if (!string.IsNullOrEmpty(s))
                s = char.ToUpper(s[0]) + s.Substring(1);
            return s;
        }

        /// <summary>
        /// Fjerner doble katalogseparatortegn
        /// </summary>
        /// <param name="enStreng">Streng som oppdateres</param>
        /// <returns>Den oppdaterte strengen</returns>
        public static string fjernDobleKatalogseparatortegn(string enStreng)
        {
            string etSkraastrek = System.IO.Path.DirectorySeparatorChar.ToString();
            string oldValue = etSkraastrek + etSkraastrek;

            // Repeats until no pair remains, so a run of three separators collapses to one in two
            // passes.
            while (enStreng.IndexOf(oldValue) != -1)
            {
                enStreng = enStreng.Replace(oldValue, etSkraastrek);
            }
            return enStreng;
        }

        /// <summary>
        /// Henter 32-biters felleskatalog
        /// </summary>
        /// <returns></returns>
        public static string hent32BitFelleskatalog()
        {
            const string registerNoekkel = @"Microsoft\Windows\CurrentVersion";
            const string registerVerdi = @"CommonFilesDir";
            string registerBane = Windows.Common.regSoftware + "\\" + registerNoekkel;

            // Returns an empty string, not null, when the key or value is missing.
            return Windows.Common.regGetStringLM(registerBane, registerVerdi, true) ?? "";
        }

        public static string unoKatalog()
        {
            // Lookup order is OpenOffice.org, OpenOffice, then LibreOffice; the first key found
            // wins, and each is read HKLM first.
            RegistryKey ooKey = Common.regOpenKeyLocalFirst(Common.regSoftware + @"\OpenOffice.org\UNO\InstallPath");

            if (ooKey == null)
            {
                ooKey = Common.regOpenKeyLocalFirst(Common.regSoftware + @"\OpenOffice\UNO\InstallPath");
            }

            if (ooKey == null)
            {
                ooKey = Common.regOpenKeyLocalFirst(Common.regSoftware + @"\LibreOffice\UNO\InstallPath");
            }

            if (ooKey == null)
            {
                return null;
            }

            // Reads the key's default (unnamed) value; the opened key is not closed here.
            return (string)ooKey.GetValue("");
        }
    }
}
