using System.Collections.Generic;
using System.Collections;

namespace ElsaNia.Stavekontroll.Sortering
{
	/// <summary>
	/// Predicts the next word from the left context and a typed prefix, using the same n-gram keys
	/// as the sorting step.
	/// </summary>
	public class Prediksjonsngramansvarlig :
		Sorteringsngramansvarlig
	{
		public Prediksjonsngramansvarlig(ORDLISTEID ordlisteID, string sortFilename, bool forceInit)
			: base(ordlisteID, sortFilename, forceInit)
		{
		}

		/// <summary>
		/// Basert på ordene til venstre og det eksisterende prefikset, vil denne metoden søke i n-gram strukturen for å finne de mest 
		/// naturlige alternativene basert på frekvenser og antall ord i venstrekonteksten som passer.
		/// </summary>
		/// <param name="leftContext">ordene til venstre i setningen ordet vil forekomme i</param>
		/// <param name="prefix">de eksisterende bokstavene som allerede foreligger</param>
		/// <param name="maxSuggestions">den øvre begrensingen for antall kandidater som skal hentes per venstrekontekst</param>
		/// <returns>en liste over kandidatorddeler som er en mulig fortsettelse til prefikset. Hver kandidat er vektet ved bidrag fra venstrekontekst.</returns>
		public ArrayList getPredictionSuggestions(string leftContext, string prefix, int maxSuggestions)
		{
			ArrayList suggestions = new ArrayList();
			// Without a loaded, non-empty automaton, the result is an empty list. Unlike
			// boostForslag, this does not trigger lazy loading.
			if(innholdsautomaten == null || !innholdsautomaten.Minnemanageren.ManagerenHarInnhold)
				return suggestions;

			ArrayList contextsamling = lagVenstrekontekstsamling(konverterVenstrekontekstTilListe(leftContext));

			Hashtable ngramresults = new Hashtable();

			//Try to find the node in the automaton
			foreach (StrengOgTall aktueltStrengogtall in contextsamling)
			{
				int prefiksSluttordpeker = innholdsautomaten.returnerSluttordpeker(" " + aktueltStrengogtall.EnStreng + ":" + prefix, -1);
				if (prefiksSluttordpeker != -1)
				{
					//Recieve suggestions
					List<StrengOgTall> tempSuggestions = new List<StrengOgTall>();

					// The collection starts from the prefix minus its last character, presumably
					// because the node found already consumes that character.
					string utgangsstreng = prefix.Length > 0 ? prefix.Substring(0, prefix.Length - 1) : "";
					innholdsautomaten.leggMaskinIStrengogtallvektor(tempSuggestions, prefiksSluttordpeker, utgangsstreng, maxSuggestions);

					// With an empty prefix the walk starts on the ':' separator, so results that
					// begin with it are cleaned.
					if (prefix.Length == 0)
					{
						tempSuggestions = ryddVekkInnledendeTegn(tempSuggestions);
					}

					//Populate the suggestions
					oppdaterNgramresultatFraPrediksjon(ngramresults, tempSuggestions, aktueltStrengogtall);
				}
			}

			suggestions.AddRange(ngramresults.Values);
			return suggestions;
		}

		/// <summary>
		/// Keeps only entries that start with ':' and have more text after it, and strips that ':'.
		/// Each kept object is changed in place.
		/// </summary>
		protected List<StrengOgTall> ryddVekkInnledendeTegn(List<StrengOgTall> enStrengOgTallvektor)
		{
			List<StrengOgTall> returverdi = new List<StrengOgTall>();
			foreach (StrengOgTall strengOgTall in enStrengOgTallvektor)
			{
				if (strengOgTall.EnStreng.Length > 1 && strengOgTall.EnStreng[0] == ':')
				{
					strengOgTall.EnStreng = strengOgTall.EnStreng.Substring(1);
					returverdi.Add(strengOgTall);
				}
			}

			return returverdi;
		}

		/// <summary>
		/// Updates the ngram results with more matches and higher veight if higher than the old
		/// </summary>
		/// <param name="resultattabell">The current resultlist of suggestions for the n-grams</param>
		/// <param name="enStrengOgTallvektor">The current recursion layer of ngram suggestions</param>
		/// <param name="venstrekontekststrengOgTall">The current recursion layer of left context -n sums (string) bound to word frequency</param>
		protected virtual void oppdaterNgramresultatFraPrediksjon(Hashtable resultattabell, List<StrengOgTall> enStrengOgTallvektor, StrengOgTall venstrekontekststrengOgTall)
		{
			// The table is keyed by the candidate string. A duplicate keeps the highest weight
			// seen over all context lengths.
			foreach (StrengOgTall strengOgTall in enStrengOgTallvektor)
			{
				if (resultattabell.ContainsKey(strengOgTall.EnStreng))
				{
					StrengOgTall eksisterendeStrengOgTall = (StrengOgTall)resultattabell[strengOgTall.EnStreng];
					//Oppdater eksisterende med eventuelt høyere vekt
					int nyVekt = konstruerNgramvekt(strengOgTall.EtTall, venstrekontekststrengOgTall.EtTall);
					if (nyVekt > eksisterendeStrengOgTall.EtTall)
					{
						eksisterendeStrengOgTall.EtTall = nyVekt;
					}
				}
				else
				{
					//Initialiser med gitt vekt
					strengOgTall.EtTall = konstruerNgramvekt(strengOgTall.EtTall, venstrekontekststrengOgTall.EtTall);
					resultattabell.Add(strengOgTall.EnStreng, strengOgTall);
				}
			}
		}

		/// <summary>
		/// Context length dominates the score. For example, ngramverdi 20 with 2 context words
		/// gives 20 + 300 = 320.
		/// </summary>
		protected int konstruerNgramvekt(int ngramverdi, int antallOrdIVenstrekontekst)
		{
			return ngramverdi + 150 * antallOrdIVenstrekontekst;
		}
	}
}
