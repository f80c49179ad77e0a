/*
 * Exposes a shared default text encoding, looked up by code page on every read.
 */
using System.Text;

namespace ElsaNia
{
    public static class EncodingProvider
    {
        public static System.Text.Encoding DefaultEncoding { get { return System.Text.Encoding.GetEncoding(1252); } }
    }
}
