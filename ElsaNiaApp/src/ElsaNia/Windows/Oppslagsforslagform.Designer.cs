namespace ElsaNia.Windows
{
    partial class Oppslagsforslagform
    {
        /// <summary>
        /// Påkrevd designervariabel.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox oppslagsforslagboks;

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
            this.oppslagsforslagboks = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // oppslagsforslagboks
            // 
            this.oppslagsforslagboks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oppslagsforslagboks.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.oppslagsforslagboks.FormattingEnabled = true;
            this.oppslagsforslagboks.IntegralHeight = false;
            this.oppslagsforslagboks.Location = new System.Drawing.Point(0, 0);
            this.oppslagsforslagboks.Name = "oppslagsforslagboks";
            this.oppslagsforslagboks.Size = new System.Drawing.Size(292, 266);
            this.oppslagsforslagboks.TabIndex = 0;
            this.oppslagsforslagboks.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.oppslagsforslagboks_DrawItem);
            this.oppslagsforslagboks.SelectedIndexChanged += new System.EventHandler(this.oppslagsforslagboks_SelectedIndexChanged);
            this.oppslagsforslagboks.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.oppslagsforslagboks_MeasureItem);
            this.oppslagsforslagboks.MouseMove += new System.Windows.Forms.MouseEventHandler(this.oppslagsforslagboks_MouseMove);
            this.oppslagsforslagboks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.oppslagsforslagboks_KeyUp);
            this.oppslagsforslagboks.Click += new System.EventHandler(this.oppslagsforslagboks_Click);
            // 
            // Oppslagsforslagform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.oppslagsforslagboks);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Oppslagsforslagform";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Oppslagsforslagform";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
