using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ElsaNia.Stavekontroll.Sortering
{
	public class Sorteringsngramansvarlig :
		Ngramansvarlig
	{
		const int MAX_ANTALL_ORD_I_VENSTREKONTEKST = 4;

		public Sorteringsngramansvarlig(ORDLISTEID ordlisteID, string sortFilename, bool forceInit)
			: base(ordlisteID, sortFilename, forceInit)
		{
		}

		/// <summary>
		/// Raises each suggestion's EndWordFrequency by its best context match. The best weight is
		/// the stored n-gram value times the number of context words matched. An empty or blank
		/// context changes nothing.
		/// </summary>
		public void boostForslag(string venstrekontekst, SpellCheckResultList stavekontrollresultat)
		{
			if (venstrekontekst.Trim().Length == 0)
			{
				return;
			}

			kontrollerOgLastInnholdsautomat();

			ArrayList venstrekontekstsamling = lagVenstrekontekstsamling(konverterVenstrekontekstTilListe(venstrekontekst));
			List<SpellCheckResult> alleResultater = stavekontrollresultat.getAllResults();
			foreach (SpellCheckResult aktueltResultat in alleResultater)
			{
				int maksVekt = 0;
				
				foreach(StringBuilder sbOrd in aktueltResultat.getCompoundWord(false))
				{
					foreach (StrengOgTall aktuellStrengogtall in venstrekontekstsamling)
					{
						int vekt = 0;

						// If the n-gram file was under 2 bytes, the automaton is empty and lookups
						// return -1, which counts as weight 0.
						if (innholdsautomaten != null)
						{
							// The key format is a leading space, then the context words joined by
							// ':', then ':' and the candidate.
							vekt = innholdsautomaten.returnerSluttordverdi(" " + aktuellStrengogtall.EnStreng + ":" + sbOrd.ToString(), -1);
							if (vekt == -1)
							{
								vekt = 0;
							}
							else
							{
								vekt *= aktuellStrengogtall.EtTall;
							}
						}

						maksVekt = Math.Max(maksVekt, vekt);
					}
				}
				
				// En effektiv maksverdi:
				int totalvekt = aktueltResultat.EndWordFrequency + maksVekt;
				// Capped at 150. For example, frequency 100 plus a boost of 80 gives 150.
				aktueltResultat.EndWordFrequency = Math.Min(totalvekt, Konstanter.MAX_FREKVENS);
			}
		}

		/// <summary>
		/// Constructs the veight vector for the word-in-context
		/// </summary>
		/// <param name="venstrekontekst">The current linear left context of the word</param>
		/// <returns>A vector of strings, all of them concatenated from neigbours in the context list.
		/// The n'th member is the last n words of the context joined in order
		/// </returns>
		protected ArrayList lagVenstrekontekstsamling(ArrayList venstrekontekst)
		{
			ArrayList venstrekontekststrengsamling = new ArrayList();

			int maksantall = Math.Min(venstrekontekst.Count, MAX_ANTALL_ORD_I_VENSTREKONTEKST);
			for (int i = 1; i <= maksantall; i++)
			{
				ArrayList strengvektorForKonteksten = venstrekontekst.GetRange(venstrekontekst.Count - i, i);
				string enStreng = "";
				foreach (string enKonteksstreng in strengvektorForKonteksten)
				{
					enStreng += enKonteksstreng + ":";
				}
				if (enStreng.Length > 0)
				{
					enStreng = enStreng.Remove(enStreng.Length - 1, 1);
				}

				venstrekontekststrengsamling.Add(new StrengOgTall(enStreng, i));
			}

			return venstrekontekststrengsamling;
		}
	}
}
