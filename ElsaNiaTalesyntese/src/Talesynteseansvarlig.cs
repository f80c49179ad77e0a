/*
 * Finds the installed SAPI voices and speaks text through two shared SAPI voice objects, one for
 * running text and one for single words. The static constructor reads the voice list from the
 * registry, using a 32- or 64-bit path, and maps each voice description to a culture name. It adds
 * a combined Norwegian entry when both the bokmål and nynorsk variants of a voice exist, and swaps
 * installed Nuance voices for short display names. hentTalesynteseansvarliginstans first corrects
 * the voice names in the user settings, then returns one cached instance per base product name.
 * uttalTekst refreshes the voice manager for the given word list, sets the rate and speaks
 * asynchronously, while ordFullfoert maps SAPI word positions back to editor offsets through
 * shared static fields.
 */
namespace ElsaNia.Talesyntese
{
    using ElsaNia.Innstillinger;
    using ElsaNiaLokalisering;
    using ElsaNiaProduktstyring.Produktoppdeling;
    using ElsaNiaUtilities;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Talesynteseansvarlig : IDisposable
    {
        /// <summary>
        /// Names the user can choose from. Every add or remove in this class is done to both this
        /// list and stemmeSpraakDict, so the two keep the same entries.
        /// </summary>
        private static readonly List<string> TILGJENGELIGE_STEMMER;
        /// <summary>
        /// One instance per product base name, filled by hentTalesynteseansvarliginstans and never
        /// emptied in this class.
        /// </summary>
        private static readonly Dictionary<string, Talesynteseansvarlig> CACHEDE_TALESYNTESEANSVARLIGE;
        /// <summary>
        /// These voices are static, so every instance shares them, and Dispose on any one instance
        /// clears them for all.
        /// </summary>
        private static SpeechLib.SpVoice _stemmen;
        private static SpeechLib.SpVoice _enkeltordsStemme;
        /// <summary>
        /// Set from the current full-text voice manager in preprosesserTekst, and subtracted from
        /// SAPI character positions in ordFullfoert.
        /// </summary>
        private static int _tekstoffset;
        /// <summary>
        /// Editor offset where the spoken selection starts. A value of -1 suppresses
        /// oldOrdFullfoertEvent.
        /// </summary>
        private static int _utvalgsstartpunkt;
        /// <summary>
        /// Static, so the missing-voice message box appears at most once per process, whichever
        /// instance fails.
        /// </summary>
        private static bool _harVistFeilmelding;
        private static IntPtr _windowToHighlight;
        private readonly LingITprodukt _produkt;
        private readonly Brukerinnstillinger _brukerinnstillinger;
        /// <summary>
        /// Voice managers cached per word list. Full-text and single-word voices have separate
        /// caches because their chosen voice names can differ.
        /// </summary>
        private readonly Dictionary<ORDLISTEID, Stemmeansvarlig> _cachedeStemmeansvarlige;
        private readonly Dictionary<ORDLISTEID, Stemmeansvarlig> _cachedeEnkeltordStemmeansvarlige;
        private Stemmeansvarlig _gjeldendeStemmeansvarlig;
        private Stemmeansvarlig _gjeldendeEnkeltordStemmeansvarlig;
        private bool _tekstFraTekstbehandler;
        /// <summary>
        /// Maps installed Nuance SAPI names to short display names and languages; read only by
        /// addNuanceVoiceShortNames.
        /// </summary>
        private static readonly List<VoiceNames> nuanceVoiceNames;
        /// <summary>
        /// Returns the number of waveform output devices; the Server 2003 workaround is skipped
        /// when this is zero.
        /// </summary>
        [DllImport("winmm.dll", SetLastError=true)]
        private static extern uint waveOutGetNumDevs();
        public event OnWordSpoken onWordSpokenEvent;
        public event OldOrdFullfoertEventHandler oldOrdFullfoertEvent;
        public event OpplesingFullfoertEventHandler opplesingFullfoertEvent;
        /// <summary>
        /// Maps each selectable voice name to a language: a culture name such as en-GB, or NO for
        /// the combined Norwegian entries.
        /// </summary>
        public static Dictionary<string, string> stemmeSpraakDict { get; private set; }

        /// <summary>
        /// The order matters: nuanceVoiceNames must exist before addNuanceVoiceShortNames runs, and
        /// the combined Norwegian entries are added from the enumerated list before the Nuance
        /// swap.
        /// </summary>
        static Talesynteseansvarlig()
        {
            _windowToHighlight = IntPtr.Zero;
            nuanceVoiceNames = new List<VoiceNames> { 
                new VoiceNames() { VoiceSapiName = "Nuance Anna (Ixrarel)", VoiceShortName = "Nuance Anna (tysk)", VoiceLanguage = "de-DE", AssociatedSapiVoices = new List<string> { "Nuance Anna (Ixrarel)" } }, 
                new VoiceNames() { VoiceSapiName = "Nuance Serena (Ixrarel)", VoiceShortName = "Nuance Serena (engelsk)", VoiceLanguage = "en-GB", AssociatedSapiVoices = new List<string> { "Nuance Serena (Ixrarel)" } }, 
                new VoiceNames() { VoiceSapiName = "Nuance Monica (Ixrarel)", VoiceShortName = "Nuance Monica (spansk)", VoiceLanguage = "es-ES", AssociatedSapiVoices = new List<string> { "Nuance Monica (Ixrarel)" } }, 
                new VoiceNames() { VoiceSapiName = "Nuance Thomas (Ixrarel)", VoiceShortName = "Nuance Thomas (fransk)", VoiceLanguage = "fr-FR", AssociatedSapiVoices = new List<string> { "Nuance Thomas (Ixrarel)" } }
             };
            stemmeSpraakDict = enumererStemmer();
            TILGJENGELIGE_STEMMER = new List<string>(stemmeSpraakDict.Keys);
            // Example: when both "LingSpeak Arne (bokmål)" and "LingSpeak Arne (nynorsk)" are
            // installed, "LingSpeak Arne" is added with language NO. The two variant names stay in
            // the list as well.
            if (TILGJENGELIGE_STEMMER.Contains("LingSpeak Arne (bokmål)") && TILGJENGELIGE_STEMMER.Contains("LingSpeak Arne (nynorsk)"))
            {
                stemmeSpraakDict.Add("LingSpeak Arne", "NO");
                TILGJENGELIGE_STEMMER.Add("LingSpeak Arne");
            }
            if (TILGJENGELIGE_STEMMER.Contains("Isak HTS (bokmål)") && TILGJENGELIGE_STEMMER.Contains("Isak HTS (nynorsk)"))
            {
                stemmeSpraakDict.Add("Isak HTS", "NO");
                TILGJENGELIGE_STEMMER.Add("Isak HTS");
            }
            if (TILGJENGELIGE_STEMMER.Contains("Inger HTS (bokmål)") && TILGJENGELIGE_STEMMER.Contains("Inger HTS (nynorsk)"))
            {
                stemmeSpraakDict.Add("Inger HTS", "NO");
                TILGJENGELIGE_STEMMER.Add("Inger HTS");
            }
            if (TILGJENGELIGE_STEMMER.Contains("Inger Enkeltord HTS (bokmål)") && TILGJENGELIGE_STEMMER.Contains("Inger Enkeltord HTS (nynorsk)"))
            {
                stemmeSpraakDict.Add("Inger Enkeltord HTS", "NO");
                TILGJENGELIGE_STEMMER.Add("Inger Enkeltord HTS");
            }
            addNuanceVoiceShortNames();
            CACHEDE_TALESYNTESEANSVARLIGE = new Dictionary<string, Talesynteseansvarlig>();
        }

        /// <summary>
        /// For each Nuance entry whose SAPI name is installed, adds the short name with its
        /// language and then removes the associated SAPI names. Example: an installed "Nuance Anna
        /// (Ixrarel)" becomes "Nuance Anna (tysk)" with de-DE, and the original name disappears.
        /// Where is evaluated lazily, so each check sees removals made for earlier entries; with
        /// the table as built, each entry lists only its own SAPI name.
        /// </summary>
        private static void addNuanceVoiceShortNames()
        {
            foreach (VoiceNames names in nuanceVoiceNames.Where(delegate (VoiceNames nvn) {
                return TILGJENGELIGE_STEMMER.Contains(nvn.VoiceSapiName);
                }))
            {
                stemmeSpraakDict.Add(names.VoiceShortName, names.VoiceLanguage);
                TILGJENGELIGE_STEMMER.Add(names.VoiceShortName);
                foreach (string str in names.AssociatedSapiVoices)
                {
                    stemmeSpraakDict.Remove(str);
                    TILGJENGELIGE_STEMMER.Remove(str);
                }
            }
        }

        /// <summary>
        /// Corrects the settings in place. Any full-text or single-word voice name that is not
        /// installed is replaced by the first product default that is installed, or else by the
        /// first available voice. Returns true only when both names were replaced, and throws when
        /// no voice exists at all.
        /// </summary>
        public static bool settOppTalesynteseIBrukerinnstillinger(LingITprodukt produkt, Brukerinnstillinger brukerinnstillinger)
        {
            bool flag = false;
            bool flag2 = false;
            if ((TILGJENGELIGE_STEMMER == null) || (TILGJENGELIGE_STEMMER.Count == 0))
            {
                throw new Exception("Fant ingen stemme \"Fant ingen stemme som passer til programmet.\" ");
            }
            if (!TILGJENGELIGE_STEMMER.Contains(brukerinnstillinger.Stemmenavn))
            {
                bool flag3 = false;
                // The product's default order decides: the first installed default wins and the
                // loop stops.
                foreach (string str in produkt.hentStandardStemmer().Where(delegate (string stemmenavn) {
                        return TILGJENGELIGE_STEMMER.Contains(stemmenavn);
                    }))
                {
                    brukerinnstillinger.Stemmenavn = str;
                    flag3 = true;
                    break;
                }
                if (!flag3)
                {
                    brukerinnstillinger.Stemmenavn = TILGJENGELIGE_STEMMER[0];
                }
                flag = true;
            }
            if (!TILGJENGELIGE_STEMMER.Contains(brukerinnstillinger.EnkeltordsStemmenavn))
            {
                bool flag4 = false;
                foreach (string str2 in produkt.hentStandardEnkeltordsStemmer().Where(delegate (string stemmenavn) {
                    return TILGJENGELIGE_STEMMER.Contains(stemmenavn);
                }))
                {
                    brukerinnstillinger.EnkeltordsStemmenavn = str2;
                    flag4 = true;
                    break;
                }
                if (!flag4)
                {
                    brukerinnstillinger.EnkeltordsStemmenavn = TILGJENGELIGE_STEMMER[0];
                }
                flag2 = true;
            }
            return (flag && flag2);
        }

        /// <summary>
        /// Settings are corrected on every call, even on a cache hit. The handlers and settings are
        /// used only when the instance for this base name is first created; later calls for the
        /// same base name get the existing instance, and the handlers they pass are not attached.
        /// </summary>
        public static Talesynteseansvarlig hentTalesynteseansvarliginstans(LingITprodukt produkt, Brukerinnstillinger brukerinnstillinger, OldOrdFullfoertEventHandler oldOrdFullfoertEventHandler, OpplesingFullfoertEventHandler opplesingFullfoertEventHandler)
        {
            settOppTalesynteseIBrukerinnstillinger(produkt, brukerinnstillinger);
            string basisproduktnavn = produkt.Basisproduktnavn;
            if (!CACHEDE_TALESYNTESEANSVARLIGE.ContainsKey(basisproduktnavn))
            {
                Talesynteseansvarlig item = new Talesynteseansvarlig(produkt, brukerinnstillinger);
                if (oldOrdFullfoertEventHandler != null)
                {
                    item.oldOrdFullfoertEvent += oldOrdFullfoertEventHandler;
                }
                if (opplesingFullfoertEventHandler != null)
                {
                    item.opplesingFullfoertEvent += opplesingFullfoertEventHandler;
                }
                CACHEDE_TALESYNTESEANSVARLIGE[basisproduktnavn] = item;
            }
            return CACHEDE_TALESYNTESEANSVARLIGE[basisproduktnavn];
        }
        /// <summary>
        /// An 8-byte pointer means a 64-bit process, which reads the registry directly instead of
        /// through the SAPI token category.
        /// </summary>
        private static Dictionary<string, string> enumererStemmer()
        {
            if (IntPtr.Size == 8)
            {
                return enumererStemmer64Bit();
            }
            return enumererStemmer32Bit();
        }


        /// <summary>
        /// Enumerates voice tokens through a SAPI token category and keys them by description. The
        /// language is the first hex LCID in the Language attribute, so a value such as "409;9"
        /// gives 0x409, which is en-US. Errors are caught per token, so a bad token or a duplicate
        /// description skips only that voice.
        /// </summary>
        private static Dictionary<string, string> enumererStemmer32Bit()
        {
            Dictionary<string, string> stemmespraakDict = new Dictionary<string, string>();
            try
            {
                SpeechLib.SpObjectTokenCategory objectTokenCategory = new SpeechLib.SpObjectTokenCategoryClass();
                objectTokenCategory.SetId(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Speech\Voices", false);
                foreach (SpeechLib.SpObjectToken token in objectTokenCategory.EnumerateTokens("", ""))
                {
                    try
                    {
                        string description = token.GetDescription(0);
                        string ls = token.GetAttribute("Language");
                        Int32.TryParse(ls.Split(';')[0], NumberStyles.AllowHexSpecifier, null, out int id);
                        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(id);
                        // Cepstral Millie is always recorded as en-GB, whatever its Language
                        // attribute says.
                        stemmespraakDict.Add(description, description == "Cepstral Millie" ? "en-GB" : culture.Name);
                    }
                    catch (Exception ex)
                    {
                        Log.Write(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            return stemmespraakDict;
        }

        /// <summary>
        /// Reads voice tokens directly under the Wow6432Node Tokens key. It returns null outside a
        /// 64-bit process, but enumererStemmer only calls it when the pointer size is 8.
        /// </summary>
        private static Dictionary<string, string> enumererStemmer64Bit()
        {
            if (IntPtr.Size != 8)
            {
                return null;
            }
            Dictionary<string, string> stemmespraakDict = new Dictionary<string, string>();
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Speech\Voices\Tokens", false);
                if (key != null)
                {
                    foreach (string str in key.GetSubKeyNames())
                    {
                        RegistryKey key2 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Speech\Voices\Tokens\" + str, false);
                        if (key2 != null)
                        {
                            try
                            {
                                // An empty value name reads the key's default value, which holds
                                // the voice description used as the dictionary key.
                                string s = key2.GetValue("").ToString();
                                RegistryKey key3 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Speech\Voices\Tokens\" + str + @"\Attributes", false);
                                // Stays -1 when the token has no Attributes key, and CultureInfo is
                                // still built from it. Errors are caught per voice, so one faulty
                                // token does not drop the remaining voices.
                                int id = -1;
                                if (key3 != null)
                                {
                                    Int32.TryParse(key3.GetValue("Language").ToString().Split(';')[0], NumberStyles.AllowHexSpecifier, null, out id);
                                }
                                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(id);
                                stemmespraakDict.Add(s, s == "Cepstral Millie" ? "en-GB" : culture.Name);
                            }
                            catch (Exception ex)
                            {
                                Log.Write(ex);
                            }
                            // Placed after the try/catch, so the token key is closed even when
                            // reading that voice failed.
                            key2.Close();
                        }
                    }
                    key.Close();
                }

            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            return stemmespraakDict;
        }

        /// <summary>
        /// Stores the caller's context in fields that ordFullfoert later reads, then hands off to
        /// the private overload. The onWordSpoken subscriber list is reset on every call, so only
        /// the latest handler receives word positions.
        /// </summary>
        public void uttalTekst(string tekst, bool tekstFraTekstbehandler, int utvalgsstartpunktFraTekstbehandler, ORDLISTEID ordlisteID_hint, bool isSingleWord, OnWordSpoken onWordSpoken, IntPtr windowToHighlight)
        {
            this._tekstFraTekstbehandler = tekstFraTekstbehandler;
            _utvalgsstartpunkt = utvalgsstartpunktFraTekstbehandler;
            _windowToHighlight = windowToHighlight;
            this.onWordSpokenEvent = null; //WordSpoken-eventet skal kun brukes ifm lesing av tekst fra tekstbehandlingsplugin.
            if (onWordSpoken != null)
            {
                this.onWordSpokenEvent += onWordSpoken;
            }
            this.uttalTekst(tekst, ordlisteID_hint, isSingleWord);
        }

        /// <summary>
        /// Speaking null with the purge flag empties the queue and stops the current full-text
        /// speech; the single-word voice is not touched.
        /// </summary>
        public static void avbrytTekstuttale()
        {
            if (_stemmen != null)
            {
                try
                {
                    _stemmen.Speak(null, (SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak));
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }
        }

        /// <summary>
        /// characterPosition refers to the text as handed to SAPI. For the old event, _tekstoffset
        /// is subtracted to map it back into the editor: with a selection start of 100, an offset
        /// of 5 and a position of 12, this gives 107. onWordSpokenEvent receives the start plus the
        /// raw position, 112 in that example, and is not gated by the -1 check.
        /// </summary>
        private void ordFullfoert(int streamNumber, object streamPosition, int characterPosition, int length)
        {
            if (_tekstFraTekstbehandler)
            {
                if (this.oldOrdFullfoertEvent != null && _utvalgsstartpunkt != -1)
                {
                    this.oldOrdFullfoertEvent(_utvalgsstartpunkt + (characterPosition - _tekstoffset));
                }
            }
            //WordSpoken-eventet skal kun brukes ifm lesing av tekst fra tekstbehandlingsplugin.
            if (this.onWordSpokenEvent != null)
            {
                this.onWordSpokenEvent(_windowToHighlight, _utvalgsstartpunkt + characterPosition, length);
            }
        }

        /// <summary>
        /// Raised with no arguments, so subscribers cannot tell which voice or text finished.
        /// </summary>
        private void opplesingFullfoert(int streamNumber, object streamPosition)
        {
            if (this.opplesingFullfoertEvent != null)
            {
                this.opplesingFullfoertEvent();
            }
        }

        /// <summary>
        /// Detaches each voice's output stream and drops the shared static references, which
        /// affects every instance.
        /// </summary>
        public void Dispose()
        {
            if (_stemmen != null)
            {
                _stemmen.AudioOutputStream = null;
                _stemmen = null;
            }
            if (_enkeltordsStemme != null)
            {
                _enkeltordsStemme.AudioOutputStream = null;
                _enkeltordsStemme = null;
            }
        }

        /// <summary>
        /// Looks up the cached voice manager for this word list. It is reused only when its voice
        /// name still matches the user's setting and settStemme can select that voice. Otherwise
        /// velgStemme picks a name, a new manager is built and cached under the hint. A null name
        /// is turned into an exception, so it is handled like any other failure: logged, with the
        /// message box shown once. When the lookup found nothing, the current manager stays null
        /// and uttalTekst returns without speaking.
        /// </summary>
        private void oppdaterStemme(ORDLISTEID ordlisteID_hint, bool isSingleWordVoice)
        {
            if (isSingleWordVoice)
            {
                this._gjeldendeEnkeltordStemmeansvarlig = null;
                this._cachedeEnkeltordStemmeansvarlige.TryGetValue(ordlisteID_hint, out _gjeldendeEnkeltordStemmeansvarlig);
                try
                {
                    if (((_gjeldendeEnkeltordStemmeansvarlig != null) && (_gjeldendeEnkeltordStemmeansvarlig.VoiceName == _brukerinnstillinger.EnkeltordsStemmenavn)) && settStemme(_enkeltordsStemme, _gjeldendeEnkeltordStemmeansvarlig.VoiceName))
                    {
                        return;
                    }
                    string stemmenavn = velgStemme(ordlisteID_hint, true);
                    if (stemmenavn == null)
                    {
                        throw new Exception();
                    }
                    this._gjeldendeEnkeltordStemmeansvarlig = Stemmeansvarlig.konstruerStemmeansvarlig(stemmenavn, _brukerinnstillinger);
                    this._cachedeEnkeltordStemmeansvarlige[ordlisteID_hint] = this._gjeldendeEnkeltordStemmeansvarlig;
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                    if (!_harVistFeilmelding)
                    {
                        string tekst = Lokalisering.Feilmelding("MANGLER_TALESYNTESE", _produkt.Basisproduktnavn, _produkt.hentKulturinfoID(), new string[0]);
                        string caption = Lokalisering.Feilmelding("MANGLER_TALESYNTESE_OVERSKRIFT", _produkt.Basisproduktnavn, _produkt.hentKulturinfoID(), new string[0]);
                        MessageBox.Show(tekst, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        _harVistFeilmelding = true;
                    }
                }
            }
            else
            {
                // The full-text branch works like the single-word one, but uses the Stemmenavn
                // setting and the _stemmen voice.
                this._gjeldendeStemmeansvarlig = null;
                this._cachedeStemmeansvarlige.TryGetValue(ordlisteID_hint, out this._gjeldendeStemmeansvarlig);
                try
                {
                    if (((_gjeldendeStemmeansvarlig != null) && (_gjeldendeStemmeansvarlig.VoiceName == _brukerinnstillinger.Stemmenavn)) && settStemme(_stemmen, _gjeldendeStemmeansvarlig.VoiceName))
                    {
                        return;
                    }
                    string stemmenavn = velgStemme(ordlisteID_hint, false);
                    if (stemmenavn == null)
                    {
                        throw new Exception();
                    }
                    this._gjeldendeStemmeansvarlig = Stemmeansvarlig.konstruerStemmeansvarlig(stemmenavn, _brukerinnstillinger);
                    this._cachedeStemmeansvarlige[ordlisteID_hint] = this._gjeldendeStemmeansvarlig;
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                    if (!_harVistFeilmelding)
                    {
                        string tekst = Lokalisering.Feilmelding("MANGLER_TALESYNTESE", _produkt.Basisproduktnavn, _produkt.hentKulturinfoID(), new string[0]);
                        string caption = Lokalisering.Feilmelding("MANGLER_TALESYNTESE_OVERSKRIFT", _produkt.Basisproduktnavn, _produkt.hentKulturinfoID(), new string[0]);
                        MessageBox.Show(tekst, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        _harVistFeilmelding = true;
                    }
                }
            }
        }

        /// <summary>
        /// Scans the installed voices for an exact, case-sensitive description match and selects
        /// the first hit. Errors on single tokens are ignored. Returns false, leaving the voice
        /// unchanged, when nothing matches.
        /// </summary>
        private static bool settStemme(SpeechLib.SpVoice voice, string stemmenavn)
        {
            SpeechLib.ISpeechObjectTokens voices = voice.GetVoices("", "");
            bool flag = false;
            for (int i = 0; i < voices.Count; i++)
            {
                try
                {
                    if (voices.Item(i).GetDescription(0).Equals(stemmenavn))
                    {
                        voice.Voice = voices.Item(i);
                        flag = true;
                        break;
                    }
                }
                catch
                {
                }
            }
            return flag;
        }

        /// <summary>
        /// Runs only on XP/2003 and only when at least one audio output device exists. It selects
        /// "Microsoft Sam" on both shared voices and speaks an empty string with purge on each;
        /// both voices must be non-null here.
        /// </summary>
        private static void windowsServer2003Hack()
        {
            if (waveOutGetNumDevs() != 0)
            {
                if (ElsaNiaUtilities.OsVersion.getOsVersion() == OsVersionEnum.WindowsXP2K3)
                {
                    settStemme(_stemmen, "Microsoft Sam");
                    settStemme(_enkeltordsStemme, "Microsoft Sam");
                    _stemmen.Speak(string.Empty, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                    _enkeltordsStemme.Speak(string.Empty, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                }
            }
        }

        /// <summary>
        /// Always uses the full-text manager. The offset must be read from the same manager that
        /// preprocesses the text, because ordFullfoert relies on it; the single-word path never
        /// updates _tekstoffset.
        /// </summary>
        private string preprosesserTekst(string tekst)
        {
            _tekstoffset = _gjeldendeStemmeansvarlig.hentTekstoffset();
            return _gjeldendeStemmeansvarlig.preprosesserTekst(tekst);
        }

        /// <summary>
        /// Both paths set the rate from the manager, call SendFriendCode and speak asynchronously
        /// with purge and XML parsing, so the text is read as SAPI XML and any speech in progress
        /// on that voice is dropped. Only the full-text path preprocesses the text. Each path
        /// returns silently when its voice object or current manager is null.
        /// </summary>
        private void uttalTekst(string tekst, ORDLISTEID ordlisteID_hint, bool isSingleWord)
        {
            if (isSingleWord)
            {
                if (_enkeltordsStemme == null)
                {
                    return;
                }
                this.oppdaterStemme(ordlisteID_hint, true);
                if (this._gjeldendeEnkeltordStemmeansvarlig == null)
                {
                    return;
                }
                _enkeltordsStemme.Rate = this._gjeldendeEnkeltordStemmeansvarlig.konverterTalehastighet();
                try
                {
                    this._gjeldendeEnkeltordStemmeansvarlig.SendFriendCode(_enkeltordsStemme);
                    _enkeltordsStemme.Speak(tekst, (SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML));
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }
            else
            {
                if (_stemmen == null)
                {
                    return;
                }
                this.oppdaterStemme(ordlisteID_hint, false);
                if (this._gjeldendeStemmeansvarlig == null)
                {
                    return;
                }
                _stemmen.Rate = this._gjeldendeStemmeansvarlig.konverterTalehastighet();
                try
                {
                    this._gjeldendeStemmeansvarlig.SendFriendCode(_stemmen);
                    string tekst_forbehandlet = this.preprosesserTekst(tekst);
                    _stemmen.Speak(tekst_forbehandlet, (SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML));
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }
        }

        /// <summary>
        /// Describes one Nuance voice: the installed SAPI name it matches, the short name shown
        /// instead, its language, and the SAPI names removed from the list once the short name is
        /// added.
        /// </summary>
        private class VoiceNames
        {
            public string VoiceSapiName
            {
                get;
                set;
            }

            public string VoiceShortName
            {
                get;
                set;
            }

            public string VoiceLanguage
            {
                get;
                set;
            }

            public List<string> AssociatedSapiVoices
            {
                get;
                set;
            }
        }


        /// <summary>
        /// startoffset is the editor-relative offset worked out in ordFullfoert.
        /// </summary>
        public delegate void OldOrdFullfoertEventHandler(int startoffset);
        /// <summary>
        /// hForeground receives the window handle stored by the public uttalTekst.
        /// </summary>
        public delegate void OnWordSpoken(IntPtr hForeground, int characterPosition, int length);
        public delegate void OpplesingFullfoertEventHandler();
    }
}
