using System;
using System.Drawing;

namespace ElsaNia.Windows
{
    /// <summary>
    /// Utseendet til framdriftsbjelken på oppstartsbildet. Hvert produkt setter det i sin
    /// statiske konstruktør; standardverdiene er de fra Splashforms designer.
    /// </summary>
    public class Framdriftsbjelkeutseende
    {
        public Framdriftsbjelkeutseende()
        {
            BjelkenErSynlig = true;
            Posisjon = new Point(252, 216);
            Stoerrelse = new Size(223, 23);
            Bakgrunnsfarge = SystemColors.ButtonHighlight;
            Framgrunnsfarge = Color.PowderBlue;
        }

        public bool BjelkenErSynlig { get; set; }

        public Point Posisjon { get; set; }

        public Size Stoerrelse { get; set; }

        public Color Bakgrunnsfarge { get; set; }

        /// <summary>
        /// Fargen bjelken fylles med.
        /// </summary>
        public Color Framgrunnsfarge { get; set; }
    }
}
