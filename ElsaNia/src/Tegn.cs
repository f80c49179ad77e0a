using System;
using System.IO;
using System.Collections.Generic;

namespace ElsaNia
{
	/// <summary>
	/// Instanser av konsistren brukt til tegnene som utgjør selve teksten i ordlisten. I tillegg
	/// gjemmes Ordid-ene som peker til ordene i ordlisten (i feltet ordidsamling) og tallet som definerer ngramvekta (i feltet tall)
	/// i en og samme Tegn-objekt som utgjør det siste tegnet i hvert av forekomstene i the listen.
	/// </summary>
	public class Tegn : PekerMinnegruppe
	{
		/// <summary>
		/// Largest encoded size of a character: four pointer bytes, the character byte and the info
		/// byte.
		/// </summary>
		public const int TEGNSTOERRELSE_I_MINNET = 6;
		/// <summary>
		/// Info-byte value marking a character stored with an absolute four-byte pointer below it.
		/// </summary>
		private const int ABSOLUTTPEKERVERDI = 129;
		public char Tegnet { get; private set; }
		/// <summary>
		/// Frequencies and classifications indexed by an Ordid's Uttaleoffset; handed down from
		/// parent to children that still have none.
		/// </summary>
		public List<int> Ordidfrekvenser { get; set; }
		public List<WordClassification> Ordklassifiseringer { get; set; }
		public int Ordbokid { get; set; }
		protected int utAvAutomatpeker;
		
		/// <summary>
		/// For å åpne opp et eksisterende Tegn, som er lagret i minnet som byte-array.
		/// </summary>
		public Tegn(Minnemanager enMinnemanager, int enAdresse) : base(enMinnemanager, enAdresse)
		{
			// -1 means no dictionary data yet; oppdaterVektorinnhold and hentMestFrekventeOrd
			// treat it as "can inherit from the parent".
			Ordbokid = -1;
			byte infobite = enMinnemanager.lesFraMinnet(enAdresse);
			absoluttPeker = false;
			// A clear top bit means the byte is the compressed character itself and the child
			// follows right below it.
			if ((infobite & 0x80) == 0)
			{
				Tegnet = dekomprimerTegn(infobite);
				Peker = enAdresse - 1;
			}
			else if (infobite == ABSOLUTTPEKERVERDI)
			{
				absoluttPeker = true;
				Tegnet = dekomprimerTegn(enMinnemanager.lesFraMinnet(enAdresse - 1));
				// Layout from the bottom up: four pointer bytes at enAdresse - 5, the character at
				// enAdresse - 1, then the info byte.
				Peker = (int)enMinnemanager.hentLongintverdiFraMinnet(enAdresse - 5, 4);
			}
		}

		/// <summary>
		/// For å lage nye Tegn som ikke skal lagres til eller hentes fra filer.
		/// </summary>
		public Tegn(char tegnet) : base(null, 0)
		{
			Ordbokid = -1;
			if (!tegnGodtas(tegnet))
			{
				throw new ArgumentOutOfRangeException("PekerMinnegruppe.Tegn(): Ugyldig tegn.");
			}
			Tegnet = tegnet;
		}

		public void settOrdiddata(List<int> ordidfrekvenser, List<WordClassification> ordklassifiseringer, int ordbokid)
		{
			Ordidfrekvenser = ordidfrekvenser;
			Ordklassifiseringer = ordklassifiseringer;
			Ordbokid = ordbokid;
		}

		public void settUtAvAutomatpeker(int utAvAutomatpeker_)
		{
			utAvAutomatpeker = utAvAutomatpeker_;
		}

		/// <summary>
		/// Skriver et tegn med en absoulltpeker til minneadministreringen, slik at den kan være med i beregningen når den kjenner til den totale
		/// Størrelsen på minnet som skal reserveres for Tegnet.
		/// </summary>
		/// <param name="enMinnemanager">Minneadministreringsobjektet som verdiene skal klare å skrives til.</param>
		/// <param name="tegnet">Tegnte som er ansvaret for å skrive.</param>
		/// <param name="enPeker">Størrelsen på den absolutte pekeren som som skal settes inn i datastrømmen.</param>
		/// <returns>Mengden byte som blir skrevet til minnet.</returns>
		public static int skrivTegnMedAbsoluttPekerTilMinnet(Minnemanager enMinnemanager, char tegnet, int enPeker)
		{
			if (!tegnGodtas(tegnet))
			{
				throw new ArgumentOutOfRangeException("Ugyldig tegn.");
			}
			// Written pointer first and info byte last, mirroring the layout the reading
			// constructor expects.
			enMinnemanager.leggLongintverdiInnIMinnet((uint)enPeker, 4);
			enMinnemanager.skrivTilMinnet(komprimerTegn(tegnet));
			return enMinnemanager.skrivTilMinnet((byte)ABSOLUTTPEKERVERDI);
		}

		/// <summary>
		/// Skriver et tegn med en relativ peker til minneadministreringen, slik at pekeren blir laget med utgangspunkt i tegnposisjonen.
		/// </summary>
		/// <param name="enMinnemanager">Minneadministreringsobjektet som verdiene skal klare å skrives til.</param>
		/// <param name="tegnet">Tegnte som er ansvaret for å skrive.</param>
		/// <returns>Mengden byte som blir skrevet til minnet.</returns>
		public static int skrivTegnMedRelativPekerTilMinnet(Minnemanager enMinnemanager, char tegnet)
		{
			if (!tegnGodtas(tegnet))
			{
				throw new ArgumentOutOfRangeException("Ugyldig tegn.");
			}
			return enMinnemanager.skrivTilMinnet(komprimerTegn(tegnet));
		}
		
		public override void endreAbsoluttpeker(int nyVerdi)
		{
			if (absoluttPeker)
			{
				// Only absolute-pointer characters have a pointer slot to patch; for relative
				// characters the call does nothing.
				minnemanageren.endreLongintVerdiIMinnet(this.adressen - 5, (uint)nyVerdi, 4);
			}
		}

		public override Tegn hentNesteTegn(char etTegn)
		{
			if (etTegn == Tegnet)
			{
				return this;
			}
			return null;
		}

		public override void hentTegn(List<Tegn> tegnvektoren)
		{
			tegnvektoren.Add(this);
		}

		public override void hentTegnOgOrdider(char nesteTegn, List<Tegn> tegnvektoren, List<Ordid> ordidvektoren)
		{
			if (nesteTegn == Tegnet)
			{
				// A matching character goes to the front, so callers see the searched-for branch
				// before the others.
				tegnvektoren.Insert(0, this);
			}
			else
			{
				tegnvektoren.Add(this);
			}
		}

		public override void hentAlleNesteTegn(char etTegn, List<Tegn> tegnvektoren, bool invertert)
		{
			if ((!invertert && (etTegn == Tegnet)) || (invertert && (etTegn != Tegnet)))
			{
				tegnvektoren.Add(this);
			}
		}

		public override void leggOrdTilStrengevektor(List<string> envektor, string akkumulertOrd)
		{
			Minnegruppe nesteelement = hentNesteElement();
			if (nesteelement != null)
			{
				nesteelement.leggOrdTilStrengevektor(envektor, akkumulertOrd + Tegnet);
			}
		}

		public override void leggOrdTilOrdidvektor(List<Ordid> envektor, string akkumulertOrd)
		{
			Minnegruppe nesteelement = hentNesteElement();
			List<Ordid> alleordider = new List<Ordid>();
			if (nesteelement != null)
			{
				nesteelement.leggOrdTilOrdidvektor(alleordider, akkumulertOrd + Tegnet);
			}
			leggTilFrekvenser(envektor, alleordider);
		}

		public override void leggOrdTilStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int maksAntallTreff, int antallRekursjoner)
		{
			// Past the first level a ':' ends the walk, so a prefix search does not continue past
			// that separator into following words.
			if ((antallRekursjoner > 0) && (Tegnet == ':'))
				return;
			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				nesteElement.leggOrdTilStrengogtallvektor(envektor, akkumulertOrd + Tegnet, maksAntallTreff, antallRekursjoner+1);
			}
		}

		public override void leggAutomatinnholdIStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int antallRekursjoner)
		{
			try
			{
				Minnegruppe nesteElement = hentNesteElement();
				if (nesteElement != null)
				{
					nesteElement.leggAutomatinnholdIStrengogtallvektor(envektor, akkumulertOrd + Tegnet, antallRekursjoner+1);
				}
			}
			catch (Exception feil)
			{
				// Wraps the failure with the prefix and pointer so a damaged tree location can be
				// found from the log.
				throw new Exception("Feil i Tegn.leggAutomatinnholdIStrengogtallvektor, ved strengen " + akkumulertOrd + ". Peker: " + Peker, feil);
			}
		}

		/// <summary>
		/// Legger et ord til i treet. Returnerer usann dersom ordet ikke begynner med dette tegnet.
		/// </summary>
		public override bool leggTilOrd(Ordid nyOrdid)
		{
            // Throws on an empty Ordet; callers must pass at least one character.
            if (nyOrdid.Ordet[0] != Tegnet)
            {
                return false;
            }
            // Mutates the caller's Ordid: on return Ordet has lost every character consumed along
            // the path.
            nyOrdid.Ordet = nyOrdid.Ordet.Substring(1);
            int hex;
            if (nyOrdid.Ordet.Length == 0)
            {
                List<Ordid> ordider = new List<Ordid>();
                hentPaafoelgendeOrdider(ordider);
                bool alleredeLagtTil = false;
                foreach (Ordid ostmp in ordider)
                {
                    // An equivalent word at this node makes the call a no-op that still returns
                    // true, so adding a word twice stores it once.
                    if (ostmp.offentligEkvivalens(nyOrdid))
                    {
                        alleredeLagtTil = true;
                    }
                }
                if (!alleredeLagtTil)
                {
                    hex = nyOrdid.skrivTilMinnet(minnemanageren);
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // Reuses an existing child for the next character, so shared prefixes are stored
                // only once.
                Tegn nesteTegn = hentPaafoelgendeTegn(nyOrdid.Ordet[0]);
                if (nesteTegn == null)
                {
                    // Written with pointer 0; the new character gets its real pointer when the
                    // recursion below adds its own child.
                    hex = skrivTegnMedAbsoluttPekerTilMinnet(minnemanageren, nyOrdid.Ordet[0], 0);
                }
                else
                {
                    return nesteTegn.leggTilOrd(nyOrdid);
                }
            }
            // The first child is linked directly; with an existing child, a pointer collection
            // joining the old and the new target is written and Peker points to that.
            Peker = (Peker == 0 ? hex : Pekersamling.skrivAbsoulttePekereTilMinnet(minnemanageren, Peker, hex));
            endreAbsoluttpeker(Peker);

            if (nyOrdid.Ordet.Length > 0)
            {
                Minnegruppe nesteElement = hentNesteElement();
                // Continues into the character just created, which now matches Ordet[0], so the
                // rest of the word is built under it.
                nesteElement.leggTilOrd(nyOrdid);
            }
            return true;
		}

		public override bool slettOrd(string etOrd, string ordMedKapitalisering)
		{
            if (etOrd.Length == 0)
            {
                return false;
            }
			if (etOrd[0] != Tegnet)
			{
				return false;
			}
			etOrd = etOrd.Substring(1);
			if (etOrd.Length == 0)
			{
				// Peker 0 means no child, so there is nothing to delete.
				if (Peker != 0)
				{
					Minnegruppe.Minnegruppetype typen = Minnegruppe.finnGruppetype(minnemanageren, Peker);
					if (typen == Minnegruppetype.ORDID)
					{
						Ordid tmpordid = (Ordid)Minnegruppe.byggMinnegruppe(minnemanageren, Peker);
						// Only the in-object pointer is cleared before the check; memory is
						// changed only when the capitalisation matches.
						Peker = 0;
						// Deletion needs the stored capitalisation to reproduce
						// ordMedKapitalisering exactly, so "Bil" does not remove "bil".
						if (Ordid.dekodeKapitalisering(tmpordid.storeSmaaTegn, ordMedKapitalisering.ToLower()).Equals(ordMedKapitalisering))
						{
							// Zeroing the absolute pointer slot unlinks the word; this assumes the
							// node was written with an absolute pointer.
							minnemanageren.endreLongintVerdiIMinnet(adressen - 5, 0, 4);
							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						Minnegruppe nesteElement = hentNesteElement();
						return nesteElement.slettOrd(etOrd, ordMedKapitalisering);
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				Tegn nesteTegn = hentPaafoelgendeTegn(etOrd[0]);
				return (nesteTegn == null ? false : nesteTegn.slettOrd(etOrd, ordMedKapitalisering));
			}
		}

		/// <summary>
		/// Inkrementerer en ngramvektingsverdi i Tegnet som avslutter ngram-strengen ngramstreng med Tegn-objektet sin verdi, med et visst tall.
		/// </summary>
		/// <param name="ngramstreng">Ngramstrengen som avsluttes med verdien som inkrementeres.</param>
		/// <param name="tall">Tallet som inkrementerer verdien.</param>
		/// <returns>True dersom fremgangsmåten startet med Tegn-objektet sin verdi, false dersom fremgangsmåten startet med noe annet.</returns>
		public override bool inkrementerNgram(string ngramstreng, int tall)
		{
			// Throws on an empty ngramstreng.
			if (ngramstreng[0] != Tegnet)
			{
				return false;
			}
			ngramstreng = ngramstreng.Substring(1);
			if (ngramstreng.Length == 0)
			{
				Minnegruppe nesteElement = hentNesteElement();
				if (nesteElement != null)
				{
					Tall nesteTall = nesteElement.hentTall();
					if (nesteTall != null)
					{
						nesteTall.inkrementerVerdiOgSkrivTilMinnet(tall);
						return true;
					}
				}
				// Returns false when the string exists only as a prefix or its end holds no count,
				// so the caller keeps its own count.
				return false;
			}
			else
			{
				Tegn nesteTegn = hentPaafoelgendeTegn(ngramstreng[0]);
				return (nesteTegn == null ? false : nesteTegn.inkrementerNgram(ngramstreng, tall));
			}
		}

		public override bool leggTilNGram(string ngramstreng, int vekt, bool inkrementerEksisterendeNgram)
		{
			if (ngramstreng[0] != Tegnet)
			{
				return false;
			}
			ngramstreng = ngramstreng.Substring(1);
			int hex;
			if (ngramstreng.Length == 0)
			{
				Minnegruppe nesteElement = hentNesteElement();
				if (nesteElement != null)
				{
					Tall nesteTall = nesteElement.hentTall();
					if (nesteTall != null)
					{
						// With inkrementerEksisterendeNgram false an existing count is left as it
						// is but the call still reports success.
						if (inkrementerEksisterendeNgram) {
							nesteTall.inkrementerVerdiOgSkrivTilMinnet(vekt);
						}
						return true;
					}
				}
				// A fresh count is stored with the vekt as its value and linked the same way as a
				// new child character.
				hex = Tall.skrivTallTilMinnet(minnemanageren, vekt);
			}
			else
			{
				Tegn nesteTegn = hentPaafoelgendeTegn(ngramstreng[0]);
				if (nesteTegn == null)
				{
					hex = skrivTegnMedAbsoluttPekerTilMinnet(minnemanageren, ngramstreng[0], 0);
				}
				else
				{
					return nesteTegn.leggTilNGram(ngramstreng, vekt, inkrementerEksisterendeNgram);
				}
			}
			Peker = (Peker == 0 ? hex : Pekersamling.skrivAbsoulttePekereTilMinnet(minnemanageren, Peker, hex));
			endreAbsoluttpeker(Peker);

			if (ngramstreng.Length > 0)
			{
				Minnegruppe nesteElement = hentNesteElement();
				nesteElement.leggTilNGram(ngramstreng, vekt, inkrementerEksisterendeNgram);
			}
			return true;
		}

		public override bool leggTilOrdidsamling(string ordet, TransitivOrdidsamling nyOrdidsamling)
		{
			// Throws on an empty ordet, since the first character is read unchecked.
			if (ordet[0] != Tegnet)
			{
				return false;
			}
			ordet = ordet.Substring(1);

			int hex;
			if (ordet.Length == 0)
			{
				// The whole collection is written below the last character of the word and linked
				// like a new child.
				hex = nyOrdidsamling.skrivTilMinnet(minnemanageren);
			}
			else
			{
				Tegn nesteTegn = hentPaafoelgendeTegn(ordet[0]);
				if (nesteTegn == null)
				{
					hex = skrivTegnMedAbsoluttPekerTilMinnet(minnemanageren, ordet[0], 0);
				}
				else
				{
					return nesteTegn.leggTilOrdidsamling(ordet, nyOrdidsamling);
				}
			}
			Peker = (Peker == 0 ? hex : Pekersamling.skrivAbsoulttePekereTilMinnet(minnemanageren, Peker, hex));
			endreAbsoluttpeker(Peker);
			
			if (ordet.Length > 0)
			{
				Minnegruppe nesteElement = hentNesteElement();
				nesteElement.leggTilOrdidsamling(ordet, nyOrdidsamling);
			}

			return true;
		}

		public override void skrivOrdTilFil(StreamWriter utputstroem, string akkumulertOrd)
		{
			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				nesteElement.skrivOrdTilFil(utputstroem, akkumulertOrd + Tegnet);
			}
		}

		public override void skrivNgramTilFil(StreamWriter utputstroem, string akkumulertOrd)
		{
			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				nesteElement.skrivNgramTilFil(utputstroem, akkumulertOrd + Tegnet);
			}
		}

		/// <summary>
		/// Tar med seg innholdet i noden, som er et tall, og legger det til i en streng som det legges til i outputstrømmen.
		/// </summary>
		/// <param name="akkumulertOrd">Stengen som representerer ordet.</param>
		public override void slaaSammenNgraminnhold(Tegn venstreautomatrottegn, string akkumulertOrd)
		{
			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				nesteElement.slaaSammenNgraminnhold(venstreautomatrottegn, akkumulertOrd + Tegnet);
			}
		}

		/// <summary>
		/// Legger til denne minnegruppen i en ny Minnegruppe med null i alle verdiene, slik at plasseringen i minnet kan beregnes, og
		/// returnerer resultatene i form av en byte-tabell.
		/// </summary>
		/// <param name="maalMinneManager">Minneadministreringsobjektet som verdiene skal klare å skrives til.</param>
		public override int komprimerMinne(Minnemanager maalMinneManager)
		{
			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				// Children are written before this character so they lie below it in the target
				// and the relative pointer (address - 1) reaches them; it assumes only one child
				// group directly follows.
				nesteElement.komprimerMinne(maalMinneManager);
			}
			return skrivTegnMedRelativPekerTilMinnet(maalMinneManager, Tegnet);
		}

		/// <summary>
		/// Sjekker om tegnet avslutter et ord.
		/// </summary>
		/// <returns>Svar på om det neste elementet er et ord.</returns>
		public bool tegnErSluttenPaaOrd()
		{
			Minnegruppe nesteElement = hentNesteElement();
			return (nesteElement != null && nesteElement.ordFinnes());
		}
		
		/// <summary>
		/// Legger alle ordene som kan følge til i ordidvektoren.
		/// </summary>
		public void hentPaafoelgendeOrdider(List<Ordid> ordidvektoren)
		{
			Minnegruppe nesteElement = hentNesteElement();
			List<Ordid> alleordider = new List<Ordid>();
			if (nesteElement != null)
			{
				nesteElement.hentOrdider(alleordider);
			}
			
			leggTilFrekvenser(ordidvektoren, alleordider);
		}

		/// <summary>
		/// Sjekker om det aktive Tegnet har et Tegn som peker nedover.
		/// </summary>
		/// <returns>Sann/Usann.</returns>
		protected bool pekerPaaEtTegn()
		{
			Minnegruppe nesteElement = hentNesteElement();
            return nesteElement != null && (nesteElement is Tegn);
		}
		
		/// <summary>
		/// Søker gjennom tegnene som følger, og legger de godkjente ordene til i resultatvektoren.
		/// Returnerer antall elementer som ble sjekket.
		/// </summary>
		public int hentMestFrekventeOrd(ORDLISTEID ordlisteID, string akkumulertStreng, Ordidliste resultatvektor, bool navneoppslag, Prediksjonsbegrensninger begrensninger, bool ignorerSideformer, bool ignorerUlovligeFormer, int egneOrdsFrekvens, bool rekurser)
		{
			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement == null)
				return 0;
			string akkumulertMedTegnet = akkumulertStreng + Tegnet;
			int antallSjekkedeElementer = 0;
			List<Tegn> entvektor = new List<Tegn>();
			List<Ordid> oidvektor = new List<Ordid>();
			// The 'a' argument only affects ordering in the result; every child character and word
			// id below this node is gathered.
			nesteElement.hentTegnOgOrdider('a', entvektor, oidvektor);
			foreach (Ordid s in oidvektor)
			{
				// Frequency data is applied only when the offset lies inside the table; otherwise
				// the Ordid keeps what it had.
				if ((Ordidfrekvenser != null) && (Ordklassifiseringer != null) && (s.Uttaleoffset < Ordidfrekvenser.Count))
				{
					s.Frekvens = Ordidfrekvenser[(int)s.Uttaleoffset];
					s.Klassifisering = Ordklassifiseringer[(int)s.Uttaleoffset];
					s.Ordbokid = Ordbokid;
				}
				antallSjekkedeElementer++;
				bool godkjennordet = godkjennOrdidForPrediksjon(
					ordlisteID, begrensninger, ignorerSideformer, ignorerUlovligeFormer, akkumulertMedTegnet, s.Ordklasse, navneoppslag);
				if (godkjennordet)
				{
					if ((akkumulertStreng.Length > 0) && (akkumulertStreng[0] == ' '))
					{
						// This changes only the local copy; akkumulertMedTegnet, used for
						// display, was built before it and is not affected.
						akkumulertStreng = akkumulertStreng.Substring(1);
					}
					try
					{
						s.Visningsord = Ordid.dekodeKapitalisering(s.storeSmaaTegn, akkumulertMedTegnet);
					}
					catch (ArgumentOutOfRangeException feil)
					{
						Elsania.Log.Write(feil);
						s.Visningsord = akkumulertMedTegnet;
					}
					s.Ordet = s.Visningsord;
					// The user-word class receives the caller's egneOrdsFrekvens, overriding the
					// frequency looked up from the table.
					if (s.Ordklasse == Konstanter.LINGDYSDEF_BRUKERORD)
					{
						s.Frekvens = egneOrdsFrekvens;
					}
				}
				if (godkjennordet)
				{
					// A copy is stored, so later changes to s during the search do not reach the
					// result list.
					resultatvektor.Add(new Ordid(s));
				}
			}
			if (rekurser)
			{
				foreach (Tegn neste in entvektor)
				{
					// Children inherit this node's frequency tables only when they have none of
					// their own, so a subtree keeps its own dictionary data.
					if ((Ordbokid != -1) && (Ordidfrekvenser != null) && (Ordklassifiseringer != null)
						&& (neste.Ordbokid == -1) && (neste.Ordidfrekvenser == null) && (neste.Ordklassifiseringer == null))
					{
						neste.settOrdiddata(Ordidfrekvenser, Ordklassifiseringer, Ordbokid);
					}
					antallSjekkedeElementer += neste.hentMestFrekventeOrd(
						ordlisteID, akkumulertMedTegnet, resultatvektor, navneoppslag, begrensninger, ignorerSideformer, ignorerUlovligeFormer, egneOrdsFrekvens, rekurser);
				}
			}
			return antallSjekkedeElementer;
		}
		
		/// <summary>
		/// Søker gjennom stavelsestreet etter et ord, og finner for hver bokstav den eller de neste Tegn-objektene som er den neste
		/// bokstaven i ordet, frem til til det er funnet ei liste over alle Ordid-objekter som kan følge det forrige ordet
		/// med nøyaktig den formen som er skrevet.
		/// </summary>
		public void returnerSluttordpekere(List<int>returverdi, string etOrd)
		{
			// The last character reached is returned by address; several addresses are possible
			// because several branches can match the same character.
			if (etOrd.Length == 1)
			{
				returverdi.Add(this.adressen);
				return;
			}
			etOrd = etOrd.Substring(1);
			List<Tegn> samlingenAvTegn = new List<Tegn>();
			hentSamlingAvPaafoelgendeTegn(etOrd[0], samlingenAvTegn);
			foreach (Tegn t in samlingenAvTegn)
			{
				t.returnerSluttordpekere(returverdi, etOrd);
			}
		}
		
		public void hentSamlingAvPaafoelgendeTegn(char etTegn, List<Tegn> tegnvektoren)
		{
			hentSamlingAvPaafoelgendeTegn(etTegn, tegnvektoren, false);
		}

		public void hentSamlingAvPaafoelgendeTegn(char etTegn, List<Tegn> tegnvektoren, bool invertert)
		{
			List<Tegn> tegnvektor = new List<Tegn>();

			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				nesteElement.hentAlleNesteTegn(etTegn, tegnvektor, invertert);
			}

			oppdaterVektorinnhold(tegnvektor);
			foreach (Tegn t in tegnvektor)
			{
				tegnvektoren.Add(t);
			}
		}

		/// <summary>
		/// Legger til alle tegn som kan følge dette tegnet i en streng i parsamanheng.
		/// </summary>
		public void hentSamlingAvPaafoelgendeTegn(List<Tegn> tegnvektoren)
		{
			List<Tegn> tegnvektor = new List<Tegn>();

			Minnegruppe nesteElement = hentNesteElement();
			if (nesteElement != null)
			{
				nesteElement.hentTegn(tegnvektor);
			}

			oppdaterVektorinnhold(tegnvektor);
			foreach (Tegn t in tegnvektor)
			{
				tegnvektoren.Add(t);
			}
		}
		
		/// <summary>
		/// Ber tegnet sjekke om den neste bokstaven i enFrase er slik at en av tegnene som peker til fra tegnet former
		/// en streng som møter frasen fra begynnelsen av.
		/// </summary>
		/// <param name="enFrase">Frasen som tegnet må sjekke seg opp mot for å se om tegnet er et av dem som utgjør
		/// begynnelsen i en huskeTabell-oppslagsfrase.</param>
		/// <returns>Om det møtes eller ikke.</returns>
		public bool ordStarterMedFrase(string enFrase)
		{
			bool returverdi = false;
			int fraseLengde = enFrase.Length;
			if (fraseLengde != 0)
			{
				if (enFrase[0] == Tegnet)
				{
					// Så langt har det stemt overens med oppslagsfrasen.
					if (fraseLengde == 1)
					{
						returverdi = true;
					}
					else
					{
						// Vi sjekker det neste Tegnet i oppslagsfrasen.
						enFrase = enFrase.Substring(1);
						List<Tegn> neste = new List<Tegn>();
						// Only children holding the next character are followed; the search stops
						// at the first branch that matches the whole phrase.
						hentSamlingAvPaafoelgendeTegn(enFrase[0], neste);
						foreach (Tegn hente in neste)
						{
							if (hente.ordStarterMedFrase(enFrase))
							{
								returverdi = true;
								break;
							}
						}
					}
				}
			}
			return returverdi;
		}
		
		/// <summary>
		/// Søker rekursivt i Tegn-strukturen etter et ord som ber den komme seg videre ned til neste Tegn.
		/// </summary>
		/// <param name="etOrd">Ordet denne nodeinstansen sjekker om inneholder første tegnet i.</param>
		/// <returns>Sant om ordet finnes, ellers usant.</returns>
		public bool finnOrd(List<Ordid> enOrdidvektor, string etOrd)
		{
			int parametersLengde = etOrd.Length;
			// An empty word never matches.
			if (parametersLengde == 0)
			{
				return false;
			}
			if (etOrd[0] == Tegnet)
			{
				if (parametersLengde == 1)
				{
					hentPaafoelgendeOrdider(enOrdidvektor);
					return (enOrdidvektor.Count > 0);
				}
				else
				{
					etOrd = etOrd.Substring(1);
					List<Tegn> neste = new List<Tegn>();
					hentSamlingAvPaafoelgendeTegn(etOrd[0], neste);
					bool harfunnet = false;
					// Every matching branch is searched, without stopping early, so ids of all
					// forms spelled this way are collected.
					foreach (Tegn hente in neste)
					{
						if (hente.finnOrd(enOrdidvektor, etOrd))
						{
							harfunnet = true;
						}
					}
					return harfunnet;
				}
			}
			return false;
		}


		/// <summary>
		/// Tar mot et tegn og returnerer sann/usann alt etter som tegnet sjekkes opp mot alfabetet og gyldige spesialtegn.
		/// </summary>
		/// <param name="etTegn">Tegn som skal sjekkes opp mot alfabetet og gyldige spesialtegn.</param>
		/// <returns>Sann hvis alfabetet inneholder tegnet eller det er et gyldig spesialtegn, eller usann hvis tegnet ikke er godkjent.</returns>
		public static bool tegnGodtas(char etTegn)
		{
			switch (etTegn)
			{
				case ' ':
				case '#':
					return true;
				default:
					// Characters that compress to the fallback 32 are rejected; space and '#' are
					// accepted explicitly.
					return (komprimerTegn(etTegn) != 32);
			}
		}

		protected static char dekomprimerTegn(byte etTegn)
		{
			// Codes 0-31 and a few others are reassigned to letters outside ASCII; all other bytes
			// are their own character.
			if (etTegn <= 31 || etTegn == 35 || etTegn == 37 || etTegn == 123 || etTegn == 42 || etTegn == 43)
			{
				switch (etTegn)
				{
					case 1:
						return 'Å';
					case 2:
						return 'Æ';
					case 3:
						return 'Ø';
					case 4:
						return 'å';
					case 5:
						return 'æ';
					case 6:
						return 'ø';
					case 7:
						return 'é';
					case 8:
						return 'à';
					case 9:
						return 'è';
					case 10:
						return 'ì';
					case 11:
						return 'ò';
					case 12:
						return 'ù';
					case 13:
						return 'â';
					case 14:
						return 'ê';
					case 15:
						return 'î';
					case 16:
						return 'ô';
					case 17:
						return 'û';
					case 18:
						return 'ä';
					case 19:
						return 'ë';
					case 20:
						return 'ï';
					case 21:
						return 'ö';
					case 22:
						return 'ü';
					case 23:
						return 'ç';
					case 24:
						return 'ñ';
					case 25:
						return 'É';
					case 26:
						return 'í';
					case 27:
						return 'ó';
					case 28:
						return 'á';
					case 29:
						return 'ú';
					case 30:
						return 'Ö';
					case 31:
						return 'ð';
					case 35:
						return 'ß';
					case 37:
						return 'ã';
					case 123:
						return 'œ';
					case 42:
						return 'µ';
					case 43:
						return '€';
					default:
						return ' ';
				}
			}
			else
			{
				return (char)etTegn;
			}
		}

		protected static byte komprimerTegn(char etTegn)
		{
			switch (etTegn)
			{
				case 'Å':
					return 1;
				case 'Æ':
					return 2;
				case 'Ø':
					return 3;
				case 'å':
					return 4;
				case 'æ':
					return 5;
				case 'ø':
					return 6;
				case 'é':
					return 7;
				case 'à':
					return 8;
				case 'è':
					return 9;
				case 'ì':
					return 10;
				case 'ò':
					return 11;
				case 'ù':
					return 12;
				case 'â':
					return 13;
				case 'ê':
					return 14;
				case 'î':
					return 15;
				case 'ô':
					return 16;
				case 'û':
					return 17;
				case 'ä':
					return 18;
				case 'ë':
					return 19;
				case 'ï':
					return 20;
				case 'ö':
					return 21;
				case 'ü':
					return 22;
				case 'ç':
					return 23;
				case 'ñ':
					return 24;
				case 'É':
					return 25;
				case 'í':
					return 26;
				case 'ó':
					return 27;
				case 'á':
					return 28;
				case 'ú':
					return 29;
				case 'Ö':
					return 30;
				case 'ð':
					return 31;
				case 'ß':
					return 35;
				case 'ã':
					return 37;
				case 'œ':
					return 123;
				case 'µ':
					return 42;
				case '€':
					return 43;
				default:
					// Characters below 129 keep their code, so the compressed byte's top bit stays
					// clear and cannot be confused with an info byte; anything else becomes 32.
					return (etTegn < ABSOLUTTPEKERVERDI ? (byte)etTegn : (byte)32);
			}
		}
		
		/// <summary>
		/// Godkjenner om et Ordid-objekt som hentes fra PrediksjonMonster finnes i alt som noen gang vil være tema i denne ordlisten.
		/// </summary>
		private static bool godkjennOrdidForPrediksjon(
			ORDLISTEID ordlisteID,
			Prediksjonsbegrensninger begrensninger,
			bool ignorerSideformer,
			bool ignorerUlovligeFormer,
			string gjeldendeStreng,
			int ordklasse,
			bool navneoppslag)
		{
            // The user word list skips every class and limit check, so all its words are offered.
            if (ordlisteID == ORDLISTEID.USER_WORDLIST)
            {
                return true;
            }
            Ordklasseansvarlig ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(ordlisteID);
			if (!ordklasseansvarlig.godkjennesSomFullstendigOrd(ordklasse, false))
			{
				return false;
			}
			int SPESklasse = ordklasseansvarlig.dekodeSPES(ordklasse);
			if (SPESklasse == Konstanter.SPES_SYMBOL || SPESklasse == Konstanter.SPES_SUFFIX || SPESklasse == Konstanter.SPES_HET || SPESklasse == Konstanter.SPES_ING || SPESklasse == Konstanter.SPES_BAR || SPESklasse == Konstanter.SPES_PREFIX)
			{
				return false;
			}
			if (ignorerSideformer && ordklasseansvarlig.dekodeSTATUS(ordklasse) == Konstanter.STATUS_SF)
			{
				return false;
			}
			if (ignorerUlovligeFormer && ordklasseansvarlig.dekodeSTATUS(ordklasse) == Konstanter.STATUS_UL)
			{
				return false;
			}
			if (ordklasseansvarlig.dekodeSUB(ordklasse) == Konstanter.SUB_FORK)
			{
				return false;
			}
			// Person and place names are rejected outside name lookups, and the check below lets
			// name lookups through only for names.
			if (!navneoppslag && (ordklasseansvarlig.erEgennavn(ordklasse) || ordklasseansvarlig.erStedsnavn(ordklasse)))
			{
				return false;
			}
			if (!ordklasseansvarlig.erEgennavn(ordklasse) && !ordklasseansvarlig.erStedsnavn(ordklasse) && !ordklasseansvarlig.erBedriftsnavn(ordklasse))
			{
				if (navneoppslag)
				{
					return false;
				}
			}
			// Exact-match filters on the whole accumulated string; an empty positive list allows
			// every word class.
			if (begrensninger.NegativeStrengemoenstre.Contains(gjeldendeStreng))
			{
				return false;
			}
			if (begrensninger.PostitiveGrammatikkmoenstre.Count > 0  &&  !begrensninger.PostitiveGrammatikkmoenstre.Contains(ordklasse))
			{
				return false;
			}
			if (begrensninger.NegativeGrammatikkmoenstre.Count > 0  &&  begrensninger.NegativeGrammatikkmoenstre.Contains(ordklasse))
			{
				return false;
			}
			return true;
		}

		private void oppdaterVektorinnhold(IEnumerable<Tegn> tegnvektor)
		{
			foreach (Tegn t in tegnvektor)
			{
				// Same inheritance rule as in hentMestFrekventeOrd: data is passed only to
				// characters that have none.
				if ((Ordbokid != -1) && (Ordidfrekvenser != null) && (Ordklassifiseringer != null)
					&& (t.Ordbokid == -1) && (t.Ordidfrekvenser == null) && (t.Ordklassifiseringer == null))
				{
					t.settOrdiddata(Ordidfrekvenser, Ordklassifiseringer, Ordbokid);
				}
			}
		}

		private void leggTilFrekvenser(ICollection<Ordid> maalliste, IEnumerable<Ordid> kildeliste)
		{
			foreach (Ordid o in kildeliste)
			{
				if ((Ordidfrekvenser != null) && (Ordklassifiseringer != null) && (o.Uttaleoffset < Ordidfrekvenser.Count)) {
					o.Frekvens = Ordidfrekvenser[(int)o.Uttaleoffset];
					o.Klassifisering = Ordklassifiseringer[(int)o.Uttaleoffset];
					o.Ordbokid = Ordbokid;
				}
				maalliste.Add(o);
			}
		}
	}
}
