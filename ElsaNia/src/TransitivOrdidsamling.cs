using System;
using System.Collections.Generic;

namespace ElsaNia
{
  /// <summary>
  /// Et element  i minnet som kan inneholde en eller flere uttaler for et ord og frekvensen.
  /// </summary>
    public class TransitivOrdidsamling : Minnegruppe
    {
    
        // Peker til videre lagring av ordet
        private readonly int _peker;
        private readonly int _ordbokid;
        private readonly int[] _frekvenser = new int[48];
        private readonly WordClassification[] _klassifiseringer = new WordClassification[48];
        private static bool _tilleggsmodus = false;

        /// <summary>
        /// Bygger elementet ut ifra en hel etterfølgersamling fra ordboken.
        /// </summary>
        /// <param name="enMinnemanager">Minnemangeren som holder informasjonen om samlingen.</param>
        /// <param name="enAdresse">Posisjonen til samlingen i <paramref name="enMinnemanager"/>.</param>
        public TransitivOrdidsamling(Minnemanager enMinnemanager, int enAdresse)
            : base(enMinnemanager, enAdresse)
        {
            bool[] frekvensbit = new bool[48];

            //	FIRST BIT IS ALWAYS 1 (the control bit)
            //	SECOND BIT IS ALWAYS 0  (the last word bit)
            //	BITS 3 TO 4: ORDIDLENGDE
            //	BITS 5 TO 8: FREKVENSTABELLENGDE
            //	NEXT BYTE: Part 1 of the final word id.
            //	NEXT X BYTES: Part 2 of the final word id.
            //	NEXT X BYTES: 1. word: Frequency and Classification
            //	NEXT PART OF ARRAY : Pointer

            byte kontrollbyten;

            int variabelOrdIdBitStorrelse;
            int utvidelseMedNullerIBegyntelsen;

            int b, r, teller, tempsb;
            byte tempb;
            int frekvenslengde;

            kontrollbyten = enMinnemanager.lesFraMinnet(enAdresse);
            // Only control bytes from 160 to 187 belong to this node; 160 sets the top bit and
            // clears the next, and the low five bits give at most 3 id-length bits plus 24 for the
            // table length. Any other byte leaves the node with pointer 0, id 0 and all-zero
            // tables.
            if((kontrollbyten < 160) || (kontrollbyten >= 188)) //152+4+32
            {
                return;
            }

            // BITS 3 TO 4: ORDIDLENGDE
            variabelOrdIdBitStorrelse = kontrollbyten & 3; //3 = 00000011
            // The two low bits give how many bytes the word id takes below the table, from 0 to 3;
            // with 0 no id bytes are read.
            utvidelseMedNullerIBegyntelsen = 0; //uheldig navn;begyntelsen blir høyeste sifferene (vil bli utvidet til 4)
            switch(variabelOrdIdBitStorrelse)
            {
                case 1:
                    utvidelseMedNullerIBegyntelsen = 1;
                    break;
                case 2:
                    utvidelseMedNullerIBegyntelsen = 2;
                    break;
                case 3:
                    utvidelseMedNullerIBegyntelsen = 3;
                    break;
            }

            r = 1;
            // The record is read backwards from the control byte, so each later field lies at a
            // lower address.
            _peker = enMinnemanager.lesFraMinnet(enAdresse - r);
            // A pointer byte of 255 means a second byte follows below and is added to it, so 255
            // plus 10 gives 265. The writer stores the pointer minus 255 in that byte.
            if(_peker == 255)
            {
                r++;
                _peker = _peker + enMinnemanager.lesFraMinnet(enAdresse - r);
            }

            frekvenslengde = 0; //BITS 5 TO 8: FREKVENSTABELLENGDE
            // Bits 3 to 5 hold the number of presence-bitmap bytes, from 0 to 6, which covers up
            // to 48 pronunciations. A value of 28 matches no case and leaves the length at 0.
            switch((kontrollbyten & 28)) //28 = 00011100
            {
                case 4:
                    frekvenslengde = 1;
                    break;
                case 8:
                    frekvenslengde = 2;
                    break;
                case 12:
                    frekvenslengde = 3;
                    break;
                case 16:
                    frekvenslengde = 4;
                    break;
                case 20:
                    frekvenslengde = 5;
                    break;
                case 24:
                    frekvenslengde = 6;
                    break;
            }
            // The id-length variable is reused here to count two bytes for every set presence bit,
            // which is the size of the frequency and class pairs.
            variabelOrdIdBitStorrelse = 0;
            for(teller = 0; teller < frekvenslengde; teller++)
            {
                // Bitmap bytes are read from the lowest address upward, so byte 0 of the bitmap
                // covers pronunciations 0 to 7.
                tempb = enMinnemanager.lesFraMinnet(enAdresse - r - (frekvenslengde - teller));
                for(b = 0; b < 8; b++)
                {
                    tempsb = 1 << b;
                    if((tempb & tempsb) == tempsb)
                    {
                        variabelOrdIdBitStorrelse = variabelOrdIdBitStorrelse + 2;
                        frekvensbit[b + (teller * 8)] = true;
                    }
                    else
                    {
                        frekvensbit[b + (teller * 8)] = false;
                    }
                }

            }

            // The word id sits directly below the bitmap and is read from its lowest byte with the
            // width taken from the control byte.
            _ordbokid = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - r - frekvenslengde - utvidelseMedNullerIBegyntelsen, utvidelseMedNullerIBegyntelsen);

            for(int i = 0; i < 48; i++)
            {
                if(frekvensbit[i])
                {
                    // Pairs are taken from the lowest address upward, with the frequency first and
                    // the class one byte above it. This matches the writer, which writes the pairs
                    // first and in index order. The counter goes down by one after each byte, so
                    // it always points at the next unread byte.
                    int frekvens = enMinnemanager.lesFraMinnet(enAdresse - r - frekvenslengde - utvidelseMedNullerIBegyntelsen - variabelOrdIdBitStorrelse);
                    _frekvenser[i] = frekvens;

                    variabelOrdIdBitStorrelse--;

                    int klassifisering = enMinnemanager.lesFraMinnet(enAdresse - r - frekvenslengde - utvidelseMedNullerIBegyntelsen - variabelOrdIdBitStorrelse);
                    _klassifiseringer[i] = (WordClassification)(klassifisering);

                    variabelOrdIdBitStorrelse--;
                }
            }
        }

        /// <summary>
        /// Builds a node that is not tied to any memory. Both arrays must hold exactly 48 entries,
        /// and their values are copied.
        /// </summary>
        public TransitivOrdidsamling(int peker, int[] frekvenser, WordClassification[] klassifiseringer, int ordbokid)
            : base(null, 0)
        {
            // Any length other than 48 would overrun or leave gaps in the fixed tables.
            if((frekvenser.Length != 48) || (klassifiseringer.Length != 48))
            {
                throw new ArgumentException();
            }
            _peker = peker;
            _ordbokid = ordbokid;
            for(int i = 0; i < _frekvenser.Length; i++)
            {
                _frekvenser[i] = frekvenser[i];
                _klassifiseringer[i] = klassifiseringer[i];
            }
        }

        /// <summary>
        /// Copy constructor; it keeps the same memory manager and address as the source node.
        /// </summary>
        public TransitivOrdidsamling(TransitivOrdidsamling hoyre)
            : base(hoyre.minnemanageren, hoyre.adressen)
        {
            _peker = hoyre._peker;
            _ordbokid = hoyre._ordbokid;
            for(int i = 0; i < _frekvenser.Length; i++)
            {
                _frekvenser[i] = hoyre._frekvenser[i];
                _klassifiseringer[i] = hoyre._klassifiseringer[i];
            }
        }

        /// <summary>
        /// A global switch for every node of this type. While it is on, the lookups that check it
        /// return nothing.
        /// </summary>
        public static void settTilleggsmodus(bool tilleggsmodus)
        {
            _tilleggsmodus = tilleggsmodus;
        }


        /// <summary>
        /// Writes one record forward and in the reverse order that the constructor reads it: pairs,
        /// id, bitmap, pointer, and the control byte last. It returns whatever the last byte write
        /// returns.
        /// </summary>
        public static int skrivTilMinnet(Minnemanager enMinnemanager, int enPeker, int[] frekvenser, WordClassification[] klassifiseringer, int enOrdbokid)
        {
            bool[] frekvensbit = new bool[48];

            //	FIRST BIT IS ALWAYS 1 (the control bit)
            //	SECOND BIT IS ALWAYS 0  (the last word bit)
            //	BITS 3 TO 4: ORDIDLENGDE
            //	BITS 5 TO 8: FREKVENSTABELLENGDE
            //	NEXT BYTE: Part 1 of the final word id.
            //	NEXT X BYTES: Part 2 of the final word id.
            //	NEXT X BYTES: 1. word: Frequency and Classification
            //	NEXT PART OF ARRAY : Pointer

            bool skrivtiltabell = false;
            int i, frekvens, klassifisering;

            for(i = 0; i < 48; i++)
            {
                // A pronunciation is stored when its frequency is above 0 or its class is not 0.
                // Frequency and class are each cut to one byte, so values above 255 wrap around.
                if((frekvenser[i] > 0) || (int)(klassifiseringer[i]) != 0)
                {
                    frekvens = frekvenser[i];
                    klassifisering = (int)klassifiseringer[i];


                    enMinnemanager.skrivTilMinnet((byte)(frekvens));
                    enMinnemanager.skrivTilMinnet((byte)(klassifisering));

                    frekvensbit[i] = true;
                    skrivtiltabell = true;
                }
                else
                {
                    frekvensbit[i] = false;
                }
            }

            // 160 sets the control bit and leaves the last-word bit clear.
            int resultat = 160;

            int bytesTrengs = 0;
            // An id of 0 or less is written with a width of 0 bytes, so it reads back as 0.
            if(enOrdbokid > 0)
            {
                bytesTrengs = Filrutiner.antallBytesTrengs((uint)enOrdbokid); //antall bytes som trengs til å skrive b
                // The byte count goes into the two low bits, so it has to be 3 or less to keep
                // from spilling into the table-length bits.
                resultat = resultat + bytesTrengs;
            }
            enMinnemanager.leggLongintverdiInnIMinnet((uint)enOrdbokid, (byte)(bytesTrengs));

            int total = 0;
            if(skrivtiltabell)
            {
                for(int jj = 1; jj <= 48; jj++)
                {
                    if(frekvensbit[jj - 1])
                    {
                        // Each set bit raises the byte count to the one that covers it. For a top
                        // set index of 9, jj is 10 and gives 2 bytes, and for jj equal to 48 it
                        // gives 6.
                        total = (jj + 7) / 8; //endret til jj, teller fra 1
                    }
                }
                // The bitmap byte count goes into bits 3 to 5 as count times 4. A count of 7 would
                // add 28 and give a control byte the reader turns away.
                resultat = resultat + (4 * total);

                for(int j = 0; j < total; j++)
                {
                    byte temp = 0;
                    for(int i2 = 0; i2 < 8; i2++)
                    {
                        // This check stops any byte from indexing past the 48 flags.
                        if((i2 + (j * 8)) < frekvensbit.Length)
                        {
                            if(frekvensbit[i2 + (j * 8)])
                            {
                                temp = (byte)(temp + (1 << i2));
                            }
                        }
                    }
                    enMinnemanager.skrivTilMinnet(temp);
                }
            }


            // Pointers of 255 or more are split into a stored difference and a 255 marker. The
            // marker is written last so that it lies nearer the control byte, which is where the
            // reader expects it. A pointer above 510 will not fit.
            if(enPeker >= 255)
            {
                enPeker = enPeker - 255;
                enMinnemanager.skrivTilMinnet((byte)enPeker);
                enMinnemanager.skrivTilMinnet((byte)255);
            }
            else
            {
                enMinnemanager.skrivTilMinnet((byte)enPeker);
            }

            // The control byte goes in last, so its address becomes the node's address for the
            // reader.
            return enMinnemanager.skrivTilMinnet((byte)resultat);
        }

        /// <summary>
        /// Compacting rewrites this node in full into the target memory.
        /// </summary>
        public override int komprimerMinne(Minnemanager maalMinneManager)
        {
            return skrivTilMinnet(maalMinneManager, _peker, _frekvenser, _klassifiseringer, _ordbokid);
        }

        /// <summary>
        /// Sjekker om noen av elementene til ordet finnes.
        /// </summary>
        /// <returns>Sann om ord finnes, ellers falsk.</returns>
        public override bool ordFinnes()
        {
            // Word existence is decided entirely by what follows this node; the node adds nothing
            // of its own.
            Minnegruppe element = hentNesteElement();
            if(element == null)
            {
                return false;
            }
            return element.ordFinnes(); //hvis ingen videre element finnes er dette element det siste i ordet.
        }

        /// <summary>
        /// Henter et tegnobjekt fra neste elementer i trestrukturen.
        /// </summary>
        /// <param name="etTegn">Tegnet som skal hentes.</param>
        /// <returns>Tegnobjektet som ble funnet, eller null hvis tegnet ikke er med videre i ordvalgene.
        /// Eller kan lages.</returns>
        public override Tegn hentNesteTegn(char etTegn)
        {
            // In add mode this node gives no next letter, so no match can run through it.
            if(_tilleggsmodus) return null;

            Tegn tegnet = null;
            Minnegruppe element = hentNesteElement();
            if(element != null)
            {
                tegnet = element.hentNesteTegn(etTegn);
            }

            // Each letter that is passed on gets fresh copies of the tables, so a receiver that
            // changes its lists does not change this node or other letters.
            if(tegnet != null)
            {
                // Setter i tegnet slik at backendsystemet får rediger (se klassen Redigerstad).
                List<int> tempFreq = new List<int>();
                foreach(int element1 in _frekvenser)
                {
                    tempFreq.Add(element1);
                }
                List<WordClassification> tempClass = new List<WordClassification>();
                foreach(WordClassification element1 in _klassifiseringer)
                {
                    tempClass.Add(element1);
                }
                tegnet.settOrdiddata(tempFreq, tempClass, _ordbokid);
            }
            return tegnet;
        }

        /// <summary>
        /// Henter alle mulige neste tegn i trestrukturen.
        /// </summary>
        /// <param name="etTegn">Tegnet som er skrevet inn av bruker og som må finnes.</param>
        /// <param name="tegnvektoren">Vektoren med de funnede tegnene som kan legges til.</param>
        /// <param name="invertert">Sann om feilstavingen er gjort på motsatt måte.</param>
        public override void hentAlleNesteTegn(char etTegn, List<Tegn> tegnvektoren, bool invertert)
        {
            // Results are collected in a separate list, so only letters from below this node get
            // this node's word data attached.
            System.Collections.Generic.List<Tegn> temptegnvektoren = new System.Collections.Generic.List<Tegn>();

            Minnegruppe element = hentNesteElement();
            if(element != null)
            {
                element.hentAlleNesteTegn(etTegn, temptegnvektoren, invertert);
            }

            foreach(Tegn tegnvektortegnet in temptegnvektoren)
            {
                // Setter i tegnet slik at backendsystemet får rediger (se klassen Redigerstad).
                List<int> tempFreq = new List<int>();
                foreach(int element1 in _frekvenser)
                {
                    tempFreq.Add(element1);
                }
                List<WordClassification> tempClass = new List<WordClassification>();
                foreach(WordClassification element1 in _klassifiseringer)
                {
                    tempClass.Add(element1);
                }
                tegnvektortegnet.settOrdiddata(tempFreq, tempClass, _ordbokid);
                tegnvektoren.Add(tegnvektortegnet);
            }
        }

        /// <summary>
        /// Legger til ord vektoren med de alle mulige ordene som kan avledes fra posisjonen til dette elementet.
        /// </summary>
        /// <param name="envektor">Vektoren som ordene skal legges til.</param>
        /// <param name="akkumulertOrd">Akkumulert ord</param>
        public override void leggOrdTilOrdidvektor(List<Ordid> envektor, string akkumulertOrd)
        {
            // In add mode no words are collected through this node.
            if(_tilleggsmodus) return;

            Minnegruppe element = hentNesteElement();

            System.Collections.Generic.List<Ordid> temporddidvektor = new System.Collections.Generic.List<Ordid>();

            if(element != null)
            {
                element.leggOrdTilOrdidvektor(temporddidvektor, akkumulertOrd);
            }

            foreach(Ordid ordidvektorordet in temporddidvektor)
            {
                // The frequency for each word is taken from this node's table using the word's
                // pronunciation offset, and the word id is replaced with this node's id.
                ordidvektorordet.Frekvens = hentFrekvens(ordidvektorordet.Uttaleoffset);
                ordidvektorordet.Ordbokid = _ordbokid;
                envektor.Add(ordidvektorordet);
            }
        }


        /// <summary>
        /// Henter alle mulige tegn forbundet med dette tegnet.
        /// </summary>
        /// <param name="tegnvektoren">Vektoren hvor tegnene skal returneres i.</param>
        public override void hentTegn(List<Tegn> tegnvektoren)
        {
            if(_tilleggsmodus) return;

            List<Tegn> temptegnvektoren = new List<Tegn>();
            Minnegruppe element = hentNesteElement();
            if(element != null)
            {
                element.hentTegn(temptegnvektoren);
            }
            foreach(Tegn tegnvektortegnet in temptegnvektoren)
            {
                // Setter i tegnet slik at backendsystemet får rediger (se klassen Redigerstad).
                List<int> tempFreq = new List<int>();
                foreach(int element1 in _frekvenser)
                {
                    tempFreq.Add(element1);
                }
                List<WordClassification> tempClass = new List<WordClassification>();
                foreach(WordClassification element1 in _klassifiseringer)
                {
                    tempClass.Add(element1);
                }
                tegnvektortegnet.settOrdiddata(tempFreq, tempClass, _ordbokid);
                tegnvektoren.Add(tegnvektortegnet);
            }
        }

        /// <summary>
        /// Henter alle mulige ord forbundet med dette tegnet.
        /// </summary>
        /// <param name="ordidvektor">Vektoren hvor ordene skal returneres i.</param>
        public override void hentOrdider(List<Ordid> ordidvektor)
        {
            if(_tilleggsmodus) return;
            List<Ordid> temporddidvektor = new List<Ordid>();
            Minnegruppe element = hentNesteElement();
            if(element != null)
            {
                element.hentOrdider(temporddidvektor);
            }
            foreach(Ordid ordidvektorordet in temporddidvektor)
            {
                ordidvektorordet.Frekvens = hentFrekvens(ordidvektorordet.Uttaleoffset);
                ordidvektorordet.Ordbokid = _ordbokid;
                ordidvektor.Add(ordidvektorordet);
            }
        }

        /// <summary>
        /// Unlike the overload without arguments, this one does not check add mode.
        /// </summary>
        public override void hentOrdider(string ordinnhold, string resultatordinnhold, List<Ordid> ordidvektoren)
        {
            List<Ordid> temporddidvektor = new List<Ordid>();
            Minnegruppe element = hentNesteElement();
            if(element != null)
            {
                element.hentOrdider(ordinnhold, resultatordinnhold, temporddidvektor);
            }
            foreach(Ordid ordidvektorordet in temporddidvektor)
            {
                ordidvektorordet.Frekvens = hentFrekvens(ordidvektorordet.Uttaleoffset);
                ordidvektorordet.Ordbokid = _ordbokid;
                ordidvektoren.Add(ordidvektorordet);
            }
        }


        /// <summary>
        /// Henter både tegn og ordider forbundet med dette tegnet.
        /// </summary>
        /// <param name="nesteTegn">Neste tegn i inputstrengen
        /// (den som resultatlisten skal være basert på)</param>
        /// <param name="tegnvektoren">Vektoren hvor tegnene skal returneres i.</param>
        /// <param name="ordidvektoren">Vektoren hvor ordene skal returneres i.</param>
        public override void hentTegnOgOrdider(char nesteTegn, List<Tegn> tegnvektoren, List<Ordid> ordidvektoren)
        {
            // This method does not check add mode either.
            List<Ordid> temporddidvektor = new List<Ordid>();
            List<Tegn> temptegnvektor = new List<Tegn>();
            Minnegruppe element = hentNesteElement();
            if(element != null)
            {
                element.hentTegnOgOrdider(nesteTegn, temptegnvektor, temporddidvektor);
            }

            foreach(Tegn tegnvektortegnet in temptegnvektor)
            {
                // Setter i tegnet slik at backendsystemet får rediger (se klassen Redigerstad).
                List<int> tempFreq = new List<int>();
                foreach(int element1 in _frekvenser)
                {
                    tempFreq.Add(element1);
                }
                List<WordClassification> tempClass = new List<WordClassification>();
                foreach(WordClassification element1 in _klassifiseringer)
                {
                    tempClass.Add(element1);
                }
                tegnvektortegnet.settOrdiddata(tempFreq, tempClass, _ordbokid);

                // A letter that matches the next input letter is put at the front of the list, so
                // it comes before every other letter.
                if(tegnvektortegnet.Tegnet == nesteTegn)
                {
                    tegnvektoren.Insert(0, tegnvektortegnet);
                }
                else
                {
                    tegnvektoren.Add(tegnvektortegnet);
                }
            }
            foreach(Ordid ordidvektorordet in temporddidvektor)
            {
                ordidvektorordet.Frekvens = hentFrekvens(ordidvektorordet.Uttaleoffset);
                ordidvektorordet.Ordbokid = _ordbokid;
                ordidvektoren.Add(ordidvektorordet);
            }
        }


        public int skrivTilMinnet(Minnemanager enMinnemanager)
        {
            return skrivTilMinnet(enMinnemanager, _peker, _frekvenser, _klassifiseringer, _ordbokid);
        }

        // ** HJELPEFUNKSJONER **
        private int hentFrekvens(byte uttaleoffset)
        {
            // An offset outside the 48 entries gives frequency 0 instead of an error.
            if(uttaleoffset < _frekvenser.Length)
                return _frekvenser[uttaleoffset];

            return 0;
        }

        /// <summary>
        /// Forhindrer at en mer kompleks kode må legges inn i den øvre tilledende klassen.
        /// Denne er tenkt for bruk med if-setninger i programkode.
        /// </summary>
        /// <returns>Neste element i ord-struktur.</returns>
        private Minnegruppe hentNesteElement()
        {
            // A pointer of -1 means no further node. A node read from memory never gets this
            // value, because its pointer is read from bytes.
            if(_peker == -1)
            {
                return null;
            }
            else
            {
                // Following the pointer needs a manager that can turn it into an address; any
                // other kind of manager throws.
                if(!(minnemanageren is Adressefeltminnemanager))
                {
                    throw new Exception("TransitivOrdidsamling.hentNesteElement(): trenger en Minnemanager med adressefelt.");
                }
                Adressefeltminnemanager adressefelttabell = (Adressefeltminnemanager)minnemanageren;
                // The table is asked for an address; -1 means it has none, and then there is no
                // next node.
                int elementetsAdresse = adressefelttabell.hentAdresseFraLager(_peker, Adressefeltminnemanager.ENDINGSADRESSER);
                if(elementetsAdresse != -1)
                {
                    return byggMinnegruppe(minnemanageren, elementetsAdresse);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
