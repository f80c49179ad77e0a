using System.Collections.Generic;

namespace ElsaNia
{
    /// <summary>
    /// Representerer en ord(korrigerings)klasse i minnet med peker til etterfølgende poster.
    /// </summary>
    public class Ordklasse : PekerMinnegruppe
    {
        private readonly int _pos;
        private readonly int _form;
        private readonly int _gend;
        private readonly int _num;
        private readonly int _sub;

        /// <summary>
        /// Konstruerer et Ordklasse-element ved å dekode minnebytene på den angitte adressen.
        /// </summary>
        /// <param name="enMinnemanager">Minnemanageren til ordlisten som er i bruk.</param>
        /// <param name="enAdresse">Adressen til siste byte i Ordklasse-posten.</param>
        public Ordklasse(Minnemanager enMinnemanager, int enAdresse)
            : base(enMinnemanager, enAdresse)
        {
            byte etTegn = enMinnemanager.lesFraMinnet(enAdresse);

            // Code bytes 0x84 and 0x85 mark class records; the range admits 0x86 and 0x87 too, and
            // bit 0x1 selects an absolute pointer.
            if (etTegn < 0x84 || etTegn >= 0x88)
            {
                return;
            }

            int lengdenPaaPeker;
            if ((etTegn & 0x1) == 0x1)
            {
                absoluttPeker = true;
                lengdenPaaPeker = 4;
            }
            else
            {
                absoluttPeker = false;
                lengdenPaaPeker = 0;
            }

            int lengden = 0;
            bool[] settVedOrdklassemask = new bool[5];
            // The mask byte before the code tells which of the five fields are present, from pos
            // at 0x10 down to sub at 0x1.
            byte klassemaske = enMinnemanager.lesFraMinnet(enAdresse - 1);

            if ((klassemaske & 0x10) == 0x10)
            {
                settVedOrdklassemask[0] = true;
                lengden++;
            }
            if ((klassemaske & 0x8) == 0x8)
            {
                settVedOrdklassemask[1] = true;
                lengden++;
            }
            if ((klassemaske & 0x4) == 0x4)
            {
                settVedOrdklassemask[2] = true;
                lengden++;
            }
            if ((klassemaske & 0x2) == 0x2)
            {
                settVedOrdklassemask[3] = true;
                lengden++;
            }
            if ((klassemaske & 0x1) == 0x1)
            {
                settVedOrdklassemask[4] = true;
                lengden++;
            }

            if (absoluttPeker)
            {
                // The four pointer bytes lie just below the mask byte, matching the writer's
                // order.
                Peker = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - 1 - lengdenPaaPeker, lengdenPaaPeker);
            }
            else
            {
                // A relative pointer is implied: the next record ends right below this record's
                // field bytes.
                Peker = enAdresse - 1 - lengdenPaaPeker - lengden - 1;
            }

            for (int i = 0; i < 5; i++)
            {
                if (settVedOrdklassemask[i])
                {
                    // Fields are stored in pos to sub order ascending, so pos is furthest back and
                    // each read moves one byte forward.
                    int tallet = enMinnemanager.lesFraMinnet((enAdresse - 1 - lengdenPaaPeker) - lengden);

                    switch (i)
                    {
                        case 0:
                            _pos = tallet;
                            break;
                        case 1:
                            _form = tallet;
                            break;
                        case 2:
                            _gend = tallet;
                            break;
                        case 3:
                            _num = tallet;
                            break;
                        case 4:
                            _sub = tallet;
                            break;
                    }
                    lengden--;
                }
            }
        }

        /// <summary>
        /// Konstruerer et Ordklasse-element og oppretter instansieringsvariabler basert på grammatiske opplysninger.
        /// </summary>
        /// <param name="pos">Ordklasse, eksempelvis tekst, adjektiv eller substantiv.</param>
        /// <param name="form">Formopplysning, verbal eller substantivisk.</param>
        /// <param name="gend">Genusopplysninger, maskulin eller femininum.</param>
        /// <param name="num">Numerusopplysninger, singularis eller pluralis.</param>
        /// <param name="sub">Tilleggsopplysning.</param>
        public Ordklasse(int pos, int form, int gend, int num, int sub)
            : base(null, 0)
        {
            _pos = pos;
            _form = form;
            _gend = gend;
            _num = num;
            _sub = sub;
        }

        /// <summary>
        /// Skriver Ordklasse-poster med relativ peker til minnet.
        /// </summary>
        /// <param name="enMinnemanager">Minneinstansen som den grammatiske klasseinformasjonen skal lagres i.</param>
        /// <param name="pos">Ordklasse, eksempelvis tekst, adjektiv eller substantiv.</param>
        /// <param name="form">Formopplysning, verbal eller substantivisk.</param>
        /// <param name="gend">Genusopplysninger.</param>
        /// <param name="num">Numerusopplysninger, singularis eller pluralis.</param>
        /// <param name="sub">Tilleggsopplysning.</param>
        /// <returns>Returverdien fra skrivingen av siste byte til minnet.</returns>
        public static int skrivOrdklasseMedRelativPekerTilMinnet(Minnemanager enMinnemanager, int pos, int form, int gend, int num,
                                                                 int sub)
        {
            int enMaske = fyllOrdklassekart(pos, form, gend, num, sub);
            skrivOrdklasseTilMinnet(enMinnemanager, pos, form, gend, num, sub);
            enMinnemanager.skrivTilMinnet((byte)enMaske);
            return enMinnemanager.skrivTilMinnet(0x84);
        }

        /// <summary>
        /// Skriver Ordklasse-poster med absolutt peker til minnet.
        /// </summary>
        /// <param name="enMinnemanager">Minneinstansen som den grammatiske klasseinformasjonen skal lagres i.</param>
        /// <param name="enPeker">Den aktuelle pekeradressen som skrives ut.</param>
        /// <param name="pos">Ordklasse, eksempelvis tekst, adjektiv eller substantiv.</param>
        /// <param name="form">Formopplysning, verbal eller substantivisk.</param>
        /// <param name="gend">Genusopplysninger.</param>
        /// <param name="num">Numerusopplysninger, singularis eller pluralis.</param>
        /// <param name="sub">Tilleggsopplysning.</param>
        /// <returns>Returverdien fra skrivingen av siste byte til minnet.</returns>
        public static int skrivOrdklasseMedAbsoulttPekerTilMinnet(Minnemanager enMinnemanager, int enPeker, int pos, int form, int gend,
                                                                  int num, int sub)
        {
            int enMaske = fyllOrdklassekart(pos, form, gend, num, sub);
            skrivOrdklasseTilMinnet(enMinnemanager, pos, form, gend, num, sub);
            enMinnemanager.leggLongintverdiInnIMinnet((uint)enPeker, 4);
            enMinnemanager.skrivTilMinnet((byte)enMaske);
            return enMinnemanager.skrivTilMinnet(0x85);
        }

        /// <summary>
        /// Skriver ny verdi for den absolutte pekeren til minnet dersom pekeren er absolutt.
        /// </summary>
        /// <param name="nyVerdi">Den nye verdien til den absolutte pekeren.</param>
        public override void endreAbsoluttpeker(int nyVerdi)
        {
            if (!absoluttPeker)
            {
                return;
            }
            // Five bytes back covers the code and mask bytes, reaching the last of the four
            // pointer bytes.
            minnemanageren.endreLongintVerdiIMinnet(adressen - 5, (uint)nyVerdi, 4);
        }

        /// <summary>
        /// Legger denne Ordklasse-instansen til i listen dersom den passer med den angitte ordklassen.
        /// </summary>
        /// <param name="enOrdlisteID">Ordlisten som ordklassen dekodes for.</param>
        /// <param name="ordklassen">Den kodede ordklassen det sammenlignes med.</param>
        /// <param name="ordklassevektoren">Listen som treffene legges til i.</param>
        public override void hentOrdklasser(ORDLISTEID enOrdlisteID, int ordklassen, List<Ordklasse> ordklassevektoren)
        {
            Ordklasseansvarlig ordklasseansvarligen = Ordklasseansvarlig.konstruerOrdklasseansvarlig(enOrdlisteID);
            // A zero field is a wildcard that matches any value of that part of the coded class.
            if ((_pos == 0 || ordklasseansvarligen.dekodePOS(ordklassen) == _pos)
                && (_form == 0 || ordklasseansvarligen.dekodeFORM(ordklassen) == _form)
                && (_gend == 0 || ordklasseansvarligen.dekodeGEND(ordklassen) == _gend)
                && (_num == 0 || ordklasseansvarligen.dekodeNUM(ordklassen) == _num)
                && (_sub == 0 || ordklasseansvarligen.dekodeSUB(ordklassen) == _sub)
                )
            {
                ordklassevektoren.Add(this);
            }
        }

        /// <summary>
        /// Komprimerer først etterfølgende poster og skriver deretter denne posten med relativ peker til målminnet.
        /// </summary>
        /// <param name="maalMinneManager">Minnemanageren det skal skrives til.</param>
        /// <returns>Returverdien fra skrivingen av Ordklasse-posten.</returns>
        public override int komprimerMinne(Minnemanager maalMinneManager)
        {
            Minnegruppe enMinnegruppe = hentNesteElement();
            if (enMinnegruppe != null)
            {
                // The following records are written first so that this record ends up directly
                // after them, which a relative pointer requires.
                enMinnegruppe.komprimerMinne(maalMinneManager);
            }

            return skrivOrdklasseMedRelativPekerTilMinnet(maalMinneManager, _pos, _form, _gend, _num, _sub);
        }

        public int POS
        {
            get { return _pos; }
        }

        public int FORM
        {
            get { return _form; }
        }

        public int GEND
        {
            get { return _gend; }
        }

        public int NUM
        {
            get { return _num; }
        }

        public int SUB
        {
            get { return _sub; }
        }

        /// <summary>
        /// Zero fields are not written; the mask tells the reader which ones are present, so the
        /// order must match the decoder.
        /// </summary>
        private static void skrivOrdklasseTilMinnet(Minnemanager enMinnemanager, int pos, int form, int gend, int num, int sub)
        {
            if (pos != 0)
            {
                enMinnemanager.skrivTilMinnet((byte)pos);
            }

            if (form != 0)
            {
                enMinnemanager.skrivTilMinnet((byte)form);
            }

            if (gend != 0)
            {
                enMinnemanager.skrivTilMinnet((byte)gend);
            }

            if (num != 0)
            {
                enMinnemanager.skrivTilMinnet((byte)num);
            }

            if (sub != 0)
            {
                enMinnemanager.skrivTilMinnet((byte)sub);
            }
        }

        private static int fyllOrdklassekart(int pos, int form, int gend, int num, int sub)
        {
            int enMask = 0;

            if (pos != 0)
            {
                enMask = enMask + 0x10;
            }

            if (form != 0)
            {
                enMask = enMask + 0x8;
            }

            if (gend != 0)
            {
                enMask = enMask + 0x4;
            }

            if (num != 0)
            {
                enMask = enMask + 0x2;
            }

            if (sub != 0)
            {
                enMask = enMask + 0x1;
            }

            return enMask;
        }
    }
}
