/*
 * Models one word entry (Ordid) in the packed word-list memory and converts it both ways between
 * object fields and a variable-length byte record. The static skrivTilMinnet writes the record
 * forward and ends it with a code byte of 0x90–0x9F. The low bits of that code byte say which
 * optional fields come before it. The memory constructor reads the record backwards, starting from
 * that last byte. Capitalisation is kept apart from the lower-cased word as a 7-byte bit mask,
 * built by kodeKapitalisering and reapplied by dekodeKapitalisering whenever a finished word is
 * written out or listed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace ElsaNia
{
    /// <summary>
    /// Representerer et ord. Minnegruppe for Ordid-elementet: adresseområdet [adressen-antallInneholdteMinnelokasjon+1, adressen].
    /// Ordid-elementet innledes alltid med 0x90. Uttaleoffset vil være i intervallet [0, 29]: dersom resten når 30, vil uttaleoffsetten
    /// være en byte nærmere, dvs. adresseområdet til Ordid-elementet vil strekke seg til adressen-antallInneholdteMinnelokasjon.
    /// Dermed bør det i prosedyren som brukes til å skrive Ordid-elementet til minnet utføres en sjekk av uttaleoffsetten, så
    /// denne alltid vil kunne befinne seg i intervallet [0, 29].
    /// </summary>
    public class Ordid : Minnegruppe, System.IComparable
    {
        /// <summary>
        /// 56 is the number of bits in the 7-byte capitalisation mask, one bit per character;
        /// kodeKapitalisering and dekodeKapitalisering reject longer strings.
        /// </summary>
        public const int STOERSTE_ORDLENGDE = 56;
        /// <summary>
        /// Capitalisation mask: bit i%8 of byte i/8 is set when character i of the word is a
        /// capital. The field is readonly, so each instance keeps its own array and copies fill it
        /// element by element.
        /// </summary>
        public readonly byte[] storeSmaaTegn = new byte[7];

        /// <summary>
        /// Antall Ordid-instanser skrevet til minnet. Brukes av Minnemanager.
        /// </summary>
        public static int antallOrdiderSkrevetTilMinnet = 0;

        /// <summary>
        /// Konstruerer et Ordid-element og oppretter instansieringsvariabler basert på muligheten for forskjellig Ordid-lengde.
        /// </summary>
        /// <param name="enMinnemanager">Minnemanageren som skal benyttes når opplysningene i Ordid-elementet hentes ut.</param>
        /// <param name="enAdresse">Adressen til siste byte i Ordid-elementet i Minnemanageren.</param>
        public Ordid(Minnemanager enMinnemanager, int enAdresse)
            : base(enMinnemanager, enAdresse)
        {
            // Defaults are set first so the instance stays usable when one of the early returns
            // below skips decoding.
            AntallSammensetningsdeler = 1;
            Klassifisering = WordClassification.d1;

            // With the UTVIDET word-list version nothing is decoded from memory, and only the
            // defaults above remain.
            if (Minnegruppe.ordlisteversjon == Konstanter.Ordlisteversjon.UTVIDET)
            {
                return;
            }

            AntallSammensetningsdeler = 1;

            // enAdresse points at the record's last byte, the code byte, so every other field is
            // found at a lower address.
            byte ordidkode = enMinnemanager.lesFraMinnet(enAdresse);
            // Only codes 0x90–0x9F mark an Ordid record; for any other byte the fields keep their
            // defaults.
            if (ordidkode < 0x90 || ordidkode >= 0xA0)
            {
                return;
            }

            int ordbokidOpptatt = 0;
            // Bit 0x4 marks a stored frequency byte (the writer sets it when frequency > 0).
            // ordbokidOpptatt holds this flag as 0 or 1 and is used as a one-byte offset in the
            // address sums below.
            if ((ordidkode & 0x4) == 0x4)
            {
                ordbokidOpptatt = 1;
            }

            int klassifiseringOpptatt = 0;
            // Bit 0x8 marks a stored classification byte.
            if ((ordidkode & 0x8) == 0x8)
            {
                klassifiseringOpptatt = 1;
            }

            // Counts the bytes at the top of the record: the code byte plus the encoded offset
            // byte, and one more if the extended offset byte is present.
            int byteteller = 1;

            // The two low bits give the dictionary-id width in bytes, 0–3; 0 means no id was
            // stored.
            int hentetOrdbokid = ordidkode & 0x3;
            int ordbokidAntallBytes = 0;
            switch (hentetOrdbokid)
            {
                case 1:
                    ordbokidAntallBytes = 1;
                    break;
                case 2:
                    ordbokidAntallBytes = 2;
                    break;
                case 3:
                    ordbokidAntallBytes = 3;
                    break;
            }

            // The byte just below the code holds the pronunciation offset in its low 5 bits and
            // the capitalisation byte count in its high 3 bits.
            Uttaleoffset = enMinnemanager.lesFraMinnet(enAdresse - byteteller);

            int hentetStoreSmaaTegn = Uttaleoffset & 0xe0;
            Uttaleoffset &= 0x1f;
            // Low bits equal to 30 mean the real offset (30 or more) was written as a full byte
            // one address lower. The offset is then re-read from there and byteteller grows to 2.
            if (Uttaleoffset == 30)
            {
                byteteller++;
                Uttaleoffset = enMinnemanager.lesFraMinnet(enAdresse - byteteller);
            }
            int sammensattTegnAntallBytes = 0;
            // Maps the high three bits to a count of 1–7 mask bytes, 0x20 per byte. For example,
            // 0x45 gives 0x40, which is 2 mask bytes with offset 5.
            switch (hentetStoreSmaaTegn)
            {
                case 0x20:
                    sammensattTegnAntallBytes = 1;
                    break;
                case 0x40:
                    sammensattTegnAntallBytes = 2;
                    break;
                case 0x60:
                    sammensattTegnAntallBytes = 3;
                    break;
                case 0x80:
                    sammensattTegnAntallBytes = 4;
                    break;
                case 0xa0:
                    sammensattTegnAntallBytes = 5;
                    break;
                case 0xc0:
                    sammensattTegnAntallBytes = 6;
                    break;
                case 0xe0:
                    sammensattTegnAntallBytes = 7;
                    break;
            }

            // Ordklasse is the lowest field, so subtracting the widths of every present field from
            // the code address lands on it. With no optional fields and a short offset, that
            // address is enAdresse - 2.
            this.Ordklasse = enMinnemanager.lesFraMinnet(enAdresse - 1
		                                                   - klassifiseringOpptatt
		                                                   - ordbokidOpptatt
		                                                   - ordbokidAntallBytes
		                                                   - sammensattTegnAntallBytes
		                                                   - byteteller);
            // 255 marks a class of 255 or more, and the writer stores class - 255 one byte lower.
            // For example, 300 is stored as 45 then 255 and rebuilt here as 255 + 45.
            if (this.Ordklasse == 255)
            {
                this.Ordklasse += enMinnemanager.lesFraMinnet(enAdresse - 2
                                                              - klassifiseringOpptatt
                                                              - ordbokidOpptatt
                                                              - ordbokidAntallBytes
                                                              - sammensattTegnAntallBytes
                                                              - byteteller);
            }

            // When bit 0x8 is set, the classification byte sits directly above the class byte(s);
            // otherwise d1 is used.
            if (klassifiseringOpptatt == 0)
            {
                Klassifisering = WordClassification.d1;
            }
            else
            {
                Klassifisering = (WordClassification)enMinnemanager.lesFraMinnet(enAdresse
                                                                                 - klassifiseringOpptatt
                                                                                 - ordbokidOpptatt
                                                                                 - ordbokidAntallBytes
                                                                                 - sammensattTegnAntallBytes
                                                                                 - byteteller);
            }

            if (ordbokidOpptatt != 0)
            {
                // The frequency byte sits directly above the classification byte; without the 0x4
                // flag the frequency is 0.
                Frekvens = enMinnemanager.lesFraMinnet(enAdresse
                                                       - ordbokidOpptatt
                                                       - ordbokidAntallBytes
                                                       - sammensattTegnAntallBytes
                                                       - byteteller);
            }
            else
            {
                Frekvens = 0;
            }

            if (ordbokidAntallBytes == 0)
            {
                Ordbokid = 0;
            }
            else
            {
                // The dictionary id occupies ordbokidAntallBytes bytes just below the
                // capitalisation bytes and is read as one multi-byte value.
                Ordbokid = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse
                                                                         - ordbokidAntallBytes
                                                                         - sammensattTegnAntallBytes
                                                                         - byteteller, ordbokidAntallBytes);
            }

            // Mask bytes were written in index order, so byte i sits at the lowest mask address
            // plus i; unused trailing entries stay 0.
            for (int i = 0; i < sammensattTegnAntallBytes; i++)
            {
                storeSmaaTegn[i] = enMinnemanager.lesFraMinnet(i + enAdresse - sammensattTegnAntallBytes - byteteller);
            }
        }

        /// <summary>
        /// Konstruerer et Ordid-element med klassifisering lik WordClassification.d1.
        /// </summary>
        /// <param name="ordklasse">Ordinformasjon.</param>
        /// <param name="frekvens">Angir hvor vanlig ordet er.</param>
        /// <param name="ordbokid">Identitet i ordboken.</param>
        /// <param name="uttaleoffset">Verdi mellom 0 og 29 som sier hvor mange bokstaver i det aktuelle ordet som skal splittes
        /// bort for å finne grunnformen når ordet leses opp med talesyntese.</param>
        /// <param name="ordet">Det faktiske ordet.</param>
        /// <param name="uttalen">Oppsplitting av ordet for talesyntese. Tillatte tegn for uttalen: [-^ aoeg].</param>
        /// <param name="infofelt">Teksten som presenteres i dialogen for ordinfo.</param>
        public Ordid(int ordklasse, int frekvens, int ordbokid, byte uttaleoffset,
                     string ordet, string uttalen, string infofelt)
            : this(ordklasse, WordClassification.d1, frekvens, ordbokid, uttaleoffset,
                   ordet, uttalen, infofelt)
        {
        }

        /// <summary>
        /// Konstruerer et Ordid-element.
        /// </summary>
        /// <param name="ordklasse">Ordinformasjon.</param>
        /// <param name="klassifisering">Ord(korrigering)strategi.</param>
        /// <param name="frekvens">Angir hvor vanlig ordet er.</param>
        /// <param name="ordbokid">Identitet i ordboken.</param>
        /// <param name="uttaleoffset">Verdi mellom 0 og 29 som sier hvor mange bokstaver i det aktuelle ordet som skal splittes
        /// bort for å finne grunnformen når ordet leses opp med talesyntese.</param>
        /// <param name="ordet">Det faktiske ordet.</param>
        /// <param name="uttalen">Oppsplitting av ordet for talesyntese. Tillatte tegn for uttalen: [-^ aoeg].</param>
        /// <param name="infofelt">Teksten som presenteres i dialogen for ordinfo.</param>
        public Ordid(int ordklasse, WordClassification klassifisering, int frekvens, int ordbokid, byte uttaleoffset,
                     string ordet, string uttalen, string infofelt)
            : base(null, 0)
        {
            // Builds an entry from explicit values, detached from any memory (the base gets null
            // and 0); it becomes a record only through skrivTilMinnet.
            AntallSammensetningsdeler = 1;
            Ordklasse = ordklasse;
            Klassifisering = klassifisering;
            Frekvens = frekvens;
            Ordbokid = ordbokid;
            Uttaleoffset = uttaleoffset;
            Ordet = ordet;
            Uttalen = uttalen;
            Infofelt = infofelt;

            // The mask must be taken from the original casing before Ordet is lower-cased on the
            // next line. A word longer than 56 characters makes kodeKapitalisering throw.
            kodeKapitalisering(storeSmaaTegn, ordet);
            Ordet = ordet.ToLower();
        }

        /// <summary>
        /// Copy constructor: it copies every property plus the mask contents, so the copy does not
        /// share the source's storeSmaaTegn array.
        /// </summary>
        public Ordid(Ordid hoyre)
        {
            Ordklasse = hoyre.Ordklasse;
            Klassifisering = hoyre.Klassifisering;
            Frekvens = hoyre.Frekvens;
            Ordbokid = hoyre.Ordbokid;
            Uttaleoffset = hoyre.Uttaleoffset;
            Resultattype = hoyre.Resultattype;
            Ordet = hoyre.Ordet;
            Visningsord = hoyre.Visningsord;
            Uttalen = hoyre.Uttalen;
            Infofelt = hoyre.Infofelt;
            AntallSammensetningsdeler = hoyre.AntallSammensetningsdeler;
            AntallErstatninger = hoyre.AntallErstatninger;
            for (int i = 0; i < 7; i++)
            {
                storeSmaaTegn[i] = hoyre.storeSmaaTegn[i];
            }
        }

        /// <summary>
        /// A word entry ends a word (Tegn.tegnErSluttenPaaOrd).
        /// </summary>
        public override bool ordFinnes()
        {
            // Reaching an Ordid while walking the structure means a complete word exists.
            return true;
        }

        public override void hentOrdider(List<Ordid> ordidvektor)
        {
            // Adds a copy rather than this instance, so callers may change the list entry without
            // touching this one.
            ordidvektor.Add(new Ordid(this));
        }

        public override void hentOrdider(string ordinnhold, string resultatordinnhold, List<Ordid> ordidvektoren)
        {
            // The copy takes the supplied word as Ordet and the display form as Visningsord before
            // it is added.
            using(Ordid enNyOrdid = new Ordid(this))
            {
                enNyOrdid.Ordet = ordinnhold;
                enNyOrdid.Visningsord = resultatordinnhold; 

                ordidvektoren.Add(enNyOrdid);
            }
        }

        public override void hentTegnOgOrdider(char nesteTegn, List<Tegn> tegnvektoren, List<Ordid> ordidvektoren)
        {
            // Only collects this entry; nesteTegn and tegnvektoren are not used here.
            ordidvektoren.Add(new Ordid(this));
        }

        /// <summary>
        /// Hører til i en 7-byte stor vektor. Konverterer store tegn til small tegn...
        /// </summary>
        /// <param name="uppercaseOrLowercase"></param>
        /// <param name="strengen"></param>
        /// <returns>Antall bytes som er brukt av uppercaseOrLowercase.</returns>
        public static int kodeKapitalisering(byte[] uppercaseOrLowercase, string strengen)
        {
            // The array must be exactly 7 bytes and the string at most 56 characters, one bit per
            // character.
            if (uppercaseOrLowercase.Length != 7 || strengen.Length > STOERSTE_ORDLENGDE)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Clears the caller's array first, since bits are only ever added below.
            for (int i = 0; i < 7; i++)
            {
                uppercaseOrLowercase[i] = 0;
            }
            
            int tegncount = strengen.Length;
            int antallBytesBrukt = 0;

            for (int i = 0; i < tegncount; i++)
            {
                // A character counts as a capital when it is ASCII A–Z or one of the listed
                // Latin-1 capitals; other uppercase letters leave their bit unset.
                if ((strengen[i] >= 'A' && strengen[i] <= 'Z')
                    || (strengen[i] == (char)0xC6	// Æ
                        || strengen[i] == (char)0xD8	// Ø
                        || strengen[i] == (char)0xC5	// Å
                        || strengen[i] == (char)0xD6	// Ö
                        || strengen[i] == (char)0xC4	// Ä
                        || strengen[i] == (char)0xDC	// Ü
                        || strengen[i] == (char)0xCB	// Ë
                        || strengen[i] == (char)0xC1	// Á
                        || strengen[i] == (char)0xC9	// É
                        ))
                {
                    // Sets bit i%8 of byte i/8. For example, "OsLo" sets bits 0 and 2 of byte 0,
                    // giving 5. Each bit is visited once, so adding works like OR.
                    uppercaseOrLowercase[i / 8] = (byte)(uppercaseOrLowercase[i / 8] + (1 << (i % 8)));
                    // Tracks the byte that holds the last capital, so the result is how many
                    // leading bytes are needed. A capital at index 9 gives 2; no capitals leaves
                    // 0.
                    antallBytesBrukt = (i / 8) + 1;
                }
            }

            return antallBytesBrukt;
        }

        /// <summary>
        /// Hører til i en 7-byte stor vektor. Konverterer small tegn til store tegn...
        /// </summary>
        /// <param name="uppercaseOrLowercase">Vektor som brukes til å dekode strengen.</param>
        /// <param name="strengen">Streng som skal dekodes.</param>
        /// <returns>Dekodet streng.</returns>
        public static string dekodeKapitalisering(byte[] uppercaseOrLowercase, string strengen)
        {
            int tegncount1 = strengen.Length;

            if (uppercaseOrLowercase.Length != 7)
            {
                throw new ArgumentOutOfRangeException("uppercaseOrLowercase", "uppercaseOrLowercase.Length=" + uppercaseOrLowercase.Length + "; uppercaseOrLowercase=" + uppercaseOrLowercase);
            }
            if (tegncount1 > STOERSTE_ORDLENGDE)
            {
                throw new ArgumentOutOfRangeException("strengen", "strengelengde=" + tegncount1 + "; strengen=" + strengen);
            }

            // Replacements go into a copy while the original string is read for the switch.
            StringBuilder enStreng = new StringBuilder(strengen);

            for (int i = 0; i < 7; i++)
            {
                int currbit = i * 8;
                for (int j = 0; j < 8; j++)
                {
                    // Returns as soon as the bit position reaches the end of the string, so mask
                    // bits beyond the word are ignored.
                    if (currbit + j >= tegncount1)
                    {
                        return enStreng.ToString();
                    }

                    int sjekkmaske = 1 << j;
                    if ((sjekkmaske & uppercaseOrLowercase[i]) == sjekkmaske)
                    {
                        // The listed lower-case letters map to their Latin-1 capitals; everything
                        // else goes through toupper.
                        switch (strengen[currbit + j])
                        {
                            case 'æ':
                                enStreng[currbit + j] = (char)0xc6;
                                break;
                            case 'ø':
                                enStreng[currbit + j] = (char)0xd8;
                                break;
                            case 'å':
                                enStreng[currbit + j] = (char)0xc5;
                                break;
                            case 'ö':
                                enStreng[currbit + j] = (char)0xd6;
                                break;
                            case 'ä':
                                enStreng[currbit + j] = (char)0xc4;
                                break;
                            case 'ü':
                                enStreng[currbit + j] = (char)0xdc;
                                break;
                            case 'ë':
                                enStreng[currbit + j] = (char)0xcb;
                                break;
                            case 'á':
                                enStreng[currbit + j] = (char)0xc1;
                                break;
                            case 'é':
                                enStreng[currbit + j] = (char)0xc9;
                                break;
                            case 'â':
                            case 'ã':
                            case 'ç':
                            case 'è':
                            case 'ê':
                            case '÷':
                            default:
                                // toupper changes only ASCII a–z, so characters such as those in
                                // the empty cases above come back unchanged.
                                enStreng[currbit + j] = toupper(enStreng[currbit + j]);
                                break;
                        }
                    }
                }
            }

            return enStreng.ToString();
        }

        public override int komprimerMinne(Minnemanager maalMinneManager)
        {
            // Compacting an Ordid just rewrites its own record into the target memory; there is no
            // following element to visit.
            return skrivTilMinnet(maalMinneManager);
        }

        /// <summary>
        /// Avgjør om et ord inneholder store bokstaver.
        /// </summary>
        /// <param name="strengen">Ordet som skal sjekkes.</param>
        /// <returns>True dersom minst en bokstav i den angitte strengen er stor.</returns>
        public bool strengHarStoreTegn(string strengen)
        {
            for (int i = 0; i < strengen.Length; i++)
            {
                // Checks a shorter list of Latin-1 capitals than kodeKapitalisering does.
                if ((strengen[i] >= 'A' && strengen[i] <= 'Z')
                    || (strengen[i] == (char)0xC6 || strengen[i] == (char)0xD8
                        || strengen[i] == (char)0xC5 || strengen[i] == (char)0xD6
                        || strengen[i] == (char)0xC9))
                {
                    return true;
                }
            }
            return false;
        }

        public override void skrivOrdTilFil(StreamWriter utputstroem, string akkumulertOrd)
        {
            // The accumulated word is trimmed and recapitalised from this entry's mask before it
            // is written as one line.
            akkumulertOrd = sluttbehandlingAvStreng(akkumulertOrd);
            utputstroem.WriteLine(akkumulertOrd);
        }

        public override void leggOrdTilStrengevektor(List<string> envektor, string akkumulertOrd)
        {
            envektor.Add(sluttbehandlingAvStreng(akkumulertOrd));
        }

        public override void leggOrdTilOrdidvektor(List<Ordid> envektor, string akkumulertOrd)
        {
            // Unlike hentOrdider, this overwrites Ordet and Visningsord on this instance and adds
            // the instance itself, not a copy.
            akkumulertOrd = sluttbehandlingAvStreng(akkumulertOrd);
            Ordet = akkumulertOrd;
            Visningsord = akkumulertOrd;
            envektor.Add(this);
        }

        /// <summary>
        /// Avgjør om to Ordid-instanser er like.
        /// </summary>
        /// <param name="obj">Denne Ordid-instansen sjekkes overfor andre angitte Ordid-instans.</param>
        /// <returns>True dersom hvert af instansvariablene som tilhører objektet er like, ellers false.</returns>
        public override bool Equals(object obj)
        {
            // Null or an object of another type is never equal.
            if (!(obj is Ordid))
            {
                return false;
            }

            Ordid enOrdid = (Ordid)obj;

            // Every stored field takes part except Klassifisering. Strings go through
            // sammenlignStrenger so that nulls compare without throwing.
            if (this.Ordklasse == enOrdid.Ordklasse
                && this.Frekvens == enOrdid.Frekvens
                && this.Ordbokid == enOrdid.Ordbokid
                && this.Uttaleoffset == enOrdid.Uttaleoffset
                && this.Resultattype == enOrdid.Resultattype
                && sammenlignStrenger(Ordet, enOrdid.Ordet)
                && sammenlignStrenger(Visningsord, enOrdid.Visningsord)
                && sammenlignStrenger(Uttalen, enOrdid.Uttalen)
                && sammenlignStrenger(Infofelt, enOrdid.Infofelt)
                && AntallSammensetningsdeler == enOrdid.AntallSammensetningsdeler
                && AntallErstatninger == enOrdid.AntallErstatninger) 
            {
                for (int i = 0; i < 7; i++)
                {
                    if (storeSmaaTegn[i] != enOrdid.storeSmaaTegn[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private static bool sammenlignStrenger(string enStreng, string enAnnenStreng)
        {
            // Two nulls are equal; null against a non-null string is not.
            if (enStreng == null || enAnnenStreng == null)
            {
                return enStreng == enAnnenStreng;
            }
            return enStreng.Equals(enAnnenStreng);
        }

        /// <summary>
        /// Hopper over å vurdere Resultattype, Ordet, Visningsord, Uttalen og Infofelt med henblikk på ekvivalens.
        /// </summary>
        /// <param name="hoyre">Ordidinstansen som vurderes med henblikk på ekvivalens.</param>
        /// <returns>Sann dersom Ordid-instansene er ekvivalente.</returns>
        public bool offentligEkvivalens(Ordid hoyre)
        {
            // Compares only the id, class, frequency, offset and mask, ignoring names, display
            // text and counters.
            if (this.Ordbokid == hoyre.Ordbokid
                && this.Ordklasse == hoyre.Ordklasse
                && this.Frekvens == hoyre.Frekvens
                && this.Uttaleoffset == hoyre.Uttaleoffset)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (storeSmaaTegn[i] != hoyre.storeSmaaTegn[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public int skrivTilMinnet(Minnemanager enMinnemanager)
        {
            // Writes this entry's own fields; the result is whatever writing the final code byte
            // returns.
            return skrivTilMinnet(enMinnemanager, this.Ordklasse, (int)this.Klassifisering, this.Frekvens, this.Ordbokid, this.Uttaleoffset, this.storeSmaaTegn);
        }

        /// <summary>
        /// Sammenligner først frekvens, deretter antall sammensetningsdeler og til slutt ordet.
        /// </summary>
        /// <param name="obj">Ordid-instansen det sammenlignes med.</param>
        /// <returns>Resultatet av sammenligningen.</returns>
        public int CompareTo(object obj)
        {
            if (obj is Ordid)
            {
                Ordid enOrdid = (Ordid)obj;

                // Orders ascending by frequency, then by compound part count, then by Ordet. For
                // example, frequency 3 sorts before 7 whatever the words are.
                if (Frekvens.CompareTo(enOrdid.Frekvens) != 0)
                {
                    return Frekvens.CompareTo(enOrdid.Frekvens);
                }

                if (AntallSammensetningsdeler.CompareTo(enOrdid.AntallSammensetningsdeler) != 0)
                {
                    return AntallSammensetningsdeler.CompareTo(enOrdid.AntallSammensetningsdeler);
                }

                return Ordet.CompareTo(enOrdid.Ordet);
            }
            throw new ArgumentException("Ordid.CompareTo() ble kalt med en ikke-Ordid-instans.");
        }

        public int AntallSammensetningsdeler { get; set; }
        public int Ordklasse { get; set; }
        public int Frekvens { get; set; }
        public int Ordbokid { get; set; }
        public WordClassification Klassifisering { get; set; }
        public byte Uttaleoffset { get; set; }
        public int Resultattype { get; set; }
        /// <summary>
        /// Ordet i slik det pressenteres i ordlisten.
        /// </summary>
        public string Ordet { get; set; }
        public string Visningsord { get; set; }
        public string Uttalen { get; set; }
        public int AntallErstatninger { get; set; }
        public string Infofelt { get; set; }

        private string sluttbehandlingAvStreng(string akkumulertOrd)
        {
            // Trims surrounding whitespace before applying the mask, since mask bit positions
            // count from the word's first character.
            akkumulertOrd = akkumulertOrd.Trim();
            return dekodeKapitalisering(storeSmaaTegn, akkumulertOrd);
        }

        /// <summary>
        /// Skriver et Ordid-element til minnet. Ordidkoden skrives sist og angir hvilke felter som er med.
        /// </summary>
        /// <returns>Returverdien fra skrivingen av ordidkoden.</returns>
        private static int skrivTilMinnet(Minnemanager enMinnemanager, int enOrdklasse, int klassifisering, int enFrekvens,
                                          int enOrdbokid, byte enUttaleoffset, byte[] storeSmaaTegn)
        {
            // The code starts at 0x90, and flag and width bits are added to it. It is written last
            // so a reader starting at the final byte finds it first.
            byte ordidkode = 0x90;
            // Frequency must fit in one byte, so larger values are stored as 255.
            if (enFrekvens > 255)
            {
                enFrekvens = 255;
            }

            int ordbokidAntallBytes = 0;
            // An id of 0 or less stores no id; otherwise the number of bytes it needs is put in
            // the code's low two bits.
            if (enOrdbokid > 0)
            {
                ordbokidAntallBytes = Filrutiner.antallBytesTrengs((uint)enOrdbokid);
                switch (ordbokidAntallBytes)
                {
                    case 1:
                        ordidkode += 1;
                        break;
                    case 2:
                        ordidkode += 2;
                        break;
                    case 3:
                        ordidkode += 3;
                        break;
                }
            }

            int sammensattTegnAntallBytes = 0;
            // Counts mask bytes up to the last non-zero one; zero bytes before it are still
            // written so that indices line up on reading.
            for (int i = 0; i < 7; i++)
            {
                if (storeSmaaTegn[i] != 0)
                {
                    sammensattTegnAntallBytes = i + 1;
                }
            }

            // Offsets of 30 or more cannot fit in the 5 low bits. In that case 30 is stored as an
            // escape value, and the full value is written separately just below it.
            byte opprinneligUttaleoffset = enUttaleoffset;
            if (opprinneligUttaleoffset >= 30)
            {
                enUttaleoffset = 30;
            }
            // The mask byte count goes in the high three bits, 0x20 per byte; at most 7 × 0x20 +
            // 30 = 0xFE, which fits in a byte.
            if (sammensattTegnAntallBytes != 0)
            {
                enUttaleoffset = (byte)(enUttaleoffset + sammensattTegnAntallBytes * 0x20);
            }

            // The class is written first, at the lowest address. Values of 255 or more take two
            // bytes: class - 255, then the 255 marker.
            if (enOrdklasse < 255)
            {
                enMinnemanager.skrivTilMinnet((byte)enOrdklasse);
            }
            else
            {
                enMinnemanager.skrivTilMinnet((byte)(enOrdklasse - 255));
                enMinnemanager.skrivTilMinnet((byte)255);
            }

            // Each optional field is written only when positive, and its flag is added to the code
            // so the reader knows the field is present.
            if (klassifisering > 0)
            {
                ordidkode += 0x8;
                enMinnemanager.skrivTilMinnet((byte)klassifisering);
            }

            if (enFrekvens > 0)
            {
                ordidkode += 0x4;
                enMinnemanager.skrivTilMinnet((byte)enFrekvens);
            }

            if (enOrdbokid > 0)
            {
                enMinnemanager.leggLongintverdiInnIMinnet((uint)enOrdbokid, (byte)ordbokidAntallBytes);
            }

            // Mask bytes go in index order after the id, matching the reader's loop.
            for (int i = 0; i < sammensattTegnAntallBytes; i++)
            {
                enMinnemanager.skrivTilMinnet(storeSmaaTegn[i]);
            }

            // The extended offset goes just below the encoded offset byte, where the reader looks
            // for it when it sees 30.
            if (opprinneligUttaleoffset >= 30)
            {
                enMinnemanager.skrivTilMinnet(opprinneligUttaleoffset);
            }
            enMinnemanager.skrivTilMinnet(enUttaleoffset);

            // Counts every record written, across all instances.
            antallOrdiderSkrevetTilMinnet++;
            return enMinnemanager.skrivTilMinnet(ordidkode);
        }

        private static char toupper(char etTegn)
        {
            int tegnkode = etTegn;
            if (tegnkode >= 'a' && tegnkode <= 'z')
            {
                // ASCII lower- and upper-case letters differ by 32.
                tegnkode -= 32;
            }
            return (char)tegnkode;
        }
    }
}
