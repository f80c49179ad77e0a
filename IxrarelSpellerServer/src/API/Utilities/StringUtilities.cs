/*
 * Extension that replaces null with an empty string before calling ToString.
 */
namespace Ixrarel.SpellerServer.API.Utilities
{
    internal static class StringUtilities
    {
        public static string ToStringSafely(this object obj)
        {
            return (obj ?? string.Empty).ToString();
        }
    }
}
