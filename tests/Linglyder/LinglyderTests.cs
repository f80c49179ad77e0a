using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using linglyder;
using Microsoft.Win32;
using Xunit;

namespace ElsaNia.Tests.Linglyder
{
    /// <summary>
    /// Runs linglyder's demo (Program's "-g" branch: Application.Run(new Linglyder())) on its own
    /// UI thread, with the SAPI voices in Mono's registry, a fresh config folder and the spoken
    /// words written as WAV files. Keys are typed on the display (xdotool), where the hook
    /// stand-in sees them as it sees keys typed into any program.
    /// </summary>
    public class LinglyderTests : IDisposable
    {
        private readonly string _mappe = Path.Combine(Path.GetDirectoryName(typeof(LinglyderTests).Assembly.Location), "linglyder", Guid.NewGuid().ToString("N"));
        private readonly string _tidligereXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private global::linglyder.Linglyder _app;
        private Thread _ui;

        public LinglyderTests()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetDirectoryName(typeof(LinglyderTests).Assembly.Location), "registry"));
            }
            foreach (string[] stemme in new[] { new[] { "LingSpeakArneNB", "LingSpeak Arne (bokmål)", "414" }, new[] { "LingSpeakArneNN", "LingSpeak Arne (nynorsk)", "814" } })
            {
                using (RegistryKey token = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Speech\Voices\Tokens\" + stemme[0]))
                using (RegistryKey attributter = token.CreateSubKey("Attributes"))
                {
                    token.SetValue("", stemme[1]);
                    attributter.SetValue("Language", stemme[2]);
                }
            }
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_mappe, "appdata"));
            Environment.SetEnvironmentVariable("SPEECHLIB_WAVDIR", Path.Combine(_mappe, "lyd"));
        }

        private string ConfigXml
        {
            get { return File.ReadAllText(Path.Combine(_mappe, "appdata", "Ixrarel", "Linglyder", "config.xml")); }
        }

        private void startDemo()
        {
            ManualResetEvent startet = new ManualResetEvent(false);
            _ui = new Thread(delegate ()
            {
                global::linglyder.Linglyder.isDemo = true;
                _app = new global::linglyder.Linglyder();
                _app.Shown += delegate { startet.Set(); };
                Application.Run(_app);
            });
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            Assert.True(startet.WaitOne(20000));
        }

        private void paaUi(Action handling)
        {
            _app.Invoke(handling);
        }

        private void klikkMeny(string tekst)
        {
            paaUi(delegate
            {
                NotifyIcon ikon = (NotifyIcon)typeof(global::linglyder.Linglyder).GetField("_notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_app);
                ikon.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == tekst).PerformClick();
            });
        }

        private void skriv(string tekst)
        {
            // Typed with the pointer on the empty desktop, so that no window of the test takes the keys.
            global::ElsaNia.Tests.App.Hovedvindumiljoe.Xdotool("mousemove 5 1000 type --delay 100 \"" + tekst + "\"");
        }

        private string sisteBokstavlyd()
        {
            SoundPlayer spiller = (SoundPlayer)typeof(global::linglyder.Linglyder).GetField("_letterPlayer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_app);
            return spiller.SoundLocation;
        }

        public void Dispose()
        {
            if (_ui != null && _ui.IsAlive)
            {
                paaUi(Application.Exit);
                _ui.Join(10000);
            }
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _tidligereXdg);
        }

        [Fact]
        public void DemoStartRunsUntilKilled()
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(LinglyderTests).Assembly.Location), "linglyder.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" -g") { UseShellExecute = false };
            using (Process linglyder = Process.Start(start))
            {
                try
                {
                    Assert.False(linglyder.WaitForExit(5000));
                    Assert.Contains("<LyderVoice>Bente</LyderVoice>", ConfigXml);
                }
                finally
                {
                    linglyder.Kill();
                }
            }
        }

        [Fact]
        public void SettingsDialogListsVoicesAndSavesAndAppliesEachChange()
        {
            startDemo();
            klikkMeny("Innstillinger");
            paaUi(delegate
            {
                SettingsForm innstillinger = Application.OpenForms.OfType<SettingsForm>().Single();
                ComboBox stemmer = (ComboBox)innstillinger.Controls["voiceComboBox"];
                Assert.Equal(new[] { "LingSpeak Arne (bokmål)", "LingSpeak Arne (nynorsk)" }, stemmer.Items.Cast<string>());
                stemmer.SelectedItem = "LingSpeak Arne (nynorsk)";
                innstillinger.readWordCheckBox.Checked = false;
            });
            Assert.Equal("LingSpeak Arne (nynorsk)", global::linglyder.Linglyder.voice.Voice.GetDescription(0));
            Assert.Contains("<SAPIVoice>LingSpeak Arne (nynorsk)</SAPIVoice>", ConfigXml);
            Assert.Contains("<ReadWords>false</ReadWords>", ConfigXml);
        }

        [Fact]
        public void TypedLettersAndFinishedWordsAreReadUnlessSwitchedOff()
        {
            startDemo();
            ManualResetEvent ferdig = new ManualResetEvent(false);
            int ordlengde = 0;
            string stemme = null;
            global::linglyder.Linglyder.voice.Word += delegate (int s, object p, int pos, int lengde) { ordlengde = lengde; stemme = global::linglyder.Linglyder.voice.Voice.GetDescription(0); };
            global::linglyder.Linglyder.voice.EndStream += delegate { ferdig.Set(); };

            skriv("Hei ");
            Assert.True(ferdig.WaitOne(10000));
            Assert.EndsWith(Path.Combine("data", "voices", "Bente", "i.wav"), sisteBokstavlyd());
            Assert.Equal(3, ordlengde);
            byte[] wav = File.ReadAllBytes(Directory.GetFiles(Path.Combine(_mappe, "lyd")).Single());
            Assert.True(wav.Length > 44 + 22050 / 10);

            // The voice chosen in the settings reads the next word (the demo has one letter voice).
            klikkMeny("Innstillinger");
            paaUi(delegate
            {
                SettingsForm innstillinger = Application.OpenForms.OfType<SettingsForm>().Single();
                ((ComboBox)innstillinger.Controls["voiceComboBox"]).SelectedItem = "LingSpeak Arne (nynorsk)";
            });
            ferdig.Reset();
            skriv("ja ");
            Assert.True(ferdig.WaitOne(10000));
            Assert.EndsWith(Path.Combine("data", "voices", "Bente", "a.wav"), sisteBokstavlyd());
            Assert.Equal("LingSpeak Arne (nynorsk)", stemme);

            paaUi(delegate
            {
                SettingsForm innstillinger = Application.OpenForms.OfType<SettingsForm>().Single();
                innstillinger.readLetterCheckBox.Checked = false;
                innstillinger.readWordCheckBox.Checked = false;
            });
            ferdig.Reset();
            skriv("nei ");
            Assert.False(ferdig.WaitOne(2000));
            Assert.EndsWith("a.wav", sisteBokstavlyd());
        }

        [Fact]
        public void QuitFromTheTrayEndsTheProgram()
        {
            startDemo();
            Assert.True((bool)_app.Invoke((Func<bool>)(() => _app.Visible)));
            klikkMeny("Avslutt");
            Assert.True(_ui.Join(10000));
        }

        [Fact]
        public void KeyboardBufferTakesTheTypedWordOnce()
        {
            KeyboardBuffer buffer = new KeyboardBuffer();
            foreach (char c in "heii")
            {
                buffer.append(c);
            }
            buffer.removeLastChar();
            Assert.Equal("hei", buffer.getToken());
            Assert.True(buffer.isEmpty());
        }

        [Fact]
        public void DocHandlerSplitsTheWordFromItsLeftContextInTheSentence()
        {
            string ord;
            string[] venstre;
            Assert.True(new Dokument("Det regner. Hei du", " der").getInput(out ord, out venstre));
            Assert.Equal("du", ord);
            Assert.Equal(new[] { "Hei" }, venstre);
            Assert.False(new Dokument("Ja, vi el", "sker dette").getInput(out ord, out venstre));
            Assert.Equal("elsker", ord);
            Assert.Equal(new[] { "vi", "Ja" }, venstre);
        }

        /// <summary>A document whose text around the caret is given.</summary>
        private class Dokument : DocHandler
        {
            private readonly string _venstre;
            private readonly string _hoeyre;

            public Dokument(string venstre, string hoeyre)
            {
                _venstre = venstre;
                _hoeyre = hoeyre;
            }

            protected override int getInputFromDLLProxy(StringBuilder lpLeft, ref int pLenLeft, StringBuilder lpRight, ref int pLenRight)
            {
                lpLeft.Append(_venstre);
                lpRight.Append(_hoeyre);
                return 0;
            }

            protected override int insertFromDLLProxy(string lpInsert, int iSize)
            {
                throw new NotSupportedException();
            }

            protected override int replaceFromDLLProxy(string lpLeft, int iOldLenLeft, int iNewLenLeft, string lpRight, int iOldLenRight, int iNewLenRight)
            {
                throw new NotSupportedException();
            }
        }
    }
}
