/*
 * Shows spelling suggestions in an always-on-top window that does not take activation when shown:
 * settResultatlisteinnhold fills an owner-drawn list box with one Forslagslisteelement per result
 * sub-list, and DrawItem paints each word with its shortcut key name and an optional note icon,
 * widening the window to fit. Toolbar buttons and shortcut keys act on the selected suggestion or,
 * with nothing selected, on text copied from the foreground window by a simulated Ctrl+C, and hand
 * insert, read-aloud and dictionary look-up to the main window. An optional search field drives a
 * popup of look-up suggestions, and a child form shows the selected word's note; both follow this
 * window when it moves. Calls from other threads are marshalled onto the GUI thread, and updateGUI
 * must have run so the shortcut width state used by drawing is set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using ElsaNia.Stavekontroll;
using ElsaNia.Innstillinger;
using ElsaNia.Lingdictionary;
using ElsaNia.Talesyntese;
using ElsaNia.Kontrollpanelbibliotek;
using ElsaNiaLokalisering;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;
using TPNetwork;

/*
 * Merknad til stavekontrollbokseelementene som lastes inn i trær
 * ==============================================================
 * Dersom Forslagslisteelement-underklassen av SpellCheckResultSubList skal
 * kunne behøve å kunne plasseres i noen av .NETs listebokstreddatastrukturer,
 * må Equals og GetHashCode modifiseres til å behandle innhold i stedet for
 * referanser (som er standardoppførselen i C#). I praksis vil det si
 * å iterere gjennom alle resultatelementer i en SpellCheckResultSubList.
 */

namespace ElsaNia.Windows
{
    /// <summary>
    /// The form owns two child forms (the look-up popup and the note form) and keeps their
    /// positions relative to itself; all list state lives in the listeForslagsord items, which are
    /// always Forslagslisteelement instances.
    /// </summary>
    public sealed class Forslagsvindu : ElsaniaApp.Systemtrauform
    {
        #region Instance variables and constants

        /// <summary>
        /// Pixel margin used around shortcut names and before each suggestion's text; the
        /// suggestion text starts this far right of the item bounds.
        /// </summary>
        private const int LUFT_HURTIGTAST_VISNING = 5;
        private const int LUFT_BARE_FORSLAG_VISNING = 3;
        /// <summary>
        /// Points taken off the list font size for the shortcut name font, applied only when the
        /// list font is larger than 9 points, so 12 becomes 9 while 9 stays 9.
        /// </summary>
        private const int HURTIGTAST_FONT_STOERRELSE_FRATREKK = 3;
        /// <summary>
        /// Standard Win32 message and system-command values: a left button press on the non-client
        /// frame, WM_SYSCOMMAND, the mask that clears the low four bits of its wParam, and the
        /// maximize command.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MASK = 0xFFF0;
        private const int SC_MAXIMIZE = 0xF030;
        /// <summary>
        /// Win32 virtual-key codes and keybd_event flags used to synthesise a Ctrl+C press in
        /// getCopiedTextFromForegroundWindow.
        /// </summary>
        private const byte VK_CONTROL = 0x11;
        private const byte VK_C = 0x43;
        private const uint KEYEVENTF_KEYDOWN = 0x0;
        private const uint KEYEVENTF_KEYUP = 0x2;
        private readonly ElsaNiaHovedvindu _hovedvinduet;
        private readonly Brukerinnstillinger _brukerinnstillinger;
        /// <summary>
        /// Popup of look-up suggestions under the search field; null when the product has no search
        /// field, so every use outside settSoekefeltsvisning is guarded or runs only from
        /// search-field events.
        /// </summary>
        private Oppslagsforslagform _oppslagsforslagForm;
        private readonly Ordelaboreringsform _ordelaboreringsform;
        /// <summary>
        /// Width the window wants to have; reset to the current width on every Layout and raised by
        /// justerVindusbredde while items are drawn.
        /// </summary>
        private int _foretrukketForslagsvindubredde;
        /// <summary>
        /// Set by soekefelt_PreviewKeyDown before TextChanged fires: arrow keys clear it so moving
        /// inside the popup does not refetch suggestions, any other key sets it.
        /// </summary>
        private bool _skalHenteOppslagsforslag;
        private readonly Image _elaborertOrdIkon;
        private readonly Image _elaborertOrdAktivIkon;
        private readonly Image _tyskFlagg;
        private readonly ToolTip _knappSlaaOppMorsmaalToolTip = new ToolTip();
        /// <summary>
        /// Offset of the look-up popup from this window's top-left corner, recorded when the popup
        /// is placed and reapplied in forslagsvinduMove.
        /// </summary>
        private Point _oppslagsforslagRelativPosisjon = new Point(0, 0);
        /// <summary>
        /// Path of the append-only content dump; stays null unless settDumpfilnavn enables it, and
        /// null switches dumpTilFil off.
        /// </summary>
        private string _dumpfilnavn;
        /// <summary>
        /// Widest shortcut name plus the margin, measured in updateGUI and added to the text width
        /// in DrawItem when sizing the window.
        /// </summary>
        private Size _lengsteHurtigtastNavn = new Size(0, 0);
        /// <summary>
        /// Gray fill painted behind the selected list item.
        /// </summary>
        private Brush _selectionBackgroundBrush = new SolidBrush(Color.FromArgb(178, 180, 191));
        /// <summary>
        /// True when at least one of the ten digit-style shortcuts has a key; when false DrawItem
        /// skips drawing shortcut names entirely.
        /// </summary>
        private bool _harAssignertMinstEnHurtigtast;

        #endregion

        #region Constructors

        /// <summary>
        /// Order matters: InitializeComponent creates the controls every later step uses,
        /// settSoekefeltsvisning must run before settTooltiptekster and updateGUI, and updateGUI
        /// needs the settings field already assigned.
        /// </summary>
        public Forslagsvindu(
            ElsaNiaHovedvindu hovedvinduet,
            Brukerinnstillinger brukerinnstillinger,
            LingITprodukt p,
            NetworkClient networkClient)
            : base(p, networkClient)
        {
            _hovedvinduet = hovedvinduet;
            _brukerinnstillinger = brukerinnstillinger;
            produkt = p;
            InitializeComponent();
            Assembly nasjonalassembly = Assembly.GetExecutingAssembly();
            ElsaNiaapplikasjon ls = ElsaNiaapplikasjon.elsaNiaapplikasjoninstans;
            this.Icon = Assemblyansvarlig.hentIkonressurs("ressurser.applikasjon.ico", nasjonalassembly, ls.GetType());
            this._elaborertOrdIkon = Assemblyansvarlig.hentBitmapressurs("ressurser.elaborert_ord.png", nasjonalassembly, ls.GetType());
            this._elaborertOrdAktivIkon = Assemblyansvarlig.hentBitmapressurs("ressurser.elaborert_ord_aktiv.png", nasjonalassembly, ls.GetType());
            this._tyskFlagg = Assemblyansvarlig.hentBitmapressurs("ressurser.tysk_flagg_25x15.png", nasjonalassembly, ls.GetType());
            // The note form is owned by this window so it stays above it and is hidden and closed
            // with it.
            this._ordelaboreringsform = new Ordelaboreringsform(this);
            this.AddOwnedForm(this._ordelaboreringsform);
            settSoekefeltsvisning();
            settTooltiptekster();
            updateGUI();
            // Kept on top so the suggestions stay visible over the document being edited.
            this.TopMost = true;
            settDumpfilnavn();
            this.Text = Produktfabrikk.hentFabrikk().opprettLingITprodukt().KorrektProduktnavn;
        }

        /// <summary>
        /// Builds only the controls; main window, settings and product stay unset, so methods that
        /// use them need the other constructor.
        /// </summary>
        public Forslagsvindu()
        {
            InitializeComponent();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Extends the base style so showing or clicking the window does not activate it and the
        /// application being edited keeps focus; WndProc and the MouseDown handlers call
        /// SetForegroundWindow where this form must take focus.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x08000000; // "No activate" extended window style
                return cp;
            }
        }

        [DebuggerNonUserCode, System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message melding)
        {
            // The low four bits of wParam carry other data, so the command is masked with SC_MASK
            // before comparing with SC_MAXIMIZE; a maximize request (for example a double click on
            // the title bar) is swallowed and the window is put back to Normal.
            if (melding.Msg == WM_SYSCOMMAND &&
                ((int)melding.WParam & SC_MASK) == SC_MAXIMIZE) //prevent maximising the form
            {
                if (WindowState != FormWindowState.Normal)
                    WindowState = FormWindowState.Normal;

                // Returning without base.WndProc is what stops the maximize; zero marks the
                // message as handled.
                melding.Result = new IntPtr(0);
                return;
            }

            // With the no-activate style a frame click would not activate the window, so it is
            // brought forward explicitly before normal frame handling continues.
            if (melding.Msg == WM_NCLBUTTONDOWN)
            {
                // Clicking the window frame brings the window to the foreground
                ElsaniaApp.WindowsInterop.SetForegroundWindow(Handle);
            }

            base.WndProc(ref melding);
        }

        /// <summary>
        /// When the close button is overridden, closing only hides and deactivates the window
        /// through the main window and cancels the close, so this form instance and its child forms
        /// survive for reuse.
        /// </summary>
        protected override void LukkeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (LukkeForm.OverstyrLukkeknapp)
            {
                _hovedvinduet.lukkOgDeaktiverForslagsvindu();
                e.Cancel = true; //Overstyr lukkeprosess
            }
        }

        protected override void LukkeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The help topic follows the window's localised accessible name: a name starting with
            // "Vorschl" or with "Forslagsvindauge" picks the matching topic, anything else the
            // default one.
            if (Hjelpekontroll.tastErHjelpetast(e))
            {
                if (this.AccessibleName.StartsWith("Vorschl"))
                {
                    visHjelp("Vorschlagfenster");
                }
                else if (this.AccessibleName.StartsWith("Forslagsvindauge"))
                {
                    visHjelp("Forslagsvindauget");
                }
                else
                {
                    visHjelp("Forslagsvinduet");
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets callers compare a window handle against the popup; IntPtr.Zero when no popup
        /// exists.
        /// </summary>
        public IntPtr getOppslagsforslagFormHandle()
        {
            return _oppslagsforslagForm == null ? IntPtr.Zero : _oppslagsforslagForm.Handle;
        }

        /// <summary>
        /// Reapplies font, toolbar icons and shortcut measurements from the current settings; call
        /// after settings change so drawing uses fresh widths.
        /// </summary>
        public void updateGUI()
        {
            // Font name and size, as well as font style
            listeForslagsord.Font = Forslagsvindukontroll.CreateFont(_brukerinnstillinger.Fontnavn,
                _brukerinnstillinger.Fontstoerrelse, gjeldendeFontstil());

            // Any icon size setting other than 16 gives 32-pixel icons.
            int iconSize = (_brukerinnstillinger.Ikonstoerrelse == 16) ? 16 : 32;
            var theme = (_brukerinnstillinger.Tema).ToString();

            this.knappSettInn.Image = (Image) ElsaniaApp.IconStore.getBitmap("insert", iconSize, theme);
            this.knappSlaaOpp.Image = (Image)ElsaniaApp.IconStore.getBitmap("look_up", iconSize, theme);
            this.knappLesOpp.Image = (Image) ElsaniaApp.IconStore.getBitmap("read", iconSize, theme);
            this.knappVisInnstillinger.Image = (Image) ElsaniaApp.IconStore.getBitmap("show_settings", iconSize, theme);
            this.knappHjelp.Image = (Image) ElsaniaApp.IconStore.getBitmap("show_help", iconSize, theme);
            this.stopReadingButton.Image = (Image) ElsaniaApp.IconStore.getBitmap("stop_reading", iconSize, theme);

            // Preparing for "reset selected element index" button text rendering
            _lengsteHurtigtastNavn = new Size(0, 0);
            // Reset before the scan so a shortcut removed in the settings stops counting.
            _harAssignertMinstEnHurtigtast = false;
            int foerstevalgHurtigtasttype;

            // Shortcut types 6 to 15 are the ten "insert suggestion n" shortcuts, mapping to list
            // indexes 0 to 9 exactly as in DrawItem and innsettingshurtigtasttypeTilTall.
            for (foerstevalgHurtigtasttype = 6;
                 foerstevalgHurtigtasttype < 16;
                 foerstevalgHurtigtasttype++)
            {
                Brukerinnstillinger.enumHurtigtasttyper enHurtigtasttype =
                    (Brukerinnstillinger.enumHurtigtasttyper)foerstevalgHurtigtasttype;
                Brukerinnstillinger.enumHurtigtastkoder enHurtigtastkode =
                    _brukerinnstillinger.hentHurtigtastvalg(enHurtigtasttype);
                string hurtigtastnavn = Brukerinnstillinger.hentTasteNavn(enHurtigtastkode);
                // Legger evt. modifikator på forslaget til hvilket utseende bakgrunnsteksten skal ha
                if (enHurtigtastkode != Brukerinnstillinger.enumHurtigtastkoder.INGEN_HURTIGTAST)
                {
                    // Modifier prefixes are added Alt first, then Ctrl, so a shortcut with both
                    // reads "C + A + key".
                    if (_brukerinnstillinger.hentAltvalg(enHurtigtasttype))
                    {
                        hurtigtastnavn = "A + " + hurtigtastnavn;
                    }
                    if (_brukerinnstillinger.hentCtrlvalg(enHurtigtasttype))
                    {
                        hurtigtastnavn = "C + " + hurtigtastnavn;
                    }
                    _harAssignertMinstEnHurtigtast = true;
                }

                /* Finner lengste strengs visuelle bredde som funksjon av
                 * font-naverket og skriftstørrelsen: */
                Graphics grafikkhandterer = this.CreateGraphics();
                // Same font rule as DrawItem uses for painting names, so the measured width
                // matches what is drawn.
                float hurtigtastfontHoeyde = listeForslagsord.Font.Size > 9
                    ? listeForslagsord.Font.Size - HURTIGTAST_FONT_STOERRELSE_FRATREKK
                    : listeForslagsord.Font.Size;
                Font hurtigtastFont = Forslagsvindukontroll.CreateFont(listeForslagsord.Font.FontFamily.Name,
                    hurtigtastfontHoeyde, FontStyle.Regular);
                Size hurtigtastnavnstoerrelse = grafikkhandterer.MeasureString(hurtigtastnavn, hurtigtastFont).ToSize();
                // The stored width already includes the margin, so subtracting it compares against
                // the previous raw width; only a strictly wider name replaces it. Example: first
                // name 14 pixels stores 19; a second 14-pixel name tests 14 > 14 and is ignored.
                if (hurtigtastnavnstoerrelse.Width > (_lengsteHurtigtastNavn.Width - LUFT_HURTIGTAST_VISNING))
                {
                    _lengsteHurtigtastNavn = hurtigtastnavnstoerrelse;
                    _lengsteHurtigtastNavn.Width += LUFT_HURTIGTAST_VISNING;
                }
            }
        }

        /// <summary>
        /// Safe to call from any thread; a disposed window is left alone.
        /// </summary>
        public void nullstillVindusinnhold()
        {
            if (this.IsDisposed) {
                return;
            }
            // Off the GUI thread the call is queued with BeginInvoke and the caller waits at most
            // 100 ms; after a timeout it returns anyway and the clear still runs later on the GUI
            // thread.
            if (listeForslagsord.InvokeRequired)
            {
                // Marshall the call over the GUI thread.
                IAsyncResult x = this.BeginInvoke((MethodInvoker) this.nullstillVindusinnhold);
                // Wait for no longer than 100 ms.
                x.AsyncWaitHandle.WaitOne(100, false);
            }
            else
                listeForslagsord.Items.Clear();
        }

        /// <summary>
        /// Returns the distinct dictionary IDs of a sub-list's results in order of first
        /// appearance, skipping results rejected by godkjennOrdklasse; for results with IDs 5, 0,
        /// 5, 7 the answer is [5, 7] when 5 and 7 pass the word-class check.
        /// </summary>
        public static List<int> getOrdbokIndexesFromStavekontrollresultatsubliste(SpellCheckResultSubList enSubliste)
        {
            List<int> ordbokIndexHashSet = new List<int>();
            int ordbokIndex;
            foreach (SpellCheckResult etResultat in enSubliste.Resultatliste)
            {
                ordbokIndex = etResultat.hentOrdbokID();
                if (!ordbokIndexHashSet.Contains(ordbokIndex) && godkjennOrdklasse(etResultat))
                {
                    ordbokIndexHashSet.Add(ordbokIndex);
                }
            }
            return ordbokIndexHashSet;
        }

        /// <summary>
        /// Places the popup 2 pixels below the search field, as wide as the field and six field
        /// heights tall, converting panel coordinates to screen coordinates because the popup is a
        /// separate top-level form.
        /// </summary>
        private void visOppslagsforslag()
        {
            // Translates soekefelt.X  compared to the Forslagsvindu, to Location.X compared
            // to the screen. Creates the X attribute for _oppslagsforslag.Location
            Point pos = new Point(soekefelt.Left, soekefelt.Bottom + 2);
            Point slaaOppFormLocation = soekefelt.Parent.PointToScreen(pos);
            Size slaaOppFormSize = new Size(soekefelt.Width, soekefelt.Height * 6);
            // Hidden before moving so it is not seen jumping, then shown at the new place.
            _oppslagsforslagForm.Hide();
            _oppslagsforslagForm.Location = slaaOppFormLocation;
            // The offset from this window is stored so forslagsvinduMove can keep the popup
            // attached.
            _oppslagsforslagRelativPosisjon.X = _oppslagsforslagForm.Location.X - Location.X;
            _oppslagsforslagRelativPosisjon.Y = _oppslagsforslagForm.Location.Y - Location.Y;
            _oppslagsforslagForm.Size = slaaOppFormSize;
            _oppslagsforslagForm.Show();

            // Showing the popup can take focus, so typing is returned to the search field.
            soekefelt.Focus();
        }

        public void skjulOppslagsforslag()
        {
            if (_oppslagsforslagForm != null)
            {
                _oppslagsforslagForm.Hide();
            }
        }

        public void skjulOrdelaboreringsform()
        {
            if (_ordelaboreringsform != null)
            {
                _ordelaboreringsform.Hide();
            }
        }

        public void settSoekefeltInnhold(string ord)
        {
            soekefelt.Text = ord;
        }

        private delegate void SettResultatlisteinnholdDelegate(SpellCheckResultList resultatliste);

        /// <summary>
        /// Replaces the list with the sub-lists of a new spell-check result; safe to call from any
        /// thread, with the same 100 ms bounded wait as nullstillVindusinnhold.
        /// </summary>
        public void settResultatlisteinnhold(SpellCheckResultList resultatliste)
        {
            if (listeForslagsord.InvokeRequired)
            {
                // Marshall the call over the GUI thread.
                IAsyncResult x = this.BeginInvoke(new SettResultatlisteinnholdDelegate(settResultatlisteinnhold),
                    new object[] {resultatliste});
                // Wait for no longer than 100 ms.
                x.AsyncWaitHandle.WaitOne(100, false);
            }
            else
            {
                // The look-up button is re-enabled even for a null result; the selection handler
                // may disable it again once an item is selected.
                knappSlaaOpp.Enabled = true;
                if (resultatliste == null)
                {
                    return;
                }
                // The note belonged to the previous selection, which the clear below removes.
                _ordelaboreringsform.Hide();
                // The list box is reused instead of adding
                //    new ones each time this method is called.
                listeForslagsord.Items.Clear();

                foreach (SpellCheckResultSubList enSubliste in resultatliste.SubElementList)
                {
                    // Each sub-list is wrapped so it can carry drawing state and its note text;
                    // the rest of the form casts items back to Forslagslisteelement.
                    listeForslagsord.Items.Add(new Forslagslisteelement(enSubliste, listeForslagsord));
                }

                // Appends the new list to the dump file when dumping is on and the window is
                // visible.
                dumpTilFil();
            }
        }


        /// <summary>
        /// Unlike the list setters this marshals with Invoke, so the caller blocks until the
        /// shortcut has run on the GUI thread.
        /// </summary>
        public void eksekverHurtigtast(Brukerinnstillinger.enumHurtigtasttyper hurtigtasttype)
        {
            if (listeForslagsord.InvokeRequired)
            {
                this.Invoke(new EksekverHurtigtastDelegate(eksekverHurtigtast), new object[]{hurtigtasttype});
            }
            else
            {
                eksekverHurtigtastexec(hurtigtasttype);
            }
        }


        #endregion

        #region Event handlers

        /// <summary>
        /// Keeps both child forms attached: the popup by the stored offset, the note form beside
        /// the selected item.
        /// </summary>
        private void forslagsvinduMove(object sender, EventArgs e)
        {
            if (_oppslagsforslagForm != null)
            {
                _oppslagsforslagForm.Left = this.Left + _oppslagsforslagRelativPosisjon.X;
                _oppslagsforslagForm.Top = this.Top + _oppslagsforslagRelativPosisjon.Y;
            }
            if (_ordelaboreringsform != null)
            {
                if (_ordelaboreringsform.Visible)
                {
                    var forslag = (Forslagslisteelement) listeForslagsord.SelectedItem;
                    if (forslag != null)
                    {
                        // The note form's Y is the screen Y reached by converting the list's
                        // Location through the list, plus the selected item's stored Rektangel.Y;
                        // X is this window's left edge.
                        Point listeresultaterPos = listeForslagsord.Location;
                        var listeresultaterPos2 = new Point(listeresultaterPos.X, listeForslagsord.Location.Y);
                        var relativeToScreen = new Point(this.Location.X,
                            listeForslagsord.PointToScreen(listeresultaterPos2).Y + forslag.Rektangel.Y);
                        _ordelaboreringsform.flyttForm(relativeToScreen);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the selected suggestion; with nothing selected the index is -1 and
        /// direkteinnsett does nothing.
        /// </summary>
        private void knappSettInn_Click(object sender, EventArgs e)
        {
            direkteinnsett(listeForslagsord.SelectedIndex);
        }

        /// <summary>
        /// Copies the selection of whatever window has keyboard focus by emptying the clipboard,
        /// pressing Ctrl+C through keybd_event and reading the clipboard back; returns null if
        /// anything throws.
        /// </summary>
        private static string getCopiedTextFromForegroundWindow()
        {
            string retVal = null;
            try
            {
                // Only text content is saved and restored; other clipboard formats are lost once
                // the clipboard is emptied.
                string prevTextInClipboard = null;
                if (Clipboard.ContainsText())
                {
                    prevTextInClipboard = Clipboard.GetText();
                }

                //Empty the clipboard
                ElsaniaApp.WindowsInterop.OpenClipboard(IntPtr.Zero);
                // Emptying first means a failed copy reads back as empty rather than as the old
                // clipboard text, so callers can test IsNullOrEmpty.
                ElsaniaApp.WindowsInterop.EmptyClipboard();
                ElsaniaApp.WindowsInterop.CloseClipboard();

                //Ctrl down
                ElsaniaApp.WindowsInterop.keybd_event(VK_CONTROL, 0, KEYEVENTF_KEYDOWN, 0);
                //C down
                ElsaniaApp.WindowsInterop.keybd_event(VK_C, 0, KEYEVENTF_KEYDOWN, 0);
                //C up
                Thread.Sleep(50); // No idea why, but the "keybd_event" will only work if this pauses
                ElsaniaApp.WindowsInterop.keybd_event(VK_C, 0, KEYEVENTF_KEYUP, 0);
                //Ctrl up
                ElsaniaApp.WindowsInterop.keybd_event(VK_CONTROL, 0, KEYEVENTF_KEYUP, 0);
                // Gives the target application time to place the copied text on the clipboard
                // before it is read.
                Thread.Sleep(100);
                retVal = Clipboard.GetText();

                // The saved text is put back only when it was non-empty, so an empty clipboard
                // before the call holds the copied text afterwards.
                if (!string.IsNullOrEmpty(prevTextInClipboard))
                {
                    Clipboard.SetText(prevTextInClipboard);
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }

            return retVal;
        }

        /// <summary>
        /// Speech callback: selects characters [characterPosition, characterPosition + length) in
        /// the Word document, but only while the window being read is still in the foreground, so
        /// switching away stops the highlighting.
        /// </summary>
        public void onWordSpoken(IntPtr windowToHighlight, int characterPosition, int length)
        {
            if (Common.getForegroundWindowSafe() == windowToHighlight)
            {
                ElsaniaApp.WordDocHandler.setSelectionRange(characterPosition, characterPosition + length);
            }
        }

        /// <summary>
        /// With nothing selected, reads the text selected in the foreground application; otherwise
        /// reads the selected suggestion.
        /// </summary>
        private void knappLesOpp_Click(object sender, EventArgs e)
        {
            if (listeForslagsord.SelectedIndex == -1)
            {
                // The word list reported by the document handler is used only if the product has
                // speech for it; otherwise the product's own list is used.
                ORDLISTEID originalOrdlisteID = (ORDLISTEID) (produkt.hentTalesynteseordlister().Contains(
                    (int) ElsaNiaHovedvindu.wordlistFromDocHandler)
                    ? (int) ElsaNiaHovedvindu.wordlistFromDocHandler
                    : produkt.hentOrdlisteID());
                // A focused Word document is read from its own selection with its start position,
                // which lets onWordSpoken highlight each spoken word; every other window falls
                // back to the clipboard copy with no highlighting.
                var hasWordDoc = ElsaniaApp.DocHandler.getIntegrationTypeFromWindow(Common.getFocusedControlInWindow(Common.getForegroundWindowSafe())) == ElsaniaApp.DocHandler.IntegrationType.HAS_WORD_DOCUMENT;
                if (hasWordDoc)
                {
                    string text;
                    int textPosition;

                    var result = ElsaniaApp.WordDocHandler.getSelectedText(out text, out textPosition);

                    if (result)
                    {
                        _hovedvinduet.lesOppTekstFraVindu(text, textPosition, originalOrdlisteID, false, onWordSpoken, Common.getForegroundWindowSafe());
                    }
                }
                else
                {
                    string innhold = getCopiedTextFromForegroundWindow();
                    if (!String.IsNullOrEmpty(innhold))
                    {
                        _hovedvinduet.lesOppTekstFraVindu(innhold, 0, originalOrdlisteID, false, null, IntPtr.Zero);
                    }
                }
            }
            else //Registrerte noen stavekontrollsresultater... så bruker dem til opplesing
            {
                // hentResultat throws when the selection has no usable result; that is caught and
                // logged so the button does nothing.
                try
                {
                    SpellCheckResultSubList enSubliste;
                    SpellCheckResult gjeldendeResultat;
                    List<StringBuilder> sammensattOrd;
                    hentResultat(out enSubliste, out gjeldendeResultat, out sammensattOrd);

                    // Only the first part of the compound-word result is read, in the word list of
                    // the result hentResultat chose.
                    _hovedvinduet.lesOppTekstFraVindu(sammensattOrd[0].ToString(), 0, gjeldendeResultat.getWordlist(), produkt.supportsSingleWordReading(), null, IntPtr.Zero);
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }
        }

        /// <summary>
        /// With nothing selected the clipboard-copied word is looked up in a dictionary chosen by
        /// product type; with a selection the selected result's own word list decides. Any other
        /// product type throws NotSupportedException, which is logged below.
        /// </summary>
        private void knappSlaaOpp_Click(object sender, EventArgs e)
        {
            try
            {
                if (listeForslagsord.SelectedIndex == -1)
                {
                    string innhold = getCopiedTextFromForegroundWindow();

                    if (!String.IsNullOrEmpty(innhold))
                    {
                        // Surrounding whitespace picked up by the copy is removed before look-up.
                        string ord = innhold.Trim(); //Fjerner mellomrom først og sist i ordet

                        if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysTysk)
                        {
                            _hovedvinduet.slaaOppInyOrdboksModul(ORDLISTEID.DEUTSCH, ord);
                        }
                        else if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingDys)
                        {
                            // LingDys prefers the word list reported by the document handler and
                            // falls back to the product's own list when that is undefined.
                            if (ElsaNiaHovedvindu.wordlistFromDocHandler != ORDLISTEID.UNKNOWN)
                            {
                                _hovedvinduet.slaaOppInyOrdboksModul(ElsaNiaHovedvindu.wordlistFromDocHandler, ord);
                            }
                            else
                            {
                                _hovedvinduet.slaaOppInyOrdboksModul(
                                    (ORDLISTEID) produkt.hentOrdlisteID(), ord);
                            }
                        }
                        else if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingRight)
                        {
                            _hovedvinduet.slaaOppInyOrdboksModul(ORDLISTEID.OXFORD, ord);
                        }
                        else if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysSpansk)
                        {
                            _hovedvinduet.slaaOppInyOrdboksModul(ORDLISTEID.ESPANYOL, ord);
                        }
                        else if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysFransk)
                        {
                            _hovedvinduet.slaaOppInyOrdboksModul(ORDLISTEID.FRENCH, ord);
                        }
                        else
                        {
                            throw new NotSupportedException("Old impl used to be here...");
                        }
                    }
                }
                else //Registrerte noen stavekontrollsresultater... så bruker dem til oppslag
                {
                    SpellCheckResultSubList enSubliste;
                    SpellCheckResult gjeldendeResultat;
                    List<StringBuilder> sammensattOrd;
                    hentResultat(out enSubliste, out gjeldendeResultat, out sammensattOrd);

                    //Velger ordbok som er mest riktig for dette ordet
                    ORDLISTEID resultatordliste = gjeldendeResultat.getWordlist();
                    if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysTysk
                        || Produktfabrikk.gjeldendeProdukttype == Produkttype.LingDys
                        || Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysSpansk
                        || Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysFransk
                        || Produktfabrikk.gjeldendeProdukttype == Produkttype.LingRight)
                    {
                        _hovedvinduet.slaaOppInyOrdboksModul(resultatordliste, sammensattOrd[0].ToString()); // sammensatt ordid
                    }
                    else
                    {
                        throw new NotSupportedException("Old impl used to be here.");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void knappVisInnstillinger_Click(object sender, EventArgs e)
        {
            _hovedvinduet.visKontrollpanel();
        }

        private void knappHjelp_Click(object sender, EventArgs e)
        {
            visHjelp();
        }

        /// <summary>
        /// Looks up the trimmed search text in the product's mother-tongue word list, then
        /// reapplies the button's tooltip text.
        /// </summary>
        private void knappSoek_Click(object sender, EventArgs e)
        {
            _hovedvinduet.slaaOppInyOrdboksModul((ORDLISTEID) produkt.Morsmaal, soekefelt.Text.Trim());
            _knappSlaaOppMorsmaalToolTip.SetToolTip(knappSlaaOppMorsmaal,
                Lokalisering.Label("TOOLTIP_SLAA_OPP_MORSMAALSORD", produkt.KorrektProduktnavn,
                    produkt.hentKulturinfoID()));
        }

        /// <summary>
        /// PreviewKeyDown runs before the text changes, so the flag it sets decides whether the
        /// TextChanged that follows fetches new suggestions; the arrows hand focus to the popup
        /// list instead.
        /// </summary>
        private void soekefelt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Hindrer at oppslagsforslagsboksen vokser i størrelse og tar for mye kontroll over form og funksjonalitet:
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                _skalHenteOppslagsforslag = false;
                _oppslagsforslagForm.aktiverOppslagsforslagboks();
            }
            else
            {
                _skalHenteOppslagsforslag = true;
            }
        }

        /// <summary>
        /// Enter in the search field acts as a click on the mother-tongue look-up button.
        /// </summary>
        private void soekefelt_KeyDown(object sender, KeyEventArgs e)
        {
            // Hvis Enter trykkes i søkefeltet tilsvarer dette museklikk på slå opp her:
            if (e.KeyCode == Keys.Return)
            {
                knappSlaaOppMorsmaal.PerformClick();
            }
        }

        /// <summary>
        /// Shows or hides the popup first, then, unless an arrow key caused the change, refills it
        /// with dictionary index suggestions for the current text.
        /// </summary>
        private void soekefelt_TextChanged(object sender, EventArgs e)
        {
            oppdaterOppslagsforslag();

            if (!_skalHenteOppslagsforslag)
            {
                return;
            }

            string[] res = _hovedvinduet.getNextDictionaryIndexes(soekefelt.Text);
            // Empty entries are dropped so a result with only empty strings hides the popup.
            res = res.Where(s => s != "").ToArray();
            if (res.Count() > 0)
            {
                _oppslagsforslagForm.visForslag(res);
            }
            else
            {
                skjulOppslagsforslag();
            }
        }

        private void soekefelt_Leave(object sender, EventArgs e)
        {
            skjulOppslagsforslag();
        }

        /// <summary>
        /// Enables the look-up button only when the selected word exists in the dictionary that
        /// matches its word list, then refreshes the note form and icon highlighting.
        /// </summary>
        private void listeForslagsord_SelectedIndexChanged(object sender, EventArgs e)
        {
            var forslag = (SpellCheckResultSubList)listeForslagsord.SelectedItem;
            if (forslag == null)
            {
                return;
            }

            string verdiSomSjekkes = forslag.ToString();

            // The first result's word list is the default; the override below applies only when
            // that list is the user word list.
            ORDLISTEID ordliste = forslag.Resultatliste[0].getWordlist();
            // Results from USER_WORDLIST are not looked up. The last result from any other list
            // decides the dictionary, and if there is none, USER_WORDLIST is kept and the default
            // branch applies.
            if (ordliste == ORDLISTEID.USER_WORDLIST)
            {
                foreach (SpellCheckResult resultat in forslag.Resultatliste)
                {
                    ORDLISTEID denne = resultat.getWordlist();
                    if (denne != ORDLISTEID.USER_WORDLIST)
                    {
                        ordliste = denne;
                    }
                }
            }

            // The existence checks below use the value after StringUtil.fjernSkilletegn with "+",
            // not the raw display text.
            verdiSomSjekkes = StringUtil.fjernSkilletegn(verdiSomSjekkes, "+");

            switch (ordliste)
            {
                case ORDLISTEID.DEUTSCH:
                    // One product type trusts the sub-list's own FinnesIOrdbok flag for this list;
                    // the others check the dictionary module.
                    knappSlaaOpp.Enabled = Produktfabrikk.gjeldendeProdukttype == Produkttype.LingProof
                        ? forslag.FinnesIOrdbok
                        : _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes, DictionaryID.DICT_ID_CAPP_TY_NO);
                    break;
                case ORDLISTEID.BOKMAAL:
                    // Enabled if the word is found in either of the two dictionaries.
                    knappSlaaOpp.Enabled = _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes,
                        DictionaryID.DICT_ID_GRORDBOKA) ||
                                           _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes,
                                               DictionaryID.DICT_ID_CAPP_NB);
                    break;
                case ORDLISTEID.OXFORD:
                    knappSlaaOpp.Enabled = _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes,
                        DictionaryID.DICT_ID_CAPP_ENG_NO);
                    break;
                case ORDLISTEID.ESPANYOL:
                    knappSlaaOpp.Enabled = _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes,
                        DictionaryID.DICT_ID_CAPP_ES_NO);
                    break;
                case ORDLISTEID.FRENCH:
                    knappSlaaOpp.Enabled = _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes,
                        DictionaryID.DICT_ID_CAPP_FR_NO);
                    break;
                case ORDLISTEID.NYNORSK:
                    knappSlaaOpp.Enabled = _hovedvinduet.finnesInyOrdboksModul(verdiSomSjekkes, DictionaryID.DICT_ID_NN);
                    break;
                default:
                    knappSlaaOpp.Enabled = forslag.FinnesIOrdbok;
                    break;
            }
            oppdaterOrdelaboreringsform();
            // (-1, -1) lies outside every item, so icon highlighting is recomputed from the
            // selection alone.
            sjekkElaborering(new Point(-1, -1));
        }

        private void listeForslagsord_DoubleClick(object sender, EventArgs e)
        {
            direkteinnsett(listeForslagsord.SelectedIndex);
        }

        /// <summary>
        /// Hover highlighting is updated only while this window is in the foreground.
        /// </summary>
        private void listeForslagsord_MouseMove(object sender, MouseEventArgs e)
        {
            if (ElsaniaApp.WindowsInterop.GetForegroundWindow() != this.Handle)
            {
                return;
            }
            sjekkElaborering(new Point(e.X, e.Y));
        }

        private void listeForslagsord_MouseLeave(object sender, EventArgs e)
        {
            sjekkElaborering(new Point(-1, -1));
        }

        /// <summary>
        /// Draws the text 5 pixels in, records the item's top-left in Rektangel (with zero size)
        /// for positioning the note form, then draws the note icon and lets the window grow to fit.
        /// </summary>
        private void defaultDrawing(object sender, DrawItemEventArgs e, Brush brush, Forslagslisteelement forslag)
        {
            var originalRectangle =
                new Rectangle(e.Bounds.X + LUFT_HURTIGTAST_VISNING, e.Bounds.Y, 0, 0);
            forslag.Rektangel = originalRectangle;

            var textStrKoordinater = tegnForslagsstreng(sender, originalRectangle, e, brush, forslag);
            tegnElaboreringsikon(e, forslag, textStrKoordinater);
            justerVindusbredde(e, textStrKoordinater);
        }

        /// <summary>
        /// Owner-draw handler: paints background, text, shortcut name for the first ten items, note
        /// icon and a bottom separator line, and may widen the window when the last item is drawn.
        /// </summary>
        private void listeForslagsord_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index <= -1)
            {
                return;
            }

            //Creates a "handle" for the listbox item in question:
            var forslag = (Forslagslisteelement) ((ListBox) sender).Items[e.Index];
            // Brukerstyrte skrifttrekk til det som vises i forslagsvinduet:
            Brush brush = settForgrunnsboerste(e);

            Font font = listeForslagsord.Font;

            // The fill covers the whole row, so the earlier drawing of the item is fully replaced.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) //Color item highlighting
            {
                e.Graphics.FillRectangle(_selectionBackgroundBrush, e.Bounds.Left, e.Bounds.Y,
                    e.Bounds.Right, e.Bounds.Height);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds.Left, e.Bounds.Y,
                    e.Bounds.Right, e.Bounds.Height);
            }

            // Viser hurtigtast til hvert av de 10 oppgitte forslagene+bakgrunnstekster:
            bool showHurtikeys = e.Index < 10;

            // Items 0 to 9 get a shortcut name only when at least one shortcut is assigned;
            // otherwise, and from index 10 on, plain drawing is used.
            if (showHurtikeys)
            {
                if (!_harAssignertMinstEnHurtigtast)
                {
                    defaultDrawing(sender, e, brush, forslag);
                    return;
                }
                else
                {
                    // Item index n maps to shortcut type 6 + n, so item 0 uses type 6 and item 9
                    // uses type 15.
                    var enHurtigtasttype = (Brukerinnstillinger.enumHurtigtasttyper) (6 + e.Index); //INGEN_HURTIGTAST = 0;
                    Brukerinnstillinger.enumHurtigtastkoder enHurtigtastkode =
                        _brukerinnstillinger.hentHurtigtastvalg(enHurtigtasttype);
                    string sHurtigtastnavn = Brukerinnstillinger.hentTasteNavn(enHurtigtastkode);
                    // Legger evt. modifikator på forslaget til hvilket utseende bakgrunnsteksten skal ha
                    if (enHurtigtastkode != Brukerinnstillinger.enumHurtigtastkoder.INGEN_HURTIGTAST)
                    {
                        if (_brukerinnstillinger.hentAltvalg(enHurtigtasttype))
                        {
                            sHurtigtastnavn = "A + " + sHurtigtastnavn;
                        }
                        if (_brukerinnstillinger.hentCtrlvalg(enHurtigtasttype))
                        {
                            sHurtigtastnavn = "C + " + sHurtigtastnavn;
                        }
                    }

                    /* Finne størrelsen på den lengste strengen i kroppen og sette en
                     * brukerdefinert innrykk herifra i utskrift av verdien for hurtigtasten */
                    var lengsteForslagStorrelse = new Size(0, 0);
                    // Each row measures every item to find the widest suggestion, so drawing n
                    // rows costs n times n measurements.
                    foreach (Forslagslisteelement elem in listeForslagsord.Items)
                    {
                        SizeF textMeasurement = e.Graphics.MeasureString(elem.ToString(), font);
                        Size textSize = textMeasurement.ToSize();
                        if (textSize.Width > lengsteForslagStorrelse.Width)
                        {
                            lengsteForslagStorrelse = textSize;
                        }
                    }
                    lengsteForslagStorrelse.Width += LUFT_HURTIGTAST_VISNING;

                    // Utseende av forslag i forslagsvindu basert på brukerens preferanser til font:
                    Font hurtigtastFont = Forslagsvindukontroll.CreateFont(listeForslagsord.Font.FontFamily.Name,
                        listeForslagsord.Font.Size > 9
                            ? listeForslagsord.Font.Size - HURTIGTAST_FONT_STOERRELSE_FRATREKK
                            : listeForslagsord.Font.Size, FontStyle.Regular);

                    var originalRectangle = new Rectangle(e.Bounds.X + LUFT_HURTIGTAST_VISNING, e.Bounds.Y, 0, 0);
                    forslag.Rektangel = originalRectangle;
                    var textStrKoordinater = tegnForslagsstreng(sender, originalRectangle, e, brush, forslag);
                    // The width passed on for window sizing is widest suggestion plus margin plus
                    // widest shortcut name, so every row asks for room for both columns.
                    textStrKoordinater.Width = lengsteForslagStorrelse.Width + _lengsteHurtigtastNavn.Width;

                    Size textsize = e.Graphics.MeasureString(sHurtigtastnavn, hurtigtastFont).ToSize();

                    // Skriver ut hurtigtasten tilhørende verdiene i forslagsvinduet.
                    // Skal grå ut tilhørende hurtigtast i teksten dersom forslaget velges:
                    int x = e.Bounds.Width - textsize.Width - LUFT_HURTIGTAST_VISNING;
                        // Hurtigtast navn er nå kommet til høyre for forslagsord
                    int y = (lengsteForslagStorrelse.Height/2) - (textsize.Height/2) + 1;
                    e.Graphics.DrawString(sHurtigtastnavn, hurtigtastFont,
                        (e.State & DrawItemState.Selected) == DrawItemState.Selected ? Brushes.White : Brushes.Gray,
                        x + LUFT_HURTIGTAST_VISNING, e.Bounds.Y + y);

                    tegnElaboreringsikon(e, forslag, textStrKoordinater);
                    justerVindusbredde(e, textStrKoordinater);
                }
            }
            else
            {
                defaultDrawing(sender, e, brush, forslag);
            }

            // A separator line one pixel above the row's bottom, inset one pixel at each side.
            int yStart = e.Bounds.Y + e.Bounds.Height - 1;
            e.Graphics.DrawLine(Pens.Black, e.Bounds.Left + 1, yStart, e.Bounds.Right - 1, yStart);
        }

        /// <summary>
        /// Resets the preferred width to the current width, so each layout starts growth from the
        /// real size, and stretches the list to the client width when the last item is selected.
        /// </summary>
        private void Forslagsvindu_Layout(object sender, LayoutEventArgs e)
        {
            _foretrukketForslagsvindubredde = this.Size.Width;
            this.Invalidate(true);
            int listeCount = listeForslagsord.Items.Count;
            if (listeCount > 0)
            {
                if (listeForslagsord.SelectedIndex == listeCount - 1)
                {
                    listeForslagsord.Width = this.ClientSize.Width;
                }
            }
        }

        /// <summary>
        /// Each row is the font's line height truncated to whole pixels plus 2; a 15.3-pixel font
        /// height gives 17-pixel rows.
        /// </summary>
        private void listeForslagsord_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = (int) listeForslagsord.Font.GetHeight() + 2;
        }

        #endregion
        #region Misc private methods

        /// <summary>
        /// Whitespace-only text hides the popup; other text shows it if hidden, leaving an already
        /// visible popup where it is.
        /// </summary>
        private void oppdaterOppslagsforslag()
        {
            if (soekefelt.Text.Trim() == "")
            {
                skjulOppslagsforslag();
            }
            else if (!_oppslagsforslagForm.Visible)
            {
                visOppslagsforslag();
            }
        }

        /// <summary>
        /// Raises the preferred width when an item needs more than both the list width and the
        /// current preference, capped below half the screen, and resizes only when drawing the last
        /// item. Example: on a 1920-pixel screen (cap 960), a 500-pixel text asks for 520; if that
        /// beats both widths it is kept, and the window grows to 520 at the last row.
        /// </summary>
        private void justerVindusbredde(DrawItemEventArgs e, Size tekststorrelse)
        {
            int skjermbredde = Screen.GetBounds(this).Width/2;
            int nesteforetrukketbredde = tekststorrelse.Width + 20;
            if (nesteforetrukketbredde > Math.Max(listeForslagsord.Width, _foretrukketForslagsvindubredde) &&
                nesteforetrukketbredde < skjermbredde)
            {
                _foretrukketForslagsvindubredde = nesteforetrukketbredde;
            }
            //På siste linje, endre vindusutseende...
            if (e.Index == (listeForslagsord.Items.Count - 1) && _foretrukketForslagsvindubredde > this.Width)
            {
                settStorrelse(0, _foretrukketForslagsvindubredde);
            }
        }

        /// <summary>
        /// Sets height and width (zero or negative leaves that dimension alone) and shifts the
        /// window left so its right edge stays on screen; with Left 1800, Width 300 and a
        /// 1920-pixel screen it moves to 1620.
        /// </summary>
        private void settStorrelse(int h, int w)
        {
            // Den kan ikke bare oppdatere sin egen størrelse - må da blokkere for oppdatering av det fysiske bildet.
            this.SuspendLayout(); // -----SUSPEND
            if (h > 0)
            {
                this.Height = h;
            }
            if (w > 0)
            {
                this.Width = w;
            }

            int skjermbredde = Screen.GetBounds(this).Width;
            Point formets_xy = Location;
            int diffxposisjon = formets_xy.X + this.Width - skjermbredde;
            if (diffxposisjon > 0)
            {
                this.Left -= diffxposisjon;
            }
            this.ResumeLayout(true); // -----RESUME
        }

        /// <summary>
        /// Places the icon just after the drawn text, 3 pixels down, and stores a rectangle from
        /// there to the row's right edge; sjekkElaborering invalidates that rectangle when
        /// highlighting changes.
        /// </summary>
        private void tegnElaboreringsikon(DrawItemEventArgs e, Forslagslisteelement forslag, Size tekststorrelse)
        {
            // Lokaliserer plasseringen til ikonet til høyre for ordet som har blitt skrevet ut:
            // X-verdien tilsvarer elementets X pluss bredden til strengen
            // y-verdien e.Bounds.Y, henter elementets øvre avgrensning i listeforslagsord og legger til 3
            if (forslag.VisElaborering)
            {
                var lok = new Point(e.Bounds.X + tekststorrelse.Width, e.Bounds.Y + 3);
                var storrelse = new Size(e.Bounds.Width - tekststorrelse.Width, e.Bounds.Height);
                forslag.Ikonrektangel = new Rectangle(lok, storrelse);

                // Legger bilde til underavhengig utheving:
                Image elaborertOrdIkon = _elaborertOrdIkon;
                if (forslag.IkonUtheva)
                {
                    elaborertOrdIkon = _elaborertOrdAktivIkon;
                }
                e.Graphics.DrawImage(elaborertOrdIkon, forslag.Ikonrektangel.X, forslag.Ikonrektangel.Y,
                    elaborertOrdIkon.Width, elaborertOrdIkon.Height);
            }
        }

        /// <summary>
        /// Draws the suggestion with the list's font and returns the measured text size, which
        /// callers use to place the icon and size the window.
        /// </summary>
        private static Size tegnForslagsstreng(object sender, Rectangle rect, DrawItemEventArgs e, Brush brush,
            Forslagslisteelement forslag)
        {
            string drawString = forslag.ToString();
            Font font = ((Control) sender).Font;

            e.Graphics.DrawString(drawString, font, brush, rect.X, rect.Y);
            // Finner størrelsen på en streng som funksjon av teksten den inneholder og font
            return e.Graphics.MeasureString(drawString, font).ToSize();
        }

        /// <summary>
        /// Runs on the GUI thread. Previous and next first select item 0 when nothing is selected
        /// and otherwise step one item within bounds; the insert, read and look-up shortcuts reuse
        /// the button handlers, and any other type is treated as a digit shortcut. Exceptions are
        /// logged.
        /// </summary>
        private void eksekverHurtigtastexec(Brukerinnstillinger.enumHurtigtasttyper hurtigtasttype)
        {
            try
            {
                switch (hurtigtasttype)
                {
                    case Brukerinnstillinger.enumHurtigtasttyper.VELG_FORRIGE:
                        if (!settFoerstevalg())
                        {
                            if (listeForslagsord.SelectedIndex > 0)
                            {
                                listeForslagsord.SelectedIndex = listeForslagsord.SelectedIndex - 1;
                            }
                        }
                        break;
                    case Brukerinnstillinger.enumHurtigtasttyper.VELG_NESTE:
                        if (!settFoerstevalg())
                        {
                            if (listeForslagsord.SelectedIndex < listeForslagsord.Items.Count - 1)
                            {
                                listeForslagsord.SelectedIndex = listeForslagsord.SelectedIndex + 1;
                            }
                        }
                        break;
                    case Brukerinnstillinger.enumHurtigtasttyper.SETT_INN:
                        knappSettInn_Click(null, null);
                        break;
                    case Brukerinnstillinger.enumHurtigtasttyper.UTTAL_ORD:
                        knappLesOpp_Click(null, null);
                        break;
                    case Brukerinnstillinger.enumHurtigtasttyper.VIS_ORDBOK:
                        knappSlaaOpp_Click(null, null);
                        break;
                    case Brukerinnstillinger.enumHurtigtasttyper.VIS_KONTROLLPANEL:
                        break;
                    default:
                        // Sjekker om det er et korrekt hurtigtalltegn som er innlendt:
                        int valgtTall = innsettingshurtigtasttypeTilTall(hurtigtasttype);
                        direkteinnsett(valgtTall);
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        /// <param name="indeks">0-baset listeindeks</param>
        private void direkteinnsett(int indeks)
        {
            SpellCheckResultSubList forslag = hentGjeldendeForslag(indeks);
            if (forslag != null && _hovedvinduet != null)
            {
                _hovedvinduet.settInnOrd(forslag); // Forslag = enSubliste
            }
        }

        /// <summary>
        /// Picks the result used for reading and look-up from the selected sub-list and its
        /// compound-word parts; throws when nothing is selected, the sub-list is empty or no parts
        /// come back, and callers catch and log.
        /// </summary>
        private void hentResultat(out SpellCheckResultSubList enSubliste, out SpellCheckResult gjeldendeResultat,
            out List<StringBuilder> sammensattOrd)
        {
            enSubliste = hentGjeldendeForslag(listeForslagsord.SelectedIndex);
            if ((enSubliste == null) || (enSubliste.Resultatliste == null) || enSubliste.Resultatliste.Count == 0)
            {
                throw new Exception();
            }

            gjeldendeResultat = enSubliste.Resultatliste[0];
            ORDLISTEID ordliste = gjeldendeResultat.getWordlist();
            // A USER_WORDLIST result is skipped in favour of the second result when one exists.
            if ((ordliste == ORDLISTEID.USER_WORDLIST) && (enSubliste.Resultatliste.Count > 1))
            {
                gjeldendeResultat = enSubliste.Resultatliste[1];
            }

            sammensattOrd = gjeldendeResultat.getCompoundWord(false);
            if (sammensattOrd.Count == 0)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Returns null for -1 or an index past the end, which is how "nothing selected" and unused
        /// digit shortcuts become no-ops.
        /// </summary>
        private SpellCheckResultSubList hentGjeldendeForslag(int indeks)
        {
            if (indeks == -1 || indeks >= listeForslagsord.Items.Count)
            {
                return null;
            }

            return (SpellCheckResultSubList) listeForslagsord.Items[indeks];
        }

        /// <summary>
        /// Returns true whenever nothing was selected, even for an empty list, so the caller skips
        /// its step; only a non-empty list gets item 0 selected.
        /// </summary>
        private bool settFoerstevalg()
        {
            if (listeForslagsord.SelectedIndex == -1)
            {
                if (listeForslagsord.Items.Count > 0)
                {
                    listeForslagsord.SelectedIndex = 0;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// White text on the gray selection fill, black otherwise.
        /// </summary>
        private static Brush settForgrunnsboerste(DrawItemEventArgs e)
        {
            if ((e.State & DrawItemState.Selected) != DrawItemState.Selected) // valgt index
            {
                return Brushes.Black;
            }
            else
            {
                return Brushes.White;
            }
        }

        /// <summary>
        /// Without a search field, the panel's second row and its two controls are removed and no
        /// popup exists; with one, the popup is created as an owned form and certain product
        /// classes get their own icon on the look-up button, first match winning.
        /// </summary>
        private void settSoekefeltsvisning()
        {
            if (!produkt.viserSoekefelt())
            {
                tabelllayoutpanel.RowStyles.RemoveAt(1);
                tabelllayoutpanel.Controls.RemoveByKey(soekefelt.Name);
                tabelllayoutpanel.Controls.RemoveByKey(knappSlaaOppMorsmaal.Name);
                tabelllayoutpanel.RowCount = 1;
                _oppslagsforslagForm = null;
            }
            else
            {
                _oppslagsforslagForm = new Oppslagsforslagform(this);
                this.AddOwnedForm(_oppslagsforslagForm);
                if (produkt is LingProofprodukt)
                {
                    knappSlaaOppMorsmaal.Image = _tyskFlagg;
                    return;
                }

                if (produkt is LingdysTyskprodukt) 
                {
                    knappSlaaOppMorsmaal.Image = (Image)ElsaniaApp.IconStore.getBitmap("look_up_no-de", 16, "");
                    return;
                }

                if (produkt is LingDysSpanskprodukt)
                {
                    knappSlaaOppMorsmaal.Image = (Image)ElsaniaApp.IconStore.getBitmap("look_up_no-es", 16, "");
                    return;
                }

                if (produkt is LingDysFranskprodukt)
                {
                    knappSlaaOppMorsmaal.Image = (Image)ElsaniaApp.IconStore.getBitmap("look_up_no-fr", 16, "");
                    return;
                }
            }
        }

        /// <summary>
        /// Accessible names come from localisation and the toolbar buttons reuse them as tooltips;
        /// the plain Button has no ToolTipText property, so it gets a separate ToolTip object.
        /// </summary>
        private void settTooltiptekster()
        {
            knappSettInn.AccessibleName = Lokalisering.Label("TOOLTIP_SETT_INN_MERKA_ORD",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            knappSlaaOpp.AccessibleName = Lokalisering.Label("TOOLTIP_SLAA_OPP_MERKA_ORD",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            knappLesOpp.AccessibleName = Lokalisering.Label("TOOLTIP_LES_OPP_MERKA_ORD",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            stopReadingButton.AccessibleName = Lokalisering.Label("TOOLTIP_AVBRYT_UTTALE",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            knappHjelp.AccessibleName = Lokalisering.Label("TOOLTIP_VIS_HJELP",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());
            knappVisInnstillinger.AccessibleName = Lokalisering.Label("TOOLTIP_VIS_INNSTILLINGER",
                produkt.KorrektProduktnavn, produkt.hentKulturinfoID());

            knappSettInn.ToolTipText = knappSettInn.AccessibleName;
            knappSlaaOpp.ToolTipText = knappSlaaOpp.AccessibleName;
            knappLesOpp.ToolTipText = knappLesOpp.AccessibleName;
            stopReadingButton.ToolTipText = stopReadingButton.AccessibleName;
            knappHjelp.ToolTipText = knappHjelp.AccessibleName;
            knappVisInnstillinger.ToolTipText = knappVisInnstillinger.AccessibleName;

            knappSlaaOppMorsmaal.AccessibleName = Lokalisering.Label("TOOLTIP_SLAA_OPP_MORSMAALSORD",
                    produkt.KorrektProduktnavn, produkt.hentKulturinfoID());

            // Tooltip timings in milliseconds: visible for 5 s, shown after 0.4 s, 0.5 s between
            // tooltips.
            _knappSlaaOppMorsmaalToolTip.AutoPopDelay = 5000;
            _knappSlaaOppMorsmaalToolTip.InitialDelay = 400;
            _knappSlaaOppMorsmaalToolTip.ReshowDelay = 500;
            string slaaOppTooltip = Lokalisering.Label("TOOLTIP_SLAA_OPP_MORSMAALSORD", this.produkt.KorrektProduktnavn,
                this.produkt.hentKulturinfoID());
            _knappSlaaOppMorsmaalToolTip.SetToolTip(knappSlaaOppMorsmaal, slaaOppTooltip);
        }

        /// <summary>
        /// For items with a note, updates the icon highlight from selection and pointer position
        /// and repaints only the icon area of items whose state changed; the || stops at the first
        /// change, and the two checks cannot both apply to one item.
        /// </summary>
        private void sjekkElaborering(Point musepekerposisjon)
        {
            for (int i = 0; i < listeForslagsord.Items.Count; i++)
            {
                var forslag = (Forslagslisteelement) listeForslagsord.Items[i];
                if (forslag.VisElaborering)
                {
                    if (forslag.skalAvheves(musepekerposisjon) || forslag.skalUtheves(musepekerposisjon))
                    {
                        listeForslagsord.Invalidate(forslag.Ikonrektangel);
                    }
                }
            }
        }

        /// <summary>
        /// Always hides the note form first, then shows it again only for a selected item with a
        /// note, next to that item.
        /// </summary>
        private void oppdaterOrdelaboreringsform()
        {
            var forslag = (Forslagslisteelement) listeForslagsord.SelectedItem;
            _ordelaboreringsform.Hide();
            if (forslag != null)
            {
                if (forslag.VisElaborering)
                {
                    _ordelaboreringsform.settTekst(forslag.Elaboreringsstreng, listeForslagsord.Font);
                    Point forslagslisteLokasjon = listeForslagsord.Location;
                    var forslagslisteLokasjon2 = new Point(forslagslisteLokasjon.X, listeForslagsord.Location.Y);
                    var relativeToScreen = new Point(this.Location.X,
                        listeForslagsord.PointToScreen(forslagslisteLokasjon2).Y + forslag.Rektangel.Y);
                    _ordelaboreringsform.visForm(relativeToScreen);
                }
            }
        }

        /// <summary>
        /// Rejects results with dictionary ID 0 and, where the word list has a word-class manager,
        /// results whose part of speech it reports as a particle verb; lists without a manager
        /// accept every non-zero ID.
        /// </summary>
        private static bool godkjennOrdklasse(SpellCheckResult etResultat)
        {
            if (etResultat.hentOrdbokID() == 0)
            {
                return false;
            }
            Ordklasseansvarlig ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(etResultat.getWordlist());
            int ordklasse = etResultat.getPartOfSpeech();
            return ordklasseansvarlig == null || !ordklasseansvarlig.ordklasseErPartikkelverb(ordklasse);
        }

        /// <summary>
        /// Combines the bold and italic settings into one style, regular when neither is set.
        /// </summary>
        private FontStyle gjeldendeFontstil()
        {
            var nyttFontutseende = FontStyle.Regular;

            if (_brukerinnstillinger.FontErHalvfet)
            {
                nyttFontutseende = nyttFontutseende | FontStyle.Bold;
            }

            if (_brukerinnstillinger.FontErKursiv)
            {
                nyttFontutseende = nyttFontutseende | FontStyle.Italic;
            }
            return nyttFontutseende;
        }

        /// <summary>
        /// Maps shortcut types 6 to 15 onto indexes 0 to 9; type 9 gives 3, while type 5 or 16
        /// gives -1.
        /// </summary>
        private static int innsettingshurtigtasttypeTilTall(Brukerinnstillinger.enumHurtigtasttyper enHurtigtasttype)
        {
            int hurtigtallverdi = (int) enHurtigtasttype - 6;

            if (hurtigtallverdi < 0 || hurtigtallverdi > 9)
            {
                hurtigtallverdi = -1;
            }

            return hurtigtallverdi;
        }

        private delegate void EksekverHurtigtastDelegate(Brukerinnstillinger.enumHurtigtasttyper hurtigtasttype);

        /// <summary>
        /// Dumping is on only when the environment variable FORSLAGSVINDU_DUMPFIL is exactly "1";
        /// the path then comes from the system settings, and any failure leaves dumping off.
        /// </summary>
        private void settDumpfilnavn()
        {
            try
            {
                string varForslagsvindudumpenErPaa = Environment.GetEnvironmentVariable("FORSLAGSVINDU_DUMPFIL");
                if (varForslagsvindudumpenErPaa != null && varForslagsvindudumpenErPaa.Equals("1"))
                {
                    this._dumpfilnavn =
                        Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn,
                            produkt.Standardspraak, produkt.hentKulturinfoID()).Forslagsvindudumpfil;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends the extended content as UTF-8, one suggestion per line, followed by a blank
        /// line, each time a result is shown while the window is visible.
        /// </summary>
        private void dumpTilFil()
        {
            if (this._dumpfilnavn == null || !Visible)
            {
                return;
            }

            StreamWriter writer = new StreamWriter(this._dumpfilnavn, true, Encoding.UTF8);
            string[] linjer = hentInnhold(true).Split(new[] {','});
            foreach (string linje in linjer)
            {
                writer.WriteLine(linje);
            }
            writer.WriteLine();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Can be called from any thread; marshals with Invoke so the caller gets the finished
        /// string.
        /// </summary>
        public string hentInnhold(bool utvidaInnhold)
        {
            return listeForslagsord.InvokeRequired
                ? (string) this.Invoke(new HentInnholdDelegate(hentInnholdExec), new object[] {utvidaInnhold})
                : (string) hentInnholdExec(utvidaInnhold);
        }

        /// <summary>
        /// Builds "word;frequency;note;exists" per item when extended, or just the words, joined by
        /// commas; two items give "a;12;;False,b;3;note;True", a null note adds nothing, and an
        /// empty list gives an empty string.
        /// </summary>
        private object hentInnholdExec(bool utvidaInnhold)
        {
            StringBuilder innholdBuilder = new StringBuilder();
            foreach (Forslagslisteelement elem in listeForslagsord.Items)
            {
                innholdBuilder.Append(elem.ToString()); // Forslagsord
                if (utvidaInnhold)
                {
                    innholdBuilder.Append(";");
                    innholdBuilder.Append(elem.Frekvenstall);
                    innholdBuilder.Append(";");
                    innholdBuilder.Append(elem.Elaboreringsstreng);
                    innholdBuilder.Append(";");
                    innholdBuilder.Append(elem.FinnesIOrdbok.ToString());
                }
                innholdBuilder.Append(",");
            }
            if (innholdBuilder.Length > 0)
            {
                // Drops the comma after the last item.
                innholdBuilder.Remove(innholdBuilder.Length - 1, 1);
            }
            return innholdBuilder.ToString();
        }

        private delegate object HentInnholdDelegate(bool utvidaInnhold);

        #endregion
        /*
 * ==========================================
 * START OF INNER CLASS Forslagslisteelement
 * ==========================================
 */

        private class Forslagslisteelement : SpellCheckResultSubList
        {
            private readonly ListBox _listeForslagsord;

            /// <summary>
            /// Copies the base sub-list's content, then asks Ordinfo for a note for every result;
            /// any note switches the icon on, and when several results have one the last result's
            /// note is kept.
            /// </summary>
            public Forslagslisteelement(SpellCheckResultSubList baseinstans, ListBox listeForslagsord)
            {
                kopierInnhold(baseinstans);
                _listeForslagsord = listeForslagsord;

                //Sjekker om ordet er funnet i Ordbok til elaborering, og legger til dette resultatet hvis det er funnet der:
                foreach (SpellCheckResult etResultat in Resultatliste)
                {
                    // Forslagene som sjekkes i elaboreringsordbøker
                    string elaboreringstekst = Ordinfo.hentOrdinfo(etResultat.getWordlist(), etResultat.hentOrdbokID(),
                        etResultat.hentUttaleoffset(), Produktfabrikk.hentFabrikk().opprettLingITprodukt().Basisproduktnavn);
                    if (elaboreringstekst != null)
                    {
                        VisElaborering = true; //Vil vise elaborering
                        Elaboreringsstreng = elaboreringstekst;
                        // For LingdysTysk, the leading "Falls Hauptwort" in the note is
                        // replaced with "Som substantiv".
                        if (Produktfabrikk.gjeldendeProdukttype == Produkttype.LingdysTysk)
                        {
                            // For one product type a note starting with "Falls Hauptwort" has that
                            // phrase replaced with "Som substantiv".
                            if (Elaboreringsstreng.StartsWith("Falls Hauptwort"))
                            {
                                Elaboreringsstreng = Elaboreringsstreng.Replace("Falls Hauptwort", "Som substantiv");
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Turns the icon highlight off, reporting true, only for an unselected item whose
            /// Rektangel does not contain the pointer and that is still highlighted.
            /// </summary>
            public bool skalAvheves(Point musepeker)
            {
                if (_listeForslagsord.SelectedItem != this)
                {
                    if (!Rektangel.Contains(musepeker) && IkonUtheva)
                    {
                        IkonUtheva = false;
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Turns the highlight on, reporting true, when the item is selected or its Rektangel
            /// contains the pointer and it is not yet highlighted; false means no repaint is
            /// needed.
            /// </summary>
            public bool skalUtheves(Point musepeker)
            {
                if (_listeForslagsord.SelectedItem == this || Rektangel.Contains(musepeker))
                {
                    if (!IkonUtheva)
                    {
                        IkonUtheva = true;
                        return true;
                    }
                }
                return false;
            }

            public bool VisElaborering { get; private set; }

            public string Elaboreringsstreng { get; private set; }

            /// <summary>
            /// Item's top-left within the list as last drawn; used to place the note form and in
            /// the pointer tests.
            /// </summary>
            public Rectangle Rektangel { get; set; }

            /// <summary>
            /// Area from the icon to the row's right edge, set when the icon is drawn and used for
            /// partial repaints.
            /// </summary>
            public Rectangle Ikonrektangel { get; set; }

            public bool IkonUtheva { get; private set; }

            /// <summary>
            /// End-word frequency of the first result, or 0 for an empty result list.
            /// </summary>
            public int Frekvenstall
            {
                get { return Resultatliste.Count >= 1 ? Resultatliste[0].EndWordFrequency : 0; }
            }
        }
        /*
         * ========================================
         * END OF INNER CLASS Forslagslisteelement
         * ========================================
         */

        private void soekefelt_MouseDown(object sender, MouseEventArgs e)
        {
            // The no-activate style keeps the form from taking focus on a click, so the window is
            // activated before the search field can take typing.
            ElsaniaApp.WindowsInterop.SetForegroundWindow(this.Handle);
        }

        private void stopReadingButton_Click(object sender, EventArgs e)
        {
            _hovedvinduet.avbrytUttale();
        }

        private void listeForslagsord_MouseDown(object sender, MouseEventArgs e)
        {
            // Brings the list's window forward on a click, which also lets the MouseMove hover
            // check pass.
            ElsaniaApp.WindowsInterop.SetForegroundWindow(listeForslagsord.Handle);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton knappSettInn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton knappLesOpp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton knappSlaaOpp;
        private System.Windows.Forms.ToolStripButton knappHjelp;
        /// <summary>
        /// Owner-drawn with variable row height, so MeasureItem and DrawItem do all the painting.
        /// </summary>
        private System.Windows.Forms.ListBox listeForslagsord;
        private System.Windows.Forms.TableLayoutPanel tabelllayoutpanel;
        private System.Windows.Forms.TextBox soekefelt;
        private System.Windows.Forms.Button knappSlaaOppMorsmaal;
        private System.Windows.Forms.ToolStripButton knappVisInnstillinger;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripEx verktoylinje;
        private System.Windows.Forms.ToolStripButton stopReadingButton;

        /// <summary>
        /// Disposes designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler in this class; the list spans three
        /// columns of the panel's first row, the search field two columns and the look-up button
        /// the third column of the second row, which settSoekefeltsvisning may remove.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forslagsvindu));
            this.listeForslagsord = new System.Windows.Forms.ListBox();
            this.tabelllayoutpanel = new System.Windows.Forms.TableLayoutPanel();
            this.soekefelt = new System.Windows.Forms.TextBox();
            this.knappSlaaOppMorsmaal = new System.Windows.Forms.Button();
            this.verktoylinje = new System.Windows.Forms.ToolStripEx();
            this.knappSettInn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.knappSlaaOpp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.knappLesOpp = new System.Windows.Forms.ToolStripButton();
            this.knappVisInnstillinger = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.knappHjelp = new System.Windows.Forms.ToolStripButton();
            this.stopReadingButton = new System.Windows.Forms.ToolStripButton();
            this.tabelllayoutpanel.SuspendLayout();
            this.verktoylinje.SuspendLayout();
            this.SuspendLayout();
            // 
            // listeForslagsord
            // 
            resources.ApplyResources(this.listeForslagsord, "listeForslagsord");
            this.tabelllayoutpanel.SetColumnSpan(this.listeForslagsord, 3);
            this.listeForslagsord.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listeForslagsord.FormattingEnabled = true;
            this.listeForslagsord.Name = "listeForslagsord";
            this.listeForslagsord.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listeForslagsord_DrawItem);
            this.listeForslagsord.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listeForslagsord_MeasureItem);
            this.listeForslagsord.SelectedIndexChanged += new System.EventHandler(this.listeForslagsord_SelectedIndexChanged);
            this.listeForslagsord.DoubleClick += new System.EventHandler(this.listeForslagsord_DoubleClick);
            this.listeForslagsord.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listeForslagsord_MouseMove);
            this.listeForslagsord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listeForslagsord_MouseDown);
            this.listeForslagsord.MouseLeave += new System.EventHandler(this.listeForslagsord_MouseLeave);
            // 
            // tabelllayoutpanel
            // 
            resources.ApplyResources(this.tabelllayoutpanel, "tabelllayoutpanel");
            this.tabelllayoutpanel.Controls.Add(this.listeForslagsord, 0, 0);
            this.tabelllayoutpanel.Controls.Add(this.soekefelt, 0, 1);
            this.tabelllayoutpanel.Controls.Add(this.knappSlaaOppMorsmaal, 2, 1);
            this.tabelllayoutpanel.Name = "tabelllayoutpanel";
            // 
            // soekefelt
            // 
            resources.ApplyResources(this.soekefelt, "soekefelt");
            this.soekefelt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.soekefelt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tabelllayoutpanel.SetColumnSpan(this.soekefelt, 2);
            this.soekefelt.Name = "soekefelt";
            this.soekefelt.TextChanged += new System.EventHandler(this.soekefelt_TextChanged);
            this.soekefelt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.soekefelt_PreviewKeyDown);
            this.soekefelt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.soekefelt_KeyDown);
            this.soekefelt.Leave += new System.EventHandler(this.soekefelt_Leave);
            this.soekefelt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.soekefelt_MouseDown);
            // 
            // knappSlaaOppMorsmaal
            // 
            resources.ApplyResources(this.knappSlaaOppMorsmaal, "knappSlaaOppMorsmaal");
            this.knappSlaaOppMorsmaal.BackgroundImage = ElsaNiaApp.Properties.Resources.verktoy_linje_bakgrunn;
            this.knappSlaaOppMorsmaal.FlatAppearance.BorderSize = 0;
            this.knappSlaaOppMorsmaal.Image = ElsaNiaApp.Properties.Resources.forslagsvindu_sla_opp_no_en_16;
            this.knappSlaaOppMorsmaal.Name = "knappSlaaOppMorsmaal";
            this.knappSlaaOppMorsmaal.UseVisualStyleBackColor = true;
            this.knappSlaaOppMorsmaal.Click += new System.EventHandler(this.knappSoek_Click);
            // 
            // verktoylinje
            // 
            this.verktoylinje.BackgroundImage = ElsaNiaApp.Properties.Resources.verktoy_linje_bakgrunn;
            resources.ApplyResources(this.verktoylinje, "verktoylinje");
            this.verktoylinje.ClickThrough = true;
            this.verktoylinje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.verktoylinje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.knappSettInn,
            this.toolStripSeparator1,
            this.knappSlaaOpp,
            this.toolStripSeparator2,
            this.knappLesOpp,
            this.knappVisInnstillinger,
            this.toolStripSeparator3,
            this.knappHjelp,
            this.stopReadingButton});
            this.verktoylinje.Name = "verktoylinje";
            this.verktoylinje.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.verktoylinje.Stretch = true;
            // 
            // knappSettInn
            // 
            resources.ApplyResources(this.knappSettInn, "knappSettInn");
            this.knappSettInn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.knappSettInn.Name = "knappSettInn";
            this.knappSettInn.Click += new System.EventHandler(this.knappSettInn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // knappSlaaOpp
            // 
            this.knappSlaaOpp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.knappSlaaOpp, "knappSlaaOpp");
            this.knappSlaaOpp.Name = "knappSlaaOpp";
            this.knappSlaaOpp.Click += new System.EventHandler(this.knappSlaaOpp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // knappLesOpp
            // 
            this.knappLesOpp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.knappLesOpp, "knappLesOpp");
            this.knappLesOpp.Name = "knappLesOpp";
            this.knappLesOpp.Click += new System.EventHandler(this.knappLesOpp_Click);
            // 
            // knappVisInnstillinger
            // 
            this.knappVisInnstillinger.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.knappVisInnstillinger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.knappVisInnstillinger, "knappVisInnstillinger");
            this.knappVisInnstillinger.Name = "knappVisInnstillinger";
            this.knappVisInnstillinger.Click += new System.EventHandler(this.knappVisInnstillinger_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // knappHjelp
            // 
            this.knappHjelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.knappHjelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.knappHjelp, "knappHjelp");
            this.knappHjelp.Name = "knappHjelp";
            this.knappHjelp.Click += new System.EventHandler(this.knappHjelp_Click);
            // 
            // stopReadingButton
            // 
            this.stopReadingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.stopReadingButton, "stopReadingButton");
            this.stopReadingButton.Name = "stopReadingButton";
            this.stopReadingButton.Click += new System.EventHandler(this.stopReadingButton_Click);
            // 
            // Forslagsvindu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabelllayoutpanel);
            this.Controls.Add(this.verktoylinje);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Forslagsvindu";
            this.TopMost = true;
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Forslagsvindu_Layout);
            this.Move += new System.EventHandler(this.forslagsvinduMove);
            this.tabelllayoutpanel.ResumeLayout(false);
            this.tabelllayoutpanel.PerformLayout();
            this.verktoylinje.ResumeLayout(false);
            this.verktoylinje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
