/*
 * Ranks spell-check suggestions and forwards word prediction to a Prediksjonsngramansvarlig.
 * Ranking boosts suggestions by left context, sorts, applies the frequency floor, removes
 * compounds, then caps the count. Static SpellCheckResult fields are set for the duration of the
 * ranking.
 */
using System.Collections;

namespace ElsaNia.Stavekontroll.Sortering
{
	public class Sorteringsansvarlig :
		IStatistiskPrediksjon
	{
		private readonly Settings _settings;
		private readonly ORDLISTEID _ordlisteID;
		private readonly Prediksjonsngramansvarlig _ngramansvarlig;

		public Sorteringsansvarlig(Settings settings, ORDLISTEID ordlisteID, string sortFilename, bool forceInit)
		{
			_settings = settings;
			_ordlisteID = ordlisteID;
			_ngramansvarlig = new Prediksjonsngramansvarlig(_ordlisteID, sortFilename, forceInit);
		}

		public void sorterResultatliste(SpellCheckResultList resultatliste, string venstrekontekst, string oppslaattOrd, bool ignorerFrekvensgolv)
		{
			//Øke presisjonen i sorteringa:
			SpellCheckResult.OppslaattOrd = oppslaattOrd;
			// An empty left context marks the looked-up word as first in its sentence.
			SpellCheckResult.OrdFoerstISetning = venstrekontekst.Length == 0;

			_ngramansvarlig.boostForslag(venstrekontekst, resultatliste);
			resultatliste.sort();
			if (!ignorerFrekvensgolv)
			{
				resultatliste.removeElementsUnderFrequencyFloor(_settings.FrequencyFloor, (WordClassification)_settings.WordClassification);
			}

			resultatliste.removeCompoundWordsWithMostElements();
			int maksAntallForslag = _settings.RealMaxSuggestionLimit;
			// A limit of zero or less leaves the list uncapped.
			if (maksAntallForslag > 0)
			{
				//Fjerner overflødige forslag
				resultatliste.removeExcessiveElements(maksAntallForslag);
			}

			// Reset so the static values set above do not affect later comparisons.
			SpellCheckResult.OppslaattOrd = "";
			SpellCheckResult.OrdFoerstISetning = false;
		}

		public ArrayList getPredictionSuggestions(string leftContext, string prefix, int maxSuggestions)
		{
			return _ngramansvarlig.getPredictionSuggestions(leftContext, prefix, maxSuggestions);
		}
	}
}
