namespace ElsaNia.Kontrollpanelbibliotek
{
    partial class Metodekontroll
    {
        /// <summary> 
        /// Variabel for nødvendig designerfunksjonalitet.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Rydd opp i alle ressurser som er i bruk.
        /// </summary>
        /// <param name="disposing">true hvis administrerte ressurser skal slettes, ellers false.</param>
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
        /// Som lar designerstøtte, ikke endre
        /// innholdet i denne metoden med kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Metodekontroll));
            this.radioBasiskontrollpaagygg = new System.Windows.Forms.RadioButton();
            this.radioErstatningsreglerOgBasiskontroll = new System.Windows.Forms.RadioButton();
            this.radioKunErstatningsregler = new System.Windows.Forms.RadioButton();
            this.radioKunBasiskontroll = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioBasiskontrollpaagygg
            // 
            this.radioBasiskontrollpaagygg.AccessibleDescription = null;
            resources.ApplyResources(this.radioBasiskontrollpaagygg, "radioBasiskontrollpaagygg");
            this.radioBasiskontrollpaagygg.BackgroundImage = null;
            this.radioBasiskontrollpaagygg.Name = "radioBasiskontrollpaagygg";
            this.radioBasiskontrollpaagygg.TabStop = true;
            this.radioBasiskontrollpaagygg.UseVisualStyleBackColor = true;
            this.radioBasiskontrollpaagygg.CheckedChanged += new System.EventHandler(this.radioknapp_CheckedChanged);
            // 
            // radioErstatningsreglerOgBasiskontroll
            // 
            this.radioErstatningsreglerOgBasiskontroll.AccessibleDescription = null;
            resources.ApplyResources(this.radioErstatningsreglerOgBasiskontroll, "radioErstatningsreglerOgBasiskontroll");
            this.radioErstatningsreglerOgBasiskontroll.BackgroundImage = null;
            this.radioErstatningsreglerOgBasiskontroll.Name = "radioErstatningsreglerOgBasiskontroll";
            this.radioErstatningsreglerOgBasiskontroll.TabStop = true;
            this.radioErstatningsreglerOgBasiskontroll.UseVisualStyleBackColor = true;
            this.radioErstatningsreglerOgBasiskontroll.CheckedChanged += new System.EventHandler(this.radioknapp_CheckedChanged);
            // 
            // radioKunErstatningsregler
            // 
            this.radioKunErstatningsregler.AccessibleDescription = null;
            resources.ApplyResources(this.radioKunErstatningsregler, "radioKunErstatningsregler");
            this.radioKunErstatningsregler.BackgroundImage = null;
            this.radioKunErstatningsregler.Font = null;
            this.radioKunErstatningsregler.Name = "radioKunErstatningsregler";
            this.radioKunErstatningsregler.TabStop = true;
            this.radioKunErstatningsregler.UseVisualStyleBackColor = true;
            this.radioKunErstatningsregler.CheckedChanged += new System.EventHandler(this.radioknapp_CheckedChanged);
            // 
            // radioKunBasiskontroll
            // 
            this.radioKunBasiskontroll.AccessibleDescription = null;
            resources.ApplyResources(this.radioKunBasiskontroll, "radioKunBasiskontroll");
            this.radioKunBasiskontroll.BackgroundImage = null;
            this.radioKunBasiskontroll.Font = null;
            this.radioKunBasiskontroll.Name = "radioKunBasiskontroll";
            this.radioKunBasiskontroll.TabStop = true;
            this.radioKunBasiskontroll.UseVisualStyleBackColor = true;
            this.radioKunBasiskontroll.CheckedChanged += new System.EventHandler(this.radioknapp_CheckedChanged);
            // 
            // Metodekontroll
            // 
            this.AccessibleDescription = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.radioKunBasiskontroll);
            this.Controls.Add(this.radioKunErstatningsregler);
            this.Controls.Add(this.radioErstatningsreglerOgBasiskontroll);
            this.Controls.Add(this.radioBasiskontrollpaagygg);
            this.Font = null;
            this.Name = "Metodekontroll";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.RadioButton radioBasiskontrollpaagygg;
        private global::System.Windows.Forms.RadioButton radioErstatningsreglerOgBasiskontroll;
        private global::System.Windows.Forms.RadioButton radioKunErstatningsregler;
        private global::System.Windows.Forms.RadioButton radioKunBasiskontroll;
    }
}
