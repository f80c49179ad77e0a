using System;
using System.IO;
using System.Collections.Generic;

namespace ElsaNia {
    /// <summary>
    /// Holder innholdet til en ordliste i minnet.
    /// </summary>
    public class Minnemanager : IDisposable {
        #region Konstanter

        #region private og internal

        /// <summary>
        /// The mask repeats every 256 bytes, so byte position p in a file is XORed with _masker[p %
        /// 256].
        /// </summary>
        private const int MASKESTOERRELSE = 256;
        /// <summary>
        /// Segment i holds addresses i * _offsetlengde to (i + 1) * _offsetlengde - 1. Segments are
        /// separate arrays and are never resized.
        /// </summary>
        private readonly List<byte[]> _segmentliste = new List<byte[]>();

        /// <summary>
        /// Masken som blir brukt for å konfidensialisere ordlistene.
        /// </summary>
        private static readonly byte[] _masker = new byte[MASKESTOERRELSE];

        /// <summary>
        /// Counts the free slots left in the last segment. skrivTilMinnet(byte) adds a segment when
        /// this reaches zero.
        /// </summary>
        private int _ledigMinne;
        private bool _erDisposert;

        #endregion private og internal

        #region public

        /// <summary>
        /// Default segment length in bytes, used by the parameterless constructors.
        /// </summary>
        public const int STANDARD_OFFSETSTOERRELSE = 45000;

        #endregion public

        #endregion Konstanter



        #region Egenskaper

        #region public

        /// <summary>
        /// Hendelsen som utløses hver gang en byte i en fil lastes inn i minnet.
        /// </summary>
        public static event Framdriftsbjelkeansvarlig.BytesLestFraFil bytesLestFraFil;

        #endregion public

        public Minnemanager() : this(STANDARD_OFFSETSTOERRELSE) {
        }

        /// <summary>
        /// Angir hvor mange byte en segmentstreng er lang.
        /// </summary>
        private readonly int _offsetlengde;

        /// <summary>
        /// Går fra 1 og oppover.
        /// </summary>
        public int FoersteLedigeAdresse { get; private set; }

        /// <summary>
        /// The constructor always adds a segment, so this is false only after Dispose or after
        /// loading a file that held no bytes.
        /// </summary>
        public bool ManagerenHarInnhold {
            get { return _segmentliste.Count > 0; }
        }

        #endregion Egenskaper


        /// <param name="offsetlengde">Lengden på segmentet i antall byte.</param>
        public Minnemanager(int offsetlengde) : base() {
            // Segmentoffsetstørrelse må minst være 2
            if (offsetlengde < 2) {
                // A length of 1 would leave no usable slot, because address 0 is reserved.
                throw new ArgumentOutOfRangeException();
            }
            _offsetlengde = offsetlengde;
            leggTilSegment();
            // Første adresse er 0, dvs. minnet har reelt plass til (offsetlengde - 1) verdier.
            FoersteLedigeAdresse = 1;
            // Address 0 is never handed out. With length 4, the first segment gives out addresses
            // 1, 2 and 3.
            _ledigMinne = offsetlengde - 1;
        }

        /// <summary>
        /// Henter ut innholdet på den angitte adressen.
        /// <param name="enAdresse">Den adressen man vil ha verdien i.</param>
        /// <returns>byten på den angitte minneadressen.</returns>
        /// </summary>
        public byte lesFraMinnet(int enAdresse) {
            int segmentIndeks = kalkulerSegmentindeks(enAdresse);
            // Sjekker om feil ble skrevet under lasting av ordliste.
            if (segmentIndeks >= _segmentliste.Count) {
                throw new ArgumentOutOfRangeException();
            }
            byte[] minnesegmentet = _segmentliste[segmentIndeks];
            // This equals enAdresse % _offsetlengde for non-negative addresses. With length 4,
            // address 6 is segment 1, offset 2.
            int ordlisteoffset = enAdresse - _offsetlengde * segmentIndeks;
            return minnesegmentet[ordlisteoffset];
        }

        /// <summary>
        /// Skriver en ny verdi til minnet.
        /// <param name="nyVerdi">Verdien som skal legges inn i minnet.</param>
        /// <returns>Adressen det ble skrevet til.</returns>
        /// </summary>
        public int skrivTilMinnet(byte nyVerdi) {
            // Sjekk om det er nødvendig å legge til nok et minnesegment.
            if (_ledigMinne >= 1) {
                _ledigMinne -= 1;
            } else {
                // Example with length 4: after addresses 1..3 the counter is 0. The next call adds
                // segment 1, writes address 4 at its offset 0 and leaves 3 free slots for
                // addresses 5..7.
                leggTilSegment();
                _ledigMinne = _offsetlengde - 1; // Reset til fullstendig segmentsstørrelse
            }

            skrivTilMinnet(nyVerdi, FoersteLedigeAdresse);
            FoersteLedigeAdresse += 1;
            // Returns the address just written, because FoersteLedigeAdresse now points one past
            // it.
            return FoersteLedigeAdresse - 1;
        }

        /// <summary>
        /// Leser inn hele innholdet på en fil og legger den i minnet.
        /// </summary>
        public void lesMinneFraFil(string filnavn, bool brukMaske) {
            // Frigjør evt. gammelt innhold i _segmentliste
            _segmentliste.Clear();

            Stream filstroem = File.OpenRead(filnavn);
            BufferedStream innstroem = new BufferedStream(filstroem);

            byte[] innlestSegment = new byte[_offsetlengde];
            int antallLest;
            int innlestAntallBytesIForrigeSegment = 0;
            int maskeindeks = 0;
            // Leser innholdet i filen inn i minnet, ett segment om gangen.
            while ((antallLest = innstroem.Read(innlestSegment, 0, _offsetlengde)) > 0)
            {
                if (bytesLestFraFil != null)
                {
                    // Raised once per Read call with the number of bytes that call returned, not
                    // once per byte.
                    bytesLestFraFil(antallLest);
                }

                // Dekonfidensialiser teksten
                if (brukMaske)
                {
                    for (int maskedeltaindeks = 0; maskedeltaindeks < _offsetlengde; maskedeltaindeks += 1)
                    {
                        // The mask index is the absolute byte position in the file, as in
                        // skrivMinneTilFil. Since XOR is its own inverse, the same mask restores
                        // the bytes.
                        innlestSegment[maskedeltaindeks] = (byte)(innlestSegment[maskedeltaindeks] ^ _masker[(maskeindeks + maskedeltaindeks) % MASKESTOERRELSE]);
                    }
                    maskeindeks += _offsetlengde;
                }

                _segmentliste.Add(innlestSegment);
                // A fresh array is needed for each segment because the list keeps a reference to
                // the one just added.
                innlestSegment = new byte[_offsetlengde];
                innlestAntallBytesIForrigeSegment = antallLest;
            }

            filstroem.Close(); // Frigjør filen

            // Sjekk hvor mange byte det var i siste segment.
            FoersteLedigeAdresse = (Math.Max(_segmentliste.Count - 1, 0) * _offsetlengde);
            // The next free address equals the total byte count: full segments plus the bytes of
            // the last one. With length 4, a 6-byte file gives 1 * 4 + 2 = 6, with 2 free slots.
            // The file's first byte lands at address 0.
            FoersteLedigeAdresse += innlestAntallBytesIForrigeSegment;
            _ledigMinne = _segmentliste.Count == 0 ? 0 : _offsetlengde - innlestAntallBytesIForrigeSegment;
        }

        /// <summary>
        /// Leser innholdet i minnet og skriver det til en fil.
        /// </summary>
        public void skrivMinneTilFil(string filnavn, bool brukMaske) {
            Stream utfilstroem = File.Create(filnavn);
            BufferedStream buffretUtfilstroem = new BufferedStream(utfilstroem);

            // Writes exactly FoersteLedigeAdresse bytes, starting at address 0, and maskeindeks is
            // both the address and the file position. With length 4 and FoersteLedigeAdresse 6, it
            // writes four bytes of segment 0 and two of segment 1.
            int maskeindeks = 0;
            for (int segmentIndeks = 0; segmentIndeks < _segmentliste.Count; segmentIndeks += 1) {
                byte[] oppdatertMinnesegment = _segmentliste[segmentIndeks];
                for (int maskedeltaindeks = 0; maskedeltaindeks < _offsetlengde; maskedeltaindeks += 1) {
                    // Må skille ut den siste forekomsten da det er mulig at
                    // den ikke er i fyllt ut hele offsetlengden.
                    if (maskeindeks < FoersteLedigeAdresse) {
                        byte nyVerdi = oppdatertMinnesegment[maskedeltaindeks];
                        if (brukMaske) {
                            nyVerdi ^= _masker[maskeindeks % MASKESTOERRELSE];
                        }
                        buffretUtfilstroem.WriteByte(nyVerdi);
                        maskeindeks += 1;
                    }
                }
            }
            // Flush must come before closing utfilstroem. Closing the inner stream does not empty
            // the BufferedStream's buffer, so the buffered bytes would be lost.
            buffretUtfilstroem.Flush(); // Skriv til fil nå.

            utfilstroem.Close(); // Frigjør filen til andre prosesser...
        }

        /// <summary>
        /// Henter en long-int verdi fra minnet.
        /// </summary>
        /// <param name="minneAdresse">Adressen i minnet til tallet som
        /// skal hentes inn fra minnet.</param>
        /// <param name="antallByte">antall byte long-int'en kan kreve: 1, 2, 3 eller 4.</param>
        public uint hentLongintverdiFraMinnet(int minneAdresse, int antallByte) {
            byte[] enTabell;
            // Lager til en firebyte lang tabell (long int).
            enTabell = new byte[4];
            // Hopper over de tomme plassene i tabellen.
            int indeks = 4 - antallByte;
            // Bytes are stored big-endian, and the first 4 - antallByte table slots stay zero.
            // With antallByte 3 and stored bytes 01 02 03, the result is 0x010203 = 66051.
            while (indeks < 4) {
                enTabell[indeks] = lesFraMinnet(minneAdresse);
                indeks += 1;
                minneAdresse += 1;
            }
            uint returverdi;
            returverdi = enTabell[3];
            returverdi = returverdi + ((uint)enTabell[2]) * 0x100;
            returverdi = returverdi + ((uint)enTabell[1])* 0x10000;
            returverdi = returverdi + ((uint)enTabell[0]) * 0x1000000;
            return returverdi;
        }

        /// <summary>
        /// Legger en long-int verdi i minnet.
        /// </summary>
        /// <param name="nyVerdi">Verdien som skal legges inn i minnet.</param>
        /// <param name="antallByte">Antall byte long-int'en kan kreve: 1, 2, 3 eller 4.</param>
        /// <returns>Startadressen i minnet til tallet som ble lagt inn i minnet.
        /// Returnerte verdien kan brukes i funksjonen
        /// hentLongintverdiFraMinnet(int minneAdresse, int antallByte)
        /// for å hente tallet ut fra minnet igjen.</returns>
        public int leggLongintverdiInnIMinnet(uint nyVerdi, byte antallByte) {
            int adresse;
            // Rejects a value that does not fit in the field, such as 300 with antallByte 1.
            if (Filrutiner.antallBytesTrengs(nyVerdi) > antallByte) {
                throw new ArgumentOutOfRangeException();
            }
            // BitConverter puts the least significant byte first on the little-endian machines
            // .NET Framework runs on. Walking down from antallByte - 1 therefore stores the number
            // big-endian, as hentLongintverdiFraMinnet reads it; 0x0102 in 2 bytes is written as
            // 01 then 02.
            byte[] tabellVerdi = BitConverter.GetBytes(nyVerdi);
            // Begynner øverst i listen; indeksverdi.
            int indeks = antallByte - 1;
            // Legger til tallets første del i minnet og returnerer adressen.
            adresse = skrivTilMinnet(tabellVerdi[indeks]);
            indeks -= 1;
            // Legger til tallets andre del i minnet.
            while (indeks >= 0) {
                skrivTilMinnet(tabellVerdi[indeks]);
                indeks -= 1;
            }
            // Only the first address is returned. The other bytes follow it because
            // skrivTilMinnet(byte) hands out consecutive addresses.
            return adresse;
        }

        /// <summary>
        /// Endrer verdien på en eksisterende posten i minnet.
        /// </summary>
        public void endreLongintVerdiIMinnet(int enAdresse, uint nyVerdi, int antallByte) {
            if (Filrutiner.antallBytesTrengs(nyVerdi) > antallByte) {
                throw new ArgumentOutOfRangeException();
            }
            // Only existing bytes may be overwritten, so the last one, enAdresse + antallByte - 1,
            // must lie below FoersteLedigeAdresse.
            if (enAdresse + antallByte > FoersteLedigeAdresse) {
                throw new ArgumentOutOfRangeException();
            }
            byte[] tabellVerdi = BitConverter.GetBytes(nyVerdi);
            // Begynner øverst i listen; indeksverdi.
            int indeks = antallByte - 1;
            // Endrer tallets første del i minnet.
            skrivTilMinnet(tabellVerdi[indeks], enAdresse);
            indeks -= 1;
            // Endrer tallets andre del i minnet.
            while (indeks >= 0) {
                enAdresse += 1;
                skrivTilMinnet(tabellVerdi[indeks], enAdresse);
                indeks -= 1;
            }
        }

        /// <summary>
        /// Legger til et nyopprettet segment og setter i minnet.
        /// </summary>
        private void leggTilSegment() {
            byte[] nyttSegment = new byte[_offsetlengde];
            for (int i = 0; i < nyttSegment.Length; i++)
            {
                nyttSegment[i] = (byte)0;
            }
            _segmentliste.Add(nyttSegment);
            _ledigMinne = _offsetlengde - 1;
        }

        /// <summary>
        /// Setter den nye verdien i minnet.
        /// </summary>
        private void skrivTilMinnet(byte nyVerdi, int enAdresse) {
            int segmentIndeks = kalkulerSegmentindeks(enAdresse);
            byte[] minnesegmentet = _segmentliste[segmentIndeks];
            // No bounds check is made here, so callers must keep the address within the allocated
            // segments.
            minnesegmentet[enAdresse % _offsetlengde] = nyVerdi;
        }

        /// <summary>
        /// Regner ut hvilket segment den angitte adressen ligger i.
        /// </summary>
        private int kalkulerSegmentindeks(int enAdresse) {
            return enAdresse / _offsetlengde;
        }

        #region equals og hash

        public override bool Equals(object obj) {
            if (!(obj is Minnemanager)) { return false; }

            Minnemanager sammenliking = (Minnemanager)obj;
            if (sammenliking.FoersteLedigeAdresse != FoersteLedigeAdresse) { return false; }
            // Compares every address from 0 up to FoersteLedigeAdresse, including address 0.
            for (int i = 0; i < FoersteLedigeAdresse; i++) {
                if (sammenliking.lesFraMinnet(i) != lesFraMinnet(i)) { return false; }
            }
            return true;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        #endregion equals og hash

        #region dispose og destruktor

        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) {
            if (!_erDisposert) {
                _segmentliste.Clear();
            }
            _erDisposert = true;
        }
        ~Minnemanager() { Dispose(false); }

        #endregion dispose og destruktor
    }
}
