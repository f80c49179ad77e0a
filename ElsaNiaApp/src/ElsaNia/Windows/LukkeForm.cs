using System;
using System.Windows.Forms;
using ElsaNia.Kontrollpanelbibliotek;
using ElsaNiaProduktstyring.Produktoppdeling;
using TPNetwork;

namespace ElsaNia.Windows
{
    /// <summary>
    /// Grunnskjemaet for ElsaNias vinduer. Det holder produktet og nettverksklienten, lar
    /// hovedvinduet overstyre lukkeknappen (vinduet skjules i stedet for å lukkes), og viser
    /// hjelpen for F1 gjennom Hjelpekontroll.
    /// </summary>
    public class LukkeForm : Form
    {
        /// <summary>
        /// Settes av hovedvinduet mens applikasjonen kjører: lukkeknappen skjuler da vinduene, så
        /// de kan vises igjen. Den må være false før Application.Exit, ellers avbrytes avslutningen.
        /// </summary>
        public static bool OverstyrLukkeknapp;

        protected LingITprodukt produkt;
        protected NetworkClient networkClient;

        /// <summary>
        /// Brukes av designeren; produkt og nettverksklient forblir null.
        /// </summary>
        public LukkeForm()
        {
            KeyPreview = true;
            FormClosing += LukkeForm_FormClosing;
            KeyDown += LukkeForm_KeyDown;
        }

        public LukkeForm(LingITprodukt p, NetworkClient networkClient)
            : this()
        {
            produkt = p;
            this.networkClient = networkClient;
        }

        /// <summary>
        /// Med OverstyrLukkeknapp satt skjules vinduet og lukkingen avbrytes.
        /// </summary>
        protected virtual void LukkeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (OverstyrLukkeknapp)
            {
                Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// F1 viser hjelpens startside. Vinduer med eget hjelpeemne overstyrer denne.
        /// </summary>
        protected virtual void LukkeForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (Hjelpekontroll.tastErHjelpetast(e))
            {
                visHjelp();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Viser hjelpens startside.
        /// </summary>
        protected void visHjelp()
        {
            visHjelp("index");
        }

        /// <summary>
        /// Viser hjelpesiden for emnet i et eget hjelpevindu. Finnes ikke siden, vises
        /// startsiden; finnes heller ikke den, vises ingen ting.
        /// </summary>
        protected void visHjelp(string hjelpeemne)
        {
            var hjelpevindu = new Form();
            hjelpevindu.Text = produkt.KorrektProduktnavn;
            hjelpevindu.Icon = Icon;
            hjelpevindu.Size = new System.Drawing.Size(800, 600);
            hjelpevindu.StartPosition = FormStartPosition.CenterScreen;
            var hjelpekontroll = new Hjelpekontroll(produkt);
            hjelpekontroll.Dock = DockStyle.Fill;
            hjelpevindu.Controls.Add(hjelpekontroll);
            if (hjelpekontroll.visHjelp(hjelpeemne) || hjelpekontroll.visHjelp("index"))
            {
                hjelpevindu.Show();
            }
            else
            {
                hjelpevindu.Dispose();
            }
        }
    }
}
