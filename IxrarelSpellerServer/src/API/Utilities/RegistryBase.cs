/*
 * Supplies shared registry logic on top of abstract primitives. GetValue retries a missed
 * HKEY_LOCAL_MACHINE\SOFTWARE lookup in the other registry view when running on 64-bit Windows. A
 * 64-bit process retries under Wow6432Node, while a 32-bit process asks the subclass to read the
 * 64-bit view, passing the path with the LOCAL_MACHINE prefix removed. RemoveKey only deletes keys
 * under HKEY_CURRENT_USER and hands the subclass a path relative to that hive.
 */
using System;
using System.Text;

namespace Ixrarel.SpellerServer.API.Utilities
{
    internal abstract class RegistryBase : IRegistry
    {
        private readonly IPlatformDetector platformDetector;
        private const string UserKey = "HKEY_CURRENT_USER\\";
        private const string LocalMachineKey = "HKEY_LOCAL_MACHINE\\";
        private const string SoftwareNode = "HKEY_LOCAL_MACHINE\\SOFTWARE";
        private const string Wow6432SoftwareNode = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node";

        protected RegistryBase(IPlatformDetector platformDetector)
        {
            this.platformDetector = platformDetector;
        }

        public object GetValue(string keyName, string valueName)
        {
            var value = GetValueImpl(keyName, valueName);
            // The fallback runs only when the first read returned null, so a value that was found
            // is never replaced.
            if (value == null && KeyNameIsSoftwareNode(keyName) && platformDetector.IsRunningOn64BitWindows())
            {
                if (platformDetector.Is64BitProcess())
                    value = GetValueImpl(InsertWowNode(keyName), valueName);
                else
                    value = GetValueFrom64BitKey(RemoveKeyPrefix(keyName, LocalMachineKey), valueName);
            }
            return value;
        }

        private bool KeyNameIsSoftwareNode(string keyName)
        {
            // Matching is done on the upper-cased name, so the constants must stay upper-case; for
            // example, hkey_local_machine\software\X matches.
            return keyName.ToUpperInvariant().StartsWith(SoftwareNode);
        }

        private string RemoveKeyPrefix(string keyName, string key)
        {
            // Returns the name unchanged when it lacks the prefix; for example,
            // HKEY_LOCAL_MACHINE\SOFTWARE\X becomes SOFTWARE\X.
            return keyName.ToUpperInvariant().StartsWith(key) ? keyName.Substring(key.Length) : keyName;
        }

        private string InsertWowNode(string keyName)
        {
            var sb = new StringBuilder(keyName);
            // Relies on GetValue having checked the SOFTWARE prefix; for example,
            // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft becomes
            // HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft.
            sb.Remove(0, SoftwareNode.Length);
            sb.Insert(0, Wow6432SoftwareNode);
            return sb.ToString();
        }

        protected abstract object GetValueImpl(string keyName, string valueName);

        protected abstract object GetValueFrom64BitKey(string keyName, string valueName);

        public abstract void SetValue(string keyName, string valueName, object value);

        public void RemoveKey(string keyName)
        {
            if (!keyName.ToUpper().StartsWith(UserKey))
                throw new ArgumentException("Can only remove keys from the HKEY_CURRENT_USER hive.");
            // The subclass receives a path relative to the hive; for example,
            // HKEY_CURRENT_USER\Software\X becomes Software\X.
            RemoveKeyImpl(RemoveKeyPrefix(keyName, UserKey));
        }

        protected abstract void RemoveKeyImpl(string keyName);
    }
}
