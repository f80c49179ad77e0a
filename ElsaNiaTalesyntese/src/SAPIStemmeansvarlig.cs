namespace ElsaNia.Talesyntese
{
    using ElsaNia.Innstillinger;


    using SpeechLib;

    /// <summary>
    /// en stemmeansvarlig for normale SAPI-stemmer, altså stemmer av SAPI-typen
    /// </summary>
    class SAPIStemmeansvarlig : Stemmeansvarlig
    {
        public SAPIStemmeansvarlig(
            string voiceName,
            Brukerinnstillinger userSettings)
            : base(voiceName, userSettings){}

        /// <summary>
        /// Plain SAPI voices get the text unchanged; no abbreviation expansion or markup is added.
        /// </summary>
        public override string preprosesserTekst(string text)
        {
            return text;
        }
    }
}
