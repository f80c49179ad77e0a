namespace ElsaNia.Kontrollpanelbibliotek
{
    partial class Oppsettkontroll
    {
        /// <summary> 
        /// Variabel for nødvendig designerfunksjonalitet.
        /// </summary>
        private readonly System.ComponentModel.Container _componenter;

        private System.Windows.Forms.ComboBox komboSammensetningsstrategi;
        private System.Windows.Forms.Label etikettMaksAntallFoslag;
        private System.Windows.Forms.NumericUpDown oppNedAntallForslag;
        private System.Windows.Forms.CheckBox sjekkOppslaattOrdFoerst;
        private System.Windows.Forms.Label etikettOrdutvalg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label etikettSammensetninger;


        /// <summary> 
        /// Rydd opp i alle ressurser som er i bruk.
        /// </summary>
        /// <param name="disposing">true hvis administrerte ressurser skal slettes, ellers false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_componenter != null))
            {
                _componenter.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponent Designer-generert kode

        /// <summary> 
        /// Som lar designerstøtte, ikke endre
        /// innholdet i denne metoden med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oppsettkontroll));
            this.komboSammensetningsstrategi = new System.Windows.Forms.ComboBox();
            this.etikettMaksAntallFoslag = new System.Windows.Forms.Label();
            this.oppNedAntallForslag = new System.Windows.Forms.NumericUpDown();
            this.sjekkOppslaattOrdFoerst = new System.Windows.Forms.CheckBox();
            this.etikettOrdutvalg = new System.Windows.Forms.Label();
            this.etikettSammensetninger = new System.Windows.Forms.Label();
            this.panelOppsett = new System.Windows.Forms.Panel();
            this.glidebryterOrdutvalg = new global::Windows.TransparentGlidebryter();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SjekkVisPrediksjon = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.oppNedAntallForslag)).BeginInit();
            this.panelOppsett.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // komboSammensetningsstrategi
            // 
            this.komboSammensetningsstrategi.AccessibleDescription = null;
            resources.ApplyResources(this.komboSammensetningsstrategi, "komboSammensetningsstrategi");
            this.komboSammensetningsstrategi.BackgroundImage = null;
            this.komboSammensetningsstrategi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.komboSammensetningsstrategi.Font = null;
            this.komboSammensetningsstrategi.FormattingEnabled = true;
            this.komboSammensetningsstrategi.Name = "komboSammensetningsstrategi";
            // 
            // etikettMaksAntallFoslag
            // 
            this.etikettMaksAntallFoslag.AccessibleDescription = null;
            resources.ApplyResources(this.etikettMaksAntallFoslag, "etikettMaksAntallFoslag");
            this.etikettMaksAntallFoslag.Font = null;
            this.etikettMaksAntallFoslag.Name = "etikettMaksAntallFoslag";
            // 
            // oppNedAntallForslag
            // 
            this.oppNedAntallForslag.AccessibleDescription = null;
            resources.ApplyResources(this.oppNedAntallForslag, "oppNedAntallForslag");
            this.oppNedAntallForslag.Font = null;
            this.oppNedAntallForslag.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.oppNedAntallForslag.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oppNedAntallForslag.Name = "oppNedAntallForslag";
            this.oppNedAntallForslag.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sjekkOppslaattOrdFoerst
            // 
            this.sjekkOppslaattOrdFoerst.AccessibleDescription = null;
            resources.ApplyResources(this.sjekkOppslaattOrdFoerst, "sjekkOppslaattOrdFoerst");
            this.sjekkOppslaattOrdFoerst.BackgroundImage = null;
            this.sjekkOppslaattOrdFoerst.Font = null;
            this.sjekkOppslaattOrdFoerst.Name = "sjekkOppslaattOrdFoerst";
            // 
            // etikettOrdutvalg
            // 
            this.etikettOrdutvalg.AccessibleDescription = null;
            resources.ApplyResources(this.etikettOrdutvalg, "etikettOrdutvalg");
            this.etikettOrdutvalg.Font = null;
            this.etikettOrdutvalg.Name = "etikettOrdutvalg";
            // 
            // etikettSammensetninger
            // 
            this.etikettSammensetninger.AccessibleDescription = null;
            resources.ApplyResources(this.etikettSammensetninger, "etikettSammensetninger");
            this.etikettSammensetninger.Font = null;
            this.etikettSammensetninger.Name = "etikettSammensetninger";
            // 
            // panelOppsett
            // 
            this.panelOppsett.AccessibleDescription = null;
            this.panelOppsett.AccessibleName = null;
            resources.ApplyResources(this.panelOppsett, "panelOppsett");
            this.panelOppsett.BackgroundImage = null;
            this.panelOppsett.Controls.Add(this.glidebryterOrdutvalg);
            this.panelOppsett.Controls.Add(this.etikettMaksAntallFoslag);
            this.panelOppsett.Controls.Add(this.oppNedAntallForslag);
            this.panelOppsett.Controls.Add(this.sjekkOppslaattOrdFoerst);
            this.panelOppsett.Controls.Add(this.pictureBox2);
            this.panelOppsett.Controls.Add(this.etikettOrdutvalg);
            this.panelOppsett.Controls.Add(this.pictureBox1);
            this.panelOppsett.Font = null;
            this.panelOppsett.Name = "panelOppsett";
            // 
            // glidebryterOrdutvalg
            // 
            this.glidebryterOrdutvalg.AccessibleDescription = null;
            resources.ApplyResources(this.glidebryterOrdutvalg, "glidebryterOrdutvalg");
            this.glidebryterOrdutvalg.BackgroundImage = null;
            this.glidebryterOrdutvalg.Font = null;
            this.glidebryterOrdutvalg.Maximum = 3;
            this.glidebryterOrdutvalg.Minimum = 0;
            this.glidebryterOrdutvalg.Name = "glidebryterOrdutvalg";
            this.glidebryterOrdutvalg.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.glidebryterOrdutvalg.Transparent = true;
            this.glidebryterOrdutvalg.Value = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::Kontrollpanelbibliotek.Properties.Resources.ordlistestorrelse_32;
            this.pictureBox2.Font = null;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Kontrollpanelbibliotek.Properties.Resources.ordlistestorrelse_16;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // SjekkVisPrediksjon
            // 
            this.SjekkVisPrediksjon.AccessibleDescription = null;
            resources.ApplyResources(this.SjekkVisPrediksjon, "SjekkVisPrediksjon");
            this.SjekkVisPrediksjon.BackgroundImage = null;
            this.SjekkVisPrediksjon.Font = null;
            this.SjekkVisPrediksjon.Name = "SjekkVisPrediksjon";
            // 
            // Oppsettkontroll
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.Controls.Add(this.SjekkVisPrediksjon);
            this.Controls.Add(this.panelOppsett);
            this.Controls.Add(this.etikettSammensetninger);
            this.Controls.Add(this.komboSammensetningsstrategi);
            this.Font = null;
            this.Name = "Oppsettkontroll";
            ((System.ComponentModel.ISupportInitialize)(this.oppNedAntallForslag)).EndInit();
            this.panelOppsett.ResumeLayout(false);
            this.panelOppsett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private bool _glidebryterOppdateres;
        private ElsaNia.Innstillinger.Brukerinnstillinger _oppsettinnstillinger;
        private global::System.Windows.Forms.Panel panelOppsett;
        private global::Windows.TransparentGlidebryter glidebryterOrdutvalg;
        private global::System.Windows.Forms.CheckBox SjekkVisPrediksjon;
        private ElsaNia.Innstillinger.ISammensetningsinnstillinger _sammensetningsinnstillinger;
    }
}
