// Stand-in for Microsoft's SAPI 5 COM interop "SpeechLib" (Microsoft Speech Object Library).
// Only the types and members that ElsaNiaTalesyntese and linglyder call, in the shapes of the
// real interop (coclass interfaces SpVoice/SpObjectToken/SpObjectTokenCategory, classes
// SpVoiceClass/SpObjectTokenCategoryClass). Voice tokens are read from the registry as SAPI keeps
// them; the speaking is done by espeak-ng (see SpVoiceClass.cs).
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2,
        SVSFIsXML = 8
    }

    public delegate void _ISpeechVoiceEvents_WordEventHandler(int StreamNumber, object StreamPosition, int CharacterPosition, int Length);
    public delegate void _ISpeechVoiceEvents_EndStreamEventHandler(int StreamNumber, object StreamPosition);

    public interface ISpeechBaseStream
    {
    }

    public interface ISpeechObjectToken
    {
        string GetDescription(int Locale = 0);
        string GetAttribute(string AttributeName);
    }

    [ComImport, Guid("EF411752-3736-4CB4-9C8C-8EF4CCB58EFE"), CoClass(typeof(SpObjectTokenClass))]
    public interface SpObjectToken : ISpeechObjectToken
    {
    }

    public interface ISpeechObjectTokens : IEnumerable
    {
        int Count { get; }
        SpObjectToken Item(int Index);
    }

    public interface ISpeechVoice
    {
        ISpeechBaseStream AudioOutputStream { get; set; }
        SpObjectToken Voice { get; set; }
        int Rate { get; set; }
        int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault);
        ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "");
    }

    [ComImport, Guid("269316D8-57BD-11D2-9EEE-00C04F797396"), CoClass(typeof(SpVoiceClass))]
    public interface SpVoice : ISpeechVoice
    {
        event _ISpeechVoiceEvents_WordEventHandler Word;
        event _ISpeechVoiceEvents_EndStreamEventHandler EndStream;
    }

    [ComImport, Guid("CA7EAC50-2D01-4145-86D4-5AE7D70F4469"), CoClass(typeof(SpObjectTokenCategoryClass))]
    public interface SpObjectTokenCategory
    {
        void SetId(string Id, bool CreateIfNotExist = false);
        ISpeechObjectTokens EnumerateTokens(string RequiredAttributes = "", string OptionalAttributes = "");
    }

    /// <summary>
    /// A token category is a registry key whose "Tokens" subkey holds one key per token. SAPI
    /// names it with the hive, e.g. HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Speech\Voices.
    /// </summary>
    public class SpObjectTokenCategoryClass : SpObjectTokenCategory
    {
        // The SAPI voice category. A 64-bit process finds the (32-bit) voices in the Wow6432Node
        // view, as ElsaNiaTalesyntese reads them; Mono's file-backed registry has no redirection of its own.
        internal const string Stemmekategori = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Speech\Voices";

        private string _id;

        public void SetId(string Id, bool CreateIfNotExist = false)
        {
            if (IntPtr.Size == 8 && Id.IndexOf(@"\Wow6432Node\", StringComparison.OrdinalIgnoreCase) < 0)
            {
                Id = Id.Replace(@"\SOFTWARE\", @"\SOFTWARE\Wow6432Node\");
            }
            if (openKey(Id, CreateIfNotExist) == null)
            {
                throw new COMException("Token category not found: " + Id, unchecked((int)0x8004503A)); // SPERR_NOT_FOUND
            }
            _id = Id;
        }

        public ISpeechObjectTokens EnumerateTokens(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            List<SpObjectToken> tokens = new List<SpObjectToken>();
            using (RegistryKey key = openKey(_id + @"\Tokens", false))
            {
                if (key != null)
                {
                    string[] names = key.GetSubKeyNames();
                    Array.Sort(names, StringComparer.OrdinalIgnoreCase);
                    foreach (string name in names)
                    {
                        tokens.Add(new SpObjectTokenClass(_id + @"\Tokens\" + name));
                    }
                }
            }
            return new SpObjectTokens(tokens);
        }

        internal static RegistryKey openKey(string id, bool create)
        {
            int i = id.IndexOf('\\');
            string hive = id.Substring(0, i);
            RegistryKey root = hive == "HKEY_CURRENT_USER" ? Registry.CurrentUser : Registry.LocalMachine;
            return create ? root.CreateSubKey(id.Substring(i + 1)) : root.OpenSubKey(id.Substring(i + 1), false);
        }
    }

    /// <summary>One voice token: its description is the key's default value, its attributes the
    /// values of its "Attributes" subkey (Language is a ';'-separated list of hex LCIDs).</summary>
    public class SpObjectTokenClass : SpObjectToken
    {
        private readonly string _id;

        internal SpObjectTokenClass(string id)
        {
            _id = id;
        }

        public string GetDescription(int Locale = 0)
        {
            using (RegistryKey key = SpObjectTokenCategoryClass.openKey(_id, false))
            {
                object value = key == null ? null : (key.GetValue(Locale.ToString("X")) ?? key.GetValue(""));
                if (value == null)
                {
                    throw new COMException("No description: " + _id, unchecked((int)0x8004503A));
                }
                return value.ToString();
            }
        }

        public string GetAttribute(string AttributeName)
        {
            using (RegistryKey key = SpObjectTokenCategoryClass.openKey(_id + @"\Attributes", false))
            {
                object value = key == null ? null : key.GetValue(AttributeName);
                if (value == null)
                {
                    throw new COMException("No attribute " + AttributeName + ": " + _id, unchecked((int)0x8004503A));
                }
                return value.ToString();
            }
        }

        /// <summary>The espeak-ng voice for the token's first language; Norwegian (nb, nn, no)
        /// all speak with espeak's bokmål voice, which is the only Norwegian one it has.</summary>
        internal string espeakSpraak()
        {
            try
            {
                int lcid = int.Parse(GetAttribute("Language").Split(';')[0], NumberStyles.AllowHexSpecifier);
                CultureInfo culture = new CultureInfo(lcid);
                string spraak = culture.TwoLetterISOLanguageName;
                if (spraak == "nb" || spraak == "nn" || spraak == "no")
                {
                    return "nb";
                }
                return culture.Name.ToLowerInvariant();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    internal class SpObjectTokens : ISpeechObjectTokens
    {
        private readonly List<SpObjectToken> _tokens;

        internal SpObjectTokens(List<SpObjectToken> tokens)
        {
            _tokens = tokens;
        }

        public int Count
        {
            get { return _tokens.Count; }
        }

        public SpObjectToken Item(int Index)
        {
            return _tokens[Index];
        }

        public IEnumerator GetEnumerator()
        {
            return _tokens.GetEnumerator();
        }
    }
}
