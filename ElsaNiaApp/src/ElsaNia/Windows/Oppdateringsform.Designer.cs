namespace ElsaNia.Windows
{
    partial class Oppdateringsform
    {
        /// <summary>
        /// Påkrevd designervariabel.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button knappGaTilNedlasting;
        private System.Windows.Forms.WebBrowser webBrowser1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElsaNia.Windows.Oppdateringsform));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            knappGaTilNedlasting = new System.Windows.Forms.Button();
            tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)webBrowser1, 0, 0);
            tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)knappGaTilNedlasting, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.Size = new System.Drawing.Size(605, 476);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // webBrowser1
            // 
            webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            webBrowser1.Location = new System.Drawing.Point(0, 0);
            webBrowser1.Margin = new System.Windows.Forms.Padding(0);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(605, 396);
            webBrowser1.TabIndex = 3;
            // 
            // knappGaTilNedlasting
            // 
            knappGaTilNedlasting.Anchor = System.Windows.Forms.AnchorStyles.None;
            knappGaTilNedlasting.Image = (System.Drawing.Image)resources.GetObject("knappGaTilNedlasting.Image");
            knappGaTilNedlasting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            knappGaTilNedlasting.Location = new System.Drawing.Point(238, 408);
            knappGaTilNedlasting.Name = "knappGaTilNedlasting";
            knappGaTilNedlasting.Padding = new System.Windows.Forms.Padding(3);
            knappGaTilNedlasting.Size = new System.Drawing.Size(128, 56);
            knappGaTilNedlasting.TabIndex = 2;
            knappGaTilNedlasting.Text = "Gå til nedlasting";
            knappGaTilNedlasting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            knappGaTilNedlasting.UseVisualStyleBackColor = true;
            knappGaTilNedlasting.Click += new System.EventHandler(goToDownload);
            // 
            // Oppdateringsform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 476);
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "Oppdateringsform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oppdateringsform";
            this.Shown += new System.EventHandler(this.Oppdateringsform_Shown);
            tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
