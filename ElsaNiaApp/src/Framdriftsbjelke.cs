using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaNiaApp
{
    /// <summary>
    /// Framdriftsbjelken på oppstartsbildet: en flate i bakgrunnsfargen som fylles fra venstre i
    /// bjelkefargen etter hvert som ordlistene leses (0 til 100 prosent).
    /// </summary>
    public class Framdriftsbjelke : Control
    {
        private const int MAKSVERDI = 100;
        private int _verdi;
        private Color _bjelkefarge = Color.PowderBlue;

        public Framdriftsbjelke()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color Bjelkefarge
        {
            get { return _bjelkefarge; }
            set
            {
                _bjelkefarge = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Verdier over 100 fyller bjelken, verdier under 0 tømmer den.
        /// </summary>
        public void settVerdi(int nyVerdi)
        {
            nyVerdi = Math.Max(0, Math.Min(MAKSVERDI, nyVerdi));
            if (nyVerdi == _verdi)
                return;
            _verdi = nyVerdi;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int bredde = ClientSize.Width * _verdi / MAKSVERDI;
            using (var pensel = new SolidBrush(_bjelkefarge))
            {
                e.Graphics.FillRectangle(pensel, 0, 0, bredde, ClientSize.Height);
            }
        }
    }
}
