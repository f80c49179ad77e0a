using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Erstatningsgruppe er en logisk samling av erstatningsregler.
	/// 
	/// Gruppene har navn, og kan ved behov kobles til overgrupper og undergrupper.  Dette for å kunne administrere gruppene på en logisk måte i 
	/// brukergrensesnittet.  Gruppene har en attributt som angir hvilket språk de hører til i.
	/// 
	/// Gruppene kan slås av og på ved at den kalles med aktuelle verdier for metoden settAktivstatus(..).
	/// </summary>
	public class Erstatningsgruppe : IComparable
	{
		#region Protected attributter
			
		/// <summary>
		/// Navnet på gruppa.
		/// </summary>
		protected string navn;

		/// <summary>
		/// Aktivstatusen til gruppa.
		/// Grupper som ikke er aktive blir ikke med når reglene evalueres.
		/// </summary>
		protected bool aktiv;

		/// <summary>
		/// Hvilken ordliste denne gruppen tilhører.  Omni-gruppe når denne er satt til OMNI_WORDLIST
		/// </summary>
		private int _ordlistetilhoerighet;

		/// <summary>
		/// Kommentarfelt for gruppa
		/// </summary>
		private string _kommentar;

		/// <summary>
		/// Er gruppa en prefiksgruppe?
		/// </summary>
		private bool _prefiks;

		/// <summary>
		/// Er gruppa en suffiksgruppe?
		/// </summary>
		private bool _suffiks;

		/// <summary>
		/// Angir om gruppa kan redigeres.
		/// </summary>
		private bool _redigerbar;

		/// <summary>
		/// Hvilken visningsrekkefølge gruppa har.
		/// </summary>
		protected int sortering;

		/// <summary>
		/// Angir om gruppa vises for sluttbrukeren.
		/// </summary>
		protected bool visesForSluttbruker = true;

		#endregion Protected attributter

		#region Private attributter

		/// <summary>
		/// Angir overgruppa til denne gruppa.
		/// Overgrupper er grupper en gruppe skal følge parameterverdien til.
		/// </summary>
		private Erstatningsgruppe _overgruppe;

		/// <summary>
		/// Peker til samlinga som gruppa hører til.
		/// </summary>
		private SubstitutionGroupCollection _erstatningsgruppesamlinga;

		/// <summary>
		/// Reglene som hører til gruppa.
		/// </summary>
		private readonly Endringsvarselhashtable _regelsamling = new Endringsvarselhashtable();

		/// <summary>
		/// Undergruppene til gruppa.
		/// </summary>
		protected readonly EndringsvarselArrayList undergrupper = new EndringsvarselArrayList();

		/// <summary>
		/// Aliasgruppene som peker til denne gruppa.
		/// </summary>
		private readonly ArrayList _aliasliste = new ArrayList();
		#endregion Private attributter

		#region Public attributter

		/// <summary>
		/// Navnet på overgruppa slik det er lest fra fil.
		/// </summary>
		protected string overgruppenavn;

		/// <summary>
		/// Inneholder navnene til eventuelle undergrupper.
		/// </summary>
		protected ArrayList undergruppenavn;
		#endregion Public attributter

		#region Constructors

		/// <summary>
		/// Leaves rules, subgroups and aliases empty and no change events wired; overgruppenavn
		/// stays null until set, so set it before oppdaterGruppepekere reads its Length.
		/// </summary>
		public Erstatningsgruppe()
		{
			undergruppenavn = new ArrayList();
		}

		/// <summary>
		/// Builds a group by hand; undergruppenavn stays null here, so UndergruppenavnForEksport's
		/// setter and oppdaterGruppepekere need it assigned first.
		/// </summary>
		public Erstatningsgruppe(string navn, bool aktiv, ORDLISTEID ordlistetilhoerighet, string kommentar)
		{
			this.navn	= navn;
			this.aktiv	= aktiv;
			this._ordlistetilhoerighet = (int) ordlistetilhoerighet;
			this._kommentar				= kommentar;

			// Adding or removing rules or subgroups reports the change to the owning collection
			// through endringUtfoert.
			this._regelsamling.EndraInnhold += new Endringsvarselhashtable.EndraInnholdEventHandler(this.endringUtfoert);
			this.undergrupper.EndraInnhold	+= new Endringsvarselhashtable.EndraInnholdEventHandler(this.endringUtfoert);
		}

		/// <summary>
		/// Field order must match skrivInnholdTilUtstroem exactly; each read consumes the next
		/// value from the stream. Change events are not wired here.
		/// </summary>
		public Erstatningsgruppe(BufferedStream innstroem)
		{
			this.navn					= Filrutiner.lesStrengFraInnstroem(innstroem);
			this.aktiv					= Filrutiner.lesBoolFraInnstroem(innstroem);
			// Wordlist ID and sort value are stored as 4-byte numbers.
			this._ordlistetilhoerighet	= (int) Filrutiner.lesFlerbyteTall(innstroem, 4);
			this._kommentar				= Filrutiner.lesStrengFraInnstroem(innstroem);
			this._prefiks				= Filrutiner.lesBoolFraInnstroem(innstroem);
			this._suffiks				= Filrutiner.lesBoolFraInnstroem(innstroem);
			this._redigerbar			= Filrutiner.lesBoolFraInnstroem(innstroem);
			this.visesForSluttbruker	= Filrutiner.lesBoolFraInnstroem(innstroem);
			this.sortering				= (int) Filrutiner.lesFlerbyteTall(innstroem, 4);
			this.overgruppenavn			= Filrutiner.lesStrengFraInnstroem(innstroem);
			// Only the names are read now; the real subgroup objects are linked later by
			// oppdaterGruppepekere, once every group exists.
			this.undergruppenavn		= new ArrayList(Regelkonstruktoer.lesHashtabellFraInnstroem(innstroem).Keys);
		}


		#endregion Constructors

		#region Public metoder

		/// <summary>
		/// Skriver gruppeinnhaldet til ein binær straum.
		/// </summary>
		/// <param name="utstroem">
		/// Straumen det skal skrivast til.
		/// </param>
		public virtual void skrivInnholdTilUtstroem(BufferedStream utstroem)
		{
			// Write order is the read order of the stream constructor; changing one side breaks
			// files written by the other.
			Filrutiner.skrivStrengTilUtstroem(utstroem, navn);
			Filrutiner.skrivBoolTilUtstroem(utstroem, aktiv);
			Filrutiner.delOppTallOgSkriv(utstroem,
				(uint) _ordlistetilhoerighet, 4);
			Filrutiner.skrivStrengTilUtstroem(utstroem, _kommentar);
			Filrutiner.skrivBoolTilUtstroem(utstroem, _prefiks);
			Filrutiner.skrivBoolTilUtstroem(utstroem, _suffiks);
			Filrutiner.skrivBoolTilUtstroem(utstroem, _redigerbar);
			Filrutiner.skrivBoolTilUtstroem(utstroem, visesForSluttbruker);
			Filrutiner.delOppTallOgSkriv(utstroem,
				(uint) sortering, 4);
			// The parent is saved by name, taken from the live parent link rather than
			// overgruppenavn.
			Filrutiner.skrivStrengTilUtstroem(utstroem, hentOvergruppenavn());
			Regelkonstruktoer.skrivGruppelistelTilStroem(utstroem, undergrupper);
		}

		/// <summary>
		/// Skriv gruppa og undergruppene hennar til ein tekstfil.
		/// </summary>
		/// <param name="utstroem">
		/// Målstraumaobjektet som det skal skrivast til.
		/// </param>
		/// <param name="prefiks">
		/// Fast tekststreng som blir skriven framom kvar rekkje i tekstfila.
		/// </param>
		public void skrivInnholdTilRapporttekstfil(TextWriter utstroem, string prefiks)
		{
			// Each nesting level adds one tab to the prefix, so depth shows as indentation.
			utstroem.WriteLine(prefiks + Navn + "\t" + aktiv);

				foreach (Erstatningsgruppe dennegruppa in undergrupper)
				{
					dennegruppa.skrivInnholdTilRapporttekstfil(utstroem, prefiks + "\t");
				}
		}

		/// <summary>
		/// Metoden er knyttet til brukergrensesnittet og viser verdien til gruppa.
		/// 
		/// Metoden skal ikke brukes til andre formål f.eks. til søk.
		/// 
		/// </summary>
		/// <returns>
		/// Returnerer gruppenavnet til denne gruppa med markeringer.
		/// </returns>
		public override string ToString()
		{
			StringBuilder returstreng = new StringBuilder();
			returstreng.Append(this.navn);
			returstreng.Append(" ");
			if (this._prefiks)
				returstreng.Append("(P) ");
			if (this._suffiks)
				returstreng.Append("(S) ");
			if (!this.visesForSluttbruker)
				returstreng.Append("(hidden)");
			// Omni groups get no wordlist suffix; others append the wordlist name, which is empty
			// for unknown IDs.
			if (this._ordlistetilhoerighet != (int) ORDLISTEID.OMNI)
				returstreng.Append(ordlisteTilStreng(this._ordlistetilhoerighet));

			return returstreng.ToString();
		}

		/// <summary>
		/// Unknown IDs give an empty string rather than an error.
		/// </summary>
		public string ordlisteTilStreng(int ordlisteindeks)
		{
			switch (ordlisteindeks)
			{
				case (int) ORDLISTEID.BOKMAAL:
					return "Bokmål";
				case (int) ORDLISTEID.NYNORSK:
					return "Nynorsk";
				case (int) ORDLISTEID.DEUTSCH:
					return "Deutsch";
				case (int) ORDLISTEID.OXFORD:
					return "Oxford";
				case (int) ORDLISTEID.ESPANYOL:
					return "Espanyol";
				case (int) ORDLISTEID.OMNI:
					return "Omni";
				case (int) ORDLISTEID.FRENCH:
					return "French";
				case (int) ORDLISTEID.USER_WORDLIST:
					return "Brukerordliste";
				default:
					return "";
			}
		}

		/// <summary>
		/// Metoden oppdaterer peikarane mellom gruppene.  Denne metoden må
		/// alltid kallast etter at gruppene er lesne inn frå fil.
		/// </summary>
		/// <param name="grupper">
		/// Ei hashtabell inneholdande alle gruppene.
		/// </param>
		public void oppdaterGruppepekere(Hashtable grupper)
		{
			// Fyll inn overgruppepeikaren (om han eksisterer)
			if (overgruppenavn.Length > 0)
			{
				// A name that does not resolve throws, so a file with a dangling parent reference
				// fails to load.
				if (!grupper.ContainsKey(overgruppenavn))
				{
					throw new Erstatningsregelunntak("Erstatningsgruppe.oppdaterOvergruppepeker(): ingen gruppe med navn lik \"" + overgruppenavn + "\" finnes.");
				}
				else
					_overgruppe = (Erstatningsgruppe) grupper[overgruppenavn];
			}
			// Fyll inn undergruppepeikarane.
			foreach (string navn in undergruppenavn)
			{
				if (!grupper.ContainsKey(navn))
					throw new Erstatningsregelunntak("Erstatningsgruppe.oppdaterUndergruppepekere(): ingen gruppe med navn lik \"" + navn + "\" finnes.");

				// Each subgroup is also subscribed to this group's parameter event, so active,
				// prefix and suffix changes flow down to it.
				Erstatningsgruppe dennegruppa = (Erstatningsgruppe) grupper[navn];
				undergrupper.Add(dennegruppa);
				// Calling this twice adds subgroups and handlers twice, so it must run only once
				// per load.
				this.SettParameterEvent += new SettParameterdelegatEventHandler(dennegruppa.settParameter);
			}
		}

		/// <summary>
		/// Legger denne gruppa til som undergruppe av en ny overgruppe.
		/// </summary>
		/// <param name="nyOvergruppe">
		/// Den nye overgruppa denne gruppa skal vere lagt til.
		/// </param>
		/// <returns>
		/// Sann verdi hvis denne gruppa er lagt til nyOvergruppe.
		/// Usann hvis gruppa allerede har en overgruppe, eller dersom en rekursjon ville oppstå.
		/// </returns>
		public bool leggGruppeTilOvergruppe(Erstatningsgruppe nyOvergruppe)
		{
			// A group may have only one parent; detach it first with fristillGruppeFraOvergruppe.
			if (null != _overgruppe)
				return false;
			
			// Refuses when the new parent is this group or lies below it, which would make a
			// cycle.
			if (gruppeErUndergruppe(nyOvergruppe))
				return false;

			if (nyOvergruppe.leggTilUndergruppe(this))
			{
				this._overgruppe = nyOvergruppe;
				this.endringUtfoert();
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Fjerner tilknytingen til overgruppa fra denne gruppa.
		///
		/// Gruppa blir fjernet fra overgruppa sine undergrupper,
		/// og overgruppa til denne gruppa settes til null.
		/// </summary>
		public void fristillGruppeFraOvergruppe()
		{
			if (null != _overgruppe)
			{
				_overgruppe.fjernUndergruppe(this);
				// The parent drops this group first, which also unsubscribes its parameter
				// handler, and only then is the back link cleared.
				this.fjernOvergruppereferanse();
			}
		}

		/// <summary>
		/// Metoden tar bort alle tilknytningar denne gruppa har til over/undergrupper.
		/// </summary>
		public void fristillGruppe()
		{
			fristillGruppeFraOvergruppe();

			// Children lose their parent link and are unsubscribed from this group's parameter
			// event.
			foreach (Erstatningsgruppe dennegruppa in undergrupper)
			{
				this.SettParameterEvent -= new SettParameterdelegatEventHandler(dennegruppa.settParameter);
				dennegruppa.fjernOvergruppereferanse();
			}
			undergrupper.Clear();
		}
		
		/// <summary>
		/// Henter reglene som høyrer til denne gruppa.
		///
		/// Denne metoden brukes av brukergrensesnittet når brukeren ønsker
		/// å se en fullstendig liste over erstatningsreglene som høyrer til denne gruppa.
		/// </summary>
		/// <returns>
		/// en ny ArrayList med erstatningsreglene.
		/// </returns>
		public ArrayList hentRegler()
		{
			// A copy, so callers can change the list without touching the group's rules.
			return new ArrayList(_regelsamling.Values);
		}

		/// <summary>
		/// Henter alle grupper som er lagt inn som undergruppe til denne gruppa.
		/// </summary>
		/// <param name="skjulSkjulteGrupper">
		/// Sann dersom skjulte grupper skal utelates fra lista med returnert data.
		/// </param>
		/// <returns>
		/// ArrayList med undergruppene til gruppa.
		/// </returns>
		public ArrayList hentUndergrupper(bool skjulSkjulteGrupper)
		{
			// Without filtering, the live list is returned and changes to it change the group.
			if (skjulSkjulteGrupper == false)
				return this.undergrupper;
			else
			{
				ArrayList synligeBarn = new ArrayList();

				foreach (Erstatningsgruppe barn in undergrupper)
				{
					if (barn.visesForSluttbruker)
						synligeBarn.Add(barn);
				}
				return synligeBarn;
			}
		}

		/// <summary>
		/// Spør gruppa om den er aktiv for en gitt ordliste.
		/// </summary>
		/// <param name="ordlisteID"></param>
		/// <returns>Sann-verdien dersom denne gruppa er aktiv og gjelder for den Ordlista spørjinga gjelder.</returns>
		public bool erAktivForOrdliste(ORDLISTEID ordlisteID)
		{
			// A user-wordlist query matches every active group; an omni group matches every
			// wordlist.
			return aktiv &&
					(
					((int) ordlisteID == _ordlistetilhoerighet) ||
					(ordlisteID	== ORDLISTEID.USER_WORDLIST ) ||
					(_ordlistetilhoerighet == (int) ORDLISTEID.OMNI)
					);
		}

		/// <summary>
		/// Sammenligner grupper etter sortering og deretter navn.
		/// </summary>
		public int CompareTo(object obj)
		{
			// Any non-group sorts first, since int.MinValue is returned.
			if (!(obj is Erstatningsgruppe))
				return int.MinValue;

			Erstatningsgruppe annenGruppe = (Erstatningsgruppe) obj;
			if (this.sortering != annenGruppe.sortering)
				return this.sortering - annenGruppe.sortering;

			// Name comparison ignores case, so equal sort values order alphabetically.
			return string.Compare(this.navn, annenGruppe.navn, true);
		}
		#endregion Public metoder

		#region Properties

		/// <summary>
		/// Setter samlinga som gruppa hører til.
		/// </summary>
		public SubstitutionGroupCollection Erstatningsgruppesamlinga
		{
			set {this._erstatningsgruppesamlinga = value;}
		}

		/// <summary>
		/// Brukes for å kontrollere om denne gruppa er under- eller overgruppe av
		/// andre grupper og etc.
		/// </summary>
		public Erstatningsgruppe Overgruppe
		{
			get { return this._overgruppe; }
		}

		/// <summary>
		/// Settar aktivstatusen til gruppa.
		/// </summary>
		/// <param name="nyVerdi">
		/// Den nye statusen til gruppa.
		/// </param>
		public void settAktivstatus(bool nyVerdi)
		{
			// Sets only this group: no propagation to subgroups and no change notice, unlike the
			// Aktiv setter.
			this.aktiv = nyVerdi;
			
		}

		/// <summary>
		/// Sier om angitt gruppe er denne gruppa eller en av undergruppene, rekursivt.
		/// </summary>
		/// <param name="enGruppe">
		/// Gruppa som det skal undersøkes om er undergruppe av denne.
		/// </param>
		/// <returns>
		/// Sier om angitt gruppe er denne gruppa eller en undergruppe til den.
		/// </returns>
		public bool gruppeErUndergruppe(Erstatningsgruppe enGruppe)
		{
			// A group counts as its own subgroup, which lets the recursion checks catch
			// self-linking.
			if (enGruppe == this)
				return true;

			foreach (Erstatningsgruppe dennegruppa in undergrupper)
			{
				if (dennegruppa.gruppeErUndergruppe(enGruppe))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Metoden sier om angitt gruppe er denne gruppa eller en av overgruppene.
		/// </summary>
		/// <param name="enGruppe">
		/// Gruppa som undersøkes om "er en overgruppe av denne".
		/// </param>
		/// <returns>
		/// Om angitt gruppe er denne gruppa eller en overgruppe av den.
		/// </returns>
		public bool gruppeErOvergruppe(Erstatningsgruppe enGruppe)
		{
			if (enGruppe == this)
				return true;
			else
				return (null != _overgruppe) ? _overgruppe.gruppeErOvergruppe(enGruppe) : false;
		}

		/// <summary>
		/// Metoden skal kallast når en alias-gruppes aktivstatus endres.
		/// </summary>
		public void aliasAktivstatusEndra()
		{
			// The group becomes active if at least one of its aliases is active, and inactive when
			// none are.
			bool temp = false;
			foreach (Erstatningsgruppealias dennegruppa in this._aliasliste)
			{
				if (dennegruppa.Aktiv == true)
				{
					temp = true;
				}
			}
			// Goes through the Aktiv property, so the new status also propagates to subgroups.
			this.Aktiv = temp;
			this.endringUtfoert();
		}

		/// <summary>
		/// Metoden kalles av metoden som setter opp aliasgruppene, og bruker
		/// metoden for å informere om at denne gruppa har knyttet opp en ny
		/// aliasgruppe til seg.
		/// </summary>
		/// <param name="etAlias">
		/// Aliaset som denne gruppa refererer til.
		/// </param>
		public void settAlias(Erstatningsgruppealias etAlias)
		{
			_aliasliste.Add(etAlias);
		}

		/// <summary>
		/// Fjerner et alias fra lista over alias som peker til denne gruppa.
		/// </summary>
		/// <param name="etAlias">
		/// Aliaset som skal fjernast.
		/// </param>
		public void fjernAlias(Erstatningsgruppealias etAlias)
		{
			_aliasliste.Remove(etAlias);
		}

		/// <summary>
		/// Navn på erstatningsgruppa.
		/// 
		/// Navnet skal være unikt; et navn som ikke er unikt blir ikke satt.
		/// </summary>
		public string Navn
		{
			get { return this.navn; }
			set 
			{
				// A name already used in the collection is dropped silently; without a collection
				// any name is accepted.
				if (!this.uniktNavn(value))
					return;
				
				this.navn = value; 
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Angir om gruppa er aktiv eller ikke.  
		/// 
		/// Gruppe som ikke er aktive vil ikke bli vektlagt ved evaluering av erstatningsregler i søk.
		/// </summary>
		public virtual bool Aktiv
		{
			get { return this.aktiv; }
			set 
			{
				this.aktiv = value;
				// Active status is pushed down to all subgroups, overriding their own settings.
				this.propagerParameter(Parameterverdi.AKTIV, value);
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Hvilken ordliste denne gruppen hører til.
		/// </summary>
		public int Ordlistetilhoerighet
		{
			get {return this._ordlistetilhoerighet;}
			set 
			{
				this._ordlistetilhoerighet = value;
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Et lite kommentarfelt som kan brukes til å beskrive gruppa.
		/// </summary>
		public string Kommentar
		{
			get {return this._kommentar;}
			set 
			{
				this._kommentar = value;
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Angir om gruppa er rekna som ei prefiksgruppe.
		/// </summary>
		public bool Prefiks
		{
			get {return this._prefiks;}
			set 
			{
				this._prefiks = value;
				this.propagerParameter(Parameterverdi.PREFIKS, value);
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Angir om gruppa er rekna som ei suffiksgruppe.
		/// </summary>
		public bool Suffiks
		{
			get {return this._suffiks;}
			set 
			{
				this._suffiks = value;
				this.propagerParameter(Parameterverdi.SUFFIKS, value);
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Angir om gruppa vises for sluttbrukeren.
		/// </summary>
		public bool VisesForSluttbruker
		{
			get { return this.visesForSluttbruker; }
			// Visibility and sort order change without notifying the collection, so such edits do
			// not mark it changed.
			set { this.visesForSluttbruker = value; }
		}

		/// <summary>
		/// Sorteringsverdien til gruppa.
		/// </summary>
		public int Sortering
		{
			get { return this.sortering; }
			set { this.sortering = value;}
		}

		/// <summary>
		/// Angir om gruppa kan redigeres.
		/// </summary>
		public bool Redigerbar
		{
			get { return this._redigerbar; }
			set 
			{
				this._redigerbar = value;
				this.endringUtfoert();
			}
		}
		/// <summary>
		/// Eigenskap som inneheld overgruppenavnet og gjev dette attributtet til
		/// grupperedigeraren.
		/// </summary>
		public string OvergruppenavnForEksport
		{
			get { return this.hentOvergruppenavn(); }
			// Stores only the name; the parent link is resolved later in oppdaterGruppepekere.
			set { this.overgruppenavn = value; }
		}

		/// <summary>
		/// Returnerer ei liste med namna på alle undergruppene som denne gruppa
		/// inneheld, eller legg til namn på undergrupper.
		/// </summary>
		public string[] UndergruppenavnForEksport
		{
			get
			{
				List<string> undergruppestrenger = new List<string>();

				foreach (Erstatningsgruppe dennegruppa in undergrupper)
				{
					undergruppestrenger.Add(dennegruppa.Navn);
				}
				return undergruppestrenger.ToArray();
			}
			set
			{
				// Appends to the names already held rather than replacing them.
				foreach (string undergruppenavn in value)
				{
					this.undergruppenavn.Add(undergruppenavn);
				}
			}
		}

		#endregion Properties

		#region Delegates

		/// <summary>
		/// Delegatetypen for alle metoder som tar seg av attributtutbredelsen
		/// mellom gruppene.
		/// </summary>
		/// <param name="etParameter">
		/// Enumerasjonsverdi som indikerer hvilket parameter som utbres.
		/// </param>
		/// <param name="verdi">
		/// Verdien som skal utbres til undergruppene.
		/// </param>
		private delegate void SettParameterdelegatEventHandler (Parameterverdi etParameter, bool verdi);

		/// <summary>
		/// Sprer parameterverdier til undergruppene.
		/// </summary>
		private event SettParameterdelegatEventHandler SettParameterEvent;

		#endregion Delegates

		#region Private metoder & Events

		/// <summary>
		/// Metoden henter navnet til overgruppa som returstring.
		/// </summary>
		/// <returns>Navnet til overgruppa</returns>
		protected string hentOvergruppenavn()
		{
			// A root group gives an empty name, which loading treats as "no parent".
			return (null != this._overgruppe) ? this._overgruppe.Navn : "";
		}

		/// <summary>
		/// Setter en parameterverdi på denne gruppa og sprer den videre til undergruppene.
		/// </summary>
		/// <param name="etParameter">
		/// Parameteret som skal settes.
		/// </param>
		/// <param name="verdi">
		/// Verdien som parameteret skal settes til.
		/// </param>
		protected virtual void settParameter(Parameterverdi etParameter, bool verdi)
		{
			switch (etParameter)
			{
				case Parameterverdi.AKTIV:
					// Writes the field directly, so the receiving group sends no change notice of
					// its own.
					this.aktiv = verdi;
					break;
				case Parameterverdi.PREFIKS:
					this._prefiks = verdi;
					break;
				case Parameterverdi.SUFFIKS:
					this._suffiks = verdi;
					break;
			}
			// Propager verdien nedover til undergruppene.
			this.propagerParameter(etParameter, verdi);
		}

		/// <summary>
		/// Legger en regel til gruppa dersom den ikke finnes der fra før.
		/// </summary>
		internal virtual void leggRegelTilGruppe(Erstatningsregel enRegel)
		{
			// Rules are keyed by hash code, so two rules with equal hash codes count as one and
			// the second is ignored.
			if (!_regelsamling.ContainsKey(enRegel.GetHashCode()))
				_regelsamling.Add(enRegel.GetHashCode(), enRegel);
		}

		/// <summary>
		/// Fjerner en regel fra gruppa.
		/// </summary>
		internal void fjernRegelFraGruppe(Erstatningsregel enRegel)
		{
			if (_regelsamling.ContainsKey(enRegel.GetHashCode()))
				_regelsamling.Remove(enRegel.GetHashCode());
		}

		/// <summary>
		/// Legger til en undergruppe dersom det ikke gir rekursjon.
		/// </summary>
		private bool leggTilUndergruppe(Erstatningsgruppe enGruppe)
		{
			// Refuses a group already below or above this one, keeping the hierarchy a tree.
			if (!gruppeErUndergruppe(enGruppe) && !gruppeErOvergruppe(enGruppe))
			{
				undergrupper.Add(enGruppe);
				this.SettParameterEvent += new SettParameterdelegatEventHandler(enGruppe.settParameter);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fjerner referansen til overgruppa.
		/// </summary>
		private void fjernOvergruppereferanse()
		{
			if (null != _overgruppe)
			{
				_overgruppe = null;
				this.endringUtfoert();
			}
		}

		/// <summary>
		/// Fjerner en undergruppe fra denne gruppa.
		/// </summary>
		private void fjernUndergruppe(Erstatningsgruppe enGruppe)
		{
			if (undergrupper.Contains(enGruppe))
			{
				undergrupper.Remove(enGruppe);
				// A new delegate to the same target and method removes the earlier subscription,
				// since delegates compare by target and method.
				this.SettParameterEvent -= new SettParameterdelegatEventHandler(enGruppe.settParameter);
			}
		}

		/// <summary>
		/// Varsler samlinga om at gruppa er endret.
		/// </summary>
		private void endringUtfoert()
		{
			// Groups not yet in a collection make changes without any notice.
			if (null != _erstatningsgruppesamlinga)
				_erstatningsgruppesamlinga.gruppeErEndra(this);
		}

		/// <summary>
		/// Sjekker om et navneforslag er unikt i samlinga.
		/// </summary>
		private bool uniktNavn(string etNavneforslag)
		{
			return (null == _erstatningsgruppesamlinga) || _erstatningsgruppesamlinga.gruppenavnErUnikt(etNavneforslag);
		}

		/// <summary>
		/// Sender en parameterverdi videre til undergruppene.
		/// </summary>
		private void propagerParameter(Parameterverdi etParameter, bool verdi)
		{
			// With no subgroups there are no subscribers and the event is null.
			if (null != SettParameterEvent)
				SettParameterEvent(etParameter, verdi);
		}
		#endregion Private metoder & Events

		#region Proctected interne klasser

		/// <summary>
		/// Parametrene som kan spres fra en gruppe til undergruppene.
		/// </summary>
		protected enum Parameterverdi
		{
			/// <summary>
			/// Aktivstatusen
			/// </summary>
			AKTIV,
			/// <summary>
			/// Angir om dette er en prefiksgruppe
			/// </summary>
			PREFIKS,
			/// <summary>
			/// Angir om dette er en suffiksgruppe
			/// </summary>
			SUFFIKS
		}

		#endregion Proctected interne klasser
	}
}
