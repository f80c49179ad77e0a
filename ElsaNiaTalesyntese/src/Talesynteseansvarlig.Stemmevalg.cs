namespace ElsaNia.Talesyntese
{
    using ElsaNia.Innstillinger;
    using ElsaNiaProduktstyring.Produktoppdeling;
    using ElsaNiaUtilities;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class Talesynteseansvarlig
    {
        private Talesynteseansvarlig(LingITprodukt produkt, Brukerinnstillinger brukerinnstillinger)
        {
            this._produkt = produkt;
            this._brukerinnstillinger = brukerinnstillinger;
            this._cachedeStemmeansvarlige = new Dictionary<ORDLISTEID, Stemmeansvarlig>();
            this._cachedeEnkeltordStemmeansvarlige = new Dictionary<ORDLISTEID, Stemmeansvarlig>();
            // The voices are static and shared; every instance listens to both of them.
            if (_stemmen == null)
            {
                _stemmen = new SpeechLib.SpVoice();
            }
            if (_enkeltordsStemme == null)
            {
                _enkeltordsStemme = new SpeechLib.SpVoice();
            }
            _stemmen.Word += this.ordFullfoert;
            _stemmen.EndStream += this.opplesingFullfoert;
            _enkeltordsStemme.Word += this.ordFullfoert;
            _enkeltordsStemme.EndStream += this.opplesingFullfoert;
            try
            {
                windowsServer2003Hack();
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Finds the installed SAPI voice behind the user's setting and selects it on the voice
        /// object. A combined name gives its nynorsk voice for a nynorsk text and its bokmål voice
        /// otherwise; a Nuance short name gives its SAPI name. Returns null if it cannot be selected.
        /// </summary>
        private string velgStemme(ORDLISTEID ordlisteID_hint, bool enkeltord)
        {
            string stemmenavn = enkeltord ? _brukerinnstillinger.EnkeltordsStemmenavn : _brukerinnstillinger.Stemmenavn;
            string spraak;
            if (stemmeSpraakDict.TryGetValue(stemmenavn, out spraak) && spraak == "NO")
            {
                stemmenavn += (ordlisteID_hint == ORDLISTEID.NYNORSK) ? " (nynorsk)" : " (bokmål)";
            }
            VoiceNames navn = nuanceVoiceNames.FirstOrDefault(delegate (VoiceNames nvn) {
                return nvn.VoiceShortName == stemmenavn;
                });
            if (navn != null)
            {
                stemmenavn = navn.VoiceSapiName;
            }
            return settStemme(enkeltord ? _enkeltordsStemme : _stemmen, stemmenavn) ? stemmenavn : null;
        }
    }
}
