/*
 * Sequential writer over a mapped view that always starts at offset 0 and advances a private
 * offset past each value, so successive writes land back to back.
 */
namespace Ixrarel.SpellerServer
{
    internal class FileViewWriter : IBinaryWriter
    {
        private readonly MemoryMappedFileView memoryMappedFileView;
        private int offset;

        public FileViewWriter(MemoryMappedFileView memoryMappedFileView)
        {
            this.memoryMappedFileView = memoryMappedFileView;
            offset = 0;
        }

        public void Write(int value)
        {
            memoryMappedFileView.WriteInt32(value, ref offset);
        }

        public void Write(string value)
        {
            memoryMappedFileView.WriteString(value, ref offset);
        }
    }
}
