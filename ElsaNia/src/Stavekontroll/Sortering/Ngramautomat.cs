using System;
using System.IO;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll.Sortering
{
	/// <summary>
	/// The n-gram store. Keys are strings such as " ctx1:ctx2:word", and each key maps to a weight
	/// held in the memory manager.
	/// </summary>
	public class Ngramautomat :
		Minnemanageransvarlig,
		IDisposable
	{
		public Ngramautomat(ORDLISTEID ordlisteID)
			: base(ordlisteID)
		{
			opprettStandardminnemanager();
		}

		public Ngramautomat()
			: this(ORDLISTEID.OMNI)
		{
		}

		//Merk at man kan angi -1 i verdien for startadresse hvis man ønsker å starte fra rottegnet. 
		public int returnerSluttordpeker(string startfrase, int startadresse)
		{
			PekerMinnegruppe startgruppe = hentMinnegruppeFraStartadresse(startadresse);
			if (startgruppe == null)
				return -1;

			return startgruppe.returnerSluttordpeker(startfrase);
		}
		
		/// <summary>
		/// Returns -1 when no group exists at the start address. The phrase is lowercased here, but
		/// not in returnerSluttordpeker.
		/// </summary>
		public int returnerSluttordverdi(string startfrase, int startadresse)
		{
			PekerMinnegruppe startgruppe = hentMinnegruppeFraStartadresse(startadresse);
			if (startgruppe == null)
				return -1;

			return startgruppe.returnerSluttordverdi(startfrase.ToLower());
		}

		/// <summary>
		/// Writes every n-gram from the root with an empty prefix.
		/// </summary>
		public override void skrivInnholdTilTekstfil(StreamWriter sw)
		{
			Tegn rot = byggRottegn();
			rot.skrivNgramTilFil(sw, "");
		}

		/// <summary>
		/// A start address of -1 means the root. maksAntallTreff limits how many entries are
		/// collected.
		/// </summary>
		public void leggMaskinIStrengogtallvektor(List<StrengOgTall> enStrengogtallvektor, int startadresse, string startfrase, int maksAntallTreff)
		{
			//Merk at man kan angi -1 i verdien for startadresse hvis man ønsker å starte fra rottegnet. 
			int startpeker = startadresse == -1 ? rottegnsadresse : startadresse;
			Tegn startNode = new Tegn(minnemanageren, startpeker);
			startNode.leggOrdTilStrengogtallvektor(enStrengogtallvektor, startfrase, maksAntallTreff, 0);
		}

		public void leggheleMaskinenIStrengogtallvektor(List<StrengOgTall> enStrengogtallvektor, int startadresse, string startfrase)
		{
			//Merk at man kan angi -1 i verdien for startadresse hvis man ønsker å starte fra rottegnet. 
			int startpeker = startadresse == -1 ? rottegnsadresse : startadresse;
			Tegn startNode = new Tegn(minnemanageren, startpeker);
			startNode.leggAutomatinnholdIStrengogtallvektor(enStrengogtallvektor, startfrase, 0);
		}

		public void leggTilNGram(string ngramstreng, int vekt)
		{
			Tegn rot = byggRottegn();
			rot.leggTilNGram(ngramstreng, vekt, false);
		}

		/// <summary>
		/// Adds 1 to an existing n-gram instead of setting its weight. It is created with weight 1
		/// if missing.
		/// </summary>
		public void inkrementerNGram(string ngramstreng)
		{
			Tegn rot = byggRottegn();
			rot.leggTilNGram(ngramstreng, 1, true);
		}

		/// <summary>
		/// Merges the right automaton's n-grams into this one; the right automaton is read from.
		/// </summary>
		public void assimilerHoyreautomat(Ngramautomat hoyre)
		{
			Tegn rot = byggRottegn();
			Tegn hoyrerot = hoyre.byggRottegn();
			hoyrerot.slaaSammenNgraminnhold(rot, "");
		}

		/// <summary>
		/// Copies the reachable content into a fresh memory manager and then swaps it in. An empty
		/// automaton returns early and keeps its old memory.
		/// </summary>
		public void komprimerMinnet()
		{
			Minnemanager nyttMinne = new Minnemanager();
			int nyRottegnsadresse = Tegn.skrivTegnMedAbsoluttPekerTilMinnet(nyttMinne, ' ', 0);
			Tegn gammelttRotTegn = byggRottegn();
			Tegn nyRotTegn = new Tegn(nyttMinne, nyRottegnsadresse);

			//Vil ikke komprimere tomme automater
			Minnegruppe rotMinnegruppe = Minnegruppe.byggMinnegruppe(minnemanageren, gammelttRotTegn.Peker);
			if(rotMinnegruppe == null)
				return;

			nyRotTegn.endreAbsoluttpeker(rotMinnegruppe.komprimerMinne(nyttMinne));

			minnemanageren = nyttMinne;
			rottegnsadresse = nyRottegnsadresse;
			// The cached root node refers to the old memory, so it must be dropped after the swap.
			RotTegn.Dispose();
			RotTegn = null;
		}

		/// <summary>
		/// After Dispose the memory manager is null, and any further call will fail.
		/// </summary>
		public void Dispose()
		{
			minnemanageren.Dispose();
			minnemanageren = null;
		}

		private PekerMinnegruppe hentMinnegruppeFraStartadresse(int startadresse)
		{
			//Merk at man kan angi -1 i verdien for startadresse hvis man ønsker å starte fra rottegnet. 
			int startpeker = startadresse == -1 ? rottegnsadresse : startadresse;
			return (PekerMinnegruppe) Minnegruppe.byggMinnegruppe(minnemanageren, startpeker);
		}
	}
}
