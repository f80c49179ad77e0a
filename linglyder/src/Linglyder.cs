using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using linglyder.Properties;

namespace linglyder
{
    /// <summary>
    /// Reads aloud what the user types in other programs: each typed letter from the recorded
    /// letter voice (data/voices/&lt;voice&gt;), each finished word with the SAPI voice. In the demo
    /// it is the visible main window; in the full version it is never shown and lives on through
    /// its tray icon and the KbHook events until Application.Exit.
    /// </summary>
    public class Linglyder : Form
    {
        public static bool isDemo;
        public static SpeechLib.SpVoice voice;

        private readonly ConfigFile _configFile;
        private readonly KeyboardBuffer _keyboardBuffer = new KeyboardBuffer();
        private readonly WordDocHandler _wordDocHandler = new WordDocHandler();
        private readonly IEDocHandler _ieDocHandler = new IEDocHandler();
        private readonly EditDocHandler _editDocHandler = new EditDocHandler();
        private SoundPlayer _letterPlayer = new SoundPlayer();
        private readonly NotifyIcon _notifyIcon = new NotifyIcon();
        private SettingsForm _settingsForm;
        // Taken from the buffer when a key ends a word; read when that key is released, once the
        // program with the focus has the whole word.
        private string _finishedWord;

        public Linglyder()
        {
            // SettingsForm selects into voice as soon as it is built, so it must exist first.
            voice = new SpeechLib.SpVoice();
            _configFile = ConfigFile.readFromFile(true);
            _configFile.userSettingsChangedEvent += applySettings;
            applySettings();

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Innstillinger", Resources.tray_config_16, delegate { showSettings(); });
            menu.Items.Add("Avslutt", Resources.tray_quit_16, delegate { Application.Exit(); });
            _notifyIcon.Icon = Icon.FromHandle(Resources._226_triang_green.GetHicon());
            _notifyIcon.Text = "Linglyder";
            _notifyIcon.ContextMenuStrip = menu;
            _notifyIcon.DoubleClick += delegate { showSettings(); };
            _notifyIcon.Visible = true;
            Application.ApplicationExit += delegate
            {
                _notifyIcon.Dispose();
                KbHook.keyDownEvent -= onKeyDown;
                KbHook.keyUpEvent -= onKeyUp;
            };
            if (!_configFile.HasShownBalloonTip)
            {
                _notifyIcon.ShowBalloonTip(5000, "Linglyder", "Linglyder leser opp det du skriver. Høyreklikk her for innstillinger.", ToolTipIcon.Info);
                _configFile.HasShownBalloonTip = true;
            }

            // The demo window: the background with the logo, a button for the settings and one to quit.
            Text = "Linglyder";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackgroundImage = Resources.background_with_logo;
            ClientSize = BackgroundImage.Size;
            Icon = _notifyIcon.Icon;
            PictureBox settingsButton = new PictureBox();
            settingsButton.Image = Resources._226_triang_green;
            settingsButton.Size = settingsButton.Image.Size;
            settingsButton.Location = new Point(ClientSize.Width - settingsButton.Width - 8, ClientSize.Height - settingsButton.Height - 8);
            settingsButton.MouseDown += delegate { settingsButton.Image = Resources._226_triang_green_pushdown; };
            settingsButton.MouseUp += delegate { settingsButton.Image = Resources._226_triang_green; showSettings(); };
            PictureBox quitButton = new PictureBox();
            quitButton.Image = Resources.tray_quit_16;
            quitButton.Size = quitButton.Image.Size;
            quitButton.Location = new Point(ClientSize.Width - quitButton.Width - 4, 4);
            quitButton.Click += delegate { Application.Exit(); };
            Controls.Add(settingsButton);
            Controls.Add(quitButton);
            // Key-up events come on worker threads and are handed to this window's thread.
            CreateHandle();

            // The hook is installed on the thread that first touches KbHook, and calls back on it:
            // this one, which runs the message loop.
            KbHook.keyDownEvent += onKeyDown;
            KbHook.keyUpEvent += onKeyUp;
        }

        /// <summary>
        /// Lets the borderless demo window be dragged by its client area.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == Win32.WM_NCHITTEST)
            {
                m.Result = (IntPtr)Win32.HTCAPTION;
            }
        }

        private void applySettings()
        {
            SettingsForm.selectVoiceByName(_configFile.SAPIVoice, voice);
        }

        private void showSettings()
        {
            if (_settingsForm == null || _settingsForm.IsDisposed)
            {
                _settingsForm = new SettingsForm(_configFile);
            }
            _settingsForm.Show();
            _settingsForm.Activate();
        }

        private void onKeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.ShiftKey || key == Keys.LShiftKey || key == Keys.RShiftKey || key == Keys.ControlKey
                || key == Keys.LControlKey || key == Keys.RControlKey || key == Keys.Menu || key == Keys.LMenu || key == Keys.RMenu)
            {
                return;
            }
            if (key == Keys.Back)
            {
                _keyboardBuffer.removeLastChar();
                return;
            }
            char c = typedChar(e);
            if (c != '\0' && !_editDocHandler.isWordDelimiter(c))
            {
                _keyboardBuffer.append(c);
                if (_configFile.ReadLetters)
                {
                    readLetter(c);
                }
            }
            else if (c != '\0' || key == Keys.Return || key == Keys.Tab)
            {
                if (!_keyboardBuffer.isEmpty())
                {
                    _finishedWord = _keyboardBuffer.getToken();
                }
            }
            else
            {
                // Arrows, Delete, shortcuts and the like move away from the word being typed.
                _keyboardBuffer.clear();
            }
        }

        private void onKeyUp(object sender, KeyEventArgs e)
        {
            BeginInvoke((MethodInvoker)readFinishedWord);
        }

        /// <summary>
        /// The character the key gives in the keyboard layout of the foreground window, or '\0'.
        /// </summary>
        private static char typedChar(KeyEventArgs e)
        {
            if (e.Control != e.Alt)
            {
                return '\0';
            }
            IntPtr hkl = Win32.GetKeyboardLayout(Win32.GetWindowThreadProcessId(Win32.getForegroundWindowSafe(), IntPtr.Zero));
            int wanted = (int)e.KeyCode | (e.Shift ? 0x100 : 0) | (e.Control ? 0x600 : 0);
            for (char c = ' '; c <= '\u00ff'; c++)
            {
                if (c < '\u007f' || c > '\u00a0')
                {
                    if ((Win32.VkKeyScanEx(c, hkl) & 0x7ff) == wanted)
                    {
                        return c;
                    }
                }
            }
            return '\0';
        }

        private void readLetter(char c)
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(Linglyder).Assembly.Location), "data", "voices", _configFile.LyderVoice);
            string file = char.ToLower(c) + ".wav";
            if (_configFile.WantsLetters)
            {
                file = Path.Combine("names", file);
            }
            file = Path.Combine(folder, file);
            if (File.Exists(file))
            {
                // A player of its own for each letter: one still loading the last letter is left alone.
                _letterPlayer = new SoundPlayer(file);
                _letterPlayer.Play();
            }
        }

        private void readFinishedWord()
        {
            string word = _finishedWord;
            if (word == null)
            {
                return;
            }
            _finishedWord = null;
            // Where the focused control has a document handler, the word is taken from the text
            // before the caret, which also holds what was typed before the buffer began.
            DocHandler docHandler = findDocHandler();
            string docWord;
            string[] leftContext;
            if (docHandler != null)
            {
                try
                {
                    docHandler.getInput(out docWord, out leftContext);
                    if (!string.IsNullOrEmpty(docWord))
                    {
                        word = docWord;
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }
            if (_configFile.ReadWords && !string.IsNullOrEmpty(word))
            {
                voice.Speak(word, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            }
        }

        private DocHandler findDocHandler()
        {
            IntPtr hwnd = Win32.getForegroundWindowSafe();
            if (hwnd == IntPtr.Zero)
            {
                return null;
            }
            string className = Win32.getClassName(Win32.getFocusedControlInWindow(hwnd));
            if (_wordDocHandler.isValidClassName(className))
            {
                return _wordDocHandler;
            }
            if (_ieDocHandler.isValidClassName(className))
            {
                return _ieDocHandler;
            }
            if (_editDocHandler.isValidClassName(className))
            {
                return _editDocHandler;
            }
            return null;
        }
    }
}
