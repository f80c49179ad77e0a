/*
 * Turns start-at-logon on and off through a value in the current user's Run registry key. The
 * value is named after the product and holds the executable path.
 */
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;

namespace linglyder
{
    class RunAtLogin
    {
        private const string REG_RUN = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public void Enable()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_RUN, writable: true);
            if (key == null) return;

            key.SetValue(Application.ProductName, Application.ExecutablePath,
                         RegistryValueKind.String);
        }

        public void Disable()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_RUN, writable: true);
            if (key == null) return;

            // This DeleteValue overload throws when the value is absent, so call it only when
            // isEnabled returns true.
            key.DeleteValue(Application.ProductName);
        }

        public bool isEnabled()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_RUN);

            return key != null && key.GetValueNames().Contains(Application.ProductName);
        }
    }
}
