using System;
using System.Windows.Forms;

namespace ElsaNia.Kontrollpanelbibliotek
{
    ///<summary>
    /// Inneholder kontroller for slåing på og av for forslagsvinduet og <code>TransparentGlidebryter</code>.
    ///</summary>
    public partial class Tekstbehandlingskontroll : ElsaNiakontroll
    {
        ///<summary>
        /// Dette er delegaten for å vite hvorvidt forslagsvinduet skal slå seg på eller av.
        /// <param name="nyStataus">True betyr at forslagsvindustatus er aktivert, False betyr at forslagsvindustatus er deaktivert.</param>
        /// <param name="overstyrVindusZposisjon">True betyr at forslagsvinduet skal vises forran andre vinduer, false betyr at forslagsvindusstatus ikke skal alteres.</param>
        ///</summary>
        public delegate void ForslagsvindustatusEventHandler(bool nyStataus, bool overstyrVindusZposisjon);

        ///<summary>
        /// Ekste handling utfrås av forslagsvindutatusen endres. 
        ///</summary>
        public event ForslagsvindustatusEventHandler forslagsvindustatusevent;

        ///<summary>
        /// Dette er delegaten for å vite om det skal vises predikert ord i forslagsvinduet
        /// <param name="nyStatus">True betyr at det skal vises predikert ord. False betyr at forslagsvindusstatus ikke skal vises predikert ord.</param>
        ///</summary>
        public delegate void PrediksjonsstatusEventHandler(bool nyStatus);
        ///<summary>
        /// Ekste handling utfrås av Prediksjonsstatusen endres. 
        ///</summary>
        public event PrediksjonsstatusEventHandler prediksjonsstatusevent;

        ///<summary>
        /// Oppretter en ny instans av Tekstbehandlingskontroll.
        ///</summary>
        public Tekstbehandlingskontroll()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Endrer forslagsvindustatusen til false.
        /// </summary>
        public void forslagsvinduDeaktiveres()
        {
            // Checking this unchecks the active button, whose handler then raises the status event
            // with false. If it is already checked, nothing fires.
            forslagsvinduInaktivtRButton.Checked = true;
        }
        /// <summary>
        /// Endrer forslagsvindustatusen til true.
        /// </summary>
        public void forslagsvinduVisesOgAktiveres()
        {
            forslagsvinduAktivtRButton.Checked = true;
        }
        /// <summary>
        /// Radio buttons in one group raise CheckedChanged both when checked and when unchecked, so
        /// picking the inactive button sends false here.
        /// </summary>
        private void forslagsvinduAktivtRButton_CheckedChanged(object sender, EventArgs e)
        {
            var rButton = (RadioButton) sender;
            if (forslagsvindustatusevent != null)
            {
                forslagsvindustatusevent(rButton.Checked, true);
            }
           
            oppdaterPrediksjonssjekkstatus();
        }

        private void tekstAktivRButton_CheckedChanged(object sender, EventArgs e)
        {
            var rButton = (RadioButton) sender;
            // Must come before the update below, which reads the group box's Enabled.
            forslagsvinduGroupBox.Enabled = rButton.Checked;

            oppdaterPrediksjonssjekkstatus();

            // The window status follows the text state only while the window radio is on, so
            // turning text off sends false without changing the window choice.
            if (forslagsvinduAktivtRButton.Checked && forslagsvindustatusevent != null)
            {   
                 forslagsvindustatusevent(rButton.Checked, true);   
            }
        }

        private void oppdaterPrediksjonssjekkstatus()
        {
            // Prediction can be toggled only while text handling is on and the window is active.
            if (forslagsvinduGroupBox.Enabled && forslagsvinduAktivtRButton.Checked)
            {
                SjekkVisPrediksjon.Enabled = true;
            }
            else
            {
                SjekkVisPrediksjon.Enabled = false;
            }
        }

        private void visPrediksjonCheckBox_CheckedChanged(object sender, EventArgs e)
        {   
            if (prediksjonsstatusevent != null)
            {
                prediksjonsstatusevent(SjekkVisPrediksjon.Checked);
            }
        }
    }
}
