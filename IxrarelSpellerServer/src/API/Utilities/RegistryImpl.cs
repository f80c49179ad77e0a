/*
 * Implements the registry primitives with Microsoft.Win32.Registry. Reads and writes take full key
 * paths, deletion removes a whole subtree under HKEY_CURRENT_USER, and the 64-bit view read
 * returns null.
 */
using Microsoft.Win32;

namespace Ixrarel.SpellerServer.API.Utilities
{
    internal class RegistryImpl : RegistryBase
    {
        public RegistryImpl(IPlatformDetector platformDetector) : base(platformDetector)
        {
        }

        protected override object GetValueImpl(string keyName, string valueName)
        {
            // Both a missing key and a missing value come back as null, which is what triggers the
            // fallback in RegistryBase.
            return Microsoft.Win32.Registry.GetValue(keyName, valueName, null);
        }

        protected override object GetValueFrom64BitKey(string keyName, string valueName)
        {
            // With null returned here, a 32-bit process's fallback in RegistryBase yields no
            // value.
            return null;
        }

        public override void SetValue(string keyName, string valueName, object value)
        {
            Microsoft.Win32.Registry.SetValue(keyName, valueName, value);
        }

        protected override void RemoveKeyImpl(string keyName)
        {
            // Deletes the key together with all its subkeys, using the hive-relative path produced
            // by RemoveKey.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(keyName);
        }
    }
}
