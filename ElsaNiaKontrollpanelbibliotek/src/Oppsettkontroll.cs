/*
 * Connects this settings control to the user settings. settData stores the settings objects,
 * data-binds the suggestion count and two check boxes, copies the stored word-selection value into
 * the slider, and then either fills the composition-strategy combo or hides it, depending on the
 * product. Slider changes go back to the settings through glidebryterOrdutvalgOnValueChanged. That
 * handler reads _oppsettinnstillinger, so settData has to run before the user moves the slider.
 */
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Kontrollpanelbibliotek
{
    /// <summary>
    /// Diverse stavesettinger.
    /// </summary>
    public partial class Oppsettkontroll : ElsaNiakontroll
    {
        /// <summary>
        /// Diverse stavesettinger.
        /// </summary>
        public Oppsettkontroll()
        {
            InitializeComponent();

            glidebryterOrdutvalg.OnValueChanged+=glidebryterOrdutvalgOnValueChanged;
            settHendingshandering();
        }

        private void glidebryterOrdutvalgOnValueChanged(object sender, global::Windows.TransparentGlidebryterHandlingsArgumenter e)
        {
            // Writes made by settData itself are skipped here, so loading the stored value is not
            // saved back as a user change.
            if (_glidebryterOppdateres) return;
            _oppsettinnstillinger.Ordutvalg = glidebryterOrdutvalg.Value;
        }

        /// <summary>
        /// Setter oppsettet.
        /// </summary>
        /// <param name="oppsettinnstillinger">Oppsettinnstillingene.</param>
        /// <param name="sammensetningsinnstillinger">Samensettingsinnstillingene.</param>
        /// <param name="p">Produktet.</param>
        public void settData(Brukerinnstillinger oppsettinnstillinger, ISammensetningsinnstillinger sammensetningsinnstillinger, LingITprodukt p)
        {
            _oppsettinnstillinger = oppsettinnstillinger;
            _sammensetningsinnstillinger = sammensetningsinnstillinger;

            // These bindings name settings properties by string, so the names must match the
            // properties on Brukerinnstillinger exactly.
            oppNedAntallForslag.DataBindings.Add(byggDatabinding("Value", _oppsettinnstillinger, "MaksAntallForslag"));
            sjekkOppslaattOrdFoerst.DataBindings.Add(byggDatabinding("Checked", _oppsettinnstillinger, "OppslaattOrdFoerst"));
            SjekkVisPrediksjon.DataBindings.Add(byggDatabinding("Checked", _oppsettinnstillinger, "PrediksjonAktiv"));

            // The flag is raised only for this assignment, which silences the handler while the
            // slider is loaded.
            _glidebryterOppdateres = true;
            glidebryterOrdutvalg.Value = _oppsettinnstillinger.Ordutvalg;
            _glidebryterOppdateres = false;

            if (p.stoetterSammensetninger())
            {
                oppdaterKomboSammensetningsstrategi();
            }
            else
            {
                etikettSammensetninger.Visible = false;
                komboSammensetningsstrategi.Visible = false;
                // The panel is moved down 35 pixels each time this branch runs.
                panelOppsett.Top = panelOppsett.Top + 35;
            }
        }

        /// <summary>
        /// Oppdaterer datakilde-objektet og databindingene tilhørende komboSammensetningsstrategi.
        /// </summary>
        private void oppdaterKomboSammensetningsstrategi()
        {
            komboSammensetningsstrategi.DataSource = _sammensetningsinnstillinger.Sammensetningsstrategier;
            komboSammensetningsstrategi.DisplayMember = "Streng";
            komboSammensetningsstrategi.ValueMember = "Sammensetningsstrategi";
            // The SelectedValue binding is added after ValueMember is set, because SelectedValue
            // is read through each item's Sammensetningsstrategi property.
            komboSammensetningsstrategi.DataBindings.Add(byggDatabinding("SelectedValue", _oppsettinnstillinger, "Sammensetningsstrategi"));
        }
    }
}
