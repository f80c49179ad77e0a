/*
 * Shared base for memory groups that carry a pointer to the next group in the packed word list.
 * hentNesteElement turns the stored pointer into a Minnegruppe through
 * Minnegruppe.byggMinnegruppe. The hentPaafoelgende helpers forward a query to that next group and
 * return null when the pointer is 0. returnerSluttordpeker and returnerSluttordverdi follow a word
 * one character at a time through these links.
 */
using System.Collections.Generic;

namespace ElsaNia
{
    /// <summary>
    /// Basisklasse for to pekerklasser som arbeider med hver sin term naboformat: Tegn og Ordklasse.
    /// </summary>
    public abstract class PekerMinnegruppe : Minnegruppe
    {
        /// <summary>
        /// Address of the following group; 0 means there is none.
        /// </summary>
        private int _peker;

        /// <summary>
        /// Set by subclasses that decode an absolute pointer; it decides whether endreAbsoluttpeker
        /// rewrites anything.
        /// </summary>
        protected bool absoluttPeker;

        public abstract void endreAbsoluttpeker(int nyVerdi);

        /// <summary>
        /// Konstruerer et PekerMinnegruppe-objekt.
        /// </summary>
        /// <param name="enMinnemanager">Minnemanageren til den valgte ordlisten.</param>
        /// <param name="enAdresse">Adressen til siste byte i minnegruppen.</param>
        /// <param name="enPeker">Adressen til den etterfølgende minnegruppen.</param>
        /// <param name="erAbsoulttPeker">Angir om pekeren er absolutt eller relativ.</param>
        private PekerMinnegruppe(Minnemanager enMinnemanager, int enAdresse, int enPeker, bool erAbsoulttPeker)
            : base(enMinnemanager, enAdresse)
        {
            _peker = enPeker;
            absoluttPeker = erAbsoulttPeker;
        }

        /// <summary>
        /// Subclasses start with pointer 0 and a relative pointer, then set Peker and absoluttPeker
        /// while decoding.
        /// </summary>
        protected PekerMinnegruppe(Minnemanager enMinnemanager, int enAdresse)
            : this(enMinnemanager, enAdresse, 0, false)
        {
        }

        public int Peker
        {
            get { return _peker; }
            set { _peker = value; }
        }

        public Tegn hentPaafoelgendeTegn(char etTegn)
        {
            Minnegruppe enMinnegruppe = hentNesteElement();

            if (enMinnegruppe != null)
            {
                return enMinnegruppe.hentNesteTegn(etTegn);
            }
            return null;
        }

        public void hentPaafoelgendeOrdklasser(ORDLISTEID ordlisteID, int ordklassen, List<Ordklasse> ordklassevektoren)
        {
            Minnegruppe enMinnegruppe = hentNesteElement();

            if (enMinnegruppe != null)
            {
                enMinnegruppe.hentOrdklasser(ordlisteID, ordklassen, ordklassevektoren);
            }
        }

        public Ordklasse hentPaafoelgendeOrdklasse(Ordklasse enOrdklasse)
        {
            Minnegruppe enMinnegruppe = hentNesteElement();

            if (enMinnegruppe != null)
            {
                return enMinnegruppe.hentOrdklasse(enOrdklasse);
            }
            return null;
        }

        public Tall hentPaafoelgendeTall()
        {
            Minnegruppe enMinnegruppe = hentNesteElement();
            if (enMinnegruppe != null)
            {
                return enMinnegruppe.hentTall();
            }
            return null;
        }

        /// <summary>
        /// Drops the first character, finds the following Tegn that matches the new first
        /// character, and lets it continue. For "abc", this group handles 'a', the next handles
        /// "bc", and the one reached with "c" returns its own address. -1 means some character was
        /// not found.
        /// </summary>
        public int returnerSluttordpeker(string etOrd)
        {
            if (etOrd.Length == 1)
            {
                return adressen;
            }

            etOrd = etOrd.Substring(1);
            Tegn etTegn = hentPaafoelgendeTegn(etOrd[0]);
            if (etTegn != null)
            {
                return etTegn.returnerSluttordpeker(etOrd);
            }
            else
            {
                return -1;
            }
        }

        public int returnerSluttordverdi(string etOrd)
        {
            // On the last character, the result is the value of the Tall group that follows, or -1
            // if none follows.
            if (etOrd.Length == 1)
            {
                Tall etTall = hentPaafoelgendeTall();
                if (etTall != null)
                {
                    return etTall.Tallet;
                }
                else
                {
                    return -1;
                }
            }

            etOrd = etOrd.Substring(1);
            Tegn etTegn = hentPaafoelgendeTegn(etOrd[0]);
            if (etTegn != null)
            {
                return etTegn.returnerSluttordverdi(etOrd);
            }
            else
            {
                return -1;
            }
        }

        protected Minnegruppe hentNesteElement()
        {
            // A pointer of 0 ends the chain.
            if (_peker == 0)
            {
                return null;
            }

            return Minnegruppe.byggMinnegruppe(minnemanageren, _peker);
        }
    }
}
