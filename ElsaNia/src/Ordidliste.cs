using System;
using System.Collections;

namespace ElsaNia
{
    /// <summary>
    /// Realiserer en listeobjekt som inneholder Ordid-instanser, men slik at ulike Ordid-instanser antallsmessig
    /// eventuelt vil være begrenset av et maksgrenseantall, og slik at listen er sortert synkende etter frekvens.
    /// </summary>
    public class Ordidliste : ArrayList
    {
        private readonly int _maksAntallElementer;

        public Ordidliste(int maksAntallElementer)
        {
            // A limit below 1 is raised to 1 so the list can always hold at least one entry.
            _maksAntallElementer = (maksAntallElementer < 1) ? 1 : maksAntallElementer;
        }

        public int MaksAntallElementer
        {
            get { return _maksAntallElementer; }
        }

        /// <summary>
        /// Finner frekvensen til den uviktigste array-elementet i instansen av Ordidliste, og dersom  
        /// instansen ikke inneholder noe array-element returnerer den -1.
        /// </summary>
        /// <returns>Frekvensen til det uviktigste elementet, eller -1.</returns>
        public int lavesteFrekvens()
        {
            if (Count == 0)
            {
                return -1;
            }

            // The last element has the lowest frequency because Add keeps the list sorted
            // descending.
            Ordid enOrdid = (Ordid)this[(Count - 1)];
            return enOrdid.Frekvens;
        }

        /// <summary>
        /// Forsøker å legge til en Ordid-instans i listen dersom ikke samme ord med minst like høy frekvens finnes fra før.
        /// </summary>
        /// <param name="nyVerdi">Ordid-instansen som skal legges til.</param>
        /// <returns>1 dersom Ordid-instansen ble lagt til, ellers 0.</returns>
        public override int Add(object nyVerdi)
        {
            if (!(nyVerdi is Ordid))
            {
                return 0;
            }
            Ordid enOrdid = (Ordid)nyVerdi;

            if (!ordidSkalLeggesTil(enOrdid))
            {
                return 0;
            }

            // Result 1 means the same word already exists with equal or higher frequency; 2 means
            // a weaker duplicate was removed, leaving room.
            int ordidErstattAvNyOrdid = erstattEksisterendeOrdid(enOrdid);
            if (ordidErstattAvNyOrdid == 1)
            {
                return 0;
            }
            // Only when no duplicate was removed and the list is full is the lowest entry dropped.
            if ((ordidErstattAvNyOrdid == 0) && (Count >= _maksAntallElementer))
            {
                RemoveAt(Count - 1);
            }

            base.Add(enOrdid);
            // Sort uses Ordid.CompareTo, ascending, so Reverse puts the highest frequency first.
            Sort();
            Reverse();
            return 1;
        }

        private int erstattEksisterendeOrdid(Ordid enOrdid)
        {
            foreach (Ordid tidligereLagretOrdid in this)
			{
                if (tidligereLagretOrdid.Ordet.Equals(enOrdid.Ordet))
                {
                    if (enOrdid.Frekvens > tidligereLagretOrdid.Frekvens)
                    {
                        // Returning right after Remove avoids continuing the enumeration over a
                        // modified list.
                        Remove(tidligereLagretOrdid);
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
			}
            return 0;
        }

        private bool ordidSkalLeggesTil(Ordid enOrdid)
        {
            if (Count < _maksAntallElementer)
            {
                return true;
            }

            Ordid uviktigsteOrdid = (Ordid)this[(Count - 1)];
            // A full list only takes entries with strictly higher frequency than the current
            // lowest; ties are rejected.
            if (uviktigsteOrdid.Frekvens < enOrdid.Frekvens)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
