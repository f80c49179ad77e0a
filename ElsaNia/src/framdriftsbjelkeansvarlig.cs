namespace ElsaNia {
    /// <summary>
    /// Klassen som holder styr på og videresender informasjon om minnemetoden
    /// og fremdriftsbjelken.
    /// </summary>
    public class Framdriftsbjelkeansvarlig {
        private readonly long _bytesPerProsent;
        private float _bjelkeposisjon;

        #region eventer og delegater

        public delegate void BytesLestFraFil(long antallBytes);
        public delegate void OppdaterFremdriftsbjelkeEventHandler(int nyStatus);
        public event OppdaterFremdriftsbjelkeEventHandler OppdaterFremdriftsbjelkeEvent;

        #endregion eventer og delegater
        
        public Framdriftsbjelkeansvarlig() : base() {
            // At 5000 bytes per percent, 500000 bytes reach 100 and one 45000-byte segment adds 9.
            _bytesPerProsent = 5000;
            // Because the event is static, every instance counts the bytes of every file that any
            // Minnemanager reads.
            Minnemanager.bytesLestFraFil += new BytesLestFraFil(bytesLestFraFil);
        }

        /// <summary>
        /// Lytter til lese-av-fil-hendelsen og konverterer mengde byte
        /// til prosent og sender framdriftsbjelkeEventen videre.
        /// </summary>
        private void bytesLestFraFil(long antallBytes) {
            _bjelkeposisjon += (float)antallBytes / _bytesPerProsent;
            
            if (this.OppdaterFremdriftsbjelkeEvent != null) {
                // The cast truncates, so 9.9 is reported as 9.
                this.OppdaterFremdriftsbjelkeEvent((int)_bjelkeposisjon);
            }
        }
    }
}
