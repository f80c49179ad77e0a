using System.Collections;

namespace ElsaNia.Stavekontroll.Sortering
{
	/// <summary>
	/// Oversikt over metoder som må ligge i et objekt som utfører statistisk prediksjon.
	/// </summary>
	public interface IStatistiskPrediksjon
	{
		/// <summary>
		/// Returns at most maxSuggestions entries completing prefix, given the text to its left;
		/// the ArrayList is untyped, so callers must cast each element.
		/// </summary>
		ArrayList getPredictionSuggestions(string leftContext,string prefix, int maxSuggestions);
	}
}
