using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ElsaNia {
	/// <summary>
	/// Word automaton built from Tegn nodes, stored in a memory manager. Every stored word is kept
	/// behind a leading space, which leggTilOrd and slettOrd both add.
	/// </summary>
	public class Ordautomat : Minnemanageransvarlig {
		/// <summary>
		/// Default root addresses for the two prediction automata. They stay in use until
		/// komprimerMinnet overwrites them, and they are read only when short addresses are
		/// enabled.
		/// </summary>
		protected int prediksjonsautomatRTA = 12;

		protected int prediksjonsautomatForNavnRTA = 18;

		private readonly bool _harKortminneadresser;

		//******************* konstruktører

		/// <exception cref="OutOfMemoryException">when there's insufficient memory space for allocating the new memory page</exception>
		public Ordautomat(bool harKortminneadresser, ORDLISTEID ordlisteID)
			: base(ordlisteID) {
			this._harKortminneadresser = harKortminneadresser;

			// Short-address automata get an Adressefeltminnemanager. All others get the standard
			// manager.
			if (this._harKortminneadresser) {
				this.minnemanageren = new Adressefeltminnemanager();
			} else {
				this.opprettStandardminnemanager();
			}
		}// constructor

		//*********** operations

		/// <summary>
		/// Legg til et ord i automaten slik at den kan reprodusere det
		/// </summary>
		/// <param name="enOrdid">Lagres i automaten som et eget Byte.</param>
		/// <exception cref="System.ArgumentException">Hvis ordidens ord-verdi ikke er satt.</exception>
		public void leggTilOrd(Ordid enOrdid) {
			// Null and empty words are rejected before the space prefix is added, so an automaton
			// path never holds just the prefix.
			if (enOrdid.Ordet == null || enOrdid.Ordet.Equals("")) {
				throw new ArgumentException("Ordautomat.leggTilOrd(): Ordidens ord-verdi må være satt.");
			}
			Tegn tegn = this.byggRottegn();//Starter med rotTegnet

			// The leading space matches the one slettOrd adds, so adding and deleting walk the
			// same path. For example, "hus" is stored as " hus".
			StringBuilder sb = new StringBuilder(" ");
			sb.Append(enOrdid.Ordet);
			// The word is copied so the caller's Ordid keeps its unprefixed word.
			Ordid enOrdid2 = new Ordid(enOrdid);
			enOrdid2.Ordet = sb.ToString();
			// An out-of-range error is only logged here, so the word is silently left out and the
			// caller is not told.
			try {
				tegn.leggTilOrd(enOrdid2);
			} catch (ArgumentOutOfRangeException e) {
				//Den skal aldri komme inn her, siden vi tester på alle ord pakken har.
				Elsania.Log.Write(e);
			}
		}// leggTilOrd()

		/// <summary>
		/// Tar bort ordet fra databasen. Bare hvis den har koden 'bruker-ord' (254).
		/// </summary>
		/// <param name="etOrd">Navnet på ordet som skal slettes.</param>
		public void slettOrd(string etOrd) {
			Tegn tegn = this.byggRottegn();//Startspunktet 
			StringBuilder sb = new StringBuilder(" ");
			sb.Append(etOrd);
			// The lowercased, prefixed string is used to walk the nodes. The original spelling is
			// passed along separately.
			tegn.slettOrd(sb.ToString().ToLower(), etOrd);
		}// slettOrd()

		/// <summary>
		/// Legger til ord/setninger i automaten fra en vanlig tekstfil. 
		/// Hver linje i filen skal inneholde et ord/setning. <br> </br>
		/// </summary>
		/// <param name="filnavn">Filen som leses fra.</param>
		/// <exception cref="System.IO.FileNotFoundException">Hvis filen ikke kan bli lest.</exception>
		/// <exception cref="System.IO.IOException">Hvis det skulle oppståfeil.</exception>
		public virtual void leggTilOrdFraTekstfil(string filnavn) {
			// Each line is trimmed, and empty lines are skipped. Every remaining line is added as
			// a user word with code 254 and zero in the other numeric fields.
			StreamReader br;
			try {
				//open filen
				br = new StreamReader(filnavn, EncodingProvider.DefaultEncoding);
				string line;
				//iterate filen og legg til ordene
				while ((line = br.ReadLine()) != null) {
					line = line.Trim();
					if (line.Length >= 1) {
						Ordid ordet = new Ordid(254, 0, 0, 0, line, "", "");
						this.leggTilOrd(ordet);
					}
				}
				br.Close();
			} catch (System.IO.FileNotFoundException fnfe) {
				Elsania.Log.Write(fnfe);
				throw new FileNotFoundException(fnfe.Message, fnfe.FileName, fnfe);
			} catch (System.IO.DirectoryNotFoundException fnfe2) {
				Elsania.Log.Write(fnfe2);
				throw new FileNotFoundException(fnfe2.Message, filnavn);
			}
		}// leggTilOrdFraTekstfil()

		/// <summary>
		/// Skriver teksten i ordlisten i ordform.
		/// </summary>
		public override void skrivInnholdTilTekstfil(StreamWriter sw) {
			Tegn tegn = this.byggRottegn();
			tegn.skrivOrdTilFil(sw, "");
		}// skrivInnholdTilTekstfil()

		public virtual void skrivMaskinTilTekstfil(string filnavn) {
			// Any existing file is overwritten and written as UTF-8. The finally block flushes and
			// closes the writer even when writing throws.
			StreamWriter sw = new StreamWriter(filnavn, false, System.Text.Encoding.UTF8);
			try {
				this.skrivInnholdTilTekstfil(sw);
			} finally {
				sw.Flush();
				sw.Close();
			}
		}// skrivMaskinTilTekstfil()

		/// <summary>
		/// Putter ordene i pakken inn i en strengvektor.
		/// </summary>
		/// <param name="enStrengevektor">enStrengevektor som right skal returneres i.</param>
		public void leggMaskinIStrengevektor(List<string> enStrengevektor) {
			Tegn tegn = this.byggRottegn();//Starter med rotTegnet
			tegn.leggOrdTilStrengevektor(enStrengevektor, "");
		} //leggMaskinIStrengevektor()

		/// <summary>
		/// Finner de mest frekvente ordene som starter med gitt startstreng. Begrenser seg til hva
		/// prediksjonsbegrensningsobjektet gir beskjed om. Returnerer i argument resultatvektor hvilke ord som
		/// oppfyller kravene. Hvis det ikke finnes noe som starter med startstreng, returneres en tom vektor
		/// navneOppslag indikererer om det ønskes å tilbakegi kun stedsnavn og egennavn eller ikke
		/// </summary>
		/// <param name="resultatvektor">ordid-vektoren som kommer til å bli filtrert på mest frekvente ord.</param>
		/// <param name="startstreng">strengen som må ligge forran orda</param>
		/// <param name="navneoppslag">om navn er aktuelt eller ikke</param>
		/// <param name="begrensninger">bestemmer hvor omfattende ordprediksjonen skal være</param>
		/// <param name="ignorerSideformer">hvorvidt orda med frekvens lik 0 skal ignoreres eller ikke</param>
		/// <param name="ignorerUlovligeFormer">ordsamlinger som ikke er lovlige å bruke som startleddekode i forslagssammenheng</param>
		/// <param name="egneOrdsFrekvens">hvor stor frekvens et eget ord skal ha</param>
		/// <returns>antall forslag som er sendt tilbake</returns>
		public int finnMestFrekventeOrd(Ordidliste resultatvektor, string startstreng, bool navneoppslag, Prediksjonsbegrensninger begrensninger, bool ignorerSideformer, bool ignorerUlovligeFormer, int egneOrdsFrekvens) {
			// An empty start string returns 0 without walking the automaton. This keeps
			// finnPrediksjonsord from cutting the last character off an empty string.
			if (!startstreng.Length.Equals(0)) {
				Tegn tegn = this.byggRottegn();
				return this.finnPrediksjonsord(tegn, resultatvektor, startstreng, navneoppslag, begrensninger, ignorerSideformer, ignorerUlovligeFormer, egneOrdsFrekvens, false);
			}
			return 0;
		}// finnMestFrekventeOrd()

		/// <summary>
		/// Hent ut ordklassene til ordene som er lagret i ordlisten.
		/// </summary>
		/// <param name="etOrd">Ordet som det skal søkes på.</param>
		/// <returns>En liste med ordklassene til det angitte ordet.</returns>
		public List<int> hentAlleOrdklasser(string etOrd) {
			Tegn tegn = this.byggRottegn();
			List<Ordid> enOrdidvektor = new List<Ordid>();
			tegn.finnOrd(enOrdidvektor, etOrd);
			return ekstraherOrdklasserFraOrdider(enOrdidvektor);
		}// hentAlleOrdklasser()

		/// <summary>
		/// Komprimerer prediksjonsautomaten og minnet; dette er bare aktuelt for de store pakkene i mobilsammenheng.
		/// </summary>
		public void komprimerPrediksjonsautomaterInnIMinnet(Ordautomat oaForIkkenavn, Ordautomat oaForNavn) {
			// The non-name automaton goes into prediksjonsautomatRTA and the name automaton into
			// prediksjonsautomatForNavnRTA, as chosen by the bool flag.
			this.komprimerPrediksjonsautomaterInnIMinnetassistent(oaForIkkenavn, false);
			this.komprimerPrediksjonsautomaterInnIMinnetassistent(oaForNavn, true);
		}// komprimerPrediksjonsautomaterInnIMinnet();

		/// <summary>
		/// Sjekker om et ord finnes i ordlisten.
		/// </summary>
		/// <param name="etOrd">ordet det letes etter instansen til</param>
		/// <returns>indikerer om det finnes eller ikke</returns>
		public bool ordFinnes(string etOrd) {
			// A throwaway list is passed because only the found/not-found result is wanted.
			return this.byggRottegn().finnOrd(new List<Ordid>(), etOrd);
		}// ordFinnes()

		/// <summary>
		/// Henter ut alle orda som er lagret i ordlisten.
		/// </summary>
		/// <returns>En vektor med alle ordene i listen.</returns>
		public List<Ordid> hentUtAlleOrd() {
			List<Ordid> enOrdidvektor = new List<Ordid>();
			this.byggRottegn().leggOrdTilOrdidvektor(enOrdidvektor, "");
			return enOrdidvektor;
		}// hentUtAlleOrd()

		/// <summary>
		/// Komprimerer minnet ved å flytte over alle relevant data til et nytt minne.
		/// </summary>
		/// <param name="nyMinnemanager">Minnemanageren til den nye ordautomaten; er null om minnemanageren skal opprettes her.</param>
		/// <param name="managerensRottegnsadresse">hvor rotTegnet i minnemanageren ligger i minnet</param>
		/// <param name="managerensPrediksjonsRTA">posisjon for prediksjonsrotTegnet i minnemanageren</param>
		/// <param name="managerensPrediksjonsRTAForNavn">posisjon for prediksjonsrotTegnet i minnemanageren med navn</param>
		public void komprimerMinnet(Minnemanager nyMinnemanager, int managerensRottegnsadresse, int managerensPrediksjonsRTA, int managerensPrediksjonsRTAForNavn) {
			// When no manager is passed in, this call creates one and writes a new root node with
			// absolute pointer 0. With short addresses it also writes two more root nodes into the
			// current manager, but the prediction addresses are overwritten from the parameters at
			// the end anyway.
			int ordautomatensRottegnsadresse = managerensRottegnsadresse;
			if (nyMinnemanager == null) {
				// vi er på rotnivå og skal opprette minnemanageren her, og minnemanagerens verdier skal brukes.
				nyMinnemanager = new Minnemanager();
				ordautomatensRottegnsadresse = Tegn.skrivTegnMedAbsoluttPekerTilMinnet(nyMinnemanager, ' ', 0);
				if (this._harKortminneadresser) {
					this.prediksjonsautomatRTA = Tegn.skrivTegnMedAbsoluttPekerTilMinnet(this.minnemanageren, ' ', 0);
					this.prediksjonsautomatForNavnRTA = Tegn.skrivTegnMedAbsoluttPekerTilMinnet(this.minnemanageren, ' ', 0);
				}
			}
			Tegn rotTegn = this.byggRottegn();
			Tegn nyttRotTegn = new Tegn(nyMinnemanager, ordautomatensRottegnsadresse);
			// The old manager is still needed while compressing, so it is replaced only after
			// komprimerMinne has copied everything.
			Minnegruppe minnegruppe = Minnegruppe.byggMinnegruppe(this.minnemanageren, rotTegn.Peker);
			// For an empty automaton the method returns before the manager and addresses are
			// swapped, so the object keeps its old memory.
			if (minnegruppe == null) {
				// if the char did not exist, there was nothing to write
				return;
			}
			nyttRotTegn.endreAbsoluttpeker(minnegruppe.komprimerMinne(nyMinnemanager));
			this.minnemanageren = nyMinnemanager;
			// The stored root address is the one the new root actually has: the address written
			// above, or the parameter when a manager was passed in.
			this.rottegnsadresse = ordautomatensRottegnsadresse;
			this.prediksjonsautomatRTA = managerensPrediksjonsRTA;
			this.prediksjonsautomatForNavnRTA = managerensPrediksjonsRTAForNavn;
		} // komprimerMinnet()

		/// <summary>
		/// henter variabelen prediksjonsautomatRTA
		/// </summary>
		public int PrediksjonsautomatRTA {
			get {
				return this.prediksjonsautomatRTA;
			}
		}

		/// <summary>
		/// henter variabelen prediksjonsautomatForNavnRTA
		/// </summary>
		public int PrediksjonsautomatForNavnRTA {
			get {
				return this.prediksjonsautomatForNavnRTA;
			}
		}

		public void leggTilOrdidsamling(string ordet, TransitivOrdidsamling nyOrdidsamling) {
			try {
				Tegn tegn = this.byggRottegn();
				tegn.leggTilOrdidsamling(ordet, nyOrdidsamling);
			} catch (ArgumentOutOfRangeException e) {
				// this should never happen, as we test on all words used by the system
				Elsania.Log.Write(e);
				// Unlike leggTilOrd, this rethrows as ArgumentException, so a bad word here
				// reaches the caller.
				throw new ArgumentException("Ordautomat.leggTilOrdidsamling(): Feil argument gitt til rottegnet.:" + ordet);
			}
		}// leggTilOrdidsamling()

		//*********** internal operations

		/// <summary>
		/// finner de mest frekvente ordene som starter med gitt startstreng med de begrensninger som oppgis
		/// </summary>
		/// <param name="brukerord">angir om man går gjennom brukerord eller predikasjonsordene</param>
		/// <param name="resultatvektor">returobjektet som fyllies med ordid som oppfyller kravene</param>
		/// <param name="startstreng">('prefikset') strengen som ordenes Ordet-streng må starte med</param>
		/// <param name="navneoppslag">angir om det er aktuelt å tilbakegi ordenes som i hht
		/// kodene er egennavn eller stedsnavn</param>
		/// <param name="begrensninger">prediksjonsbegrensninger</param>
		/// <param name="ignorerSideformer">hvorvidt orda med frekvens lik 0 skal ignoreres eller ikke</param>
		/// <param name="ignorerUlovligeFormer">ordsamlinger som ikke er lovlige å bruke som startleddekode i forslagssammenheng</param>
		/// <param name="egneOrdsFrekvens">hvor stor frekvens et eget ord skal ha</param>
		/// <param name="terminerVedStartstreng">indikerer om man skal terminerere tegn-kjeden med en gang den er innom startstreng,
		/// denne parameteren skal leveres med verdien true normalt, men false ved ordprediksjonskjøring.</param>
		/// <returns>Antall forslag som er sendt tilbake.</returns>
		internal int hentPrediksjonssnarveier(bool brukerord, Ordidliste resultatvektor, string startstreng, bool navneoppslag, Prediksjonsbegrensninger begrensninger, bool ignorerSideformer, bool ignorerUlovligeFormer, int egneOrdsFrekvens, bool terminerVedStartstreng) {
			// Returns before any node is built, which protects the Substring call in
			// finnPrediksjonsord.
			if (startstreng.Length.Equals(0)) {
				return 0;
			}
			Tegn tegn;
			if (!brukerord) {
				//Vi bruker PrediksjonsAutomaten.
				if (navneoppslag) {
					tegn = new Tegn(this.minnemanageren, this.prediksjonsautomatForNavnRTA);
				} else {
					tegn = new Tegn(this.minnemanageren, this.prediksjonsautomatRTA);
				}
				// Without short addresses the prediction automaton is never searched, and the
				// result is 0 even though a node was built above.
				if (!this._harKortminneadresser) {
					// vi har ikke kortminneadresser og skal ikke se i prediksjonsautomaten
					return 0;
				}
			} else {
				tegn = this.byggRottegn();
			}
			return this.finnPrediksjonsord(tegn, resultatvektor, startstreng, navneoppslag, begrensninger, ignorerSideformer, ignorerUlovligeFormer, egneOrdsFrekvens, terminerVedStartstreng);
		}// hentPrediksjonssnarveier()

		/// <summary>
		/// Finner de mest frekvente ordene som starter med gitt startstreng. Begrenser seg til hva
		/// prediksjonsbegrensningsobjektet gir beskjed om. Returnerer i argument resultatvektor hvilke ord som
		/// oppfyller kravene. Hvis det ikke finnes noe som starter med startstreng, returneres en tom vektor
		/// navneoppslag indikererer om det ønskes å tilbakegi kun stedsnavn og egennavn eller ikke.
		/// </summary>
		/// <param name="tegn">Tegnnoden som finnPrediksjonsord skal gå ut fra</param>
		/// <param name="resultatvektor">returobjektet som fyllies med ordid som oppfyller kravene</param>
		/// <param name="startstreng">('prefikset') strengen som ordene som returneres må starte med</param>
		/// <param name="navneoppslag">angir om det er aktuelt å tilbakegi ordene som i hht kodene
		/// egennavn eller stedsnavn</param>
		/// <param name="begrensninger">prediksjonsbegrensninger objekt som begrenser ordprediksjonen</param>
		/// <param name="ignorerSideformer">om ord med frekvens lik 0 skal ignoreres eller ikke</param>
		/// <param name="ignorerUlovligeFormer">ordsamlinger som ikke er lovlige å bruke som startleddekode i forslagssammenheng</param>
		/// <param name="egneOrdsFrekvens">hvor stor frekvens et eget ord skal ha</param>
		/// <param name="terminerVedStartstreng">bestemmer om man skal terminere tegnkjede ved startstreng eller ikke, dette angis normalt som true, men som false for ordprediksjon.</param>
		/// <returns>antall forslag som er sendt tilbake</returns>
		internal int finnPrediksjonsord(Tegn tegn, Ordidliste resultatvektor, string startstreng, bool navneoppslag, Prediksjonsbegrensninger begrensninger, bool ignorerSideformer, bool ignorerUlovligeFormer, int egneOrdsFrekvens, bool terminerVedStartstreng) {
			int anForslag = 0;
			List<Tegn> etTegnVektor;
			int line;
			// Matching uses the lowercased prefix, so lookups do not depend on letter case.
			startstreng = startstreng.ToLower();
			{
				List<Tegn> _2TegnVektor = new List<Tegn>();
				_2TegnVektor.Add(tegn);
				etTegnVektor = _2TegnVektor;
			}
			// light trikset: jeg starter med likeverdige tegn-noder og beveger meg framover en char inni hver av dem
			for (line = 0; line < startstreng.Length; line++) {
				//Henter samlingen av tegn som tilhører node som kan nås med bokstaven startstreng[line] fra samlingen av noder.
				//Den nye samlingen tegn blir satt i ett-tegn-vektoren.
				List<Tegn> nesteTegnVektor = new List<Tegn>();
				foreach (Tegn t in etTegnVektor) {
					t.hentSamlingAvPaafoelgendeTegn(startstreng[line], nesteTegnVektor);
				}
				etTegnVektor = nesteTegnVektor;
				if (etTegnVektor.Count.Equals(0)) {
					//Vi gikk ikke gjennom hele startstrengen, og er tom for resultater. Nothing found.
					return 0;
				}
			}//while til er på slutten av startstrengen   
			// trikset slutt
			startstreng = startstreng.Substring(0, startstreng.Length - 1);
			foreach (Tegn t2 in etTegnVektor) {
				// The flag is inverted here: terminerVedStartstreng = false means the search
				// continues past the prefix.
				anForslag += t2.hentMestFrekventeOrd(this.ordlisteID, startstreng, resultatvektor, navneoppslag, begrensninger, ignorerSideformer, ignorerUlovligeFormer, egneOrdsFrekvens, !terminerVedStartstreng);
			}
			return anForslag;
		}// finnPrediksjonsord()

		//****Private metoder*****/

		/// <summary>
		/// Henter ut ordklassene som det er lagret i et vektorarray med ordider.
		/// </summary>
		/// <param name="ordidliste">Ordidvektorene som er aktuelle.</param>
		/// <returns>Ordklassene.</returns>
		private static List<int> ekstraherOrdklasserFraOrdider(List<Ordid> ordidliste) {
			List<int> ordklasselist = new List<int>();
			foreach (Ordid o in ordidliste) {
				ordklasselist.Add(o.Ordklasse);
			}
			return ordklasselist;
		}// ekstraherOrdklasserFraOrdider()

		/// <summary>
		/// Komprimerer en prediksjonsautomat inn i minnet;
		/// dette er bare aktuelt når ordautomaten lastes inn i minnet på mobilen.
		/// </summary>
		private void komprimerPrediksjonsautomaterInnIMinnetassistent(Ordautomat oa, bool gjelderNavn) {
			Minnemanager automatensMinnemanager = oa.Minnemanageren;
			Tegn rotTegn = new Tegn(automatensMinnemanager, oa.Rottegnsadresse);
			Minnegruppe minnegruppe = Minnegruppe.byggMinnegruppe(automatensMinnemanager, rotTegn.Peker);
			if (minnegruppe == null) {
				// if the char did not exist, there was nothing to write
				return;
			}
			// The other automaton is copied into this manager, and the root node at the reserved
			// prediction address is then pointed at the copy.
			int nyPeker = minnegruppe.komprimerMinne(this.minnemanageren);

			int prediksjonstegnadresse = (!gjelderNavn) ? this.prediksjonsautomatRTA : this.prediksjonsautomatForNavnRTA;
			Tegn nyttRotTegn = new Tegn(this.minnemanageren, prediksjonstegnadresse);
			nyttRotTegn.endreAbsoluttpeker(nyPeker);
		}// komprimerPrediksjonsautomaterInnIMinnetassistent()
	} // Ordautomat
} // ElsaNia
