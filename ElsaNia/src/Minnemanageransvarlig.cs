using System.IO;
/**
 * Klasse Minnemanageransvarlig
 * 
 * Denne klassen er en superklasse for underklasser som har felles funksjonalitet
 * for aa lese og skrive automatminnet.
 */

namespace ElsaNia {
    public abstract class Minnemanageransvarlig {
        /**
         * Oppretter en standard minnemanager og skriver et tegn med absolutt peker til minnet.
         */
        protected void opprettStandardminnemanager() {
            // A fresh manager gets a space character with absolute pointer 0 written first, so
            // that the root entry exists before any word is added.
            minnemanageren = new Minnemanager();
            Tegn.skrivTegnMedAbsoluttPekerTilMinnet(minnemanageren, ' ', 0);
        }

        protected Minnemanager minnemanageren;
        protected ORDLISTEID ordlisteID;
        protected Tegn RotTegn { get; set; }

        /// <summary>
        /// The root character is expected at address 6, after the data written by
        /// opprettStandardminnemanager; changing the initial layout requires changing this value.
        /// </summary>
        protected int rottegnsadresse = 6;

        /**
         * Leser alle ordene i minnet og skriver dem til Streamen.
         */
        public abstract void skrivInnholdTilTekstfil(StreamWriter sw);

        /**
         * Bygger rottegnet om det ikke allerede er bygget.
         */
        protected Tegn byggRottegn() {
            // Built lazily and cached, so all callers share one root Tegn; if the manager is
            // replaced, RotTegn still points into the old one.
            return RotTegn ?? (RotTegn = new Tegn(minnemanageren, rottegnsadresse));
        }

        /**
         * Konstruktoer.
         * 
         * @param ordlisteID Ordlistens ID.
         */
        protected Minnemanageransvarlig(ORDLISTEID ordlisteID) {
            this.ordlisteID = ordlisteID;
        }

        /// <summary>
        /// Ordlistens ID.
        /// </summary>
        public ORDLISTEID OrdlisteID { set { ordlisteID = value; } get { return ordlisteID; } }

        public Minnemanager Minnemanageren { get { return minnemanageren; } }

        /// <summary>
        /// Adressen til rottegnet i minnet.
        /// </summary>
        public int Rottegnsadresse { get { return rottegnsadresse; } }

        /// <summary>
        /// Loading replaces the manager's memory in place; a cached RotTegn keeps its address and
        /// must match the loaded layout.
        /// </summary>
        public void lesMaskinFraFil(string filnavn, bool brukMaske) {
            minnemanageren.lesMinneFraFil(filnavn, brukMaske);
        }

        /// <summary>
        /// Skriver minnet til en binaerfil.
        /// </summary>
        /// <param name="filnavn">Filen det skrives til</param>
        /// <param name="brukMaske">Om masken skal brukes</param>
        public void skrivMaskinTilBinaerfil(string filnavn, bool brukMaske) {
            // The same brukMaske setting must be used when the file is read back with
            // lesMaskinFraFil.
            minnemanageren.skrivMinneTilFil(filnavn, brukMaske);
        }
    }
}
