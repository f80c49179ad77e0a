/*
 * Binds a speech settings object to a speed slider and two voice lists, one for general speech and
 * one for single words. settData must be called before use: it stores the settings, binds the
 * slider, fills both lists and only then hooks the selection handlers, so the initial selection
 * does not write back. Each list shows the voices whose language the product supports, sorted,
 * then a separator, then the rest, sorted. Choosing a voice writes its name to the settings, while
 * choosing the separator restores the last real voice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElsaNia.Innstillinger;
using ElsaNia.Talesyntese;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Kontrollpanelbibliotek
{
    ///<summary>
    /// Inneholder kontroller for hastighet og bruk av syntetisk stemme.
    ///</summary>
    public partial class Talesyntesekontroll : ElsaNiakontroll
    {
        private ITalesynteseinnstillinger _talesynteseinnstillinger;
        /// <summary>
        /// Last real voice chosen in each list, used to undo a separator pick; it stays null if the
        /// stored name matched no item.
        /// </summary>
        private StemmeSpraak _currentlySelectedVoice;
        private StemmeSpraak _currentlySelectedSingleWordVoice;
        
        ///<summary>
        /// Oppretter en ny instans av Talesyntesekontroll.
        ///</summary>
        public Talesyntesekontroll()
        {
            InitializeComponent();
            settHendingshandering();
        }

        ///<summary>
        /// Setter data som denne TalesyntesekontrollenInitialiserer leser sine verdier ifra.
        ///</summary>
        /// <param name="talesynteseinnstillinger">Datakilden for denne kontrollen.</param>
        /// <param name="p">Produktet som kontrollen settes opp av.</param>
        public void settData(ITalesynteseinnstillinger talesynteseinnstillinger, LingITprodukt p)
        {
            _talesynteseinnstillinger = talesynteseinnstillinger;
            // Binds the slider's Value to the settings' Hastighet property, so speed changes need
            // no handler here.
            faderHastighet.DataBindings.Add(byggDatabinding("Value", _talesynteseinnstillinger, "Hastighet"));

            oppdaterKomboStemmenavn(p);
            // The count includes any separator. Example: one supported voice and no others gives
            // the voice plus the separator, 2 items, so the list stays enabled.
            if (komboStemmenavn.Items.Count < 2)
            {
                komboStemmenavn.Enabled = false;
            }
            // The single-word list and its label are hidden when the product lacks single-word
            // reading, but the list is still filled.
            komboEnkeltOrdStemmenavn.Visible = p.supportsSingleWordReading();
            etikettTalesyntesenavnEnkeltOrd.Visible = p.supportsSingleWordReading();

        }
        private void oppdaterKomboStemmenavn(LingITprodukt p)
        {
            // Maps voice name to language; a voice counts as supported when its language is among
            // the product's language strings.
            var voices = Talesynteseansvarlig.stemmeSpraakDict;
            var supportedLanguages = p.hentSpraakstrenge();
            var supported = new List<string>();
            var notSupported = new List<string>();
            foreach (var voiceName in voices.Keys)
            {
                if(supportedLanguages.Contains(voices[voiceName]))
                {
                    supported.Add(voiceName);
                }
                else
                {
                    notSupported.Add(voiceName);
                }
            }
            // Each group is sorted by voice name before being added.
            supported.Sort();
            notSupported.Sort();

            foreach (var voiceName in supported)
            {
                komboStemmenavn.Items.Add(new StemmeSpraak(voiceName, voices[voiceName]));
            }
            // The separator is added only after at least one supported voice, so it never appears
            // first.
            if (komboStemmenavn.Items.Count != 0)
            {
                komboStemmenavn.Items.Add(new Separator());
            }
            
            foreach (var voiceName in notSupported)
            {
                komboStemmenavn.Items.Add(new StemmeSpraak(voiceName, voices[voiceName]));
            }

            // The single-word list gets the same order and separator rule.
            foreach (var voiceName in supported)
            {
                komboEnkeltOrdStemmenavn.Items.Add(new StemmeSpraak(voiceName, voices[voiceName]));
            }
            if (komboEnkeltOrdStemmenavn.Items.Count != 0)
            {
                komboEnkeltOrdStemmenavn.Items.Add(new Separator());
            }

            foreach (var voiceName in notSupported)
            {
                komboEnkeltOrdStemmenavn.Items.Add(new StemmeSpraak(voiceName, voices[voiceName]));
            }
            
            // Select correct voice
            foreach (var item in komboStemmenavn.Items)
            {
                if (!(item is StemmeSpraak))
                    continue;

                var s = (StemmeSpraak) item;
                // Matches on the voice's Stemme against the stored name; with no match the list
                // has no selection.
                if (s.Stemme.Equals(_talesynteseinnstillinger.Stemmenavn))
                {
                    komboStemmenavn.SelectedIndex = komboStemmenavn.Items.IndexOf(item);
                    _currentlySelectedVoice = s;
                }
            }
            // Select correct single word voice
            foreach (var item in komboEnkeltOrdStemmenavn.Items)
            {
                if (!(item is StemmeSpraak))
                    continue;

                var s = (StemmeSpraak) item;
                if (s.Stemme.Equals(_talesynteseinnstillinger.EnkeltordsStemmenavn))
                {
                    komboEnkeltOrdStemmenavn.SelectedIndex = komboEnkeltOrdStemmenavn.Items.IndexOf(item);
                    _currentlySelectedSingleWordVoice = s;
                }
            }
            // Handlers are attached after the initial selection, so setting SelectedIndex above
            // does not write back to the settings.
            komboStemmenavn.SelectedIndexChanged += onSelectNewVoice;
            komboEnkeltOrdStemmenavn.SelectedIndexChanged += onSelectNewSingleWordVoice;
        }
        /// <summary>
        /// If the new item is not a voice, the previous voice is put back. That reselection fires
        /// the handler again, this time with a voice, which writes the same name again.
        /// </summary>
        private void onSelectNewVoice(Object o, EventArgs ea)
        {
            if (komboStemmenavn.SelectedItem is StemmeSpraak)
            {   // Only alter settings if text/speech
                var sp = (StemmeSpraak) komboStemmenavn.SelectedItem;
                _talesynteseinnstillinger.Stemmenavn = sp.Stemme;
                _currentlySelectedVoice = sp;
            }
            else
            {
                komboStemmenavn.SelectedItem = _currentlySelectedVoice;
            }
        }
        /// <summary>
        /// Works like onSelectNewVoice, for the single-word list and EnkeltordsStemmenavn.
        /// </summary>
        private void onSelectNewSingleWordVoice(Object o, EventArgs ea)
        {
            if (komboEnkeltOrdStemmenavn.SelectedItem is StemmeSpraak)
            {   // Only alter settings if text/speech
                var sp = (StemmeSpraak) komboEnkeltOrdStemmenavn.SelectedItem;
                _talesynteseinnstillinger.EnkeltordsStemmenavn = sp.Stemme;
                _currentlySelectedSingleWordVoice = sp;
            }
            else
            {
                komboEnkeltOrdStemmenavn.SelectedItem = _currentlySelectedSingleWordVoice;
            }
        }
    }
}
