using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElsaNia.Kontrollpanelbibliotek
{
    /// <summary>
    /// Viser en seperator i en combo-boks.
    /// </summary>
    public class SeparatorComboBox : ComboBox
    {
        /// <summary>
        /// Lager en combo-boks som tegner skilleelementer og stemme/språk-elementer selv.
        /// </summary>
        public SeparatorComboBox()
        {
            // Variable draw mode makes OnMeasureItem run for each item, so separator rows can be a
            // different height from text rows.
            this.DrawMode = DrawMode.OwnerDrawVariable; 
        }

        /// <summary>
        /// Angir høyden til skilleelementer i combo-boksen.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // A separator row is its line width plus a margin above and below. With the defaults
            // that is 1 + 2 * 5 = 11 pixels. Other items keep the height they already have.
            if(this.Items[e.Index] is Separator)
            {
                Separator sep = (Separator) this.Items[e.Index];
                e.ItemHeight = sep.Width + 2 * sep.Margin;
            }
            // This is called after setting the height, so MeasureItem subscribers still get the
            // event and see the separator height.
            base.OnMeasureItem(e);
        }

        #region Tegn seperator og elementer

        /// <summary>
        /// Tegner a line to divide two list items. Must add a
        /// Separator item where you desire one to appear.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, for example in an empty edit area.
            // Reading Items[-1] would throw.
            if(-1 == e.Index)
                return;
            // The background goes first so the selection highlight sits under the text and lines.
            e.DrawBackground();
            Graphics g = e.Graphics;
            float y = e.Bounds.Location.Y;
            float x = e.Bounds.Location.X;
            float width = e.Bounds.Width;

            // Tegn seperator hvis element er instans av Separator-klassen
            if(this.Items[e.Index] is Separator)
            {
                Separator sep = (Separator)Items[e.Index];
                Pen p = new Pen(sep.Color, sep.Width);
                p.DashStyle = sep.DashStyle;
                
                // The y offsets must match the height from OnMeasureItem. From top 0: margin 0 to
                // 5, line at 5, then y = 6 and the second margin runs 6 to 11.
                DrawMargin(g, x, y, width, sep.Margin);
                y += sep.Margin;
                g.DrawLine(p, x, y, x + width, y);
                y += sep.Width;
                
                DrawMargin(g, x, y, width, sep.Margin);
            }

                // Hvis elementet er en stemme med språk, tegnes språket i gråfarge.
            else if(this.Items[e.Index] is StemmeSpraak)
            {
                StemmeSpraak stemmeSpraak = (StemmeSpraak)this.Items[e.Index];
                Brush b = new SolidBrush(stemmeSpraak.StemmeFarge);

                // When the item is selected, both the voice and the language use HighlightText so
                // they stay readable on the highlight.
                if((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    b = SystemBrushes.HighlightText;

                // The voice gets the row width minus a fixed 40-pixel column, which holds the
                // language at the right edge.
                g.DrawString(stemmeSpraak.Stemme, e.Font, b,
                             new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 40, e.Bounds.Height));

                // The brush is swapped only when not selected, so a selected row keeps
                // HighlightText for the language too.
                if((e.State & DrawItemState.Selected) != DrawItemState.Selected)
                   b = new SolidBrush(stemmeSpraak.SpraakFarge);
                
                g.DrawString(stemmeSpraak.Spraak, e.Font, b,
                             new Rectangle(e.Bounds.Left + e.Bounds.Width - 40, e.Bounds.Top, 40, e.Bounds.Height));
            }

            else // ellers tegn vanlig element
            {
                Brush b = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemBrushes.HighlightText : new SolidBrush(e.ForeColor);

                // Any item that is neither Separator nor StemmeSpraak is cast to string, so other
                // item types throw InvalidCastException here.
                g.DrawString((string)this.Items[e.Index], e.Font, b,
                             e.Bounds.Left, y + 1);
            }
        }

        private static void DrawMargin(Graphics g, float x, float y, float width, float height)
        {
            g.DrawRectangle(new Pen(Color.White, 1), x, y, width, height);
        }
        #endregion
    }

    /// <summary>
    /// En enkel modellering av et skilleelement.
    /// </summary>
    /// <remarks>Hovedsklig laget for klassen <see cref="SeparatorComboBox"/>.</remarks>
    public class Separator
    {
        /// <summary>
        /// Lager et skilleelement.
        /// </summary>
        public Separator()
        {
            // These defaults give separator rows an 11-pixel height. The setters are private, so a
            // separator cannot be changed after construction.
            this.Width = 1;
            this.Margin = 5;
            this.Color = Color.Black;
            this.DashStyle = DashStyle.Solid;
        }

        /// <summary>
        /// Bredde på skilleelement.
        /// </summary>
        public int Width { get; private set; }

        /// <summary>
        /// Skilleelemets marginalbredde.
        /// </summary>
        public int Margin { get; private set; }

        /// <summary>
        /// Skilleelementets farge.
        /// </summary>
        public Color Color { get; private set; }

        /// <summary>
        /// Mønsterformat på skilleelementet.
        /// </summary>
        /// <remarks>
        /// Brukes til å sette strek i et skilleelement. For eksempel: DashStyle.DashDot
        /// vil tegne en strek med både dotter og dasher.
        /// </remarks>
        public DashStyle DashStyle { get; private set; }
    }

    /// <summary>
    /// Lager et element med stemme og språk.
    /// </summary>
    /// <remarks>Hovedsklig laget for klassen <see cref="SeparatorComboBox"/>.</remarks>
    public class StemmeSpraak
    {
        /// <summary>
        /// Lager et element med stemme og språk.
        /// </summary>
        /// <param name="stemme">Stemmen.</param>
        /// <param name="spraak">Språket for stemmen.</param>
        public StemmeSpraak(string stemme, string spraak)
        {
            this.Stemme = stemme;
            this.Spraak = spraak;
            // The voice is black and the language gray. The setters are private, so these colours
            // are fixed per item.
            StemmeFarge = Color.Black;
            SpraakFarge = Color.Gray;
        }

        /// <summary>
        /// Gir stemmen.
        /// </summary>
        public string Stemme { get; private set; }

        /// <summary>
        /// Gir språket.
        /// </summary>
        public string Spraak { get; private set; }

        /// <summary>
        /// Angir skriftfargen til stemmen.
        /// </summary>
        public Color StemmeFarge { get; private set; }

        /// <summary>
        /// Angir skriftfargen til språket.
        /// </summary>
        public Color SpraakFarge { get; private set; }
    }
}
