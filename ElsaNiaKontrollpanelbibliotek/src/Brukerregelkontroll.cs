/*
 * Lists user substitution rules in a sorted, checkable list where each tick mirrors a rule's Aktiv
 * flag, and lets the user add a rule from two text boxes or remove the selected one. settData
 * hands over the UserRulesCollection and loads the list once. After that, adding and removing
 * update both the collection and the list box directly, since no change event is subscribed. Enter
 * in either text box, the context menu and the Delete key all lead to the same add and remove
 * handlers. oppdaterGUI enables the add button only when both text boxes hold non-blank text.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElsaNia.Stavekontroll.Erstatninger;

#endregion

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class Brukerregelkontroll : ElsaNiakontroll
    {
        // ReSharper disable InconsistentNaming
        private UserRulesCollection _regelsamling;
        // ReSharper restore InconsistentNaming

        private CheckedListBox brukerregellisteboks;
        private Button knappFjernRegel;
        private readonly Container _components = null;
        private ContextMenu popupRegelmeny;
        private MenuItem menuItem1;
        private GroupBox gruppeboksNyRegel;
        private Label etikettErstatning;
        private Label etikettUttrykk;
        private TextBox tekstVerdi;
        private TextBox tekstAttributt;
        private Button knappLeggTilRegel;
        private UserSubstitutionRule _gjeldendeRegel;

        public Brukerregelkontroll()
        {
            // Kallar InitializeComponent
            InitializeComponent();

            settHendingshandering();

            oppdaterGUI();
        }

        public void settData(UserRulesCollection regelsamling)
        {
            _regelsamling = regelsamling;
            oppdaterRegelvisning();
        }

        private void oppdaterRegelvisning()
        {
            // Rebuilds from getAllRules; the second argument sets each row's tick from the rule's
            // Aktiv flag.
            brukerregellisteboks.Items.Clear();
            foreach (UserSubstitutionRule regel in _regelsamling.getAllRules())
            {
                brukerregellisteboks.Items.Add(regel, regel.Aktiv);
            }
        }

        #region Komponentar frå Windows Form Design

        protected override void Dispose(bool disposing)
        {
            if (disposing && _components != null)
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brukerregelkontroll));
            this.brukerregellisteboks = new System.Windows.Forms.CheckedListBox();
            this.popupRegelmeny = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.knappFjernRegel = new System.Windows.Forms.Button();
            this.gruppeboksNyRegel = new System.Windows.Forms.GroupBox();
            this.etikettErstatning = new System.Windows.Forms.Label();
            this.etikettUttrykk = new System.Windows.Forms.Label();
            this.tekstVerdi = new System.Windows.Forms.TextBox();
            this.tekstAttributt = new System.Windows.Forms.TextBox();
            this.knappLeggTilRegel = new System.Windows.Forms.Button();
            this.gruppeboksNyRegel.SuspendLayout();
            this.SuspendLayout();
            // 
            // brukerregellisteboks
            // 
            this.brukerregellisteboks.AccessibleDescription = null;
            resources.ApplyResources(this.brukerregellisteboks, "brukerregellisteboks");
            this.brukerregellisteboks.BackgroundImage = null;
            this.brukerregellisteboks.ContextMenu = this.popupRegelmeny;
            this.brukerregellisteboks.Name = "brukerregellisteboks";
            this.brukerregellisteboks.Sorted = true;
            this.brukerregellisteboks.SelectedIndexChanged += new System.EventHandler(this.brukerregellisteboks_SelectedIndexChanged);
            this.brukerregellisteboks.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.brukerregellisteboks_ItemCheck);
            this.brukerregellisteboks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.brukerregellisteboks_KeyDown);
            // 
            // popupRegelmeny
            // 
            this.popupRegelmeny.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            resources.ApplyResources(this.popupRegelmeny, "popupRegelmeny");
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Index = 0;
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // knappFjernRegel
            // 
            this.knappFjernRegel.AccessibleDescription = null;
            resources.ApplyResources(this.knappFjernRegel, "knappFjernRegel");
            this.knappFjernRegel.BackgroundImage = null;
            this.knappFjernRegel.Font = null;
            this.knappFjernRegel.Name = "knappFjernRegel";
            this.knappFjernRegel.Click += new System.EventHandler(this.knappFjern_Click);
            // 
            // gruppeboksNyRegel
            // 
            this.gruppeboksNyRegel.AccessibleDescription = null;
            resources.ApplyResources(this.gruppeboksNyRegel, "gruppeboksNyRegel");
            this.gruppeboksNyRegel.BackgroundImage = null;
            this.gruppeboksNyRegel.Controls.Add(this.etikettErstatning);
            this.gruppeboksNyRegel.Controls.Add(this.etikettUttrykk);
            this.gruppeboksNyRegel.Controls.Add(this.tekstVerdi);
            this.gruppeboksNyRegel.Controls.Add(this.tekstAttributt);
            this.gruppeboksNyRegel.Controls.Add(this.knappLeggTilRegel);
            this.gruppeboksNyRegel.Font = null;
            this.gruppeboksNyRegel.Name = "gruppeboksNyRegel";
            this.gruppeboksNyRegel.TabStop = false;
            // 
            // etikettErstatning
            // 
            this.etikettErstatning.AccessibleDescription = null;
            resources.ApplyResources(this.etikettErstatning, "etikettErstatning");
            this.etikettErstatning.Font = null;
            this.etikettErstatning.MaximumSize = new System.Drawing.Size(115, 26);
            this.etikettErstatning.Name = "etikettErstatning";
            // 
            // etikettUttrykk
            // 
            this.etikettUttrykk.AccessibleDescription = null;
            resources.ApplyResources(this.etikettUttrykk, "etikettUttrykk");
            this.etikettUttrykk.Font = null;
            this.etikettUttrykk.MaximumSize = new System.Drawing.Size(115, 26);
            this.etikettUttrykk.Name = "etikettUttrykk";
            // 
            // tekstVerdi
            // 
            this.tekstVerdi.AccessibleDescription = null;
            resources.ApplyResources(this.tekstVerdi, "tekstVerdi");
            this.tekstVerdi.BackgroundImage = null;
            this.tekstVerdi.Font = null;
            this.tekstVerdi.Name = "tekstVerdi";
            this.tekstVerdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tastetrykk);
            this.tekstVerdi.TextChanged += new System.EventHandler(this.oppdaterGUI);
            // 
            // tekstAttributt
            // 
            this.tekstAttributt.AccessibleDescription = null;
            resources.ApplyResources(this.tekstAttributt, "tekstAttributt");
            this.tekstAttributt.BackgroundImage = null;
            this.tekstAttributt.Font = null;
            this.tekstAttributt.Name = "tekstAttributt";
            this.tekstAttributt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tastetrykk);
            this.tekstAttributt.TextChanged += new System.EventHandler(this.oppdaterGUI);
            // 
            // knappLeggTilRegel
            // 
            this.knappLeggTilRegel.AccessibleDescription = null;
            resources.ApplyResources(this.knappLeggTilRegel, "knappLeggTilRegel");
            this.knappLeggTilRegel.BackgroundImage = null;
            this.knappLeggTilRegel.Font = null;
            this.knappLeggTilRegel.Name = "knappLeggTilRegel";
            this.knappLeggTilRegel.Click += new System.EventHandler(this.knappLeggTil_Click);
            // 
            // Brukerregelkontroll
            // 
            this.AccessibleDescription = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.gruppeboksNyRegel);
            this.Controls.Add(this.knappFjernRegel);
            this.Controls.Add(this.brukerregellisteboks);
            this.Font = null;
            this.Name = "Brukerregelkontroll";
            this.gruppeboksNyRegel.ResumeLayout(false);
            this.gruppeboksNyRegel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>Henter den aktuelle regelen på skjermen.</summary>
        private UserSubstitutionRule valgtRegel()
        {
            // SelectedIndex is -1 when no row is selected, giving null. Otherwise the row's object
            // is cast back, which holds because only UserSubstitutionRule objects are ever added.
            return brukerregellisteboks.SelectedIndex != -1
                ? (UserSubstitutionRule) brukerregellisteboks.Items[brukerregellisteboks.SelectedIndex]
                : null;
        }

        private void knappLeggTil_Click(object sender, EventArgs e)
        {
            // Kan ikkje gjere noko før regelsamlinga er sett
            if (_regelsamling == null)
            {
                return;
            }

            // Blank input is ignored: "  " in either box stops the add, matching the disabled add
            // button.
            if (tekstAttributt.Text.Trim().Length == 0 || tekstVerdi.Text.Trim().Length == 0)
            {
                return;
            }

            // Må først lage heile regelen
            var usr = new UserSubstitutionRule(tekstAttributt.Text.Trim(), tekstVerdi.Text.Trim(), "", true);

            // Forsøke å leggje til i regelkollektivet vårt.
            if (_regelsamling.addRule(usr))
            {
                // Only a rule the collection accepts clears the inputs and gets a row. When
                // addRule returns false, the typed text stays so the user can change it.
                tekstAttributt.Text = "";
                tekstVerdi.Text = "";

                // Oppdater lista for å vise
                brukerregellisteboks.Items.Add(usr, usr.Aktiv);
            }
        }

        private void knappFjern_Click(object sender, EventArgs e)
        {
            // Hentar den valde regelen
            UserSubstitutionRule regel = valgtRegel();
            if (regel == null)
            {
                return;
            }

            // Fjern den valgte regelen
            _regelsamling.removeRule(regel);
            // The rule leaves the collection first and then the list; Remove finds the row by the
            // same object.
            brukerregellisteboks.Items.Remove(regel);

            // Vi har ikkje no valgt noko
            knappFjernRegel.Enabled = false;
        }

        /// <summary>
        /// Acts on the rule in the row at e.Index, which is also the row Items.Add ticks when a
        /// rule is added. The value set is the new state, since ItemCheck fires before the tick
        /// changes.
        /// </summary>
        private void brukerregellisteboks_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Henter den aktuelle regelen
            UserSubstitutionRule regel = (UserSubstitutionRule) brukerregellisteboks.Items[e.Index];

            regel.Aktiv = (e.NewValue == CheckState.Checked);
        }

        private void oppdaterGjeldendeRegel()
        {
            // Kan ikkje gjere noko før regelsamlinga er sett
            if (_regelsamling == null)
            {
                return;
            }

            // Om nokon av regeldelane er tom gjer vi ingenting
            if (tekstAttributt.Text.Trim().Length == 0 || tekstVerdi.Text.Trim().Length == 0)
            {
                return;
            }

            if (_gjeldendeRegel == null)
            {
                _gjeldendeRegel = new UserSubstitutionRule(tekstAttributt.Text.Trim(), tekstVerdi.Text.Trim(), "",
                                                           true);
            }
            else
            {
                _gjeldendeRegel.Attributt = tekstAttributt.Text.Trim();
                _gjeldendeRegel.Verdi = tekstVerdi.Text.Trim();
                _gjeldendeRegel.Kommentar = "";
                _gjeldendeRegel.Aktiv = true;
            }
        }

        private void brukerregellisteboks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                knappFjern_Click(sender, null);
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            knappFjern_Click(sender, e);
        }

        /// <summary>Set for å kunne trykkje på knappen i staden for å måtte bruke musepeikaren.</summary>
        public void settAkseptknapp(bool aktiv)
        {
            // Before the control sits on a form, ParentForm is null and the call does nothing.
            if (ParentForm == null || knappLeggTilRegel == null)
            {
                return;
            }
            // Passing false clears AcceptButton even if the form had set another button. With
            // true, Enter anywhere on the form clicks knappLeggTilRegel.
            ParentForm.AcceptButton = aktiv ? (IButtonControl) knappLeggTilRegel : null;
        }

        private void tastetrykk(object sender, KeyPressEventArgs e)
        {
            // 13 is Enter. Both text boxes share this handler, so Enter in either tries the add,
            // and Handled stops further key processing.
            if (e.KeyChar == 13)
            {
                knappLeggTil_Click(null, null);
                e.Handled = true;
            }
        }

        private void brukerregellisteboks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This only ever enables the remove button; knappFjern_Click disables it again after a
            // removal, when no selection is left.
            if (valgtRegel() != null)
            {
                knappFjernRegel.Enabled = true;
            }
        }

        private void oppdaterGUI(object sender, EventArgs e)
        {
            oppdaterGUI();
        }

        private void oppdaterGUI()
        {
            // Example: Attributt "ab" with Verdi "  " trims to an empty value, so the button is
            // disabled.
            if (tekstAttributt.Text.Trim().Length > 0
                && tekstVerdi.Text.Trim().Length > 0)
            {
                knappLeggTilRegel.Enabled = true;
            }
            else
            {
                knappLeggTilRegel.Enabled = false;
            }
        }
    }
}
