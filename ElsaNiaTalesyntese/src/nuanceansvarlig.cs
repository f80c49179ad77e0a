/*
 * Handles the voices whose SAPI names are listed in SapiNames, which the factory in
 * Stemmeansvarlig routes here instead of the plain SAPI handler. SendFriendCode speaks one XML
 * string to the voice, built from three integer tables appended in the order header, friendHash,
 * footer.
 */
using ElsaNia.Innstillinger;
using SpeechLib;
using System.Collections.Generic;
using System.Text;

namespace ElsaNia.Talesyntese
{
    /// <summary>
    /// Implements special functionality only necessary for Nuance voices.
    /// </summary>
    class Nuanceansvarlig : SAPIStemmeansvarlig
    {
        private static readonly int[] header = { 4076, 4105, 4078, 4103, 4072, 4101, 4065, 4100, 
                                4069, 4114, 4095};

        private static readonly int[] footer = { 4095, 4076, 4105, 4078, 4103, 4070, 4111, 4079, 
                                4116, 4069, 4114 };

        private static readonly int[] friendHash = { /* FRIEND_HASH_PLACEHOLDER */ };

        /// <summary>
        /// Matched by exact, case-sensitive string equality through List.Contains, so a name must
        /// appear here verbatim.
        /// </summary>
        public static List<string> SapiNames = new List<string>
        {
            "Nuance Anna (Ixrarel)",
            "Nuance Serena (Ixrarel)",
            "Nuance Stine (Ixrarel)",
            "Nuance Monica (Ixrarel)",
            "Nuance Thomas (Ixrarel)",
            "Inger HTS (bokmål)",
            "Inger HTS (nynorsk)",
            "Inger Enkeltord HTS (bokmål)",
            "Inger Enkeltord HTS (nynorsk)",
            "Isak HTS (bokmål)",
            "Isak HTS (nynorsk)"
        };


        public Nuanceansvarlig(string voiceName, Brukerinnstillinger userSettings)
            :base(voiceName, userSettings){}

        internal override void SendFriendCode(SpVoice voice)
        {
            // Purging drops any queued speech first, and the XML flag makes SAPI parse the string
            // as markup rather than plain text.
            SpeechVoiceSpeakFlags flags = SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak
                | SpeechVoiceSpeakFlags.SVSFIsXML;
            voice.Speak(GetCode(), flags);
        }

        private string GetCode()
        {
            StringBuilder friendString = new StringBuilder();
            AddText(header, friendString);
            AddText(friendHash, friendString);
            AddText(footer, friendString);
            return friendString.ToString();
        }

        private static void AddText(int[] nums, StringBuilder friendString)
        {
            foreach (int num in nums)
            {
                // Subtracting 4000 maps each stored value 4000 + n to the character with code n.
                friendString.Append((char)(num - 4000));
            }
        }
    }
}
