using System;
using System.IO;
using System.Text;

namespace ElsaNia {
    /// <summary>
    /// En del funksjoner for å lese og skrive data med en BufferedStream.
    /// </summary>
    public static class Filrutiner {
        public const int ENBYTEVERDI = 0x100; // 256
        public const int TOBYTEVERDI = 0x10000; // 65536
        public const int TREBYTEVERDI = 0x1000000; // 16777216

        // Skriver et (long) int til en bufret filstrøm.
        public static void delOppTallOgSkriv(BufferedStream utfilstroem, uint tall, int antallDeler) {
            // antallBytesTrengs(tall) er alltid <= 4.
            if (antallDeler > 4 || antallBytesTrengs(tall) > antallDeler) {
                throw new ArgumentOutOfRangeException();
            }

            // Parts are written least significant first, the reverse of Minnemanager's in-memory
            // order. 0x012345 in 3 parts gives 45 23 01.
            for (int etTall = 1; etTall <= antallDeler; etTall += 1) {
                byte delAvTheTall = 0x00;
                if (etTall == 1) {
                    delAvTheTall = LowByte(LowWord(tall));
                } else if (etTall == 2) {
                    delAvTheTall = HighByte(LowWord(tall));
                } else if (etTall == 3) {
                    delAvTheTall = LowByte(HighWord(tall));
                } else if (etTall == 4) {
                    delAvTheTall = HighByte(HighWord(tall));
                }
                utfilstroem.WriteByte(delAvTheTall);
            }
        }

        // Leser et flerbyteverdi int fra bufret filstrøm.
        public static uint lesFlerbyteTall(BufferedStream innfilstroem, int antallDeler) {
            if (antallDeler > 4) {
                throw new ArgumentOutOfRangeException();
            }

            uint tall = 0;
            for (int etTall = 1; etTall <= antallDeler; etTall += 1) {
                int multippelverdi = 0;

                if (etTall == 1) {
                    multippelverdi = 1;
                } else if (etTall == 2) {
                    multippelverdi = ENBYTEVERDI;
                } else if (etTall == 3) {
                    multippelverdi = TOBYTEVERDI;
                } else if (etTall == 4) {
                    multippelverdi = TREBYTEVERDI;
                }
                // For the fourth byte the int product can exceed int.MaxValue, e.g. 255 *
                // 0x1000000 = 4278190080. In the default unchecked context it wraps, and the uint
                // cast restores the intended bits.
                tall += (uint)(multippelverdi * innfilstroem.ReadByte());
            }
            return tall;
        }

        // Skriver en tekststreng til en bufret filstrøm. Lengden på tekststrengen kan ikke overstige 255 tegn.
        public static void skrivStrengTilUtstroem(BufferedStream utstroem, string enStreng) {
            if (enStreng.Length > 255) {
                throw new Exception("Kan ikke skrive strenger på mer enn 255 tegn.");
            }
            // Each char is cast to byte, keeping only its low 8 bits, so only characters up to
            // U+00FF read back unchanged. An empty string writes the single byte 0.
            utstroem.WriteByte((byte)enStreng.Length);
            char etTegn;
            foreach (char etTegn_loopVariable in enStreng) {
                etTegn = etTegn_loopVariable;
                utstroem.WriteByte((byte)etTegn);
            }
        }

        // Leser en tekststreng fra en bufret strøm.
        /// Leser inn en tekststreng (som returneres som en string) fra strømmen innstroem.
        /// Den første byten angir antall tegn i strengen.
        public static string lesStrengFraInnstroem(BufferedStream innstroem) {
            // At end of stream ReadByte returns -1, so the loop does not run and an empty string
            // is returned.
            int antall_ledende_byte = innstroem.ReadByte();
            StringBuilder strengen = new StringBuilder();
            for (int etTegn = 0; etTegn < antall_ledende_byte; etTegn += 1) {
                strengen.Append((char)innstroem.ReadByte());
            }
            return strengen.ToString();
        }

        // Skriver en boolsk verdi til en bufret filstrøm.
        public static void skrivBoolTilUtstroem(BufferedStream utstroem, bool verdi) {
            utstroem.WriteByte(verdi ? (byte)1 : (byte)0);
        }

        // Leser en boolsk verdi fra en bufret filstrøm.
        public static bool lesBoolFraInnstroem(BufferedStream innstroem) {
            // Any non-zero byte reads as true.
            return (byte)innstroem.ReadByte() == (byte)0 ? false : true;
        }

        /// <summary>
        /// Finn hvor mange byte det trengs for å holde det oppgitte tallet.
        /// </summary>
        public static int antallBytesTrengs(uint enVerdi) {
            // The result is always 1..4. Zero needs 1 byte, 65535 needs 2 and 65536 needs 3.
            if (enVerdi >= Filrutiner.TREBYTEVERDI) {
                return 4;
            } else if (enVerdi >= Filrutiner.TOBYTEVERDI) {
                return 3;
            } else if (enVerdi >= Filrutiner.ENBYTEVERDI) {
                return 2;
            } else {
                return 1;
            }
        }

        /// <summary>
        /// 1010101010101011 -> 10101010
        /// </summary>
        public static byte HighByte(ushort etTall) { return (byte)(etTall >> 8); }

        /// <summary>
        /// 1010101010101011 -> 10101011
        /// </summary>
        public static byte LowByte(ushort etTall) { return (byte)(etTall & 0xFF); }

        public static ushort HighWord(uint etTall) { return (ushort)(etTall >> 16); }

        public static ushort LowWord(uint etTall) { return (ushort)(etTall & 0xFFFF); }
    }
}
