using System.IO;
using System.Collections;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Erstatningsgruppealias er logiske snarvegar til erstatningsgrupper.
	/// </summary>
	public class Erstatningsgruppealias : Erstatningsgruppe
	{
		/// <summary>
		/// Peikaren til originalgruppa.
		/// </summary>
		private Erstatningsgruppe _originalgruppe;
		/// <summary>
		/// Namnet til originalgruppa for å kunne referere til denne ved inn- og utlesing
		/// av erstatningsgruppedatastrukturen.
		/// </summary>
		private string _originalgruppenavn;

		/// <summary>
		/// Lagar eit tomt alias.
		/// </summary>
		public Erstatningsgruppealias()
		{
		}

		/// <summary>
		/// Lagar eit alias for ei gitt originalgruppe.
		/// </summary>
		/// <param name="navn">
		/// Namnet som skal gjevast til alias-gruppa.
		/// </param>
		/// <param name="aktiv">
		/// Aktivstatusen til gruppa.
		/// </param>
		/// <param name="originalgruppe">
		/// Gruppa som skal aliasast.
		/// </param>
		public Erstatningsgruppealias(string navn, bool aktiv, Erstatningsgruppe originalgruppe)
		{
			// An alias is hidden from end users and registers itself with its original so the
			// original can follow the alias's active status.
			this.navn	= navn;
			this.aktiv	= aktiv;
			this.visesForSluttbruker = false;

			this._originalgruppe = originalgruppe;
			// Throws if originalgruppe is null.
			this._originalgruppe.settAlias(this);
		}

		/// <summary>
		/// Denne byggaren bruks når alias-gruppa skal lesast inn frå ein binær straum.
		/// </summary>
		/// <param name="innstroem">
		/// Streamobjektet som det skal lesast frå.
		/// </param>
		public Erstatningsgruppealias(BufferedStream innstroem)
		{
			// Reads fewer fields than a plain group, matching the alias override of
			// skrivInnholdTilUtstroem; the original is linked later by name.
			this.navn					= Filrutiner.lesStrengFraInnstroem(innstroem);
			this.aktiv					= Filrutiner.lesBoolFraInnstroem(innstroem);
			this.sortering				= (int) Filrutiner.lesFlerbyteTall(innstroem, 4);
			this.overgruppenavn			= Filrutiner.lesStrengFraInnstroem(innstroem);
			this.undergruppenavn		= new ArrayList(Regelkonstruktoer.lesHashtabellFraInnstroem(innstroem).Keys);
			this._originalgruppenavn	= Filrutiner.lesStrengFraInnstroem(innstroem);
			this.visesForSluttbruker	= false;
		}

		/// <summary>
		/// Denne metoden skriv informasjonen til alias-gruppa til binærfila.
		/// </summary>
		/// <param name="utstroem">
		/// Streamobjektet som det skal skrivast til.
		/// </param>
		public override void skrivInnholdTilUtstroem(BufferedStream utstroem)
		{
			Filrutiner.skrivStrengTilUtstroem(utstroem, navn);
			Filrutiner.skrivBoolTilUtstroem(utstroem, aktiv);
			Filrutiner.delOppTallOgSkriv(utstroem,
				(uint) sortering, 4);
			Filrutiner.skrivStrengTilUtstroem(utstroem, hentOvergruppenavn());
			Regelkonstruktoer.skrivGruppelistelTilStroem(utstroem, this.undergrupper);
			// Throws if the original group was never linked.
			Filrutiner.skrivStrengTilUtstroem(utstroem, this._originalgruppe.Navn);
		}

		/// <summary>
		/// Oppdaterer peikaren til originalgruppa etter innlesing frå fil.
		/// </summary>
		/// <param name="grupper">
		/// Hashtabellen som inneheld alle gruppene i data-strukturen.
		/// </param>
		public void oppdaterOriginalgruppepeker(Hashtable grupper)
		{
			// Fyll inn originalgruppepeikaren (om han eksisterer)
			if (this._originalgruppenavn.Length > 0)
			{
				if (!grupper.ContainsKey(this._originalgruppenavn))
					throw new Erstatningsregelunntak("Erstatningsgruppealias.oppdaterOriginalgruppepeker(): ingen gruppe med navn lik" + this._originalgruppenavn + " finnes.");
				else
				{
					this._originalgruppe = (Erstatningsgruppe) grupper[this._originalgruppenavn];
					// Registers with the original so its active status follows this alias.
					this._originalgruppe.settAlias(this);
				}
			}
		}

		#region Propertyhandsamarar

		/// <summary>
		/// Aktivstatusen til alias-gruppa.  Når den blir endra, blir originalgruppa
		/// varsla slik at ho kan oppdatere sin eigen aktivstatus.
		/// </summary>
		public override bool Aktiv
		{
			get { return this.aktiv; }
			set 
			{
				// Unlike the base setter, nothing propagates down and the collection gets no
				// notice; only the original recomputes its status.
				this.aktiv = value;
				if (this._originalgruppe != null)
					this._originalgruppe.aliasAktivstatusEndra();
			}
		}

		/// <summary>
		/// Navnet til originalgruppa som er eit attributt i Erstatningsgruppealias-gruppene.
		/// </summary>
		public string Originalgruppenavn
		{
			// Gets the linked original's name, while the setter only stores the name for later
			// linking.
			get {return this._originalgruppe.Navn;}
			set {this._originalgruppenavn = value;}
		}

		#endregion Propertyhandsamarar

		/// <summary>
		/// Returnerer namnet på alias-gruppa og originalgruppa med ein visuell markering.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			System.Text.StringBuilder returstreng = new System.Text.StringBuilder();
			returstreng.Append(this.navn);
			returstreng.Append(" (alias for\"");
			returstreng.Append(this._originalgruppe.Navn);
			returstreng.Append("\") ");
			if (!this.visesForSluttbruker)
				returstreng.Append("(vises ikke) ");

			return returstreng.ToString();
		}

		/// <summary>
		/// Aliasgruppene er berre ein aksesvei til originalgruppene.
		/// Dei utbreiar ingen eigenskapar til nedanforliggjande nivå i datastrukturen.
		/// </summary>
		/// <param name="etParameter"></param>
		/// <param name="verdi"></param>
		protected override void settParameter(Erstatningsgruppe.Parameterverdi etParameter, bool verdi)
		{
			// Only active status is taken from a parent; prefix and suffix are ignored and nothing
			// is passed on.
			if (etParameter == Parameterverdi.AKTIV)
			{
				this.aktiv = verdi;
				this._originalgruppe.aliasAktivstatusEndra();
			}
		}

		/// <summary>
		/// Aliasgruppene sjølv skal ikkje halda på reglane.
		/// </summary>
		/// <param name="enRegel"></param>
		internal override void leggRegelTilGruppe(Erstatningsregel enRegel){}
	}
}
