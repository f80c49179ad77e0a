namespace ElsaNia.Windows
{
    partial class Ordboksframvisningsform
    {
        /// <summary>
        /// Påkrevd designervariabel.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton toolStripStartOpplesning;
        private System.Windows.Forms.ToolStripButton toolStripStoppOpplesning;
        private System.Windows.Forms.ToolStripLabel toolStripOppslagsord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripEx toolStrip1;

        /// <summary>
        /// Rydd opp i alle brukte ressurser.
        /// </summary>
        /// <param name="disposing">sann om administrerte ressurser skal disponeres; ellers usann.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Dette er metoden som trengs av Designer - endre den ikke med
        /// kode-redigereren.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStripEx();
            this.toolStripOppslagsord = new System.Windows.Forms.ToolStripLabel();
            this.toolStripStartOpplesning = new System.Windows.Forms.ToolStripButton();
            this.toolStripStoppOpplesning = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ElsaNiaApp.Properties.Resources.verktoy_linje_bakgrunn;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ClickThrough = true;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripOppslagsord,
            this.toolStripStartOpplesning,
            this.toolStripStoppOpplesning,
            this.toolStripSeparator});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MinimumSize = new System.Drawing.Size(0, 40);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(816, 40);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripOppslagsord
            // 
            this.toolStripOppslagsord.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripOppslagsord.Name = "toolStripOppslagsord";
            this.toolStripOppslagsord.Size = new System.Drawing.Size(190, 37);
            this.toolStripOppslagsord.Text = "toolStripOppslagsord";
            // 
            // toolStripStartOpplesning
            // 
            this.toolStripStartOpplesning.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripStartOpplesning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStartOpplesning.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStartOpplesning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStartOpplesning.Name = "toolStripStartOpplesning";
            this.toolStripStartOpplesning.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripStartOpplesning.Size = new System.Drawing.Size(24, 37);
            this.toolStripStartOpplesning.Text = "toolStripButton1";
            this.toolStripStartOpplesning.Click += new System.EventHandler(this.knappStartUttale_Click);
            // 
            // toolStripStoppOpplesning
            // 
            this.toolStripStoppOpplesning.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripStoppOpplesning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStoppOpplesning.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStoppOpplesning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStoppOpplesning.Name = "toolStripStoppOpplesning";
            this.toolStripStoppOpplesning.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripStoppOpplesning.Size = new System.Drawing.Size(24, 37);
            this.toolStripStoppOpplesning.Text = "toolStripButton2";
            this.toolStripStoppOpplesning.Visible = false;
            this.toolStripStoppOpplesning.Click += new System.EventHandler(this.knappAvbrytUttale_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 40);
            // 
            // Ordboksframvisningsform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 446);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Ordboksframvisningsform";
            this.Text = "Ordboksframvisningsform";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
