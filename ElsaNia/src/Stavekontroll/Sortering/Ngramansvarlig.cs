/*
 * Owns one n-gram automaton for a word list and loads it from ngramFilename. Loading happens in
 * the constructor when forceInit is set; otherwise it is deferred until
 * kontrollerOgLastInnholdsautomat first finds the automaton null. The class also turns a left
 * context into a list of cleaned words.
 */
using System;
using System.Collections;
using System.IO;

namespace ElsaNia.Stavekontroll.Sortering
{
	public abstract class Ngramansvarlig
	{
		protected Ngramautomat innholdsautomaten;
		protected readonly ORDLISTEID ordlisteID;
		protected string ngramFilename;
		protected bool forceInit;

		public Ngramansvarlig(ORDLISTEID ordlisteID, string ngramFilename, bool forceInit)
		{
			this.ordlisteID = ordlisteID;
			this.ngramFilename = ngramFilename;
			this.forceInit = forceInit;

			// Passing false means the file is read here only when forceInit is true.
			lastInnholdsautomat(false);
		}

		public ArrayList konverterVenstrekontekstTilListe(string venstrekontekst)
		{
			// Splitting on single spaces keeps empty pieces from repeated spaces; each piece is
			// cleaned and added in order.
			string[] splittetVenstrekontekst = venstrekontekst.Split(' ');
			ArrayList venstrekontekstliste = new ArrayList();

			foreach (string orddel in splittetVenstrekontekst)
			{
				string splittetOrd = Strengerutiner.renskBortDekorasjonstegn(orddel);

				venstrekontekstliste.Add(splittetOrd);
			}

			return venstrekontekstliste;
		}

		protected void kontrollerOgLastInnholdsautomat()
		{
			//Laster automaten hvis den ikke er lastet
			if (innholdsautomaten == null)
			{
				lastInnholdsautomat(true);
			}
		}

		private void lastInnholdsautomat(bool ignorerLasteinstruksjon)
		{
			//Laster inn automaten hvis det er ønskelig
			if (ignorerLasteinstruksjon || forceInit)
			{
				// The automaton is assigned before the file checks. A file shorter than two bytes
				// therefore leaves an empty, non-null automaton, and later lazy-load checks will
				// not reload it.
				innholdsautomaten = new Ngramautomat(ordlisteID);

				if (!File.Exists(ngramFilename))
				{
					throw new FileNotFoundException("Could not find: " + ngramFilename);
				}
				if (new FileInfo(ngramFilename).Length < 2)//0 gir feil, 1 har alltid index
				{
					return;
				}

				innholdsautomaten.lesMaskinFraFil(ngramFilename, false);
			}
		}
	}
}
