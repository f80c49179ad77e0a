/*
 * Edits one shortcut, chosen by a shortcut type, as a combo box of keys plus Ctrl and Alt check
 * boxes, reading from and writing straight back to an IHurtigtastinnstillinger. settData must run
 * before anything else; it fills the combo and loads the stored Ctrl and Alt values while
 * _ignorerOppdatering is set. User changes are written at once. Picking a key stores it, re-locks
 * the modifier boxes and raises KomboboksEndra, and toggling a box stores that modifier. omlasting
 * refills only the combo.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElsaNia.Innstillinger;

#endregion

namespace ElsaNia.Kontrollpanelbibliotek
{
    /// <summary>
    /// Brukarkontroll for tilpassing av ei enkeltståande hurtigtast.
    /// </summary>
    public class EnkeltHurtigtastkontroll : UserControl
    {
        private ComboBox _komboHurtigtast;
        private CheckBox _sjekkCtrl;
        private CheckBox _sjekkAlt;

        /// <summary>
        /// While true, check box changes are not written back and KomboboksEndra is not raised. The
        /// combo's choice is still stored, because that write sits outside the flag check.
        /// </summary>
        private bool _ignorerOppdatering;

        // ReSharper disable InconsistentNaming
        private IHurtigtastinnstillinger _hurtigtastinnstillinger;
        /// <summary>
        /// Passed to every settings call, so each instance reads and writes only this shortcut
        /// type's values.
        /// </summary>
        private Brukerinnstillinger.enumHurtigtasttyper _hurtigtasttype;
        // ReSharper restore InconsistentNaming

        /// <summary>Hendinga som oppstår når brukaren har endra utvalet i den aktuelle komboboksen.</summary>
        public event UtvalgEndraEventhandler KomboboksEndra;
        private readonly Container _components = null;

        /// <summary>
        /// The handler gets the control that changed, so one handler can serve several instances.
        /// </summary>
        public delegate void UtvalgEndraEventhandler(EnkeltHurtigtastkontroll kontrollinstans);

        public EnkeltHurtigtastkontroll()
        {
            InitializeComponent();
        }

        public void omlasting()
        {
            _ignorerOppdatering = true;
            fyllKombodata();
            _ignorerOppdatering = false;
        }

        public void settData(IHurtigtastinnstillinger hurtigtastinnstillinger,
                             Brukerinnstillinger.enumHurtigtasttyper hurtigtasttype)
        {
            _hurtigtastinnstillinger = hurtigtastinnstillinger;
            _hurtigtasttype = hurtigtasttype;

            // Combo items are StrengOgHurtigtast objects: the combo shows their Streng and uses
            // Hurtigtastkode as the value.
            _komboHurtigtast.DisplayMember = "Streng";
            _komboHurtigtast.ValueMember = "Hurtigtastkode";

            _ignorerOppdatering = true;
            settDatainnhold();
            _ignorerOppdatering = false;
        }

        /// <summary>Vert kalla when innhaldet treng oppdatering.</summary>
        private void settDatainnhold()
        {
            // Order matters: the combo pass may tick and lock required modifiers, and the stored
            // Alt and Ctrl values are then written over Checked.
            fyllKombodata();
            settAltdata();
            settCtrldata();
        }

        private void settAltdata()
        {
            _sjekkAlt.Checked = _hurtigtastinnstillinger.hentAltvalg(_hurtigtasttype);
        }

        private void settCtrldata()
        {
            _sjekkCtrl.Checked = _hurtigtastinnstillinger.hentCtrlvalg(_hurtigtasttype);
        }

        private void fyllKombodata()
        {
            Brukerinnstillinger.enumHurtigtastkoder valdeKoden = _hurtigtastinnstillinger.hentHurtigtastvalg(_hurtigtasttype);

            _komboHurtigtast.BeginUpdate();
            _komboHurtigtast.Items.Clear();

            StrengOgHurtigtast[] hurtigtastlisteUtanUnntak = _hurtigtastinnstillinger.hurtigtasterMedUnntak(
                _hurtigtasttype);

            // Leggje inn alt i komboboksen
            _komboHurtigtast.Items.AddRange(hurtigtastlisteUtanUnntak);

            // Set det valde alternativet i komboen
            for (int teller = 0; teller < hurtigtastlisteUtanUnntak.Length; teller++)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which stores the choice and
                // runs oppdaterSjekkbruk again. The loop does not stop at a match. Example: with
                // three entries and the stored code second, index 1 is selected. With no match,
                // the index stays -1 after Clear.
                if (hurtigtastlisteUtanUnntak[teller].Hurtigtastkode == valdeKoden)
                {
                    _komboHurtigtast.SelectedIndex = teller;
                }
            }

            oppdaterSjekkbruk(valdeKoden);

            _komboHurtigtast.EndUpdate();
        }

        /// <summary>Skrur av/på sjekkingsvalileikane (Alt og Ctrl) ut i frå kva som er valt i komboen.</summary>
        private void oppdaterSjekkbruk(Brukerinnstillinger.enumHurtigtastkoder hurtigtastkode)
        {
            // Ingenting valt, utheveir heile kontrollen
            if (hurtigtastkode == Brukerinnstillinger.enumHurtigtastkoder.INGEN_HURTIGTAST)
            {
                // With no shortcut, both boxes are disabled but their ticks are left as they were.
                settSjekkverdi(false);
                return;
            }

            // Vel å skru på sjekkboksane slik at ein kan overstyre verdiane
            settSjekkverdi(true);

            // Slår på Ctrl om kravast?
            if (_hurtigtastinnstillinger.hurtigtastTrengerCtrl(hurtigtastkode))
            {
                // Hakar av sjekkboksen
                _sjekkCtrl.Checked = true;
                // Utheveir for å indikere med brukaren at verdien har vore utheva automatisk
                _sjekkCtrl.Enabled = false;
            }

            // Slår på Alt om kravast?
            if (_hurtigtastinnstillinger.hurtigtastTrengerAlt(hurtigtastkode))
            {
                // Hakar av sjekkboksen
                _sjekkAlt.Checked = true;
                // Utheveir for å indikere med brukaren at verdien har vore utheva automatisk
                _sjekkAlt.Enabled = false;
            }
        }

        /// <summary>
        /// Sets only Enabled. Called with true before the required-modifier checks, so a box locked
        /// for the previous key becomes editable again unless the new key needs it too.
        /// </summary>
        private void settSjekkverdi(bool nyVerdi)
        {
            _sjekkAlt.Enabled = nyVerdi;
            _sjekkCtrl.Enabled = nyVerdi;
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
            this._komboHurtigtast = new System.Windows.Forms.ComboBox();
            this._sjekkCtrl = new System.Windows.Forms.CheckBox();
            this._sjekkAlt = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // _komboHurtigtast
            // 
            this._komboHurtigtast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._komboHurtigtast.Location = new System.Drawing.Point(120, 8);
            this._komboHurtigtast.Name = "_komboHurtigtast";
            this._komboHurtigtast.Size = new System.Drawing.Size(145, 21);
            this._komboHurtigtast.TabIndex = 2;
            this._komboHurtigtast.SelectedIndexChanged += new System.EventHandler(this.KomboHurtigtast_SelectedIndexChanged);
            // 
            // _sjekkCtrl
            // 
            this._sjekkCtrl.Location = new System.Drawing.Point(15, 8);
            this._sjekkCtrl.Name = "_sjekkCtrl";
            this._sjekkCtrl.Size = new System.Drawing.Size(48, 24);
            this._sjekkCtrl.TabIndex = 0;
            this._sjekkCtrl.Text = "Ctrl";
            this._sjekkCtrl.CheckedChanged += new System.EventHandler(this.SjekkCtrl_CheckedChanged);
            // 
            // _sjekkAlt
            // 
            this._sjekkAlt.Location = new System.Drawing.Point(69, 8);
            this._sjekkAlt.Name = "_sjekkAlt";
            this._sjekkAlt.Size = new System.Drawing.Size(64, 24);
            this._sjekkAlt.TabIndex = 1;
            this._sjekkAlt.Text = "Alt";
            this._sjekkAlt.CheckedChanged += new System.EventHandler(this.SjekkAlt_CheckedChanged);
            // 
            // EnkeltHurtigtastkontroll
            // 
            this.Controls.Add(this._komboHurtigtast);
            this.Controls.Add(this._sjekkCtrl);
            this.Controls.Add(this._sjekkAlt);
            this.Name = "EnkeltHurtigtastkontroll";
            this.Size = new System.Drawing.Size(272, 40);
            this.ResumeLayout(false);

        }

        #endregion

        private void KomboHurtigtast_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no item is selected, nothing is stored, but KomboboksEndra can still be raised.
            if (_komboHurtigtast.SelectedIndex != -1)
            {
                var hurtigtastFraKombo = (StrengOgHurtigtast)
                              _komboHurtigtast.Items[_komboHurtigtast.SelectedIndex];

                _hurtigtastinnstillinger.settHurtigtastvalg(hurtigtastFraKombo.Hurtigtastkode,
                                                           _hurtigtasttype);

                // Oppdaterer sjekkbrukslista utifrå kva som no er valt
                oppdaterSjekkbruk(hurtigtastFraKombo.Hurtigtastkode);
            }

            if ((!_ignorerOppdatering) && (KomboboksEndra != null))
            {
                KomboboksEndra(this);
            }
        }

        private void SjekkAlt_CheckedChanged(object sender, EventArgs e)
        {
            if (!_ignorerOppdatering)
            {
                // A forced tick from oppdaterSjekkbruk also arrives here, so a required modifier
                // is stored as soon as the user picks its key.
                _hurtigtastinnstillinger.settAltvalg(_sjekkAlt.Checked, _hurtigtasttype);
            }
        }

        private void SjekkCtrl_CheckedChanged(object sender, EventArgs e)
        {
            if (!_ignorerOppdatering)
            {
                _hurtigtastinnstillinger.settCtrlvalg(_sjekkCtrl.Checked, _hurtigtasttype);
            }
        }
    }
}
