/*
 * Sequential reader over a mapped view. Each read advances a private offset, starting from the one
 * given to the constructor, so values must be read in the order they were written.
 */
namespace Ixrarel.SpellerServer
{
    internal class FileViewReader : IBinaryReader
    {
        private readonly MemoryMappedFileView memoryMappedFileView;
        private int offset;

        public FileViewReader(MemoryMappedFileView memoryMappedFileView, int offset = 0)
        {
            this.memoryMappedFileView = memoryMappedFileView;
            this.offset = offset;
        }

        public int ReadInt32()
        {
            return memoryMappedFileView.ReadInt32(ref offset);
        }

        public string ReadString()
        {
            return memoryMappedFileView.ReadString(ref offset);
        }
    }
}
