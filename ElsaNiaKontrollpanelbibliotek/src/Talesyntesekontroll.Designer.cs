namespace ElsaNia.Kontrollpanelbibliotek
{
    partial class Talesyntesekontroll
    {
        /// <summary>
        /// Påkrevd designervariabel.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ElsaNia.Kontrollpanelbibliotek.SeparatorComboBox komboStemmenavn;
        private System.Windows.Forms.TrackBar faderHastighet;
        private System.Windows.Forms.Label etikettTalehastighet;
        private System.Windows.Forms.Label etikettTalesyntesenavn;
        private ElsaNia.Kontrollpanelbibliotek.SeparatorComboBox komboEnkeltOrdStemmenavn;
        private System.Windows.Forms.Label etikettTalesyntesenavnEnkeltOrd;
        
        /// <summary>
        /// Rydd opp i alle ressurser som blir brukt.
        /// </summary>
        /// <param name="disposing">sann dersom administrerte ressurser skal slettes; ellers usann</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponent Designer-generert kode
        /// <summary> 
        /// Nødvendig metode for utformeren - ikke endre 
        /// innholdet i denne metoden med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Talesyntesekontroll));
            this.komboStemmenavn = new ElsaNia.Kontrollpanelbibliotek.SeparatorComboBox();
            this.faderHastighet = new System.Windows.Forms.TrackBar();
            this.etikettTalehastighet = new System.Windows.Forms.Label();
            this.etikettTalesyntesenavn = new System.Windows.Forms.Label();
            this.komboEnkeltOrdStemmenavn = new ElsaNia.Kontrollpanelbibliotek.SeparatorComboBox();
            this.etikettTalesyntesenavnEnkeltOrd = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.faderHastighet)).BeginInit();
            this.SuspendLayout();
            // 
            // komboStemmenavn
            // 
            resources.ApplyResources(this.komboStemmenavn, "komboStemmenavn");
            this.komboStemmenavn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.komboStemmenavn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.komboStemmenavn.FormattingEnabled = true;
            this.komboStemmenavn.Name = "komboStemmenavn";
            // 
            // faderHastighet
            // 
            resources.ApplyResources(this.faderHastighet, "faderHastighet");
            this.faderHastighet.LargeChange = 10;
            this.faderHastighet.Maximum = 100;
            this.faderHastighet.Name = "faderHastighet";
            this.faderHastighet.SmallChange = 10;
            this.faderHastighet.TickFrequency = 10;
            // 
            // etikettTalehastighet
            // 
            resources.ApplyResources(this.etikettTalehastighet, "etikettTalehastighet");
            this.etikettTalehastighet.Name = "etikettTalehastighet";
            // 
            // etikettTalesyntesenavn
            // 
            resources.ApplyResources(this.etikettTalesyntesenavn, "etikettTalesyntesenavn");
            this.etikettTalesyntesenavn.Name = "etikettTalesyntesenavn";
            // 
            // komboEnkeltOrdStemmenavn
            // 
            resources.ApplyResources(this.komboEnkeltOrdStemmenavn, "komboEnkeltOrdStemmenavn");
            this.komboEnkeltOrdStemmenavn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.komboEnkeltOrdStemmenavn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.komboEnkeltOrdStemmenavn.FormattingEnabled = true;
            this.komboEnkeltOrdStemmenavn.Name = "komboEnkeltOrdStemmenavn";
            // 
            // etikettTalesyntesenavnEnkeltOrd
            // 
            resources.ApplyResources(this.etikettTalesyntesenavnEnkeltOrd, "etikettTalesyntesenavnEnkeltOrd");
            this.etikettTalesyntesenavnEnkeltOrd.Name = "etikettTalesyntesenavnEnkeltOrd";
            // 
            // Talesyntesekontroll
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.etikettTalesyntesenavnEnkeltOrd);
            this.Controls.Add(this.komboEnkeltOrdStemmenavn);
            this.Controls.Add(this.etikettTalesyntesenavn);
            this.Controls.Add(this.etikettTalehastighet);
            this.Controls.Add(this.faderHastighet);
            this.Controls.Add(this.komboStemmenavn);
            this.Name = "Talesyntesekontroll";
            ((System.ComponentModel.ISupportInitialize)(this.faderHastighet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
