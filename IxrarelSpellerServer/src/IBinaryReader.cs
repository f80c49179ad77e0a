/*
 * Reads an int or a string from the next position of a stream.
 */
namespace Ixrarel.SpellerServer
{
    internal interface IBinaryReader
    {
        int ReadInt32();
        string ReadString();
    }
}
