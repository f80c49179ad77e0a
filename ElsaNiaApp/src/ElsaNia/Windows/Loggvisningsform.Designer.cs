namespace ElsaNia.Windows
{
    partial class Loggvisningsform
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Loggvisningsform));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tekstboksLoggfil = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStripEx();
            this.knappKopier = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tekstboksLoggfil, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tekstboksLoggfil
            // 
            resources.ApplyResources(this.tekstboksLoggfil, "tekstboksLoggfil");
            this.tekstboksLoggfil.Name = "tekstboksLoggfil";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ClickThrough = true;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.knappKopier});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // knappKopier
            // 
            resources.ApplyResources(this.knappKopier, "knappKopier");
            this.knappKopier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.knappKopier.Name = "knappKopier";
            this.knappKopier.Click += new System.EventHandler(this.knappKopier_Click);
            // 
            // Loggvisningsform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Loggvisningsform";
            this.Load += new System.EventHandler(this.Loggvisningsform_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox tekstboksLoggfil;
        private System.Windows.Forms.ToolStripButton knappKopier;
        private System.Windows.Forms.ToolStripEx toolStrip1;
    }
}
