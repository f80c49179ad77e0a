namespace ElsaNia.Talesyntese
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using ElsaNia.Innstillinger;
    using SpeechLib;

    /// <summary>
    /// en abstrakt representasjon av den konfigurerte talesyntesestemmen.
    /// på visse platformer vil hver stemmen trenge individuelle endringer til hvordan infilenes tekst skal
    /// preprosesseres før inn i stemmen (for eksempel kan noen stemmer ha trøbbel med at spelling skal interpreteres som ord og må derfor preprosesseres)
    /// </summary>
    public abstract class Stemmeansvarlig
    {
        public static Stemmeansvarlig konstruerStemmeansvarlig(
            string voiceName, 
            Brukerinnstillinger userSettings)
        {
            // Exact, case-sensitive comparison. Any other spelling of this voice name falls
            // through to a later branch.
            if (voiceName.Equals("Cepstral Matthias"))
            {
                return new Matthiasansvarlig(voiceName, userSettings);
            }
            else if (Nuanceansvarlig.SapiNames.Contains(voiceName))
            {
                // Nuance check comes second, so a name matched above never reaches it; unmatched
                // names get the plain SAPI handler.
                return new Nuanceansvarlig(voiceName, userSettings);
            }

            return new SAPIStemmeansvarlig(voiceName, userSettings);
        }

        protected Stemmeansvarlig(string voiceName, Brukerinnstillinger userSettings)
        {
            this.VoiceName = voiceName;
            this._userSettings = userSettings;
        }

        public string VoiceName { get; private set; }

        public int hentTekstoffset()
        {
            return 0;
        }

        /// <summary>
        /// Keys are applied in the dictionary's enumeration order, and each replacement sees the
        /// text left by the earlier ones. The Contains check only skips regex work for keys that
        /// are absent.
        /// </summary>
        protected static StringBuilder ekspanderForkortelser(
            Dictionary<string, string> erstatningstabell, 
            StringBuilder enStrengebygger)
        {
            string forkortelseUtenPunktum;

            foreach (string forkortelse in erstatningstabell.Keys)
            {
                if (enStrengebygger.ToString().Contains(forkortelse))
                {
                    // The key is escaped, so "." and "$" match only themselves.
                    forkortelseUtenPunktum = Regex.Escape(forkortelse);

                    // ekspander forkortelsen dersom det står i begynnelsen av setningen
                    enStrengebygger = new StringBuilder(Regex.Replace(enStrengebygger.ToString(), "^" + forkortelseUtenPunktum + " ", 
                        erstatningstabell[forkortelse] + " "));
                    
                    // Mid-text matches need a delimiter from the set on both sides. The delimiters
                    // are captured and put back, so "(z.B.)" becomes "(zum Beispiel)". A key at
                    // the very end of the text, or followed by a character outside the set, stays
                    // unexpanded.
                    enStrengebygger = new StringBuilder(Regex.Replace(
                        enStrengebygger.ToString(),"([ :,/<>\\(\\)\\[\\]])" + forkortelseUtenPunktum + "([ ';:,/<>\\(\\)\\[\\]])", 
                        "$1" + erstatningstabell[forkortelse] + "$2"));
                }
            }

            return enStrengebygger;
        }

        /// <summary>
        /// Konverterer talehastighet til Cepstral/SAPI-format. For både Cepstral og SAPI ligger 
        /// stemmentempo i intervallet [-10, 10]
        /// </summary>
        /// <returns>stemmespesifikt format for talehastigheten</returns>
        public virtual int konverterTalehastighet()
        {
            // Integer division truncates. Hastighet 60 gives 0, 120 gives 10, 0 gives -10, and 65
            // gives 0.
            return (this._userSettings.Hastighet / 6) - 10;
        }

        public abstract string preprosesserTekst(string tekst);

        internal virtual void SendFriendCode(SpVoice voice)
        {
        }

        protected readonly Brukerinnstillinger _userSettings;
    }
}
