using System;
using System.Windows.Forms;
using ElsaNia.Innstillinger;

namespace ElsaNia.Kontrollpanelbibliotek
{
    /// <summary>
    /// Kontroll for valgt stavekontrollmetode.
    /// </summary>
    public partial class Metodekontroll : ElsaNiakontroll
    {
        private IOppsettinnstillinger _oppsettinnstillinger;
        private bool _endringsmodus;

        /// <summary>
        /// Kontroll for valgt stavekontrollmetode. 
        /// </summary>
        public Metodekontroll()
        {
            InitializeComponent();
            settHendingshandering();
        }

        /// <summary>
        /// Styrer redigering hvis nødvendig.
        /// </summary>
        /// <param name="oppsettinnstillinger">Stavekontrollstrategi-innstillinger.</param>
        public void settData(IOppsettinnstillinger oppsettinnstillinger)
        {
            _oppsettinnstillinger = oppsettinnstillinger;
            // While this flag is set, checking a button below does not write the strategy back to
            // the settings through radioknapp_CheckedChanged.
            _endringsmodus = true;
            // A strategy outside these four cases leaves the buttons as they were.
            switch (_oppsettinnstillinger.Stavekontrollstrategi)
            {
                case SpellerStrategy.BASIS_EXTENSION:
                    radioBasiskontrollpaagygg.Checked = true;
                    break;
                case SpellerStrategy.RULES_THEN_BASIS:
                    radioErstatningsreglerOgBasiskontroll.Checked = true;
                    break;
                case SpellerStrategy.ONLY_BASIS:
                    radioKunBasiskontroll.Checked = true;
                    break;
                case SpellerStrategy.ONLY_RULES:
                    radioKunErstatningsregler.Checked = true;
                    break;
            }
            _endringsmodus = false;
        }

        /// <summary>
        /// Angir stavekontrollmetode med resten av radioknappene inaktive.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioknapp_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads the whole group rather than the sender, so any button's event
            // stores the same strategy.
            if(_endringsmodus) return;
            _oppsettinnstillinger.Stavekontrollstrategi = sjekkaKnappTilStrategi();
        }

        /// <summary>
        /// Oversetter valgt radioknappstrategi til den aktuelle strategien.
        /// </summary>
        /// <returns>Aktuell stavekontrollstrategi.</returns>
        private SpellerStrategy sjekkaKnappTilStrategi()
        {
            if(radioErstatningsreglerOgBasiskontroll.Checked) return SpellerStrategy.RULES_THEN_BASIS;
            if(radioKunBasiskontroll.Checked) return SpellerStrategy.ONLY_BASIS;
            if(radioKunErstatningsregler.Checked) return SpellerStrategy.ONLY_RULES;
            // If no other button is checked, the result falls back to BASIS_EXTENSION, the same as
            // radioBasiskontrollpaagygg.
            return SpellerStrategy.BASIS_EXTENSION;
        }
    }
}
