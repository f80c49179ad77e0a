/*
 * Shows a window with the application log, headed by the product name and version, the
 * word-processor version and the OS product type, and lets the user copy all of it to the
 * clipboard. The header and the log are loaded when the form loads, and closing can be turned into
 * hiding so the same instance can be shown again.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using TPNetwork;

using ElsaNia;
using ElsaNiaUtilities;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Windows
{
    public partial class Loggvisningsform : LukkeForm
    {
        public Loggvisningsform(LingITprodukt p, NetworkClient networkClient)
            : base(p, networkClient)
        {
            InitializeComponent();

            var assemblyThis = Assembly.GetExecutingAssembly();
            var app = ElsaNiaapplikasjon.elsaNiaapplikasjoninstans;
            // Sett riktig ikon og tittel i vinduet for loggvisning
            Icon = ElsaNiaUtilities.Assemblyansvarlig.hentIkonressurs("ressurser.applikasjon.ico", assemblyThis, app.GetType());
            // The title keeps its designer text and gets the base product name of a newly created
            // product appended.
            Text = Text + " - " + Produktfabrikk.hentFabrikk().opprettLingITprodukt().Basisproduktnavn;


        }
        
        private string hentProduktOfficeOgOSversjoner()
        {
            // Legg til program & programversjon, office-versjon og Windows-versjon øverst i loggvisningsvinduet
            var s = new StringBuilder();
            // Any failure stops the header where it is, so the log is still shown, with a partial
            // or empty header.
            try
            {
                var assemblyThis = Assembly.GetAssembly(this.GetType());

                s.AppendLine(produkt.Basisproduktnavn + " " + assemblyThis.GetName().Version.ToString());
                s.AppendLine(OmElsaNia.tekstbehandlerversjon());
                s.AppendLine(OSInfo.finnProdukttype());
                s.AppendLine();
                s.AppendLine("-------------");
                s.AppendLine();
            }
            catch (Exception)
            {
                // ignorer alle unntak.  Returner uansett loggvisningstekst
            }

            return s.ToString();
        }

        private void Loggvisningsform_Load(object sender, System.EventArgs e)
        {
            tekstboksLoggfil.Text = hentProduktOfficeOgOSversjoner();
            tekstboksLoggfil.AppendText(ElsaNiaUtilities.Log.GetLogContents());
        }

        private void knappKopier_Click(object sender, EventArgs e)
        {
            // Copies the whole box, header included.
            Clipboard.SetText(tekstboksLoggfil.Text);
        }

        /// <summary>
        /// When OverstyrLukkeknapp is set, cancelling the close keeps the form and its loaded text
        /// alive for reuse; otherwise this handler leaves the close alone.
        /// </summary>
        protected override void LukkeForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (OverstyrLukkeknapp)
            {
                this.Hide();
                e.Cancel = true;
            }
        }

    }
}
