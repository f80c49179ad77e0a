using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Windows
{
    /// <summary>
    /// Aktiveringsdialogen: brukeren skriver inn lisensnavn, firma, antall lisenser og
    /// lisenskode. Innholdet kontrolleres av den som viser dialogen (ElsaNiaapplikasjon).
    /// </summary>
    public class Aktiveringsform : Form
    {
        private readonly TextBox _tekstboksNavn = new TextBox();
        private readonly TextBox _tekstboksFirma = new TextBox();
        private readonly TextBox _tekstboksAntall = new TextBox();
        private readonly TextBox _tekstboksKode = new TextBox();

        /// <param name="visUtgaattDemoinfo">Viser at demolisensen har gått ut.</param>
        /// <param name="p">Produktet som aktiveres.</param>
        public Aktiveringsform(bool visUtgaattDemoinfo, LingITprodukt p)
        {
            Text = "Aktiver " + p.KorrektProduktnavn;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 230);

            var etikettInfo = new Label();
            etikettInfo.Location = new Point(12, 12);
            etikettInfo.Size = new Size(376, 34);
            etikettInfo.Text = visUtgaattDemoinfo
                ? "Demolisensen har gått ut. Skriv inn lisensinformasjonen for å fortsette å bruke " + p.KorrektProduktnavn + "."
                : "Skriv inn lisensinformasjonen du har fått for " + p.KorrektProduktnavn + ".";
            Controls.Add(etikettInfo);

            leggTilFelt("Navn:", "tekstboksNavn", _tekstboksNavn, 56);
            leggTilFelt("Firma:", "tekstboksFirma", _tekstboksFirma, 86);
            leggTilFelt("Antall lisenser:", "tekstboksAntall", _tekstboksAntall, 116);
            leggTilFelt("Lisenskode:", "tekstboksKode", _tekstboksKode, 146);

            var knappOK = new Button();
            knappOK.Name = "knappOK";
            knappOK.Text = "OK";
            knappOK.DialogResult = DialogResult.OK;
            knappOK.Location = new Point(232, 190);
            Controls.Add(knappOK);
            var knappAvbryt = new Button();
            knappAvbryt.Name = "knappAvbryt";
            knappAvbryt.Text = "Avbryt";
            knappAvbryt.DialogResult = DialogResult.Cancel;
            knappAvbryt.Location = new Point(313, 190);
            Controls.Add(knappAvbryt);
            AcceptButton = knappOK;
            CancelButton = knappAvbryt;
        }

        public string LicenseName
        {
            get { return _tekstboksNavn.Text.Trim(); }
        }

        public string LisensFirma
        {
            get { return _tekstboksFirma.Text.Trim(); }
        }

        public string LisensAntall
        {
            get { return _tekstboksAntall.Text.Trim(); }
        }

        public string LicenseKey
        {
            get { return _tekstboksKode.Text.Trim(); }
        }

        private void leggTilFelt(string ledetekst, string navn, TextBox tekstboks, int topp)
        {
            var etikett = new Label();
            etikett.Text = ledetekst;
            etikett.Location = new Point(12, topp + 3);
            etikett.Size = new Size(110, 20);
            Controls.Add(etikett);
            tekstboks.Name = navn;
            tekstboks.Location = new Point(128, topp);
            tekstboks.Size = new Size(260, 20);
            Controls.Add(tekstboks);
        }
    }
}
