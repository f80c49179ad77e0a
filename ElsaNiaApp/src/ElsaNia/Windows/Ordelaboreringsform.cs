/*
 * Shows a short text in a borderless, topmost popup with no taskbar entry, placed just left of a
 * point in the suggestion window passed to the constructor. settTekst sizes the form to the
 * auto-sized label, visForm positions and shows it, and a click on the label or panel hides it
 * again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ElsaNia.Windows
{
    public class Ordelaboreringsform : Form
    {
        private Forslagsvindu forslagsvinduet;
        private IContainer components;
        private Label etikettTekst;
        private Panel innholdspanel;

        public Ordelaboreringsform(Forslagsvindu forslagsvinduet)
        {
            InitializeComponent();
            this.forslagsvinduet = forslagsvinduet;
        }

        public void settTekst(String tekst, Font font)
        {
            etikettTekst.Font = font;
            etikettTekst.Text = tekst;
            // The label is AutoSize, so it already fits the new font and text, and the form takes
            // on its size.
            this.Size = etikettTekst.Size;
        }

        public void visForm(Point forslagsvinduelement)
        {
            flyttForm(forslagsvinduelement);
            this.Show();
            // Showing the popup can take focus, so focus is handed back to the suggestion window.
            forslagsvinduet.Focus();
        }

        public void flyttForm(Point forslagsvinduelement)
        {
            // The popup's right edge meets the point: for X 500 and width 120 it is placed at X
            // 380, with the same Y.
            Location = new Point(forslagsvinduelement.X - this.Width, forslagsvinduelement.Y);
        }

        private void innholdspanel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            etikettTekst = new Label();
            innholdspanel = new Panel();
            innholdspanel.SuspendLayout();
            SuspendLayout();
            etikettTekst.AutoSize = true;
            etikettTekst.BackColor = Color.Transparent;
            etikettTekst.Dock = DockStyle.Fill;
            etikettTekst.Location = new Point(0, 0);
            etikettTekst.Margin = new Padding(0);
            etikettTekst.Name = "etikettTekst";
            etikettTekst.Padding = new Padding(3, 3, 3, 6);
            etikettTekst.Size = new Size(69, 22);
            etikettTekst.TabIndex = 0;
            etikettTekst.Text = "etikettTekst";
            etikettTekst.TextAlign = ContentAlignment.TopCenter;
            etikettTekst.Click += innholdspanel_Click;
            innholdspanel.BackColor = SystemColors.Info;
            innholdspanel.Controls.Add(etikettTekst);
            innholdspanel.Dock = DockStyle.Fill;
            innholdspanel.Location = new Point(1, 1);
            innholdspanel.Margin = new Padding(0);
            innholdspanel.Name = "innholdspanel";
            innholdspanel.Size = new Size(290, 264);
            innholdspanel.TabIndex = 1;
            innholdspanel.Click += innholdspanel_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDarkDark;
            ClientSize = new Size(292, 266);
            Controls.Add(innholdspanel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Ordelaboreringsform";
            Padding = new Padding(1);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Ordelaboreringsform";
            TopMost = true;
            innholdspanel.ResumeLayout(false);
            innholdspanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
