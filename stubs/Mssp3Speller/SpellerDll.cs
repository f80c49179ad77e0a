// Stand-in for the product's CSAPI speller DLL that Word loads (mssp3<lang>32.dll): the client
// of the shared-memory speller server. As the DLL does, it opens the named block, takes the
// mutex, writes a request after the 8-byte header, sends the window message named in the header
// to the window named there, and reads the reply. Strings are a byte count followed by UTF-16.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Mssp3Speller
{
    public class SpellerDll : IDisposable
    {
        private const int FileMapAllAccess = 0x000F001F;
        private const int BlockSize = 2400;
        private const int HeaderSize = 8;

        private readonly string mutexName;
        private IntPtr mapping;
        private IntPtr view;
        private int offset;

        public SpellerDll(string memoryMappedFileName, string mutexName)
        {
            this.mutexName = mutexName;
            mapping = OpenFileMapping(FileMapAllAccess, false, memoryMappedFileName);
            if (mapping == IntPtr.Zero)
                throw new InvalidOperationException("No speller server block named " + memoryMappedFileName + " (error " + Marshal.GetLastWin32Error() + ")");
            view = MapViewOfFile(mapping, FileMapAllAccess, 0, 0, new IntPtr(BlockSize));
        }

        /// <summary>
        /// Sends one request (ints and strings in order) and returns the reply's status; the rest
        /// of the reply is then read with ReadInt32 and ReadString.
        /// </summary>
        public int Request(string command, params object[] arguments)
        {
            Mutex mutex = mutexName == null ? null : Mutex.OpenExisting(mutexName);
            if (mutex != null)
                mutex.WaitOne();
            try
            {
                offset = HeaderSize;
                Write(command);
                foreach (var argument in arguments)
                {
                    if (argument is int)
                        Write((int)argument);
                    else
                        Write((string)argument);
                }
                var windowHandle = new IntPtr(Marshal.ReadInt32(view, 0));
                var message = Marshal.ReadInt32(view, 4);
                SendMessageToWindow(windowHandle, message);
                offset = HeaderSize;
                return ReadInt32();
            }
            finally
            {
                if (mutex != null)
                {
                    mutex.ReleaseMutex();
                    mutex.Close();
                }
            }
        }

        public string Verify(int wordListId, string word)
        {
            return Request("verify", wordListId, word) == 1 ? ReadString() : null;
        }

        public IList<string> Suggest(int wordListId, string word)
        {
            var suggestions = new List<string>();
            if (Request("suggest", wordListId, word) == 1)
                for (var count = ReadInt32(); count > 0; count--)
                    suggestions.Add(ReadString());
            return suggestions;
        }

        public void AddUserWord(string word) { Request("add_user_word", word); }

        public void AddSessionWord(string word) { Request("add_session_word", word); }

        public void ResetSessionWords() { Request("reset_session_words"); }

        public void AddSessionReplacement(string replace, string with) { Request("add_session_replacement", replace, with); }

        public string GetSessionReplacement(string word)
        {
            return Request("get_session_replacement", word) == 1 ? ReadString() : null;
        }

        public void ResetSessionReplacements() { Request("reset_session_replacements"); }

        public int ReadInt32()
        {
            var value = Marshal.ReadInt32(view, offset);
            offset += 4;
            return value;
        }

        public string ReadString()
        {
            int length = Marshal.ReadByte(view, offset++);
            var bytes = new byte[length];
            Marshal.Copy(view + offset, bytes, 0, length);
            offset += length;
            return Encoding.Unicode.GetString(bytes);
        }

        private void Write(int value)
        {
            Marshal.WriteInt32(view, offset, value);
            offset += 4;
        }

        private void Write(string value)
        {
            var bytes = Encoding.Unicode.GetBytes(value);
            Marshal.WriteByte(view, offset++, (byte)bytes.Length);
            Marshal.Copy(bytes, 0, view + offset, bytes.Length);
            offset += bytes.Length;
        }

        /// <summary>
        /// Sends the message synchronously, as the DLL's SendMessage does. Under Mono, whose
        /// Windows Forms has no user32, its own message dispatch delivers it to the window in this
        /// process.
        /// </summary>
        private static void SendMessageToWindow(IntPtr windowHandle, int message)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SendMessage(windowHandle, message, IntPtr.Zero, IntPtr.Zero);
                return;
            }
            var xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msgType = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            xplatUI.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null)
                   .Invoke(null, new[] { windowHandle, Enum.ToObject(msgType, message), IntPtr.Zero, IntPtr.Zero });
        }

        public void Dispose()
        {
            if (view != IntPtr.Zero && UnmapViewOfFile(view))
                view = IntPtr.Zero;
            if (mapping != IntPtr.Zero && CloseHandle(mapping))
                mapping = IntPtr.Zero;
        }

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr OpenFileMapping(int dwDesiredAccess, bool bInheritHandle, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, int dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, IntPtr dwNumberOfBytesToMap);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
