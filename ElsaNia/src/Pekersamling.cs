/*
 * Reads and writes a two-branch node of a character tree kept in a flat byte store, where a node
 * is addressed by its code byte and its pointer data sits in the bytes just below that byte. The
 * constructor decodes the code byte into two absolute addresses, the main branch and the next
 * branch, and stores them in _pekerverdier. Lookups and traversals then build the child groups
 * from those addresses with hentNesteElement and delegate to them, main branch first. Writing goes
 * the other way through komprimerMinne, which compacts both children into a target store and then
 * records this node with skrivRelativePekereTilMinnet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TPNetwork;

namespace ElsaNia
{
    public class Pekersamling : Minnegruppe
    {
        /// <summary>
        /// In the absolute form (code 128), the main pointer sits 8 bytes and the next pointer 4
        /// bytes below the code byte. The value 4 of NESTEPEKEROFFSET also serves as the direction
        /// bit in the relative codes: low three bits of 4–7 mean a backward distance, and 0–3 a
        /// forward one.
        /// </summary>
        private const int PEKEROFFSET = 8;
        private const int NESTEPEKEROFFSET = 4;

        /// <summary>
        /// These index the arrays below. The value 0 of PEKER_INDEKS is also reused by
        /// skrivRelativePekereTilMinnet as the forward direction code.
        /// </summary>
        private const int PEKER_INDEKS = 0;
        private const int NESTEPEKER_INDEKS = 1;
        private const int PEKERINDEKS_SIZE = 2;

        /// <summary>
        /// Fixes the visiting order for all traversals: the main branch, then the next branch.
        /// </summary>
        private readonly int[] _pekerindeksArray = new int[] { PEKER_INDEKS, NESTEPEKER_INDEKS };

        /// <summary>
        /// Holds the decoded absolute addresses of the two branches. A 0 means no branch, which
        /// slettEnkeltord checks and which a deleted word entry leaves behind.
        /// </summary>
        private readonly int[] _pekerverdier = new int[PEKERINDEKS_SIZE];
        private readonly int[] _pekeroffseter = new int[] { PEKEROFFSET, NESTEPEKEROFFSET};

        public Pekersamling(Minnemanager enMinnemanager, int enAdresse) : base(enMinnemanager, enAdresse)
        {
            // Code 128 is the absolute form, 192–255 the one-byte short form and 136–191 the
            // relative form. Any other code leaves both pointers at 0.
            byte minnegruppekode = enMinnemanager.lesFraMinnet(enAdresse);
            if (minnegruppekode == 128)
            {
                _pekerverdier[PEKER_INDEKS] = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - _pekeroffseter[PEKER_INDEKS], 4);
                _pekerverdier[NESTEPEKER_INDEKS] = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - _pekeroffseter[NESTEPEKER_INDEKS], 4);
            }
            // minnegruppekode >= 192 og minnegruppekode <= 255
            else if (minnegruppekode >= 192)
            {
                // In the short form, the low six bits hold a backward distance of 0–63 and no
                // extra bytes are used, so the next branch is the byte just below. For example,
                // code 197 at address 1000 gives main 995 and next 999.
                _pekerverdier[PEKER_INDEKS] = enAdresse - (minnegruppekode - 192);
                _pekerverdier[NESTEPEKER_INDEKS] = enAdresse - 1;
            }
            else if (minnegruppekode >= 136)
            {
                int bitstorrelse = minnegruppekode & 7; // Det vil si at det byttes ut mot maskeringen 00000111
                // Bit 2 gives the direction, and bits 0–1 give the byte length of the stored
                // distance minus one. So code 141 (low bits 5) means a 2-byte backward distance.
                int pekerlengde = byteTilPekerlengde(bitstorrelse);
                if (bitstorrelse >= NESTEPEKEROFFSET)
                    _pekerverdier[PEKER_INDEKS] = enAdresse - (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - pekerlengde, pekerlengde);
                else
                    _pekerverdier[PEKER_INDEKS] = enAdresse + (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - pekerlengde, pekerlengde);
                // The distance is measured from the first byte of the distance field, which lies
                // pekerlengde below the code byte, hence the subtraction. The next branch is the
                // byte just below that field. For example, code 141 at 5002 with a stored distance
                // of 300 gives main 5002 − 300 − 2 = 4700 and next 4999.
                _pekerverdier[PEKER_INDEKS] = _pekerverdier[PEKER_INDEKS] - pekerlengde;
                _pekerverdier[NESTEPEKER_INDEKS] = enAdresse - pekerlengde - 1;
            }
        }


        


        /// <summary>
        /// Lays down both 4-byte addresses and then the code byte 128 above them, which matches the
        /// offsets 8 and 4 that the constructor reads back. It returns what skrivTilMinnet returns
        /// for the code byte.
        /// </summary>
        public static int skrivAbsoulttePekereTilMinnet(Minnemanager enMinnemanager, int enPeker, int enNestepeker)
        {
            enMinnemanager.leggLongintverdiInnIMinnet((uint)enPeker, 4);
            enMinnemanager.leggLongintverdiInnIMinnet((uint)enNestepeker, 4);
            return enMinnemanager.skrivTilMinnet(128);
        }
        /// <summary>
        /// Stores only the main branch, as a distance from the first free address in the smallest
        /// encoding that fits. The next branch is not stored: it is recovered as the byte just
        /// below this record, so whatever was written right before must be the next branch. For
        /// example, with fraAdresse 5000 and enPeker 4700 the distance is 300, backward and 2 bytes
        /// long, so pekerkode becomes 5 and the code byte is 141.
        /// </summary>
        public static int skrivRelativePekereTilMinnet(Minnemanager enMinnemanager, int enPeker)
        {
            int fraAdresse = enMinnemanager.FoersteLedigeAdresse;
            int pekerkode = NESTEPEKEROFFSET;
            int minnegruppekode;
            int pekerlengde = fraAdresse - enPeker;
            // A target above the free address is a forward jump, encoded with direction 0 instead
            // of 4.
            if (pekerlengde < 0)
                pekerkode = PEKER_INDEKS;
            pekerlengde = System.Math.Abs(pekerlengde);
            // Finnes det nok med 1 (6 bits), 2 (14 bits), 3 (22 bits) eller 4 (30 bits) bytes for å fortelle offsettet til pekeren?
            int pekerUtstrekking = Filrutiner.antallBytesTrengs((uint)pekerlengde);
            pekerkode += pekerUtstrekking - 1;
            // Hvis offsettet er veldig lite så kan det kodes med kun 1 byte og uten å tallet til offsettet forskuter adresseringen av neste free space til neste adresse
            if (pekerlengde < 64 && pekerkode == NESTEPEKEROFFSET)
                minnegruppekode = enMinnemanager.skrivTilMinnet((byte)(192 + pekerlengde)); //0x00-0x3F
            else
            {
                // In the long form the distance bytes come first and the code byte 136 + pekerkode
                // after them, so the constructor finds the distance directly below the code. A
                // forward distance under 64 also lands here, because the short form only encodes
                // backward jumps.
                enMinnemanager.leggLongintverdiInnIMinnet((uint)pekerlengde, (byte)pekerUtstrekking);
                minnegruppekode = enMinnemanager.skrivTilMinnet((byte)(136 + pekerkode));
            }
            return minnegruppekode;
        }

       

        /// <summary>
        /// Finds the character node for the first letter in either branch and hands it the whole
        /// word. An empty word, or a first letter with no node, gives false, and no node is created
        /// here.
        /// </summary>
        public override bool leggTilOrd(Ordid nyOrdid)
        {
            if (nyOrdid.Ordet.Length < 1)
                return false;
            Tegn rotnode = hentNesteTegn(nyOrdid.Ordet[0]);
            if (rotnode != null)
                return rotnode.leggTilOrd(nyOrdid);
            return false;
        }

        public override bool slettOrd(string etOrd, string ordMedKapitalisering)
        {
            // Deletion acts only once the word is used up (empty), and then tries to remove the
            // matching word entry in both branches. With a non-empty word nothing happens at this
            // node.
            if (etOrd.Length == 0)
            {
                slettEnkeltord(PEKER_INDEKS, etOrd, ordMedKapitalisering);
                slettEnkeltord(NESTEPEKER_INDEKS, etOrd, ordMedKapitalisering);
            }
            return false;
        }

        /// <summary>
        /// Returns the first match, searching the main branch before the next branch, or null when
        /// neither branch has the character.
        /// </summary>
        public override Tegn hentNesteTegn(char etTegn)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                {
                    Tegn ettTegn = nyMinnegruppe.hentNesteTegn(etTegn);
                    if (ettTegn != null)
                        return ettTegn;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike hentNesteTegn, this collects matches from both branches into tegnvektoren, with
        /// main-branch entries first.
        /// </summary>
        public override void hentAlleNesteTegn(char etTegn, List<Tegn> tegnvektoren, bool invertert)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.hentAlleNesteTegn(etTegn, tegnvektoren, invertert);
            }
        }

        public override void hentTegn(List<Tegn> tegnvektoren)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.hentTegn(tegnvektoren);
            }
        }

        public override void hentTegnOgOrdider(char nesteTegn, List<Tegn> tegnvektoren, List<Ordid> ordidvektoren)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.hentTegnOgOrdider(nesteTegn, tegnvektoren, ordidvektoren);
            }
        }

        public override void hentOrdklasser(ORDLISTEID ordlisteID, int ordklassen, List<Ordklasse> ordklassevektoren)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.hentOrdklasser(ordlisteID, ordklassen, ordklassevektoren);
            }
        }

        public override void hentOrdider(List<Ordid> ordidvektor)
        {
            Minnegruppe enMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                enMinnegruppe = hentNesteElement(indeks);
                if (enMinnegruppe != null)
                    enMinnegruppe.hentOrdider(ordidvektor);
            }
        }

        public override void hentOrdider(string ordinnhold, string resultatordinnhold, List<Ordid> ordidvektoren)
        {
            Minnegruppe nyOrdidsamling;
            foreach (int indeks in _pekerindeksArray)
            {
                nyOrdidsamling = hentNesteElement(indeks);
                if (nyOrdidsamling != null)
                    nyOrdidsamling.hentOrdider(ordinnhold, resultatordinnhold, ordidvektoren);
            }
        }

        /// <summary>
        /// The first non-null number wins, and the main branch is asked first.
        /// </summary>
        public override Tall hentTall()
        {
            Minnegruppe nyMinnegruppe;
            Tall etTall;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                {
                    etTall = nyMinnegruppe.hentTall();
                    if (etTall != null)
                        return etTall;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true as soon as either branch reports a word. The next branch is only built if
        /// the main branch reports none.
        /// </summary>
        public override bool ordFinnes()
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null && nyMinnegruppe.ordFinnes())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same first-hit search as hentNesteTegn and returns the first non-null word
        /// class.
        /// </summary>
        public override Ordklasse hentOrdklasse(Ordklasse ordklassemal)
        {
            Minnegruppe nyMinnegruppe;
            Ordklasse nyOrdklasse;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                {
                    nyOrdklasse = nyMinnegruppe.hentOrdklasse(ordklassemal);
                    if (nyOrdklasse != null)
                        return nyOrdklasse;
                }
            }
            return null;
        }

        /// <summary>
        /// Works like leggTilOrd: the string is routed by its first character and passed down
        /// whole. An empty string or an unknown first character gives false.
        /// </summary>
        public override bool inkrementerNgram(string ngramstreng, int tall)
        {
            if (ngramstreng.Length < 1)
                return false;
            Tegn tegnmodul = hentNesteTegn(ngramstreng[0]);
            if (tegnmodul != null)
                return tegnmodul.inkrementerNgram(ngramstreng, tall);
            return false;
        }

        public override bool leggTilNGram(string ngramstreng, int tall, bool inkrementerEksisterendeNgram)
        {
            if (ngramstreng.Length < 1)
                return false;
            Tegn tegnmodul = hentNesteTegn(ngramstreng[0]);
            if (tegnmodul != null)
                return tegnmodul.leggTilNGram(ngramstreng, tall, inkrementerEksisterendeNgram);
            return false;
        }

        public override bool leggTilOrdidsamling(string ordet, TransitivOrdidsamling nyOrdidsamling)
        {
            if (ordet.Length < 1)
                return false;
            Tegn tegnmodul = hentNesteTegn(ordet[0]);
            if (tegnmodul != null)
                return tegnmodul.leggTilOrdidsamling(ordet, nyOrdidsamling);
            return false;
        }

        /// <summary>
        /// This method and the writing and collecting methods below it visit the main branch before
        /// the next branch, so main-branch entries come first in the output.
        /// </summary>
        public override void skrivOrdTilFil(StreamWriter utputstroem, string akkumulertOrd)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.skrivOrdTilFil(utputstroem, akkumulertOrd);
            }
        }
        public override void skrivNgramTilFil(StreamWriter utputstroem, string akkumulertOrd)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.skrivNgramTilFil(utputstroem, akkumulertOrd);
            }
        }

        public override void slaaSammenNgraminnhold(Tegn venstreautomatrottegn, string akkumulertOrd)
        {
            Minnegruppe enMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                enMinnegruppe = hentNesteElement(indeks);
                if (enMinnegruppe != null)
                    enMinnegruppe.slaaSammenNgraminnhold(venstreautomatrottegn, akkumulertOrd);
            }
        }

        public override void leggOrdTilStrengevektor(List<string> envektor, string akkumulertOrd)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.leggOrdTilStrengevektor(envektor, akkumulertOrd);
            }
        }

        public override void leggOrdTilStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int maksAntallTreff, int antallRekursjoner)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.leggOrdTilStrengogtallvektor(envektor, akkumulertOrd, maksAntallTreff, antallRekursjoner);
            }
        }

        public override void leggAutomatinnholdIStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int antallRekursjoner)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.leggAutomatinnholdIStrengogtallvektor(envektor, akkumulertOrd, antallRekursjoner);
            }

        }

        public override void leggOrdTilOrdidvektor(List<Ordid> envektor, string akkumulertOrd)
        {
            Minnegruppe nyMinnegruppe;
            foreach (int indeks in _pekerindeksArray)
            {
                nyMinnegruppe = hentNesteElement(indeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.leggOrdTilOrdidvektor(envektor, akkumulertOrd);
            }
        }

        /// <summary>
        /// Compacts the main child first and keeps its new address, then the next child, and only
        /// then writes this node. That order makes the next child the last thing written before
        /// this node's record, and the constructor takes the byte just below the record as the next
        /// branch. With no main child, the stored distance reaches back to address 0, which decodes
        /// to a zero pointer.
        /// </summary>
        public override int komprimerMinne(Minnemanager maalMinneManager)
        {
            int nyHovedpekeradresse = 0;
            Minnegruppe nyMinnegruppe = hentNesteElement(PEKER_INDEKS);
            if (nyMinnegruppe != null)
                nyHovedpekeradresse = nyMinnegruppe.komprimerMinne(maalMinneManager);
            nyMinnegruppe = hentNesteElement(NESTEPEKER_INDEKS);
            if (nyMinnegruppe != null)
                nyMinnegruppe.komprimerMinne(maalMinneManager);
            return skrivRelativePekereTilMinnet(maalMinneManager, nyHovedpekeradresse);
        }




        /// <summary>
        /// Does nothing for an empty pointer. If the pointer leads straight to a word entry, the
        /// pointer itself is cleared; otherwise the deletion is passed on to the child node.
        /// </summary>
        private void slettEnkeltord(int enPekerindeks, string etOrd, string ordMedStoreSmaaTegn)
        {
            if (_pekerverdier[enPekerindeks] == 0)
                return;
            if (finnGruppetype(minnemanageren, _pekerverdier[enPekerindeks]) == Minnegruppetype.ORDID)
                settPekerOffsettVedOrdreff(ordMedStoreSmaaTegn, ref _pekerverdier[enPekerindeks], _pekeroffseter[enPekerindeks]);
            else
            {
                Minnegruppe nyMinnegruppe = hentNesteElement(enPekerindeks);
                if (nyMinnegruppe != null)
                    nyMinnegruppe.slettOrd(etOrd, ordMedStoreSmaaTegn);
            }
        }

        /// <summary>
        /// Applies the stored capitalisation to the lowercased word and compares the result with
        /// the given spelling, and only an exact match clears the pointer. The ref argument is an
        /// element of _pekerverdier, so setting it to 0 updates this object's branch.
        /// </summary>
        private void settPekerOffsettVedOrdreff(string etOrd, ref int enPeker, int pekeroffset)
        {
            // Vi har funnet ordeffen, og da kan vi slette den.
            Ordid ordreff = (Ordid)byggMinnegruppe(minnemanageren, enPeker);
            if (Ordid.dekodeKapitalisering(ordreff.storeSmaaTegn, etOrd.ToLower()).Equals(etOrd))
            {
                // For code 128, clearing the stored value to zero in memory keeps the deletion when
                // the node is read again, not only in this object.
                if (minnemanageren.lesFraMinnet(adressen) == 128)
                    minnemanageren.endreLongintVerdiIMinnet(adressen - pekeroffset, (uint)0, 4);
                enPeker = 0;
            }
        }

        /// <summary>
        /// Callers treat a null result as a missing branch.
        /// </summary>
        private Minnegruppe hentNesteElement(int pekerindeks)
        {
            return byggMinnegruppe(minnemanageren, _pekerverdier[pekerindeks]);
        }

        /// <summary>
        /// Gives the distance length in bytes from the low three code bits: bits 0–1 plus one, with
        /// bit 2 (direction) ignored, so 2 and 6 both give 3. Values outside 1–3 and 5–7 give 1.
        /// </summary>
        private static int byteTilPekerlengde(int pekerkode)
        {
            int pekerlengde = 1;
            switch (pekerkode)
            {
                case 1: pekerlengde = 2;
                    break;
                case 2: pekerlengde = 3;
                    break;
                case 3: pekerlengde = 4;
                    break;
                case 5: pekerlengde = 2;
                    break;
                case 6: pekerlengde = 3;
                    break;
                case 7: pekerlengde = 4;
                    break;
            }
            return pekerlengde;
        }

        
        
    }
}
