/*
 * Shows a substitution group collection as a checkable tree, where checking a leaf switches that
 * group's Aktiv flag. settData stores the collection and rebuilds the tree. Groups are fetched
 * level by level with the Brukermodus filter and sorted before they become nodes. Each node's Tag
 * holds the group's hash code, which AfterCheck uses to find the group again. UtvalgEndra tells
 * the host about selection changes made outside a rebuild.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNiaLokalisering;

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class Gruppetre : ElsaNiakontroll
    {
        private bool _brukermodus = true;
        private SubstitutionGroupCollection _gruppesamling;
        /// <summary>
        /// True while oppdaterGruppetre rebuilds the nodes, so AfterSelect raises no UtvalgEndra
        /// then.
        /// </summary>
        private bool _treOppdateres = false;     
        /// <summary>
        /// Nesting depth of AfterCheck; only the outermost call writes to a group.
        /// </summary>
        private int _subtreOppdateringsteller;
        public delegate void UtvalgEndraEventhandler();
        public event UtvalgEndraEventhandler UtvalgEndra;

        private TSTreeView _innholdstre;
        private System.ComponentModel.IContainer components;

        public Gruppetre()
        {
            InitializeComponent();
            settHendingshandering();
        }

        /// <summary>
        /// Setting this does not rebuild the tree; the new filter applies at the next settData.
        /// </summary>
        public bool Brukermodus
        {
            get { return _brukermodus; }
            set
            {
                _brukermodus = value;
                _innholdstre.Brukermodus = value; 
            }
        }

        public TreeNode ValgtNode
        {
            get { return _innholdstre.SelectedNode; }
        }

        public void settData(SubstitutionGroupCollection gruppesamling)
        {
            _gruppesamling = gruppesamling;
            oppdaterGruppetre();
        }

        private void oppdaterGruppetre()
        {
            _treOppdateres = true;
            _innholdstre.BeginUpdate();
            _innholdstre.Nodes.Clear();
            List<Erstatningsgruppe> toppgruppeCl = _gruppesamling.hentToppnivaagrupper(_brukermodus);
            toppgruppeCl.Sort();
            foreach(Erstatningsgruppe enGruppe in toppgruppeCl)
            {
                TreeNode dennenode = konstruerNodeFraGruppe(enGruppe, null);
                _innholdstre.Nodes.Add(dennenode);
            }
            _treOppdateres = false;
            _innholdstre.EndUpdate();
        }

        private TreeNode konstruerNodeFraGruppe(Erstatningsgruppe enGruppe, TreeNode toppnode)
        {
            // The hash code goes into Tag, not the group; hentGruppeFraHashkode maps it back.
            TreeNode dennenode = new TreeNode(enGruppe.ToString()) { Tag=enGruppe.GetHashCode() };
            // The node is attached to its parent before its children are built, so the branch is
            // complete when returned. Top-level nodes have no parent and are added by
            // oppdaterGruppetre.
            if (toppnode != null) toppnode.Nodes.Add(dennenode);
            byggSubnodetre(enGruppe, dennenode);
            // Only active groups get a check state here, set without touching child nodes;
            // inactive ones are left as created.
            if (enGruppe.Aktiv) _innholdstre.settNodeTilstandUtenBarnenodepaavirkning(dennenode, TSTreeView.boolTilSjekktilstand(enGruppe.Aktiv));
            return dennenode;
        }

        private void byggSubnodetre(Erstatningsgruppe toppgruppe, TreeNode toppnode)
        {
            ArrayList underCl = toppgruppe.hentUndergrupper(_brukermodus);
            if (underCl.Count > 0)
            {
                TreeNode[] noder = new TreeNode[underCl.Count];
                int i = 0;
                underCl.Sort();
                foreach (Erstatningsgruppe enUndergruppe in underCl)
                {
                    noder[i] = konstruerNodeFraGruppe(enUndergruppe, toppnode);
                    ++i;
                }
            }
        }

        private void innholdstre_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Checking is cancelled for any node that has children, so only leaves change state.
            if (e.Node.Nodes.Count > 0)
            {
                e.Cancel = true;
            }
        }

        private void innholdstre_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count > 0) return;
            // When the user checks a leaf, the depth is 1 and Aktiv is written. A check raised
            // from inside that work sees depth 2 and only passes through.
            ++_subtreOppdateringsteller;
            Erstatningsgruppe enGruppe = _gruppesamling.hentGruppeFraHashkode((int)e.Node.Tag);
            if ((enGruppe != null) && _subtreOppdateringsteller <= 1) enGruppe.Aktiv = TSTreeView.sjekktilstandTilBool(_innholdstre.hentSjekktilstand(e.Node));
            --_subtreOppdateringsteller;
        }

        private void innholdstre_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (UtvalgEndra != null && !_treOppdateres) UtvalgEndra();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gruppetre));
            this._innholdstre = new TSTreeView();
            this.SuspendLayout();
            // 
            // _innholdstre
            // 
            this._innholdstre.AccessibleDescription = null;
            resources.ApplyResources(this._innholdstre, "_innholdstre");
            this._innholdstre.BackgroundImage = null;
            this._innholdstre.Font = null;
            this._innholdstre.Name = "_innholdstre";
            this._innholdstre.AfterCheck += new TreeViewEventHandler(this.innholdstre_AfterCheck);
            this._innholdstre.BeforeCheck += new TreeViewCancelEventHandler(this.innholdstre_BeforeCheck);
            this._innholdstre.AfterSelect += new TreeViewEventHandler(this.innholdstre_AfterSelect);
            // 
            // Gruppetre
            // 
            this.AccessibleDescription = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this._innholdstre);
            this.Font = null;
            this.Name = "Gruppetre";
            this.ResumeLayout(false);
        }
    }
}
