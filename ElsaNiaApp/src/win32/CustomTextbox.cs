/*
 * Subclasses a TextBox's native window so that, after the control paints itself, a red wave (or a
 * short straight line) is drawn under each word from the first visible line to the end of the
 * text. Words are found by parseText, and their screen positions come from edit-control messages
 * wrapped in EditControl. drawWave draws each mark into an off-screen transparent bitmap, which is
 * then copied onto the control in one step. The bitmap and both Graphics objects are created once
 * in the constructor and reused on every paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using ElsaniaApp;

namespace ElsaNiaApp.win32
{
    internal class CustomTextBox : NativeWindow, IDisposable
    {
        private const int WM_PAINT = 0x000F;

        private readonly TextBox _parentTextBox = null;
        private readonly Bitmap _bitmap = null;
        private readonly Graphics _hdc = null;
        private readonly Graphics _bufferGraphics = null;
        private bool _disposed;

        /// <summary>
        /// Character offsets of one word relative to the text given to parseText; End is exclusive
        /// and stays 0 until the end of the word is found.
        /// </summary>
        private class WordPos
        {
            public WordPos(int begin, int end)
            {
                Begin = begin;
                End = end;
            }

            public int Begin { get; private set; }
            public int End { get; set; }
        }

        /// <summary>
        /// Kople seg på TextBox-en og starte customPaint funksjonen
        /// </summary>
        /// <param name="textBox"></param>
        public CustomTextBox(TextBox textBox)
        {
            // Reading textBox.Handle creates the native handle if needed; AssignHandle comes last,
            // so WndProc only starts receiving messages once the buffer and both Graphics objects
            // exist.
            _parentTextBox = textBox;
            _bitmap = new Bitmap(textBox.Width, textBox.Height);
            _bufferGraphics = Graphics.FromImage(_bitmap);
            // Clipping to the client rectangle keeps waves out of any part of the bitmap beyond
            // the client area, such as the space a border takes.
            _bufferGraphics.Clip = new Region(textBox.ClientRectangle);
            _hdc = Graphics.FromHwnd(textBox.Handle);
            AssignHandle(textBox.Handle);
        }

        /// <summary>
        /// Frigi resurser
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Frigi resurser
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls harmless; ReleaseHandle detaches this object
            // so the TextBox gets its messages directly again.
            if (!_disposed)
            {
                if (disposing)
                {
                    ReleaseHandle();
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// Lytter på spesielle meldinger fra maskinen
        /// </summary>
        /// <param name="m">Meldingsfrå Windows</param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_PAINT:
                    // The control paints its text first and the waves go on top; in the other
                    // order the control's own painting would cover them.
                    base.WndProc(ref m);
                    customPaint();
                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Tegn ordbølger
        /// </summary>
        private void customPaint()
        {
            // Clearing to transparent removes the waves from the last paint while letting the
            // control's text show through when the bitmap is copied.
            _bufferGraphics.Clear(Color.Transparent);
            int selstart = 0, selend = 0;
            EditControl.get_selection(Handle, ref selstart, ref selend);

            var firstline = EditControl.getFirstVisibleLine(Handle);
            EditControl.get_line_from_char(Handle, selstart);
            // EM_LINEINDEX turns the first visible line into the index of its first character,
            // where parsing starts; offsets from parseText are added to it to get indexes into the
            // whole text.
            var firstlinechar = EditControl.getLineIndex(Handle, firstline);

            var fulltext = _parentTextBox.Text;
            // The substring runs to the end of the text, so words below the visible area are
            // parsed and drawn too, and clipping keeps them off-screen.
            var shownText = fulltext.Substring(firstlinechar);

            var wordpos = new List<WordPos>();
            var words = new List<string>();

            parseText(shownText, wordpos, words);
            foreach (var pos in wordpos)
            {

                var start = EditControl.get_client_pos_from_char(Handle, firstlinechar + pos.Begin);
                Point end;
                // EM_POSFROMCHAR on the character just after the word gives the word's right edge,
                // which works only while such a character exists.
                if (firstlinechar + pos.End < fulltext.Length)
                {
                    end = EditControl.get_client_pos_from_char(Handle, firstlinechar + pos.End);
                }
                else
                {
                    // The control gives no position past the last character, so measure from the last one.
                    end = EditControl.get_client_pos_from_char(Handle, fulltext.Length - 1);
                    end.X += TextRenderer.MeasureText(fulltext.Substring(fulltext.Length - 1), _parentTextBox.Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                }

                end.X = end.X + 1;
                //hvilken linje er denne ordplasseringen på ?
                var currentLine = EditControl.get_line_from_char(Handle, firstlinechar + pos.Begin) - firstline;
                // Y is rebuilt from the visible line number instead of taken from EM_POSFROMCHAR,
                // putting the wave at the bottom of that line; e.g. font height 13 and a word on
                // the second visible line (currentLine 1) give Y = 26.
                var linechar = (_parentTextBox.Font.Height) * (currentLine + 1);

                //linja å begynna bølga på 
                start.Y = linechar;
                //linja å avslutta bølga på 
                end.Y = linechar;

                drawWave(start, end);
            }

            // A single copy of the whole buffer puts all the waves on screen at once.
            _hdc.DrawImageUnscaled(_bitmap, 0, 0);
        }

        /// <summary>
        /// Parser teksten for å finne alle ordene som er inni den
        /// </summary>
        /// <param name="text"></param>
        /// <param name="wordPositions"></param>
        /// <param name="words"></param>
        private void parseText(IEnumerable<char> text, IList<WordPos> wordPositions, ICollection<string> words)
        {
            // count is the offset of c in text; a word's start is recorded at its first word
            // character and its exclusive end at the next non-word character, e.g. "hei du" gives
            // (0,3) and (4,6).
            var word = new StringBuilder();
            var count = 0;
            var inWord = false;

            foreach (var c in text)
            {
                if (DocHandler.isWordCharacter(c))
                {
                    //Start på nytt ord
                    if (!inWord)
                    {
                        //reserve opp start posisjon til et nytt ord
                        //slutt posisjonen er ikkje kjent enno
                        wordPositions.Add(new WordPos(count, 0));
                        word = new StringBuilder();
                        word.Append(c);
                        inWord = true;
                    }
                    else  // Hvis vi allerede er inni et ord
                    {
                        word.Append(c);
                    }
                }
                else if (inWord)
                {
                    //identifisera slutt posisjonen
                    wordPositions[wordPositions.Count - 1].End = count;
                    // words receives each word's text in the same order as wordPositions.
                    words.Add(word.ToString());
                    inWord = false;
                }

                count++;
            }

            // Closes a word that runs to the end of the text and so has no following separator to
            // end it.
            if (inWord)
            {
                wordPositions[wordPositions.Count - 1].End = count;
                words.Add(word.ToString());
            }
        }

        /// <summary>
        /// Tegner ei bølge under ordet
        /// </summary>
        /// <param name="start">startposisjon til bølga</param>
        /// <param name="end">sluttposisjon til bølga</param>
        private void drawWave(Point start, Point end)
        {

            var stavekontrollfarge = Pens.Red;


            // Spans wider than 4 pixels zigzag between start.Y and two pixels lower, one step
            // every 2 pixels; e.g. start.X 10 and end.X 20 give x = 10, 14, 18 and the points
            // (10,y) (12,y+2) (14,y) (16,y+2) (18,y) (20,y+2). Narrower spans get a plain straight
            // line.
            if (end.X - start.X > 4)
            {
                var points = new List<Point>();
                var currentYPos = start.Y;
                for (var x = start.X; x <= end.X - 2; x += 4)
                {
                    points.Add(new Point(x, currentYPos));
                    points.Add(new Point(x + 2, currentYPos + 2));
                }
                _bufferGraphics.DrawLines(stavekontrollfarge, points.ToArray());
            }
            else
            {
                _bufferGraphics.DrawLine(stavekontrollfarge, start, end);
            }
        }

        /// <summary>
        /// Thin wrappers that send Win32 edit-control messages to the TextBox window and convert
        /// the results.
        /// </summary>
        internal class EditControl
        {

            internal const int EM_GETSEL = 0x00b0;
            internal const int EM_SETSEL = 0x00b1;
            internal const int EM_GETRECT = 0x00b2;
            internal const int EM_SETRECT = 0x00b3;
            internal const int EM_SETRECTNP = 0x00b4;
            internal const int EM_SCROLL = 0x00B5;
            internal const int EM_LINESCROLL = 0x00B6;
            internal const int EM_SCROLLCARET = 0x00B7;
            internal const int EM_GETMODIFY = 0x00B8;
            internal const int EM_SETMODIFY = 0x00B9;
            internal const int EM_GETLINECOUNT = 0x00BA;
            internal const int EM_LINEINDEX = 0x00BB;
            internal const int EM_SETHANDLE = 0x00BC;
            internal const int EM_GETHANDLE = 0x00BD;
            internal const int EM_GETTHUMB = 0x00BE;
            internal const int EM_LINELENGTH = 0x00C1;
            internal const int EM_REPLACESEL = 0x00C2;
            internal const int EM_GETLINE = 0x00C4;
            internal const int EM_LIMITTEXT = 0x00C5;
            internal const int EM_CANUNDO = 0x00C6;
            internal const int EM_UNDO = 0x00C7;
            internal const int EM_FMTLINES = 0x00C8;
            internal const int EM_LINEFROMCHAR = 0x00C9;
            internal const int EM_SETTABSTOPS = 0x00CB;
            internal const int EM_SETPASSWORDCHAR = 0x00CC;
            internal const int EM_EMPTYUNDOBUFFER = 0x00CD;
            internal const int EM_GETFIRSTVISIBLELINE = 0x00CE;
            internal const int EM_SETREADONLY = 0x00CF;
            internal const int EM_SETWORDBREAKPROC = 0x00D0;
            internal const int EM_GETWORDBREAKPROC = 0x00D1;
            internal const int EM_GETPASSWORDCHAR = 0x00D2;
            internal const int EM_SETMARGINS = 0x00D3;
            internal const int EM_GETMARGINS = 0x00D4;
            internal const int EM_SETLIMITTEXT = EM_LIMITTEXT; //; win40 Name change
            internal const int EM_GETLIMITTEXT = 0x00D5; // win40
            internal const int EM_POSFROMCHAR = 0x00D6;
            internal const int EM_CHARFROMPOS = 0x00D7;


            /// <summary>
            /// Integers and pointers travel in wParam and lParam as IntPtr, and the result comes
            /// back as IntPtr and is cast to int.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
            
            public static int getFirstVisibleLine(IntPtr hwnd)
            {
                return (int) SendMessage(hwnd, EM_GETFIRSTVISIBLELINE, IntPtr.Zero, IntPtr.Zero);
            }

            public static int getLineIndex(IntPtr hwnd, int lineNumber)
            {
                return (int) SendMessage(hwnd, EM_LINEINDEX, (IntPtr)lineNumber, (IntPtr)0);
            }

            public static Point get_client_pos_from_char(IntPtr hwnd, int characterIndex)
            {
                var result = (int)SendMessage(hwnd, EM_POSFROMCHAR, (IntPtr)characterIndex, (IntPtr)0);
                // EM_POSFROMCHAR packs X into the low 16 bits and Y into the high 16 bits; e.g.
                // 0x00140032 gives X 50 and Y 20.
                return new Point(result & 0xffff, result >> 16);
            }

            public static void get_selection(IntPtr hwnd, ref int lStartSel, ref int lEndSel)
            {
                // EM_GETSEL writes the selection start and end through the two pointers it is
                // given, so two unmanaged ints are allocated, read after the call and then freed.
                var rawStartSel = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)));
                var rawEndSel = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)));
                SendMessage(hwnd, EM_GETSEL, rawStartSel, rawEndSel);
                lStartSel = Marshal.ReadInt32(rawStartSel);
                lEndSel = Marshal.ReadInt32(rawEndSel);
                Marshal.FreeHGlobal(rawStartSel);
                Marshal.FreeHGlobal(rawEndSel);
            }

            public static int get_line_from_char(IntPtr hwnd, int lCharacterIndex)
            {
                // EM_LINEFROMCHAR gives the zero-based line that holds the character index.
                return (int)SendMessage(hwnd, EM_LINEFROMCHAR, (IntPtr)lCharacterIndex, (IntPtr)0);
            }

        }
    }
}
