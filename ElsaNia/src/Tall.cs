using System;
using System.IO;
using System.Collections.Generic;

namespace ElsaNia
{
	/// <summary>
	/// A count stored as an info byte with the value bytes just below it: 130 means one value byte,
	/// 131 means two value bytes in end-user mode and three otherwise.
	/// </summary>
	public class Tall : Minnegruppe
	{
		/// <summary>
		/// Decides both the width read and written and whether counts may change; every reader and
		/// writer of one memory image must agree on it.
		/// </summary>
		public static bool sluttbrukermodus = true;
		private int _tallet;

		/// <summary>
		/// For å åpne et eksisterende Tall, som er lagret i minnet som byte-array.
		/// </summary>
		public Tall(Minnemanager enMinnemanager, int enAdresse)
			: base(enMinnemanager, enAdresse)
		{

			byte infoByte = enMinnemanager.lesFraMinnet(enAdresse);
			//Sjekker om minnegruppen er et tall:
			if ((infoByte >= 130) && (infoByte < 132))
			{
				if (infoByte == 130)
				{
					_tallet = enMinnemanager.lesFraMinnet(enAdresse - 1);
				}
				else
				{
					hentTallverdiFraMinnet(enMinnemanager, enAdresse);
				}
			}
		}

		/// <summary>
		/// For å lage et tall som nettopp er lest fra fil.
		/// </summary>
		public Tall(int tallet)
			: base(null, 0)
		{
			_tallet = tallet;
		}

		/// <summary>
		/// Returnerer antall byte som blir skrevet til minnet.
		/// </summary>
		public static int skrivTallTilMinnet(Minnemanager enMinnemanager, int etTall)
		{
			// In end-user mode the two-byte form caps counts at 65535, so larger values throw here
			// instead of being truncated.
			if (sluttbrukermodus && (etTall > 65535))
				throw new ArgumentOutOfRangeException();

			// Three bytes hold at most 16777215; larger counts are clamped silently, e.g. 20000000
			// is stored as 16777215.
			if (etTall > 16777215)
			{
				etTall = 16777215;
			}
			// Outside end-user mode the three-byte form is always used, even for small counts, so
			// skrivTallverdiTilMinnet can later overwrite the value in place at adressen - 3.
			return etTall > 255 || !sluttbrukermodus ? skrivHoytTallTilMinnet(enMinnemanager, etTall) : skrivLavtTallTilMinnet(enMinnemanager, etTall);
		}

		private static int skrivHoytTallTilMinnet(Minnemanager enMinnemanager, int etTall)
		{
			// The value bytes go in before the info byte, because the constructor reads the value
			// below the info byte's address.
			enMinnemanager.leggLongintverdiInnIMinnet((uint)etTall,
				sluttbrukermodus ? (byte)2 : (byte)3);
			return enMinnemanager.skrivTilMinnet((byte)131);
		}

		private static int skrivLavtTallTilMinnet(Minnemanager enMinnemanager, int etTall)
		{
            enMinnemanager.leggLongintverdiInnIMinnet((uint)etTall, 1);
			return enMinnemanager.skrivTilMinnet((byte)130);
		}

		public override void skrivNgramTilFil(StreamWriter utputstroem, string akkumulertOrd)
		{
			// Counts of zero or less are skipped, so counts already merged away (set to 0) are not
			// written to the file.
			if (_tallet < 1)
			{
				return;
			}
			utputstroem.Write(_tallet);
			utputstroem.Write('\t');
			utputstroem.WriteLine(akkumulertOrd.Trim());
		}

		/// <summary>
		/// Tar med seg innholdet i noden, som er et tall, og legger det til i en streng som det legges til i outputstrømmen.
		/// </summary>
		/// <param name="akkumulertOrd">Stengen som representerer frasen.</param>
		public override void slaaSammenNgraminnhold(Tegn venstreautomatrottegn, string akkumulertOrd)
		{
			if (_tallet > 0)
			{
					// The count moves to the tree that owns venstreautomatrottegn and is zeroed
					// here only when that tree holds the same string, so nothing is counted twice
					// and nothing is lost.
					if (venstreautomatrottegn.inkrementerNgram(akkumulertOrd, _tallet)) {
						_tallet = 0;
						skrivTallverdiTilMinnet();
					}
			}
		}
		
		/// <summary>
		/// Tar med seg innholdet i noden, som er et tall, og returnerer resultatet i form av bytes.
		/// </summary>
		/// <param name="maalMinneManager">Minneadministreringsobjektet som verditen som leveres skal klare å skrives til.</param>
		/// <returns></returns>
		public override int komprimerMinne(Minnemanager maalMinneManager)
		{
			return skrivTallTilMinnet(maalMinneManager, _tallet);
		}
		
		public override void leggOrdTilStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int maksAntallTreff, int antallRekursjoner)
		{
			leggOrdTilStrengogtallvektor(envektor, akkumulertOrd, maksAntallTreff, antallRekursjoner, true);
		}

		public override void leggAutomatinnholdIStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int antallRekursjoner)
		{
			leggOrdTilStrengogtallvektor(envektor, akkumulertOrd, int.MaxValue, antallRekursjoner, false);
		}

		/// <summary>
		/// Keeps envektor as a top-maksAntallTreff list in descending count order; the eviction
		/// check reads the last entry as the smallest, which holds only while sorting is on.
		/// </summary>
		private void leggOrdTilStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int maksAntallTreff, int antallRekursjoner, bool sorterResultat)
		{
			bool undersoekNyStrengOgTall = false;
			if (envektor.Count < maksAntallTreff)
			{
				undersoekNyStrengOgTall = true;
			}
			else
			{
				StrengOgTall sottilslutt = (StrengOgTall)envektor[envektor.Count - 1];
				// A tie with the smallest kept count does not displace it, so the entry found
				// first wins.
				if (sottilslutt.EtTall < _tallet)
				{
					undersoekNyStrengOgTall = true;
					envektor.RemoveAt(envektor.Count - 1);
				}
			}
			if (undersoekNyStrengOgTall)
			{
				envektor.Add(new StrengOgTall(akkumulertOrd, _tallet));
				if (sorterResultat)
				{
					envektor.Sort();
					// Sort is ascending by EtTall through StrengOgTall.CompareTo; Reverse makes it
					// descending.
					envektor.Reverse();
				}
			}
		}

		public override Tall hentTall()
		{
			return this;
		}

		public void inkrementerVerdiOgSkrivTilMinnet(int nyVerdi)
		{
			_tallet += nyVerdi;
			skrivTallverdiTilMinnet();
		}

		public int Tallet
		{
			get { return _tallet; }
		}

		/// <summary>
		/// The value bytes lie directly below the info byte: two bytes from enAdresse - 2, or three
		/// from enAdresse - 3.
		/// </summary>
		private void hentTallverdiFraMinnet(Minnemanager enMinnemanager, int enAdresse)
		{
            if (sluttbrukermodus)
            {
                _tallet = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - 2, 2);
            }
            else
            {
                _tallet = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - 3, 3);
            }
		}

		private void skrivTallverdiTilMinnet()
		{
			// End-user images store only two value bytes, so writing three at adressen - 3 would
			// overwrite a neighbouring byte.
			if (sluttbrukermodus) { throw new InvalidOperationException("Kunne ikke inkrementere en ngramverdi når Tallet sto i sluttbrukermodus."); }
			minnemanageren.endreLongintVerdiIMinnet(adressen - 3, (uint)_tallet, 3);
		}

	}
}
