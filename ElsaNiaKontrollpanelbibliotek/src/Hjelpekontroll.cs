/*
 * Shows local HTML help pages for one product in an embedded WebBrowser. visHjelp turns a
 * component name into a file path under the help folder beside the product's executable. It
 * navigates only if that file exists. Back and forward availability is passed on through
 * tilbakeknappBrukbar and framknappBrukbar, so a host can enable its own buttons.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ElsaNiaLokalisering;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNia.Innstillinger;

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class Hjelpekontroll : UserControl
	{
        private readonly LingITprodukt _produkt;
        public delegate void KnappBrukbarEventHandler(bool nyVerdi);
        public event KnappBrukbarEventHandler tilbakeknappBrukbar;
        public event KnappBrukbarEventHandler framknappBrukbar;

        private System.ComponentModel.IContainer components;
        private WebBrowser nettleser;

        public Hjelpekontroll(LingITprodukt p)
        {
            InitializeComponent();
            _produkt = p;
            // Subscribed after InitializeComponent, since the browser is created there.
            nettleser.CanGoBackChanged += new EventHandler(nettleser_CanGoBackChanged);
            nettleser.CanGoForwardChanged += new EventHandler(nettleser_CanGoForwardChanged);
        }

        /// <summary>
        /// True only for bare F1; Alt, Control or Shift with F1 gives false.
        /// </summary>
        public static bool tastErHjelpetast(KeyEventArgs e)
        {
            return (e.KeyCode == Keys.F1 && (!e.Alt && !e.Control && !e.Shift));
        }

        public static string hentHjelpefilsti(LingITprodukt p)
        {
            // The path is the executable's directory plus the localized help folder name for the
            // product's base name and default language.
            return Path.GetDirectoryName(Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID()).Exefil) + Path.DirectorySeparatorChar + Lokalisering.FilEllerMappenavn("HJELPEKATALOG", p.Basisproduktnavn, p.Standardspraak);
        }

        private static string preparerHjelpefilsti(string hjelpefil, LingITprodukt p)
        {
            // Spaces become underscores after the file name lookup. For example, "Reglar" with
            // Sidemaal null gives <help folder>\Regler.html.
            hjelpefil = hjelpefillokator(hjelpefil, p).Replace(' ', '_');
            return hentHjelpefilsti(p) + Path.DirectorySeparatorChar + hjelpefil + ".html";
        }

        /// <summary>
        /// Matching is exact and case-sensitive. The first group of names is mapped only when the
        /// product has no Sidemaal. The names with umlauts are mapped for every product, e.g.
        /// "Vorschläge" becomes "Vorschlage". Unknown names come back unchanged.
        /// </summary>
        private static string hjelpefillokator(string komponentnavn, LingITprodukt p)
        {
            if (p.Sidemaal == null)
            {
                if (komponentnavn.Equals("Forslagsvindauge")) return "Forslagsvindu";
                if (komponentnavn.Equals("Innstillingar")) return "Innstillinger";
                if (komponentnavn.Equals("Brukarord")) return "Brukerord";
                if (komponentnavn.Equals("Brukarreglar")) return "Brukerregler";
                if (komponentnavn.Equals("Reglar")) return "Regler";
                if (komponentnavn.Equals("Generelle hurtigtastar")) return "Generelle hurtigtaster";
                if (komponentnavn.Equals("Setje inn forslag")) return "Sette inn forslag";
            }
            if (komponentnavn.Equals("Benutzerwörter")) return "Benutzerworter";
            if (komponentnavn.Equals("Überprüfungsmethode")) return "Uberprufungsmethode";
            if (komponentnavn.Equals("Vorschläge")) return "Vorschlage";
            return komponentnavn;
        }

        public void gaaTilbake()
        {
            if (nettleser.CanGoBack) nettleser.GoBack();
        }

        public void gaaFram()
        {
            if(nettleser.CanGoForward) nettleser.GoForward();
        }

        public void gaaHjem()
        {
            // Opens index.html in the help folder; the result is ignored, so a missing index does
            // nothing.
            visHjelp("index");
        }

        /// <summary>
        /// Returns false without navigating when the file is missing, leaving the current page
        /// shown.
        /// </summary>
        public bool visHjelp(string hjelpefil)
        {
            hjelpefil = preparerHjelpefilsti(hjelpefil, _produkt);
            if (!File.Exists(hjelpefil)) return false;
            visHjelpExec(hjelpefil);
            return true;
        }

        private void nettleser_CanGoForwardChanged(object sender, EventArgs e)
        {
            if (framknappBrukbar != null) framknappBrukbar(nettleser.CanGoForward);
        }

        private void nettleser_CanGoBackChanged(object sender, EventArgs e)
        {
            if (tilbakeknappBrukbar != null) tilbakeknappBrukbar(nettleser.CanGoBack);
        }

        private delegate void VisHjelpExecdelegat(string hjelpefil);

        private void visHjelpExec(string hjelpefil)
        {
            // From another thread, the call is sent synchronously to the UI thread and re-enters
            // this method there.
            if (this.InvokeRequired)
            {
                VisHjelpExecdelegat d = new VisHjelpExecdelegat(visHjelpExec);
                Invoke(d, new object[] { hjelpefil });
            }
            else nettleser.Url = new System.Uri(hjelpefil);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser's context menu, file drop and own shortcuts are off, so navigation goes
        /// through this class's methods and the pages' links.
        /// </summary>
        private void InitializeComponent()
        {
            this.nettleser = new WebBrowser();
            this.SuspendLayout();
            // 
            // nettleser
            // 
            this.nettleser.AllowWebBrowserDrop = false;
            this.nettleser.Dock = DockStyle.Fill;
            this.nettleser.IsWebBrowserContextMenuEnabled = false;
            this.nettleser.Location = new System.Drawing.Point(0, 0);
            this.nettleser.MinimumSize = new System.Drawing.Size(20, 20);
            this.nettleser.Name = "nettleser";
            this.nettleser.Size = new System.Drawing.Size(150, 150);
            this.nettleser.TabIndex = 0;
            this.nettleser.WebBrowserShortcutsEnabled = false;
            // 
            // Hjelpekontroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.nettleser);
            this.Name = "Hjelpekontroll";
            this.ResumeLayout(false);
        }
    }
}
