/*
 * Writes an int or a string at the next position of a stream.
 */
namespace Ixrarel.SpellerServer
{
    internal interface IBinaryWriter
    {
        void Write(int value);
        void Write(string value);
    }
}
