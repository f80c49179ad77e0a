using System;
using System.Collections;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Regeleksekutoer er ein sjølvstøttande klasse som ikkje inneheld noko meir enn ei liste med reglar
	/// som den kan prosessere mot.
	/// 
	/// For ein søkestreng blir alle prefiks, frå det lengste til det kortaste, slått opp
	/// mot reglane.
	/// </summary>
	public class Regeleksekutoer
	{
		/// <summary>
		/// Maps a search prefix to its distinct replacement strings.
		/// </summary>
		readonly Hashtable _innholdsliste = new Hashtable();

		/// <summary>
		/// Init av regelkjørarobjekt.
		/// </summary>
		/// <param name="aktiveRegler">
		/// Dei aktive erstatningsreglane.
		/// </param>
		public Regeleksekutoer(List<Erstatningsregel> aktiveRegler)
		{
			ArrayList tempgruppe;

			foreach (Erstatningsregel enRegel in aktiveRegler)
			{
				if (!_innholdsliste.ContainsKey(enRegel.Attributt))
				{
					tempgruppe = new ArrayList();
					tempgruppe.Add(enRegel.Verdi);
					_innholdsliste.Add(enRegel.Attributt, tempgruppe);
				}
				else
				{
					tempgruppe = (ArrayList) _innholdsliste[enRegel.Attributt];
					// A repeated replacement for the same key is kept once.
					if (!tempgruppe.Contains(enRegel.Verdi))
						tempgruppe.Add(enRegel.Verdi);
				}
			}
		}

		/// <summary>
		/// Slår opp alle prefiks av søkestrengen mot reglane.
		/// </summary>
		/// <param name="soekestreng">
		/// Søkestrengen som skal evaluerast.
		/// </param>
		/// <returns>
		/// Ei liste med regelresultat.
		/// </returns>
		public List<Regelresultat> eksekverRegelSoek(string soekestreng)
		{
			List<Regelresultat> returliste = new List<Regelresultat>();

			// Longest prefix first: for "abc", looks up "abc", "ab", then "a", and lengde gives
			// how many characters each result replaces. An empty string gives an empty list.
			for (int lengde = soekestreng.Length; lengde >= 1; lengde--)
			{
				ArrayList innhold = null;
				string	delstreng = soekestreng.Substring(0,lengde);

				if (this._innholdsliste.ContainsKey(delstreng))
				{
					innhold = (ArrayList) this._innholdsliste[delstreng];
				}

				if (innhold != null)
				{
					foreach (string erstatning in innhold)
						returliste.Add(new Regelresultat(erstatning, lengde));
				}
			}
			return returliste;
		}
	}
}
