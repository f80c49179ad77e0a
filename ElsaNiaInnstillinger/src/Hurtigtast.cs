/*
 * Represents a key shortcut as a key code plus Alt and Ctrl flags, parsed from a comma-separated
 * "name=value" string and shown as text such as "CTRL+ALT-" followed by the code. Ordering
 * compares the code first, then Alt, then Ctrl, and Equals follows that ordering.
 */
using System;
using System.Collections.Generic;

namespace ElsaNia.Innstillinger
{
    public class Hurtigtast : IComparable
    {
        /// <summary>
        /// Used only as the fallback for input that cannot be parsed: no code, and both modifiers
        /// false.
        /// </summary>
        private Hurtigtast()
        {
            Tastekode = Brukerinnstillinger.enumHurtigtastkoder.INGEN_HURTIGTAST;
        }

        public Hurtigtast(bool altTast, bool ctrlTast, Brukerinnstillinger.enumHurtigtastkoder tastekode)
        {
            AltTast = altTast;
            CtrlTast = ctrlTast;
            Tastekode = tastekode;
        }

        /// <summary>
        /// Expects the keys alt, ctrl and kode, e.g. "alt=1, ctrl=0, kode=&lt;code name&gt;"; only
        /// the exact value "1" turns a modifier on. A missing or duplicate key, a part without '=',
        /// an unknown code name or null input all throw inside the try and give the empty shortcut
        /// instead.
        /// </summary>
        public static Hurtigtast konstruerFraStreng(String hurtigtastdefinisjon)
        {
            try
            {
                var attributter = new Dictionary<string, string>();
                foreach (string delstreng in hurtigtastdefinisjon.Split(','))
                    attributter.Add(delstreng.Split('=')[0].Trim(), delstreng.Split('=')[1].Trim());
                var altTast = attributter["alt"].Equals("1");
                var ctrlTast = attributter["ctrl"].Equals("1");
                var tastekode =
                    (Brukerinnstillinger.enumHurtigtastkoder) Enum.Parse(typeof (Brukerinnstillinger.enumHurtigtastkoder),
                        attributter["kode"]);
                return new Hurtigtast(altTast, ctrlTast, tastekode);
            }
            catch (Exception)
            {
                // ingen hurtigtast 
                return new Hurtigtast();
            }
        }


        public bool AltTast { get; set; }
        public bool CtrlTast { get; set; }
        public Brukerinnstillinger.enumHurtigtastkoder Tastekode { get; set; }

        /// <summary>
        /// Denne er nødvendig siden det ikke er noen default likhetsmetode for flerkomponentobjekter.
        /// Søker ikke med Equals for å unngå loop.
        /// </summary>
        public bool sammenlignKodeverdi(Hurtigtast hoyre)
        {
            // Modifiers are ignored, so ALT-code and CTRL-code match; two empty shortcuts never
            // match.
            return Tastekode == hoyre.Tastekode && !Tastekode.Equals(Brukerinnstillinger.enumHurtigtastkoder.INGEN_HURTIGTAST);
        }

        public string fullTastekode()
        {
            if (CtrlTast && AltTast) return "CTRL+ALT-" + Tastekode;
            if (CtrlTast) return "CTRL-" + Tastekode;
            if (AltTast) return "ALT-" + Tastekode;
            return Tastekode.ToString();
        }

        public int CompareTo(object obj)
        {
            if (!(obj is Hurtigtast)) return 0;
            Hurtigtast h = (Hurtigtast) obj;
            // With equal codes, Alt decides, then Ctrl, and the side with the modifier set sorts
            // after; for the same code with no Alt on either side and Ctrl only on this one, the
            // result is 1.
            if (Tastekode == h.Tastekode)
            {
                if (AltTast == h.AltTast)
                {
                    if (CtrlTast == h.CtrlTast) return 0;
                    return CtrlTast ? 1 : -1;
                }
                return AltTast ? 1 : -1;
            }
            // Different codes sort by the enum's numeric values.
            return Tastekode - h.Tastekode;
        }

        public override bool Equals(object obj)
        {
            return CompareTo(obj) == 0; 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();   
        }
    }
}
