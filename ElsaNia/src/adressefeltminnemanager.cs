namespace ElsaNia {
    /// <summary>
    /// Holder innholdet til en ordliste i minnet.
    /// 
    /// Arveklassen Minnemanager inneholder en liste av segmenter der hvert segment inneholder
    /// offsetlengde-antall byte.
    /// Ett segment er ikke kontinuerlig med nabosegmentet.
    ///
    /// Alle Minnemanager metodene returnerer offset adresser og IKKE segment+offsetadresser.
    /// </summary>
    public class Adressefeltminnemanager : Minnemanager {
        public const int MAX_ANTALL_ADRESSER_TIL_ENDINGER = 512;
        private const int MAX_ANTALL_ADRESSER_TIL_TEKSTSTRENGER = 2;
        public const int ENDINGSADRESSER = 1;
        private const int TEKSTADRESSER = 2;

        #region Konstruktør

        /// <param name="offsetlengde">Lengden på segmentet i antall byte.</param>
        public Adressefeltminnemanager(int offsetlengde) : base(offsetlengde) {
            // Starter med å sette informasjon til Adressefelter
            // starter på adresse 1.
            for (int i = 0; i < 3; ++i) {
                // Three 6-byte header blocks fill addresses 1..18: a 4-byte zero, a space and
                // 0x81. This is why address slots start at 19.
                leggLongintverdiInnIMinnet(0, 4);
                skrivTilMinnet((byte)' ');
                skrivTilMinnet(0x81);
            }

            // Fyller ut adressefeltene med nuller.
            for (int i = 0; i < 1542; ++i) {
                // The 1542 zero bytes form 514 three-byte slots at addresses 19..1560.
                skrivTilMinnet(0);
            }
        }

        public Adressefeltminnemanager() : this(STANDARD_OFFSETSTOERRELSE) {
        }

        #endregion Konstruktør


        /// <summary>
        /// Henter ut innholdet på den angitte indeksen.
        /// </summary>
        /// <returns>adressen på den angitte indeksen, eller -1.</returns>
        public int hentAdresseFraLager(int enIndeks, int lagerindeks) {
            switch (lagerindeks) {
                case ENDINGSADRESSER:
                    if (enIndeks > MAX_ANTALL_ADRESSER_TIL_ENDINGER) { return -1; }
                    break;

                case TEKSTADRESSER:
                    if (enIndeks >= MAX_ANTALL_ADRESSER_TIL_TEKSTSTRENGER) { return -1; }
                    enIndeks += MAX_ANTALL_ADRESSER_TIL_ENDINGER;
                    break;
            }
            // Slot address is index * 3 + 19, and each slot holds a 3-byte value. Ending index 5
            // reads addresses 34..36, and text index 1 reads slot 513 at 1558..1560. Any
            // lagerindeks other than the two constants uses enIndeks without an offset.
            return (int)hentLongintverdiFraMinnet(enIndeks * 3 + 19, 3);
        }

        /// <summary>
        /// Skriver en ny adresse til lageret.
        /// </summary>
        public void skrivAdresseTilLager(uint enAdresse, int enIndeks, int lagerindeks) {
            switch (lagerindeks) {
                case ENDINGSADRESSER:
                    // An index above the limit is ignored without error. An address of 0x1000000
                    // or more does not fit in 3 bytes and throws.
                    if (enIndeks > MAX_ANTALL_ADRESSER_TIL_ENDINGER) { return; }
                    break;

                case TEKSTADRESSER:
                    if (enIndeks >= MAX_ANTALL_ADRESSER_TIL_TEKSTSTRENGER) { return; }
                    enIndeks += MAX_ANTALL_ADRESSER_TIL_ENDINGER;
                    break;
            }
            // 19 for å hoppe over de "obligatoriske" infoblokkene.
            endreLongintVerdiIMinnet(enIndeks * 3 + 19, enAdresse, 3);
        }
    }
}
