/*
 * Abstraction over reading, writing and deleting registry values and keys addressed by full key
 * path.
 */
namespace Ixrarel.SpellerServer.API.Utilities
{
    internal interface IRegistry
    {
        object GetValue(string keyName, string valueName);
        void SetValue(string keyName, string valueName, object value);
        void RemoveKey(string keyName);
    }
}
