/*
 * Holds the text, colours, sizes and positions used to show license details, with defaults set in
 * the constructor, and builds the license label from a name, a company and an amount. Callers read
 * LabelLisensinformasjon after calling formaterLisensinformasjon, which overwrites it using the
 * current prefix and amount label.
 */
using System;
using System.Text;
using System.Drawing;

namespace ElsaNia.Windows
{
    public class Lisensinformasjonutseende
    {
        public Lisensinformasjonutseende()
        {
            EtikettDemoutloep = "";
            LabelLisensinformasjon = "License details go here";
            LabelAntall = "Amount";
            LabelLisensinformasjonprefiks = "License details";

            Framgrunnsfarge = SystemColors.Highlight;
            Bakgrunnsfarge = SystemColors.GradientActiveCaption;
            Demoinformasjonsstoerrelse = new Size(502, 28);
            Stoerrelse = new Size(502, 28);
            Demoinformasjonsposisjon = new Point(245, 250);
            Posisjon = new Point(245, 220);
        }

        public Point Posisjon
        {
            get; set;
        }

        public Point Demoinformasjonsposisjon
        {
            get; set;
        }

        public Size Stoerrelse
        {
            get; set;
        }

        private Size Demoinformasjonsstoerrelse
        {
            get; set;
        }

        public Color Bakgrunnsfarge
        {
            get; set;
        }

        public Color Framgrunnsfarge
        {
            get; set;
        }

        public string LabelLisensinformasjonprefiks
        {
            get; set;
        }

        public string LabelAntall
        {
            get; set;
        }

        public string LabelLisensinformasjon
        {
            get; set;
        }

        public string EtikettDemoutloep
        {
            get; set;
        }

        public void formaterLisensinformasjon(string navn, string firma, string antall)
        {
            // The result is the prefix, the name, an optional company in parentheses, a full stop
            // and two spaces, then the amount label and the amount; e.g. name "A&B", company " ",
            // amount "5" gives "License details A&&B.  Amount 5", because a blank company is left
            // out.
            this.LabelLisensinformasjon = LabelLisensinformasjonprefiks + " ";
            this.LabelLisensinformasjon += dobleAmpersander(navn);
            // firma must not be null, since Trim is called on it; a company made only of
            // whitespace counts as empty.
            if (firma.Trim() != "")
            {
                this.LabelLisensinformasjon += " (" + dobleAmpersander(firma) + ")";
            }
            this.LabelLisensinformasjon += ".  ";
            this.LabelLisensinformasjon += this.LabelAntall + " " + antall;
        }

        /// <summary>
        /// Doubling each ampersand makes a Windows Forms label show it literally instead of
        /// treating it as a mnemonic marker; every other character is copied unchanged.
        /// </summary>
        private static string dobleAmpersander(string enStreng)
        {
            var sb = new StringBuilder();
            char c;
            
            foreach (var t in enStreng)
            {
                c = t;
                if (c == '&')
                {
                    sb.Append("&&");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
