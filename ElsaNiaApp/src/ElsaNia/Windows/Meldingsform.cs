/*
 * Shows a fixed-size, topmost modal dialog with read-only monospaced text and an OK button that
 * closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaNia.Windows
{
    public class Meldingsform : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button OKknapp;
        private System.Windows.Forms.RichTextBox tekstboks;

        /// <summary>
        /// Private, so dialogs are created only through visDialog.
        /// </summary>
        private Meldingsform()
        {
            InitializeComponent();
        }

        public static void visDialog(string innhold, string overskrift)
        {
            // The object initializer runs after the constructor, so the content and title replace
            // the empty defaults set by InitializeComponent.
            var f =  new Meldingsform {tekstboks = {Text = innhold}, Text = overskrift};
            f.ShowDialog();
        }

        /// <summary>
        /// Lukk ned dialogen når OK-knappen klikkes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKknapp_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            this.OKknapp = new System.Windows.Forms.Button();
            this.tekstboks = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // OKknapp
            // 
            this.OKknapp.Location = new System.Drawing.Point(472, 273);
            this.OKknapp.Name = "OKknapp";
            this.OKknapp.Size = new System.Drawing.Size(75, 23);
            this.OKknapp.TabIndex = 0;
            this.OKknapp.Text = "OK";
            this.OKknapp.UseVisualStyleBackColor = true;
            this.OKknapp.Click += new System.EventHandler(this.OKknapp_Click);
            // 
            // tekstboks
            // 
            this.tekstboks.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tekstboks.Location = new System.Drawing.Point(12, 12);
            this.tekstboks.Name = "tekstboks";
            this.tekstboks.ReadOnly = true;
            this.tekstboks.Size = new System.Drawing.Size(994, 243);
            this.tekstboks.TabIndex = 1;
            this.tekstboks.Text = "";
            // 
            // Meldingsform
            // 
            this.AcceptButton = this.OKknapp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 308);
            this.ControlBox = false;
            this.Controls.Add(this.tekstboks);
            this.Controls.Add(this.OKknapp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Meldingsform";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Meldingsform";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
