using ElsaNia;
using ElsaNia.Innstillinger;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNiaKommunikasjon
{
    /// <summary>
    /// These calls take the word list id as a plain int, while IElsaNiaAddin uses ORDLISTEID.
    /// Values must be converted when crossing between the two.
    /// </summary>
    public interface IElsaNia
    {
        void visKontrollpanel();
        /// <summary>
        /// The left and right context arrays hold the words around the lookup word on each side.
        /// </summary>
        void slaaOppOrdTilVindu(int ordlisteID, string oppslagsord,
            string[] venstrekontekst, string[] hoyrekontekst);
        void ordprediksjon(int ordlisteID, string ordanslag, string[] venstrekontekst);
        /// <summary>
        /// This is the only call in the interface that returns a value, so the caller waits for and
        /// gets an answer.
        /// </summary>
        bool visOrdbokoppslagFraOrd(int ordlisteID, string oppslagsord);
        /// <summary>
        /// The ending and starting read-aloud notifications come as a pair and carry no arguments.
        /// </summary>
        void opplesingAvslutta();
        void opplesingStarter();
    }

    /// <summary>
    /// Grensesnitt for addins som kommuniserer med ElsaNia og får tilsendt oppdateringer til
    /// determinerte hendelser.
    /// </summary>
    public interface IElsaNiaAddin
    {
        #region "Metodedefinisjoner"
        /// <summary>
        /// Dette grensesnittet lar produktet motta beskjed fra ElsaNia om 
        /// å erstatte vedkommende ord med det ordet som ligger i oppslagsinndataen.
        /// </summary>
        /// <param name="produkttype">LingITprodukt som forteller hvilket produkt som er aktuelt.</param>
        /// <param name="erstatningsord">Ordet som skal erstatte det ordet produktet har.</param>
        /// <param name="navneord">Hvorvidt erstatningsordet er et navneord.</param>
        /// <param name="antallOrdSkalErstattes">Antall ord som skal erstattes med det gitte oppslagsordet.</param>
        void settInnOrd(
            LingITprodukt produkttype,
            string erstatningsord,
            bool navneord,
            int antallOrdSkalErstattes);

        /// <summary>
        /// Unlike settInnOrd, this gives no count of words to replace and no noun flag.
        /// </summary>
        void settInnOrdboksord(LingITprodukt produkttype, string ordboksord);

        /// <summary>
        /// The whole settings object is sent with each update.
        /// </summary>
        void oppdaterTalesynteseinnstillinger(LingITprodukt produkttype, ITalesynteseinnstillinger nyeInnstillinger);

        void lesOppTekst(LingITprodukt produkttype, string enTekst, ORDLISTEID ordlisteID);

        void avbrytUttale(LingITprodukt produkttype);

        void museklikk(LingITprodukt produkttype);

        void tastetrykk(LingITprodukt produkttype);

        void piltastetrykk(LingITprodukt produkttype);
        #endregion


    }
}
