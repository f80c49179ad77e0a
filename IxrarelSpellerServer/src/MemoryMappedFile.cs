/*
 * Wraps a named Windows file mapping backed by the paging file. CreateFile creates the mapping
 * with a fixed size and refuses a name that already exists. CreateView maps a writable view as a
 * MemoryMappedFileView, and Dispose closes the mapping handle.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Ixrarel.SpellerServer
{
    internal class MemoryMappedFile : IDisposable
    {
        private IntPtr fileMappingPointer;
        private const int FileAccessRw = 0x0004;
        private const int FileMapWrite = 0x0002;

        private MemoryMappedFile(IntPtr fileMappingPointer)
        {
            this.fileMappingPointer = fileMappingPointer;
        }

        public static MemoryMappedFile CreateFile(string name, int size)
        {
            const uint pageReadWrite = 0x0004;
            // A file handle of -1 backs the mapping with the system paging file instead of a disk
            // file.
            var fileMappingPointer = WindowsInterop.CreateFileMapping(new IntPtr(-1),
                IntPtr.Zero, pageReadWrite, 0, (uint)size, name);
            // 0xB7 is the already-exists error; CreateFileMapping still returns a handle in that
            // case, so this check must come before the null-handle check.
            if (Marshal.GetLastWin32Error() == 0x000000B7)
                throw new IOException(string.Format("The memory mapped file \"{0}\" already exists.", name));
            if (fileMappingPointer == IntPtr.Zero)
                throw new IOException(string.Format("Could not create the memory mapped file \"{0}\"", name));
            return new MemoryMappedFile(fileMappingPointer);
        }

        public MemoryMappedFileView CreateView(IntPtr stoerrelse)
        {
            // Maps the view with write access from offset 0 for the given number of bytes; the
            // same size then bounds the view's reads and writes.
            return new MemoryMappedFileView(WindowsInterop.MapViewOfFile(fileMappingPointer, FileMapWrite, 0, 0, stoerrelse), stoerrelse);
        }

        public void Dispose()
        {
            // The handle is cleared only after CloseHandle succeeds, so a second Dispose after a
            // successful close does nothing.
            if (fileMappingPointer != IntPtr.Zero && WindowsInterop.CloseHandle(fileMappingPointer))
                fileMappingPointer = IntPtr.Zero;
        }
    }
}
