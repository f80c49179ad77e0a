/*
 * Lets the user edit a suggestion-window settings object: icon size with two radio buttons, font
 * with a font dialog, and theme with a data-bound combo box. settData must be called first,
 * because every handler reads or writes the object it stores. Each user change is written into
 * that object and then announced through forslagsvinduinnstillingerEndretevent, so a host can save
 * or apply it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNiaLokalisering;

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class Forslagsvindukontroll : ElsaNiakontroll
    {
        /// <summary>
        /// Settings object edited in place; set by settData and shared by every handler below.
        /// </summary>
        private IForslagsvindusinnstillinger _forslagsvindusinnstillinger;
        public delegate void ForslagsvinduInnstillingerEndretEventHandler();
        public event ForslagsvinduInnstillingerEndretEventHandler forslagsvinduinnstillingerEndretevent;

        private System.ComponentModel.IContainer components;
        private Button knappFontvalg;
        private FontDialog forslagsvindusfontdialog;
        private RadioButton radioknappStoreIkoner;
        private RadioButton radioknappSmaaIkoner;
        private GroupBox gruppeboksForslagsvindu;
        private Label labelSkrifttype;
        private ComboBox comboBoxTema;
        private Label labelTema;
        private Label labelIkonstorrelse;

        public Forslagsvindukontroll()
        {
            InitializeComponent();
            settHendingshandering();
        }

        public void settData(IForslagsvindusinnstillinger forslagsvindusinnstillinger)
        {
            _forslagsvindusinnstillinger = forslagsvindusinnstillinger;
            // An icon size of exactly 16 checks the small-icon button; any other value checks the
            // large one. Changing the check state here can raise
            // radioknappSmaaIkoner_CheckedChanged, which writes 16 or 32 back and raises the
            // change event.
            settIkonsjekk(_forslagsvindusinnstillinger.Ikonstoerrelse == 16);
            oppdaterComboBoxTema();
        }

        private void settIkonsjekk(bool smaaIkoner)
        {
            radioknappSmaaIkoner.Checked = smaaIkoner;
            radioknappStoreIkoner.Checked = (!smaaIkoner);
        }

        /// <summary>
        /// If the constructor throws, for example for a style the family lacks, this looks for an
        /// installed family with exactly that name. With none, it returns the system default font.
        /// Otherwise it uses the first style that family offers and drops the requested one, so
        /// Bold|Italic may come back as Regular.
        /// </summary>
        public static Font CreateFont(string fontName, float fontSize, FontStyle fontStyle)
        {
            try
            {
                return new Font(fontName, fontSize, fontStyle);
            }
            catch (Exception)
            {
                IEnumerable<FontFamily> hits = FontFamily.Families.Where(f => f.Name == fontName);
                if (hits.Count() == 0) return SystemFonts.DefaultFont;
                else
                {
                    FontFamily match = hits.First();
                    return new Font(match.Name, fontSize, GetAppropriateFontStyle(match));
                }
            }
        }

        private static FontStyle GetAppropriateFontStyle(FontFamily fontFamily)
        {
            if (fontFamily.IsStyleAvailable(FontStyle.Regular)) return FontStyle.Regular;
            if (fontFamily.IsStyleAvailable(FontStyle.Italic)) return FontStyle.Italic;
            if (fontFamily.IsStyleAvailable(FontStyle.Bold)) return FontStyle.Bold;
            if (fontFamily.IsStyleAvailable(FontStyle.Strikeout)) return FontStyle.Strikeout;
            return FontStyle.Underline;
        }

        private Font konverterInnstillingerTilFont()
        {
            return CreateFont(_forslagsvindusinnstillinger.Fontnavn, _forslagsvindusinnstillinger.Fontstoerrelse, 
                kombinerFontstil(_forslagsvindusinnstillinger.FontErHalvfet, _forslagsvindusinnstillinger.FontErKursiv));
        }

        /// <summary>
        /// Only name, size, bold and italic are kept; the dialog hides effects, so underline and
        /// strikeout are never offered.
        /// </summary>
        private void konverterFontTilInnstillinger(Font enFont)
        {
            _forslagsvindusinnstillinger.Fontnavn = enFont.Name;
            _forslagsvindusinnstillinger.FontErHalvfet = enFont.Bold;
            _forslagsvindusinnstillinger.FontErKursiv = enFont.Italic;
            _forslagsvindusinnstillinger.Fontstoerrelse = enFont.Size;
        }

        /// <summary>
        /// For example, bold true and italic true gives Bold | Italic, and both false gives
        /// Regular.
        /// </summary>
        private static FontStyle kombinerFontstil(bool erHalvfet, bool erKursiv)
        {
            if(erHalvfet && erKursiv) return FontStyle.Bold | FontStyle.Italic;
            if(erHalvfet) return FontStyle.Bold;
            if (erKursiv) return FontStyle.Italic;
            return FontStyle.Regular;
        }

        /// <summary>
        /// Only the small-icon button is wired to this handler; the two buttons exclude each other,
        /// so checking either one flips this button and lands here.
        /// </summary>
        private void radioknappSmaaIkoner_CheckedChanged(object sender, EventArgs e)
        {
            settIkonstoerrelser();
            if (forslagsvinduinnstillingerEndretevent != null) forslagsvinduinnstillingerEndretevent();
        }

        private void settIkonstoerrelser()
        {
            _forslagsvindusinnstillinger.Ikonstoerrelse = radioknappSmaaIkoner.Checked ? 16 : 32;
        }

        private void knappFontvalg_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current setting; cancelling leaves the settings untouched
            // and raises no event.
            forslagsvindusfontdialog.Font = konverterInnstillingerTilFont();
            if (forslagsvindusfontdialog.ShowDialog() == DialogResult.OK)
            {
                konverterFontTilInnstillinger(forslagsvindusfontdialog.Font);
                if (forslagsvinduinnstillingerEndretevent != null) forslagsvinduinnstillingerEndretevent();
            }
        }

        private void oppdaterComboBoxTema()
        {
            // Items are shown by their Streng property and valued by their Tema property; the
            // SelectedValue binding carries the chosen Tema to and from the settings object.
            comboBoxTema.DataSource = _forslagsvindusinnstillinger.Temaer;
            comboBoxTema.DisplayMember = "Streng";
            comboBoxTema.ValueMember = "Tema";
            comboBoxTema.DataBindings.Add(byggDatabinding("SelectedValue", _forslagsvindusinnstillinger, "Tema"));
        }

        private void comboBoxTema_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This only raises the event; the theme value itself reaches the settings through the
            // binding made in oppdaterComboBoxTema.
            if (forslagsvinduinnstillingerEndretevent != null) forslagsvinduinnstillingerEndretevent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box is a drop-down list, so only listed themes can be picked, and the font
        /// dialog requires an existing font.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forslagsvindukontroll));
            this.forslagsvindusfontdialog = new FontDialog();
            this.radioknappStoreIkoner = new RadioButton();
            this.radioknappSmaaIkoner = new RadioButton();
            this.gruppeboksForslagsvindu = new GroupBox();
            this.labelIkonstorrelse = new Label();
            this.labelSkrifttype = new Label();
            this.knappFontvalg = new Button();
            this.comboBoxTema = new ComboBox();
            this.labelTema = new Label();
            this.gruppeboksForslagsvindu.SuspendLayout();
            this.SuspendLayout();
            // 
            // forslagsvindusfontdialog
            // 
            this.forslagsvindusfontdialog.AllowScriptChange = false;
            this.forslagsvindusfontdialog.FontMustExist = true;
            this.forslagsvindusfontdialog.ScriptsOnly = true;
            this.forslagsvindusfontdialog.ShowEffects = false;
            // 
            // radioknappStoreIkoner
            // 
            resources.ApplyResources(this.radioknappStoreIkoner, "radioknappStoreIkoner");
            this.radioknappStoreIkoner.Name = "radioknappStoreIkoner";
            this.radioknappStoreIkoner.TabStop = true;
            this.radioknappStoreIkoner.UseVisualStyleBackColor = true;
            // 
            // radioknappSmaaIkoner
            // 
            resources.ApplyResources(this.radioknappSmaaIkoner, "radioknappSmaaIkoner");
            this.radioknappSmaaIkoner.Name = "radioknappSmaaIkoner";
            this.radioknappSmaaIkoner.TabStop = true;
            this.radioknappSmaaIkoner.UseVisualStyleBackColor = true;
            this.radioknappSmaaIkoner.CheckedChanged += new EventHandler(this.radioknappSmaaIkoner_CheckedChanged);
            // 
            // gruppeboksForslagsvindu
            // 
            resources.ApplyResources(this.gruppeboksForslagsvindu, "gruppeboksForslagsvindu");
            this.gruppeboksForslagsvindu.Controls.Add(this.labelIkonstorrelse);
            this.gruppeboksForslagsvindu.Controls.Add(this.radioknappStoreIkoner);
            this.gruppeboksForslagsvindu.Controls.Add(this.labelSkrifttype);
            this.gruppeboksForslagsvindu.Controls.Add(this.radioknappSmaaIkoner);
            this.gruppeboksForslagsvindu.Controls.Add(this.knappFontvalg);
            this.gruppeboksForslagsvindu.Name = "gruppeboksForslagsvindu";
            this.gruppeboksForslagsvindu.TabStop = false;
            // 
            // labelIkonstorrelse
            // 
            resources.ApplyResources(this.labelIkonstorrelse, "labelIkonstorrelse");
            this.labelIkonstorrelse.Name = "labelIkonstorrelse";
            // 
            // labelSkrifttype
            // 
            resources.ApplyResources(this.labelSkrifttype, "labelSkrifttype");
            this.labelSkrifttype.Name = "labelSkrifttype";
            // 
            // knappFontvalg
            // 
            resources.ApplyResources(this.knappFontvalg, "knappFontvalg");
            this.knappFontvalg.Image = global::Kontrollpanelbibliotek.Properties.Resources.FontDialogHS;
            this.knappFontvalg.Name = "knappFontvalg";
            this.knappFontvalg.UseVisualStyleBackColor = true;
            this.knappFontvalg.Click += new EventHandler(this.knappFontvalg_Click);
            // 
            // comboBoxTema
            // 
            resources.ApplyResources(this.comboBoxTema, "comboBoxTema");
            this.comboBoxTema.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTema.FormattingEnabled = true;
            this.comboBoxTema.Name = "comboBoxTema";
            this.comboBoxTema.SelectedIndexChanged += new EventHandler(this.comboBoxTema_SelectedIndexChanged);
            // 
            // labelTema
            // 
            resources.ApplyResources(this.labelTema, "labelTema");
            this.labelTema.Name = "labelTema";
            // 
            // Forslagsvindukontroll
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.labelTema);
            this.Controls.Add(this.comboBoxTema);
            this.Controls.Add(this.gruppeboksForslagsvindu);
            this.Name = "Forslagsvindukontroll";
            this.gruppeboksForslagsvindu.ResumeLayout(false);
            this.gruppeboksForslagsvindu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
