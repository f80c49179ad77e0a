// Stand-in for SAPI 5's SpVoice coclass (SpeechLib interop). It speaks through Debian's espeak-ng
// (libespeak-ng.so.1, P/Invoke): the text is synthesized to 16-bit PCM together with espeak's word
// events, then the stream is played in real time on a background thread (SVSFlagsAsync) or on the
// calling thread. Word (character offset and length of each word in the text passed to Speak)
// and EndStream are raised on that thread at the audio time of each word. The sound goes to the
// sound device (System.Media.SoundPlayer) when /dev/snd has a playback device; where there is none
// it is written as a WAV file to $SPEECHLIB_WAVDIR (default: <temp>/SpeechLib), holding what was
// played up to the end or the purge.
namespace SpeechLib
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Media;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    public class SpVoiceClass : SpVoice
    {
        private static readonly object _espeakLaas = new object();
        private static int _samplerate;
        private static int _sisteStroemnummer;
        private static int _filnummer;
        // Held by the delegate field so that the collector does not free the callback espeak calls.
        private static EspeakCallback _callback = synthCallback;
        private static List<short> _samples;
        private static List<int[]> _ord;

        private readonly object _koeLaas = new object();
        private Task _koe = Task.FromResult(0);
        private int _generasjon;
        private SpObjectToken _stemme;
        private int _rate;

        public event _ISpeechVoiceEvents_WordEventHandler Word;
        public event _ISpeechVoiceEvents_EndStreamEventHandler EndStream;

        public ISpeechBaseStream AudioOutputStream { get; set; }

        public int Rate
        {
            get { return _rate; }
            set { _rate = Math.Max(-10, Math.Min(10, value)); }
        }

        public SpObjectToken Voice
        {
            get
            {
                if (_stemme == null)
                {
                    ISpeechObjectTokens voices = GetVoices("", "");
                    _stemme = voices.Count > 0 ? voices.Item(0) : null;
                }
                return _stemme;
            }
            set { _stemme = value; }
        }

        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            SpObjectTokenCategory category = new SpObjectTokenCategoryClass();
            try
            {
                category.SetId(SpObjectTokenCategoryClass.Stemmekategori, false);
            }
            catch (COMException)
            {
                return new SpObjectTokens(new List<SpObjectToken>());
            }
            return category.EnumerateTokens(RequiredAttributes, OptionalAttributes);
        }

        /// <summary>Queues the text (null: nothing) behind what this voice is speaking; with
        /// SVSFPurgeBeforeSpeak the running and queued texts are dropped first. Returns the stream
        /// number that the events carry.</summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            Task jobb;
            int stroem = 0;
            lock (_koeLaas)
            {
                if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
                {
                    _generasjon++;
                }
                if (Text == null)
                {
                    return 0;
                }
                stroem = Interlocked.Increment(ref _sisteStroemnummer);
                int generasjon = _generasjon;
                SpObjectTokenClass stemme = Voice as SpObjectTokenClass;
                string spraak = stemme == null ? null : stemme.espeakSpraak();
                int ordPerMinutt = 175 + 15 * _rate;
                bool xml = (Flags & SpeechVoiceSpeakFlags.SVSFIsXML) != 0;
                jobb = _koe.ContinueWith(delegate (Task t) { uttal(Text, xml, spraak, ordPerMinutt, stroem, generasjon); },
                    TaskContinuationOptions.LongRunning);
                _koe = jobb;
            }
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
            {
                jobb.Wait();
            }
            return stroem;
        }

        private bool avbrutt(int generasjon)
        {
            return generasjon != Volatile.Read(ref _generasjon);
        }

        private void uttal(string tekst, bool xml, string spraak, int ordPerMinutt, int stroem, int generasjon)
        {
            if (avbrutt(generasjon))
            {
                return;
            }
            short[] lyd;
            List<int[]> ord;
            syntetiser(tekst, xml, spraak, ordPerMinutt, out lyd, out ord);
            byte[] wav = lagWav(lyd, lyd.Length);
            SoundPlayer spiller = null;
            if (harLydenhet())
            {
                spiller = new SoundPlayer(new MemoryStream(wav));
                spiller.Play();
            }
            Stopwatch klokke = Stopwatch.StartNew();
            int lengdeMs = (int)(lyd.Length * 1000L / _samplerate);
            int neste = 0;
            while (!avbrutt(generasjon) && klokke.ElapsedMilliseconds < lengdeMs)
            {
                // Raises each word as its audio starts.
                while (neste < ord.Count && ord[neste][2] <= klokke.ElapsedMilliseconds)
                {
                    int[] o = ord[neste++];
                    _ISpeechVoiceEvents_WordEventHandler word = Word;
                    if (word != null)
                    {
                        word(stroem, o[2] * (_samplerate / 1000) * 2, o[0], o[1]);
                    }
                }
                Thread.Sleep(10);
            }
            int spilt = (int)Math.Min(lyd.Length, klokke.ElapsedMilliseconds * _samplerate / 1000);
            if (spiller != null)
            {
                if (avbrutt(generasjon))
                {
                    spiller.Stop();
                }
            }
            else
            {
                string mappe = Environment.GetEnvironmentVariable("SPEECHLIB_WAVDIR");
                if (String.IsNullOrEmpty(mappe))
                {
                    mappe = Path.Combine(Path.GetTempPath(), "SpeechLib");
                }
                Directory.CreateDirectory(mappe);
                string fil = String.Format("spvoice-{0}-{1:D5}.wav", Process.GetCurrentProcess().Id, Interlocked.Increment(ref _filnummer));
                File.WriteAllBytes(Path.Combine(mappe, fil), lagWav(lyd, spilt));
            }
            _ISpeechVoiceEvents_EndStreamEventHandler endStream = EndStream;
            if (endStream != null)
            {
                endStream(stroem, spilt * 2);
            }
        }

        private static bool harLydenhet()
        {
            return Directory.Exists("/dev/snd") && Directory.GetFiles("/dev/snd", "pcm*p").Length > 0;
        }

        /// <summary>Synthesizes the whole text; words come back as {character offset, length,
        /// audio time in ms}.</summary>
        private static void syntetiser(string tekst, bool xml, string spraak, int ordPerMinutt, out short[] lyd, out List<int[]> ord)
        {
            lock (_espeakLaas)
            {
                if (_samplerate == 0)
                {
                    _samplerate = espeak_Initialize(AUDIO_OUTPUT_SYNCHRONOUS, 0, null, espeakINITIALIZE_DONT_EXIT);
                    if (_samplerate <= 0)
                    {
                        _samplerate = 0;
                        throw new COMException("espeak-ng could not be initialized", unchecked((int)0x80004005));
                    }
                    espeak_SetSynthCallback(_callback);
                }
                if (spraak == null || (espeak_SetVoiceByName(spraak) != 0 && espeak_SetVoiceByName(spraak.Split('-')[0]) != 0))
                {
                    espeak_SetVoiceByName("en");
                }
                espeak_SetParameter(espeakRATE, ordPerMinutt, 0);
                _samples = new List<short>();
                _ord = new List<int[]>();
                byte[] utf8 = Encoding.UTF8.GetBytes(tekst + "\0");
                espeak_Synth(utf8, (UIntPtr)utf8.Length, 0, 0, 0, espeakCHARS_UTF8 | (xml ? espeakSSML : 0), IntPtr.Zero, IntPtr.Zero);
                espeak_Synchronize();
                lyd = _samples.ToArray();
                ord = _ord;
                _samples = null;
                _ord = null;
            }
        }

        private static int synthCallback(IntPtr wav, int antall, IntPtr hendelser)
        {
            if (wav != IntPtr.Zero && antall > 0)
            {
                short[] blokk = new short[antall];
                Marshal.Copy(wav, blokk, 0, antall);
                _samples.AddRange(blokk);
            }
            for (IntPtr h = hendelser; h != IntPtr.Zero; h = IntPtr.Add(h, Marshal.SizeOf(typeof(EspeakEvent))))
            {
                EspeakEvent e = (EspeakEvent)Marshal.PtrToStructure(h, typeof(EspeakEvent));
                if (e.type == espeakEVENT_LIST_TERMINATED)
                {
                    break;
                }
                // After a long text espeak can end the next one with an empty word at position 0,
                // which SAPI never reports.
                if (e.type == espeakEVENT_WORD && e.length > 0)
                {
                    // espeak counts characters from 1, SAPI from 0.
                    _ord.Add(new int[] { e.text_position - 1, e.length, e.audio_position });
                }
            }
            return 0;
        }

        private static byte[] lagWav(short[] lyd, int antall)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            w.Write(36 + antall * 2);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            w.Write(_samplerate);
            w.Write(_samplerate * 2);
            w.Write((short)2);
            w.Write((short)16);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(antall * 2);
            for (int i = 0; i < antall; i++)
            {
                w.Write(lyd[i]);
            }
            w.Flush();
            return ms.ToArray();
        }

        #region libespeak-ng

        private const int AUDIO_OUTPUT_SYNCHRONOUS = 2;
        private const int espeakINITIALIZE_DONT_EXIT = 0x8000;
        private const int espeakRATE = 1;
        private const uint espeakCHARS_UTF8 = 1;
        private const uint espeakSSML = 0x10;
        private const int espeakEVENT_LIST_TERMINATED = 0;
        private const int espeakEVENT_WORD = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct EspeakEvent
        {
            public int type;
            public uint unique_identifier;
            public int text_position;
            public int length;
            public int audio_position;
            public int sample;
            public IntPtr user_data;
            public IntPtr id;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int EspeakCallback(IntPtr wav, int numsamples, IntPtr events);

        private const string Espeak = "libespeak-ng.so.1";

        [DllImport(Espeak, CallingConvention = CallingConvention.Cdecl)]
        private static extern int espeak_Initialize(int output, int buflength, string path, int options);

        [DllImport(Espeak, CallingConvention = CallingConvention.Cdecl)]
        private static extern void espeak_SetSynthCallback(EspeakCallback callback);

        [DllImport(Espeak, CallingConvention = CallingConvention.Cdecl)]
        private static extern int espeak_SetVoiceByName(string name);

        [DllImport(Espeak, CallingConvention = CallingConvention.Cdecl)]
        private static extern int espeak_SetParameter(int parameter, int value, int relative);

        [DllImport(Espeak, CallingConvention = CallingConvention.Cdecl)]
        private static extern int espeak_Synth(byte[] text, UIntPtr size, uint position, int positionType, uint endPosition, uint flags, IntPtr uniqueIdentifier, IntPtr userData);

        [DllImport(Espeak, CallingConvention = CallingConvention.Cdecl)]
        private static extern int espeak_Synchronize();

        #endregion
    }
}
