namespace ElsaNia.Kontrollpanelbibliotek
{
    partial class Tekstbehandlingskontroll
    {
        /// <summary>
        /// Påkrevd designervariabel.
        /// </summary>
        private readonly System.ComponentModel.Container _components = null;
        private System.Windows.Forms.GroupBox tekstbehandlingGroupBox;
        private System.Windows.Forms.RadioButton tekstInaktivRButton;
        private System.Windows.Forms.RadioButton tekstAktivRButton;
        private System.Windows.Forms.GroupBox forslagsvinduGroupBox;
        private System.Windows.Forms.RadioButton forslagsvinduInaktivtRButton;
        private System.Windows.Forms.RadioButton forslagsvinduAktivtRButton;
        private System.Windows.Forms.CheckBox SjekkVisPrediksjon;
        /// <summary>
        /// Rydd opp i alle ressurser som blir brukt.
        /// </summary>
        /// <param name="disposing">sann dersom administrerte ressurser skal slettes; ellers usann</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && _components != null )
            {
                _components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Komponent Designer-generert kode
        /// <summary> 
        /// Nødvendig metode for utformeren - ikke endre 
        /// innholdet i denne metoden med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tekstbehandlingskontroll));
            this.tekstbehandlingGroupBox = new System.Windows.Forms.GroupBox();
            this.tekstInaktivRButton = new System.Windows.Forms.RadioButton();
            this.tekstAktivRButton = new System.Windows.Forms.RadioButton();
            this.forslagsvinduGroupBox = new System.Windows.Forms.GroupBox();
            this.SjekkVisPrediksjon = new System.Windows.Forms.CheckBox();
            this.forslagsvinduInaktivtRButton = new System.Windows.Forms.RadioButton();
            this.forslagsvinduAktivtRButton = new System.Windows.Forms.RadioButton();
            this.tekstbehandlingGroupBox.SuspendLayout();
            this.forslagsvinduGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tekstbehandlingGroupBox
            // 
            this.tekstbehandlingGroupBox.AccessibleDescription = null;
            resources.ApplyResources(this.tekstbehandlingGroupBox, "tekstbehandlingGroupBox");
            this.tekstbehandlingGroupBox.BackgroundImage = null;
            this.tekstbehandlingGroupBox.Controls.Add(this.tekstInaktivRButton);
            this.tekstbehandlingGroupBox.Controls.Add(this.tekstAktivRButton);
            this.tekstbehandlingGroupBox.Font = null;
            this.tekstbehandlingGroupBox.Name = "tekstbehandlingGroupBox";
            this.tekstbehandlingGroupBox.TabStop = false;
            // 
            // tekstInaktivRButton
            // 
            this.tekstInaktivRButton.AccessibleDescription = null;
            resources.ApplyResources(this.tekstInaktivRButton, "tekstInaktivRButton");
            this.tekstInaktivRButton.BackgroundImage = null;
            this.tekstInaktivRButton.Checked = true;
            this.tekstInaktivRButton.Font = null;
            this.tekstInaktivRButton.Name = "tekstInaktivRButton";
            this.tekstInaktivRButton.TabStop = true;
            // 
            // tekstAktivRButton
            // 
            this.tekstAktivRButton.AccessibleDescription = null;
            resources.ApplyResources(this.tekstAktivRButton, "tekstAktivRButton");
            this.tekstAktivRButton.BackgroundImage = null;
            this.tekstAktivRButton.Font = null;
            this.tekstAktivRButton.Name = "tekstAktivRButton";
            this.tekstAktivRButton.CheckedChanged += new System.EventHandler(this.tekstAktivRButton_CheckedChanged);
            // 
            // forslagsvinduGroupBox
            // 
            this.forslagsvinduGroupBox.AccessibleDescription = null;
            resources.ApplyResources(this.forslagsvinduGroupBox, "forslagsvinduGroupBox");
            this.forslagsvinduGroupBox.BackgroundImage = null;
            this.forslagsvinduGroupBox.Controls.Add(this.SjekkVisPrediksjon);
            this.forslagsvinduGroupBox.Controls.Add(this.forslagsvinduInaktivtRButton);
            this.forslagsvinduGroupBox.Controls.Add(this.forslagsvinduAktivtRButton);
            this.forslagsvinduGroupBox.Font = null;
            this.forslagsvinduGroupBox.Name = "forslagsvinduGroupBox";
            this.forslagsvinduGroupBox.TabStop = false;
            // 
            // SjekkVisPrediksjon
            // 
            this.SjekkVisPrediksjon.AccessibleDescription = null;
            resources.ApplyResources(this.SjekkVisPrediksjon, "SjekkVisPrediksjon");
            this.SjekkVisPrediksjon.BackgroundImage = null;
            this.SjekkVisPrediksjon.Font = null;
            this.SjekkVisPrediksjon.Name = "SjekkVisPrediksjon";
            this.SjekkVisPrediksjon.CheckedChanged += new System.EventHandler(this.visPrediksjonCheckBox_CheckedChanged);
        
            // 
            // forslagsvinduInaktivtRButton
            // 
            this.forslagsvinduInaktivtRButton.AccessibleDescription = null;
            resources.ApplyResources(this.forslagsvinduInaktivtRButton, "forslagsvinduInaktivtRButton");
            this.forslagsvinduInaktivtRButton.BackgroundImage = null;
            this.forslagsvinduInaktivtRButton.Checked = true;
            this.forslagsvinduInaktivtRButton.Font = null;
            this.forslagsvinduInaktivtRButton.Name = "forslagsvinduInaktivtRButton";
            this.forslagsvinduInaktivtRButton.TabStop = true;
           
            // 
            // forslagsvinduAktivtRButton
            // 
            this.forslagsvinduAktivtRButton.AccessibleDescription = null;
            resources.ApplyResources(this.forslagsvinduAktivtRButton, "forslagsvinduAktivtRButton");
            this.forslagsvinduAktivtRButton.BackgroundImage = null;
            this.forslagsvinduAktivtRButton.Font = null;
            this.forslagsvinduAktivtRButton.Name = "forslagsvinduAktivtRButton";
            this.forslagsvinduAktivtRButton.CheckedChanged += new System.EventHandler(this.forslagsvinduAktivtRButton_CheckedChanged);
            // 
            // Tekstbehandlingskontroll
            // 
            this.AccessibleDescription = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.forslagsvinduGroupBox);
            this.Controls.Add(this.tekstbehandlingGroupBox);
            this.Font = null;
            this.Name = "Tekstbehandlingskontroll";
            
            this.tekstbehandlingGroupBox.ResumeLayout(false);
            this.forslagsvinduGroupBox.ResumeLayout(false);
            this.forslagsvinduGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
