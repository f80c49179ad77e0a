/*
 * Reads and writes ints and length-prefixed UTF-16 strings at caller-held offsets in a mapped
 * view, checking each access against the view size. Each method advances the ref offset past what
 * it handled, which lets FileViewReader and FileViewWriter walk the block. A string is stored as
 * one length byte that counts bytes, followed by two bytes per character.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Ixrarel.SpellerServer
{
    internal class MemoryMappedFileView : IDisposable
    {
        private IntPtr baseAddress;
        private readonly IntPtr size;

        internal MemoryMappedFileView(IntPtr baseAddress, IntPtr size)
        {
            this.baseAddress = baseAddress;
            this.size = size;
        }

        public string ReadString(ref int offset)
        {
            const int wideCharSpacing = 2;
            CheckBounds(offset, 1);
            // The prefix counts bytes, not characters; for example, 6 means three characters.
            var numberOfBytes = Marshal.ReadByte(baseAddress, offset++);
            var aString = new StringBuilder();
            for (var i = 0; i < numberOfBytes; i += wideCharSpacing)
            {
                CheckBounds(offset, wideCharSpacing);
                var aChar = (char)Marshal.ReadInt16(baseAddress, offset);
                // A zero character ends the string early and leaves offset pointing at that
                // character.
                if (aChar == 0)
                    break;
                aString.Append(aChar);
                offset += wideCharSpacing;
            }
            return aString.ToString();
        }

        public void WriteString(string aString, ref int offset)
        {
            // The size is computed in long so that a long string cannot overflow the sum.
            CheckBounds(offset, 1 + (long)aString.Length * 2);
            // The length is stored in one byte, which holds the exact byte count only for strings
            // up to 127 characters; for example, abc writes 6.
            Marshal.WriteByte(baseAddress, offset, (byte)(aString.Length * 2));
            offset++;
            for (var i = 0; i < aString.Length; ++i)
            {
                Marshal.WriteInt16(baseAddress, offset, aString[i]);
                offset += 2;
            }
        }

        public int ReadInt32(ref int offset)
        {
            CheckBounds(offset, 4);
            var data = Marshal.ReadInt32(baseAddress, offset);
            offset += 4;
            return data;
        }

        public void WriteInt32(int data, ref int offset)
        {
            CheckBounds(offset, 4);
            Marshal.WriteInt32(baseAddress, offset, data);
            offset += 4;
        }

        private void CheckBounds(int offset, long count)
        {
            // For a 2400-byte view, offset 2396 with count 4 passes, while 2397 with count 4
            // throws.
            if (offset < 0 || count < 0 || offset + count > size.ToInt64())
                throw new ArgumentOutOfRangeException("offset");
        }

        public void Dispose()
        {
            // The address is cleared only after UnmapViewOfFile succeeds, so a second Dispose
            // after a successful unmap does nothing.
            if (baseAddress != IntPtr.Zero && WindowsInterop.UnmapViewOfFile(baseAddress))
                baseAddress = IntPtr.Zero;
        }
    }
}
