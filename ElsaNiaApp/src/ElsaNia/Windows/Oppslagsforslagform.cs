using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaNia.Windows
{
    /// <summary>
    ///     Skjema med liste over oppslagsforslag for å fylle ut oppslagsord.
    /// </summary>
    public partial class Oppslagsforslagform : Form
    {
        private readonly Forslagsvindu _forslagsvinduet;

        /// <summary>
        ///     Initialiserer oppslagsforslagsvinduet med forslagsvinduet som eier det.
        /// </summary>
        /// <param name="forslagsvinduet">Forslagsvinduet som får søkefeltet fylt ut med valgt forslag.</param>
        public Oppslagsforslagform(Forslagsvindu forslagsvinduet)
        {
            InitializeComponent();
            _forslagsvinduet = forslagsvinduet;
        }

        /// <summary>
        ///     Kalles når oppslagsforslaglisten skal tegnes opp.
        /// </summary>
        /// <param name="sender">Dette objektet.</param>
        /// <param name="e">Eventargumenter.</param>
        private void oppslagsforslagboks_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw. The background is painted first so the
            // area is still cleared.
            if (e.Index <= -1)
            {
                return;
            }

            // White text on the selection highlight and black otherwise. DrawBackground has
            // already painted the matching background colour.
            Brush brush = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? Brushes.White : Brushes.Black;

            var ord = ((ListBox)sender).Items[e.Index].ToString();
            e.Graphics.DrawString(ord, ((Control)sender).Font, brush, e.Bounds.X, e.Bounds.Y);
        }


        /// <summary>
        ///     Kalles når høyden på en oppslagsforslag-rad skal fastsettes.
        /// </summary>
        /// <param name="sender">Kallende objekt.</param>
        /// <param name="e">Argumenter med informasjon om elementet som skal måles.</param>
        private void oppslagsforslagboks_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // OwnerDrawVariable asks for each row's height. It is the font height truncated, plus
            // 2 pixels of spacing. Example: a font height of 13.6 gives 13 + 2 = 15.
            e.ItemHeight = ((int)oppslagsforslagboks.Font.GetHeight()) + 2;
        }

        /// <summary>
        ///     Sørger for at oppslagsforslaglisten ikke mister fokus når valgt verdi endres.
        /// </summary>
        /// <param name="sender">Oppslagsforslaglisten.</param>
        /// <param name="e">Eventargumenter.</param>
        private void oppslagsforslagboks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes from hovering or from aktiverOppslagsforslagboks also pull
            // keyboard focus here, so a following Enter reaches KeyUp.
            oppslagsforslagboks.Focus();
        }

        /// <summary>
        ///     Reagerer når brukeren slipper en tast.
        /// </summary>
        /// <param name="sender">Oppslagsforslaglisten.</param>
        /// <param name="e">Eventargumenter inkludert informasjon om hvilken tast som slippes.</param>
        private void oppslagsforslagboks_KeyUp(object sender, KeyEventArgs e)
        {
            // Velg markert element hvis Enter-tasten trykkes
            if (e.KeyCode == Keys.Return)
            {
                velgGjeldendeForslag();
            }
        }

        /// <summary>
        ///     Lar forslagsvinduet vise forslag.
        /// </summary>
        /// <param name="ord">Array av ord som skal vises som forslag.</param>
        public void visForslag(object[] ord)
        {
            // The list is replaced, not appended to. An empty array leaves it empty, and each item
            // is shown by its ToString().
            oppslagsforslagboks.Items.Clear();
            oppslagsforslagboks.Items.AddRange(ord);
        }

        /// <summary>
        ///     Gjør oppslagsvindu aktivt og fokuserer på oppslagsforslagslisten.
        /// </summary>
        public void aktiverOppslagsforslagboks()
        {
            // With suggestions present, selecting index 0 raises SelectedIndexChanged, which sets
            // focus. With none, focus has to be set directly.
            if (oppslagsforslagboks.Items.Count > 0)
            {
                oppslagsforslagboks.SelectedIndex = 0;
            }
            else
            {
                oppslagsforslagboks.Focus();
            }
        }

        /// <summary>
        ///     Reagerer når man klikker på listen.
        /// </summary>
        /// <param name="sender">Kallende objekt.</param>
        /// <param name="e">Eventargumenter.</param>
        private void oppslagsforslagboks_Click(object sender, EventArgs e)
        {
            velgGjeldendeForslag();
        }

        /// <summary>
        ///     Oppdaterer valgt element i oppslagsforslaglisten når musepekeren beveger seg over ulike elementer.
        /// </summary>
        /// <param name="sender">Dette objektet.</param>
        /// <param name="e">Eventargumenter.</param>
        private void oppslagsforslagboks_MouseMove(object sender, MouseEventArgs e)
        {
            var gjeldendeIndeks = 0;

            foreach (var o in oppslagsforslagboks.Items)
            {
                // The first row whose rectangle holds the pointer becomes selected. Moving over
                // empty space below the rows leaves the selection as it was.
                if (oppslagsforslagboks.GetItemRectangle(gjeldendeIndeks).Contains(e.Location))
                {
                    oppslagsforslagboks.SelectedIndex = gjeldendeIndeks;
                    break;
                }

                gjeldendeIndeks++;
            }
        }

        /// <summary>
        ///     Velger gjeldende forslag fra oppslagsforslagslisten.
        /// </summary>
        private void velgGjeldendeForslag()
        {
            // With nothing selected, for example in an empty list, the search field is left
            // untouched and the suggestions stay open.
            if (oppslagsforslagboks.SelectedItem == null)
            {
                return;
            }

            _forslagsvinduet.settSoekefeltInnhold(oppslagsforslagboks.SelectedItem.ToString());
            _forslagsvinduet.skjulOppslagsforslag();
        }
    }
}
