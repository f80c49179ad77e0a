/*
 * Turns a standard tree view into a three-state checklist. Each node's image index is its state: 0
 * unchecked, 1 grey (partly checked) and 2 checked, drawn from three embedded bitmaps. A mouse
 * click or the Space key passes a node to endreNodetilstand. That method picks the next state,
 * pushes it down to every descendant through sjekkNode, and then walks up through endreForelder to
 * recompute the ancestors. The public setters reuse the same down and up passes, and
 * hentSjekktilstand reads the state back from ImageIndex.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ElsaNiaUtilities;

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class TSTreeView : TreeView
    {
        /// <summary>
        /// Width in pixels of each state image; klikkPaaBilde also uses it to find the image area
        /// left of a node's text.
        /// </summary>
        private const int BILDEBREDDE = 17;

        /// <summary>
        /// Owns the image list so that Dispose releases it; it is created by InitializeComponent,
        /// which must run before the image list is built.
        /// </summary>
        private System.ComponentModel.Container _components = null;
        private readonly ImageList _tristatebilder;
        #region Konstruktører

        public TSTreeView()
        {
            Brukermodus = true;
            InitializeComponent();
            _tristatebilder = new ImageList(_components);
            // The three images are added in enum order, so image indexes 0, 1 and 2 line up with
            // USJEKKA, GRAA and SJEKKA.
            leggTilBilde("Kontrollpanelbibliotek.tom.bmp");
            leggTilBilde("Kontrollpanelbibliotek.graa.bmp");
            leggTilBilde("Kontrollpanelbibliotek.haka.bmp");
            // The tree-wide defaults use image 0, so a node with no index of its own is drawn
            // unchecked.
            ImageList = _tristatebilder;
            ImageIndex = 0;
            SelectedImageIndex = 0;
        }
        #endregion

        /// <summary>
        /// When true, any click on a node's row changes its state; when false, only a click on the
        /// state image does. It can only be set from outside.
        /// </summary>
        public bool Brukermodus { private get; set; }
        
        private void leggTilBilde(string bildenavn)
        {
            _tristatebilder.ImageSize = new Size(BILDEBREDDE, 15);
            // A resource that fails to load is logged and skipped rather than thrown.
            try
            {
                var strm = Assembly.GetExecutingAssembly().GetManifestResourceStream(bildenavn);
                _tristatebilder.Images.Add(new Bitmap(strm));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Hidden with new and Browsable(false) so the designer and callers cannot swap out the
        /// state images; ImageIndex and SelectedImageIndex below likewise have private setters.
        /// </summary>
        [Browsable(false)]
        private new ImageList ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = value; }
        }

        [Browsable(false)]
        public new int SelectedImageIndex
        {
            get { return base.SelectedImageIndex; }
            private set { base.SelectedImageIndex = value; }
        }

        [Browsable(false)]
        public new bool CheckBoxes
        {
            get { return base.CheckBoxes; }
            set { base.CheckBoxes = value; }
        }

        [Browsable(false)]
        public new int ImageIndex
        {
            get { return base.ImageIndex; }
            private set { base.ImageIndex = value; }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && _components != null)
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Hendelseshåndtering
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var aktivNode = GetNodeAt(e.X, e.Y);
            if (aktivNode == null)
            {
                return;
            }
            // With Brukermodus off, a click on the label text is ignored and only the image area
            // counts.
            if (!Brukermodus && !klikkPaaBilde(e, aktivNode))
            {
                return;
            }
            endreNodetilstand(aktivNode);

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && SelectedNode != null)
            {
                endreNodetilstand(SelectedNode);
            }
        }

        private void sjekkNode(TreeNode enNode, Sjekktilstand nyTilstand)
        {
            // Only this node raises BeforeCheck and AfterCheck, and a cancel from BeforeCheck
            // leaves the descendants unchanged; descendants are set silently.
            if (internSettSjekktilstand(enNode, nyTilstand, true))
            {
                foreach (TreeNode subnode in enNode.Nodes)
                {
                    internSjekkSubnoder(subnode, nyTilstand);
                }
            }
        }

        /// <summary>
        /// Recomputes an ancestor from its children: GRAA if any child is checked or grey,
        /// otherwise USJEKKA; it never sets SJEKKA. The walk stops at the root or at an already
        /// checked node; otherwise it continues upward, since silent sets always succeed. Example:
        /// checking a leaf under an unchecked parent makes the parent GRAA, then the grandparent
        /// GRAA, and so on.
        /// </summary>
        private void endreForelder(TreeNode foreldrenode)
        {
            if (foreldrenode == null)
            {
                return;
            }
            if (hentSjekktilstand(foreldrenode) == Sjekktilstand.SJEKKA)
            {
                return;
            }
            var nyTilstand = Sjekktilstand.USJEKKA;
            if (akkumulertTilstand(foreldrenode.Nodes))
            {
                nyTilstand = Sjekktilstand.GRAA;
            }
            if (internSettSjekktilstand(foreldrenode, nyTilstand, false))
            {
                endreForelder(foreldrenode.Parent);
            }
        }

        private bool akkumulertTilstand(TreeNodeCollection barnenoder)
        {
            foreach (TreeNode barnenode in barnenoder)
            {
                if (hentSjekktilstand(barnenode) == Sjekktilstand.SJEKKA || hentSjekktilstand(barnenode) == Sjekktilstand.GRAA)
                {
                    return true;
                }
            }
            return false;
        }

        private void endreNodetilstand(TreeNode enNode)
        {
            // BeginUpdate and EndUpdate keep the tree from redrawing for every node the cascade
            // touches.
            BeginUpdate();
            var nyTilstand = finnNyTilstandForNode(enNode.ImageIndex);
            sjekkNode(enNode, nyTilstand);
            endreForelderEtterTilstand(enNode, nyTilstand);
            EndUpdate();
        }

        /// <summary>
        /// A checked node (2) becomes unchecked, while unchecked (0), grey (1) or no own index
        /// (negative) becomes checked. Clicks therefore switch between the two end states and never
        /// produce grey.
        /// </summary>
        private static Sjekktilstand finnNyTilstandForNode(int bildeindeks)
        {
            var nyTilstand = Sjekktilstand.USJEKKA;
            if (bildeindeks == 0 || bildeindeks == 1 || bildeindeks < 0)
            {
                nyTilstand = Sjekktilstand.SJEKKA;
            }
            return nyTilstand;
        }

        private void endreForelderEtterTilstand(TreeNode enNode, Sjekktilstand nyTilstand)
        {
            // After unchecking, the node itself is passed in; with cleared children it stays
            // USJEKKA and the walk moves to its parent. If its children were left checked, as in
            // settNodeTilstandUtenBarnenodepaavirkning, it turns GRAA instead. After checking, the
            // walk starts at the parent, since the node must stay SJEKKA.
            endreForelder(nyTilstand == Sjekktilstand.USJEKKA ? enNode : enNode.Parent);
        }

        /// <summary>
        /// Returns false only when fyrEvent is true and a BeforeCheck handler sets Cancel; with
        /// fyrEvent false it always returns true. Both image indexes are set so the state image
        /// does not change when the node is selected.
        /// </summary>
        private bool internSettSjekktilstand(TreeNode enNode, Sjekktilstand nyTilstand, Boolean fyrEvent)
        {
            var beforeArgs = new TreeViewCancelEventArgs(enNode, false, TreeViewAction.Unknown);
            if (fyrEvent)
            {
                OnBeforeCheck(beforeArgs);
            }
            if (beforeArgs.Cancel)
            {
                return false;
            }
            enNode.ImageIndex = (int) nyTilstand;
            enNode.SelectedImageIndex = (int) nyTilstand;

            if (fyrEvent)
            {
                var afterArgs = new TreeViewEventArgs(enNode, TreeViewAction.Unknown);
                OnAfterCheck(afterArgs);
            }
            return true;
        }

        private void internSjekkSubnoder(TreeNode enSubnode, Sjekktilstand nyTilstand)
        {
            enSubnode.ImageIndex = (int)nyTilstand;
            enSubnode.SelectedImageIndex = (int)nyTilstand;
            foreach (TreeNode subnode in enSubnode.Nodes)
            {
                internSjekkSubnoder(subnode, nyTilstand);
            }
        }
        #endregion

        #region Metoder
        /// <summary>
        /// Sets the state from code with events, then cascades down and up like a click; a cancel
        /// in BeforeCheck stops it before any change.
        /// </summary>
        public void settSjekktilstand(TreeNode enNode, Sjekktilstand nyTilstand)
        {
            if (!internSettSjekktilstand(enNode, nyTilstand, true))
            {
                return;
            }
            sjekkNode(enNode, nyTilstand);
            endreForelderEtterTilstand(enNode, nyTilstand);
        }

        /// <summary>
        /// Sets only this node, silently, and leaves its descendants as they are; ancestors are
        /// still recomputed.
        /// </summary>
        public void settNodeTilstandUtenBarnenodepaavirkning(TreeNode enNode, Sjekktilstand nyTilstand)
        {
            if (!internSettSjekktilstand(enNode, nyTilstand, false))
            {
                return;
            }
            endreForelderEtterTilstand(enNode, nyTilstand);
        }
        #endregion

        #region Public enum

        public enum Sjekktilstand
        {
            USJEKKA=0,
            GRAA=1,
            SJEKKA=2
        }
        #endregion

        #region Static Accessors
        /// <summary>
        /// A negative ImageIndex (a node with no own index) reads as USJEKKA; other values are cast
        /// without a range check.
        /// </summary>
        public Sjekktilstand hentSjekktilstand(TreeNode enNode)
        {
            return enNode.ImageIndex < 0 ? Sjekktilstand.USJEKKA : (Sjekktilstand)enNode.ImageIndex;
        }

        public static Sjekktilstand boolTilSjekktilstand(bool enBoolskVerdi)
        {
            return enBoolskVerdi ? Sjekktilstand.SJEKKA : Sjekktilstand.USJEKKA;
        }

        /// <summary>
        /// GRAA counts as false.
        /// </summary>
        public static bool sjekktilstandTilBool(Sjekktilstand enSjekktilstand)
        {
            return enSjekktilstand == Sjekktilstand.SJEKKA;
        }
        #endregion

        private bool klikkPaaBilde(MouseEventArgs e, TreeNode aktivNode)
        {
            var venstrekantBilde = aktivNode.Bounds.Left;
            // The image is drawn just left of the text bounds. Example: with Bounds.Left at 40, X
            // values from 23 to 38 are accepted.
            return e.X >= (venstrekantBilde - BILDEBREDDE) && e.X <= (venstrekantBilde - 2);
        }
    }
}
