using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using ElsaNiaLokalisering;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaApp;
using ElsaniaApp;

namespace ElsaNia.Windows
{
    // ReSharper disable InconsistentNaming
    internal sealed class OmElsaNia : Form
    // ReSharper restore InconsistentNaming
    {
        private readonly ElsaNiaHovedvindu _hovedvinduet;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private SaveFileDialog dialogLagreFil;
        private OpenFileDialog dialogAapneFil;
        private PictureBox pictureBox1;
        internal Label etikettOS;
        internal Label etikettProduktnavn;
        internal Label etikettVersjon;
        internal Label etikettCopyright;
        internal Label etikettDemolisensUtgaar;
        private Label etikettTekstbehandler;
        private Button okButton;
        internal Label labelConnected;
        internal Label labelLicenseKey;
        internal Label labelLicenseName;

        public OmElsaNia(ElsaNiaHovedvindu hovedvinduet, LingITprodukt p, bool erDemoversjon, string loggedInUser, string licenseName, string licenseKey)
        {
            _hovedvinduet = hovedvinduet;
            // Must run before any label is touched: the controls are created here and receive
            // their resource captions, which the following lines extend rather than replace.
            InitializeComponent();
            Text = Lokalisering.Label("MENY_OM_ELSANIA", p.KorrektProduktnavn, (p.hentKulturinfoID()));
            AccessibleName = Lokalisering.Label("MENY_OM_ELSANIA", p.KorrektProduktnavn, (p.hentKulturinfoID()));
            etikettProduktnavn.Text = Assemblyprodukt;
            etikettVersjon.Text = etikettVersjon.Text + " " + Assemblyversjon;
            etikettCopyright.Text = AssemblyCopyright;
            // Outside demo mode the expiry label keeps whatever text the resources gave it.
            if (erDemoversjon)
            {
                etikettDemolisensUtgaar.Text = ElsaNiaapplikasjon.hentDemokodeUtgaarstreng(p);
            }
            etikettTekstbehandler.Text = etikettTekstbehandler.Text + " " + tekstbehandlerversjon();
            etikettOS.Text = etikettOS.Text + " " + OSInfo.finnProdukttype();
            // A null or empty user name is replaced by a localized "not connected" style label, so
            // the connected line never ends with a bare space.
            if (string.IsNullOrEmpty(loggedInUser))
            {
                 loggedInUser = Lokalisering.Label("CONNECTED_SERVER_NO", p.KorrektProduktnavn, (p.hentKulturinfoID())); 
            }
            labelConnected.Text = labelConnected.Text + " " + loggedInUser;
            labelLicenseName.Text = labelLicenseName.Text + " " + licenseName;
            labelLicenseKey.Text = labelLicenseKey.Text + " " + licenseKey;
            // Accessible names mirror the final visible text, so this block has to stay after
            // every text assignment above.
            etikettProduktnavn.AccessibleName = etikettProduktnavn.Text;
            etikettVersjon.AccessibleName = etikettVersjon.Text;
            etikettCopyright.AccessibleName = etikettCopyright.Text;
            etikettDemolisensUtgaar.AccessibleName = etikettDemolisensUtgaar.Text;
            etikettTekstbehandler.AccessibleName = etikettTekstbehandler.Text;
            etikettOS.AccessibleName = etikettOS.Text;
            labelConnected.AccessibleName = labelConnected.Text;
            labelLicenseName.AccessibleName = labelLicenseName.Text;
            labelLicenseKey.AccessibleName = labelLicenseKey.Text;
        }

        /// <summary>
        /// Joins the Word and OpenOffice.org descriptions with ", " only when both are present, for
        /// example "Microsoft Word 2010 (…)" and "OpenOffice.org 3.2" give "Microsoft Word 2010
        /// (…), OpenOffice.org 3.2"; with neither installed it returns "".
        /// </summary>
        public static string tekstbehandlerversjon()
        {
            string wordVersjon = getWordVersion();
            string oooVersjon = getOooVersion();
            string versjonstekst = wordVersjon;
            if (oooVersjon.Length > 0)
            {
                if (wordVersjon.Length > 0) versjonstekst += ", ";
                versjonstekst += oooVersjon;
            }
            return versjonstekst;
        }

        private static string getOooVersion()
        {
            // A non-empty list is read as major then minor, so [3, 2] gives "OpenOffice.org 3.2";
            // an empty list gives "".
            List<int> versjon = Registeransvarlig.oooVersjon();
            string teksten = "";
            if (versjon.Count != 0)
                teksten = "OpenOffice.org " + versjon[0] + "." + versjon[1];
            return teksten;
        }

        private static string getWordVersion()
        {
            string versjonstekst = "";
            // -1 means no Word version was found, and the method then returns "".
            int versjonsnr = Registeransvarlig.wordversjon();
            if (versjonsnr != -1)
            {

                // Known numbers map to marketing names; any other number, such as 15, falls to the
                // default and gives "Microsoft Word versjon 15".
                switch (versjonsnr)
                {
                    case 9:
                        versjonstekst = "Microsoft Word 2000";
                        break;
                    case 10:
                        versjonstekst = "Microsoft Word XP";
                        break;
                    case 11:
                        versjonstekst = "Microsoft Word 2003";
                        break;
                    case 12:
                        versjonstekst = "Microsoft Word 2007";
                        break;
                    case 14:
                        versjonstekst = "Microsoft Word 2010";
                        break;
                    default:
                        versjonstekst = "Microsoft Word versjon " + versjonsnr;
                        break;
                }
                try
                {
                    string ordappfil = Registeransvarlig.wordappfil();
                    // Keeps the part of the registered command line before the first " /" as the
                    // executable path; if there is no " /" or the version lookup fails, the
                    // exception is swallowed and the text stays without the parenthesised file
                    // version.
                    ordappfil = ordappfil.Substring(0, ordappfil.IndexOf(" /")).Trim();
                    versjonstekst = versjonstekst + " (" + Filkopieringsansvarlig.filversjon(ordappfil) + ")";
                }
                catch (Exception)
                {
                }
            }
            return versjonstekst;
        }

        /// <summary>
        /// Reports the assembly version of the application object's type, not that of the assembly
        /// running this dialog.
        /// </summary>
        public String Assemblyversjon
        {
            get
            {
                return applikasjonsassembly().GetName().Version.ToString();
            }
        }

        private string Assemblyprodukt
        {
            get
            {
                // Uses the first AssemblyProductAttribute found, or "" when the assembly has none.
                object[] atributtene = applikasjonsassembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (atributtene.Length > 0) return ((AssemblyProductAttribute)atributtene[0]).Product;
                return "";
            }
        }

        private string AssemblyCopyright
        {
            get
            {
                object[] atributtene = applikasjonsassembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (atributtene.Length > 0) return ((AssemblyCopyrightAttribute)atributtene[0]).Copyright;
                return "";
            }
        }

        /// <summary>
        /// Returns the first attribute of the given type on the application assembly, or null when
        /// none is declared.
        /// </summary>
        private object hentAssemblyattributt(Type attributtype)
        {
            object[] atributtene = applikasjonsassembly().GetCustomAttributes(attributtype, false);
            if (atributtene.Length > 0)
                return atributtene[0];
            return null;
        }

        /// <summary>
        /// Resolves the assembly from the runtime type of the main window's application object, so
        /// a subclass defined elsewhere changes which assembly is read.
        /// </summary>
        private Assembly applikasjonsassembly()
        {
            return Assembly.GetAssembly(_hovedvinduet.applikasjonen.GetType());
        }

        /// <summary>
        /// The component container is released only on explicit disposal; the base form then
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the labels out in a grid, mostly spanning both columns, with licence name and key
        /// sharing row 7 and the logo in column 1 of row 0. Text and geometry come from resources.
        /// The OK button's DialogResult is Cancel, so clicking it closes a modal dialog with that
        /// result.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OmElsaNia));
            this.tableLayoutPanel = new TableLayoutPanel();
            this.labelLicenseKey = new Label();
            this.labelLicenseName = new Label();
            this.labelConnected = new Label();
            this.etikettOS = new Label();
            this.etikettProduktnavn = new Label();
            this.etikettVersjon = new Label();
            this.etikettCopyright = new Label();
            this.etikettDemolisensUtgaar = new Label();
            this.etikettTekstbehandler = new Label();
            this.pictureBox1 = new PictureBox();
            this.okButton = new Button();
            this.dialogLagreFil = new SaveFileDialog();
            this.dialogAapneFil = new OpenFileDialog();
            this.tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.BackColor = Color.Transparent;
            this.tableLayoutPanel.Controls.Add(this.labelLicenseKey, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelLicenseName, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.labelConnected, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.etikettOS, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.etikettProduktnavn, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.etikettVersjon, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.etikettCopyright, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.etikettDemolisensUtgaar, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.etikettTekstbehandler, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.pictureBox1, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.okButton, 0, 8);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelLicenseKey
            // 
            resources.ApplyResources(this.labelLicenseKey, "labelLicenseKey");
            this.labelLicenseKey.Name = "labelLicenseKey";
            // 
            // labelLicenseName
            // 
            resources.ApplyResources(this.labelLicenseName, "labelLicenseName");
            this.labelLicenseName.Name = "labelLicenseName";
            // 
            // labelConnected
            // 
            resources.ApplyResources(this.labelConnected, "labelConnected");
            this.tableLayoutPanel.SetColumnSpan(this.labelConnected, 2);
            this.labelConnected.Name = "labelConnected";
            // 
            // etikettOS
            // 
            resources.ApplyResources(this.etikettOS, "etikettOS");
            this.tableLayoutPanel.SetColumnSpan(this.etikettOS, 2);
            this.etikettOS.Name = "etikettOS";
            // 
            // etikettProduktnavn
            // 
            resources.ApplyResources(this.etikettProduktnavn, "etikettProduktnavn");
            this.etikettProduktnavn.Name = "etikettProduktnavn";
            // 
            // etikettVersjon
            // 
            resources.ApplyResources(this.etikettVersjon, "etikettVersjon");
            this.tableLayoutPanel.SetColumnSpan(this.etikettVersjon, 2);
            this.etikettVersjon.Name = "etikettVersjon";
            // 
            // etikettCopyright
            // 
            resources.ApplyResources(this.etikettCopyright, "etikettCopyright");
            this.tableLayoutPanel.SetColumnSpan(this.etikettCopyright, 2);
            this.etikettCopyright.Name = "etikettCopyright";
            // 
            // etikettDemolisensUtgaar
            // 
            resources.ApplyResources(this.etikettDemolisensUtgaar, "etikettDemolisensUtgaar");
            this.tableLayoutPanel.SetColumnSpan(this.etikettDemolisensUtgaar, 2);
            this.etikettDemolisensUtgaar.Name = "etikettDemolisensUtgaar";
            // 
            // etikettTekstbehandler
            // 
            resources.ApplyResources(this.etikettTekstbehandler, "etikettTekstbehandler");
            this.tableLayoutPanel.SetColumnSpan(this.etikettTekstbehandler, 2);
            this.etikettTekstbehandler.Name = "etikettTekstbehandler";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = ElsaNiaApp.Properties.Resources.ixrarel_201x56;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.tableLayoutPanel.SetColumnSpan(this.okButton, 2);
            this.okButton.DialogResult = DialogResult.Cancel;
            this.okButton.Name = "okButton";
            // 
            // dialogLagreFil
            // 
            resources.ApplyResources(this.dialogLagreFil, "dialogLagreFil");
            // 
            // dialogAapneFil
            // 
            this.dialogAapneFil.FileName = "openFileDialog1";
            // 
            // OmElsaNia
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OmElsaNia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
