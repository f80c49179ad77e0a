/*
 * Shows the user's own words in a sorted list box and adds or removes them through a
 * UserWordExecuter. settData must come before any button use. It stores the executer, fills the
 * list and subscribes to userwordChangedEvent, so the list is rebuilt from getAllUserWords on each
 * reported change. The add and remove handlers only call the executer, and the visible list
 * changes only when it is rebuilt.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElsaNia.Stavekontroll;

#endregion

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class Brukerordlistekontroll : ElsaNiakontroll
    {
// ReSharper disable InconsistentNaming
        private UserWordExecuter _brukerord;
// ReSharper restore InconsistentNaming

        private ListBox listeBrukerord;
        private readonly Container _components = null;
        private Button knappNyRegel;
        private TextBox tekstNyord;
        private Button knappFjern;
        private ContextMenu popupBrukerordmeny;
        private MenuItem menuItem1;

        public Brukerordlistekontroll()
        {
            // Kallar InitializeComponent
            InitializeComponent();

            settHendingshandering();

            oppdaterGUI();
        }

        public void settData(UserWordExecuter brukerord)
        {
            _brukerord = brukerord;
            oppdaterBrukerordvisning();

            // Each call adds one more subscription, so calling settData twice rebuilds the list
            // twice per change.
            _brukerord.userwordChangedEvent += oppdaterBrukerordvisning;
        }

        private void brukerinnstillingerReinnlest()
        {
            oppdaterBrukerordvisning();
        }

        private void oppdaterBrukerordvisning()
        {
            // When the event arrives off the UI thread, Invoke runs the rebuild on the UI thread
            // and waits for it to finish.
            if (listeBrukerord.InvokeRequired)
            {
                Invoke(new MethodInvoker(oppdaterBrukerordvisningex));
            }
            else
            {
                oppdaterBrukerordvisningex();
            }
        }

        private void oppdaterBrukerordvisningex()
        {
            // The list is emptied and refilled rather than patched, so it shows exactly what
            // getAllUserWords returns, ordered by Sorted.
            listeBrukerord.BeginUpdate();
            listeBrukerord.Items.Clear();
            foreach (string brukerordElement in _brukerord.getAllUserWords())
            {
                listeBrukerord.Items.Add(brukerordElement);
            }
            listeBrukerord.EndUpdate();
            listeBrukerord.EndUpdate();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brukerordlistekontroll));
            this.listeBrukerord = new System.Windows.Forms.ListBox();
            this.popupBrukerordmeny = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.knappNyRegel = new System.Windows.Forms.Button();
            this.tekstNyord = new System.Windows.Forms.TextBox();
            this.knappFjern = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listeBrukerord
            // 
            resources.ApplyResources(this.listeBrukerord, "listeBrukerord");
            this.listeBrukerord.ContextMenu = this.popupBrukerordmeny;
            this.listeBrukerord.Name = "listeBrukerord";
            this.listeBrukerord.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listeBrukerord.Sorted = true;
            this.listeBrukerord.SelectedIndexChanged += new System.EventHandler(this.oppdaterGUI);
            this.listeBrukerord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listeBrukerord_KeyDown);
            // 
            // popupBrukerordmeny
            // 
            this.popupBrukerordmeny.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // knappNyRegel
            // 
            resources.ApplyResources(this.knappNyRegel, "knappNyRegel");
            this.knappNyRegel.Name = "knappNyRegel";
            this.knappNyRegel.Click += new System.EventHandler(this.knappNyRegel_Click);
            // 
            // tekstNyord
            // 
            resources.ApplyResources(this.tekstNyord, "tekstNyord");
            this.tekstNyord.Name = "tekstNyord";
            this.tekstNyord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tekstNyord_KeyPress);
            this.tekstNyord.TextChanged += new System.EventHandler(this.oppdaterGUI);
            // 
            // knappFjern
            // 
            resources.ApplyResources(this.knappFjern, "knappFjern");
            this.knappFjern.Name = "knappFjern";
            this.knappFjern.Click += new System.EventHandler(this.knappFjern_Click);
            // 
            // Brukerordlistekontroll
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.knappFjern);
            this.Controls.Add(this.tekstNyord);
            this.Controls.Add(this.knappNyRegel);
            this.Controls.Add(this.listeBrukerord);
            this.Name = "Brukerordlistekontroll";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void knappNyRegel_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are dropped, so "  hus " is stored as "hus" and a text of only
            // spaces counts as empty.
            string nyttbrukerord = tekstNyord.Text.Trim();

            // Ignorer tomme ord
            if (nyttbrukerord.Length == 0)
            {
                return;
            }

            // Ignorer lagra ord
            if (listeBrukerord.Items.Contains(nyttbrukerord))
            {
                return;
            }

            // The list box is not touched here; it changes only when oppdaterBrukerordvisning
            // rebuilds it.
            _brukerord.addUserWord(nyttbrukerord);
            tekstNyord.Text = "";
        }

        private void knappFjern_Click(object sender, EventArgs e)
        {
            listeBrukerord.BeginUpdate();

            // The selected items are copied first, so removeUserWord gets a plain list that does
            // not shift if a rebuild clears the list box. Pressing Delete with nothing selected
            // passes an empty list.
            var brukerordliste = new List<string>();

            foreach (string brukerordElement in listeBrukerord.SelectedItems)
            {
                brukerordliste.Add(brukerordElement);
            }

            _brukerord.removeUserWord(brukerordliste);

            listeBrukerord.EndUpdate();
        }

        private void tekstNyord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is Enter: it runs the add, and Handled stops the text box from processing the key
            // further.
            if (e.KeyChar == 13)
            {
                knappNyRegel_Click(sender, null);
                e.Handled = true;
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            knappFjern_Click(sender, e);
        }

        private void listeBrukerord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                knappFjern_Click(sender, null);
            }
        }

        private void oppdaterGUI(object sender, EventArgs e)
        {
            oppdaterGUI();
        }

        private void oppdaterGUI()
        {
            // Run from the constructor before any data exists, this starts both buttons disabled.
            knappFjern.Enabled = listeBrukerord.SelectedItems.Count > 0;
            knappNyRegel.Enabled = tekstNyord.Text.Trim() != "";
        }
    }
}
