/*
 * Models a substitution rule as a lowercased attribute-to-value pair with a comment, which can
 * belong to several substitution groups and can be written to and read back from a binary stream.
 * Group membership is kept on both sides: adding or removing a group updates the rule's reference
 * list and calls the group's matching method. Changes to the attribute, value, comment or the user
 * rule's active flag notify the collection set through Erstatningsgruppesamlinga, if one is set. A
 * rule is active for a word list when at least one of its groups is active for that list.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using ElsaNia.Stavekontroll;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	public class Erstatningsregel : IComparable {
		string _attributt;
		string _verdi;
		string _kommentar;
		SubstitutionGroupCollection _erstatningsgruppesamlinga;
		readonly EndringsvarselArrayList _gruppereferanser = new EndringsvarselArrayList();

		public Erstatningsregel() {
		}

		/// <summary>
		/// Attribute and value are lowercased here and in their setters, so a null argument throws;
		/// this constructor also hooks group-list changes to the change notification.
		/// </summary>
		public Erstatningsregel(string attributt, string verdi, string kommentar) {
			_attributt = attributt.ToLower();
			_verdi = verdi.ToLower();
			_kommentar = kommentar;
			_gruppereferanser.EndraInnhold += endringUtfoert;
		}

		/// <summary>
		/// Reads the fields in the order skrivInnholdTilUtstroem writes them: attribute, value,
		/// comment, then the group names stored as hashtable keys. Each name must exist in grupper,
		/// or Erstatningsregelunntak is thrown, and groups linked before that name stay linked.
		/// </summary>
		public Erstatningsregel(BufferedStream innstroem, Hashtable grupper) {
			_attributt = Filrutiner.lesStrengFraInnstroem(innstroem);
			_verdi = Filrutiner.lesStrengFraInnstroem(innstroem);
			_kommentar = Filrutiner.lesStrengFraInnstroem(innstroem);

			var gruppenavn = new ArrayList(Regelkonstruktoer.lesHashtabellFraInnstroem(innstroem).Keys);
			_gruppereferanser = new EndringsvarselArrayList();
			foreach (string enGruppe in gruppenavn) {
				if (!grupper.ContainsKey(enGruppe))
					throw new Erstatningsregelunntak("Erstatningsregel.lesGrupper(): ingen gruppe med navn lik " + enGruppe + " finnes.");
				leggRegelTilGruppe((Erstatningsgruppe)grupper[enGruppe]);
			}
		}

		public bool harGruppetilhoerighet() {
			return (_gruppereferanser.Count > 0);
		}

		public void skrivInnholdTilUtstroem(BufferedStream utstroem) {
			Filrutiner.skrivStrengTilUtstroem(utstroem, _attributt);
			Filrutiner.skrivStrengTilUtstroem(utstroem, _verdi);
			Filrutiner.skrivStrengTilUtstroem(utstroem, _kommentar);
			Regelkonstruktoer.skrivGruppelistelTilStroem(utstroem, _gruppereferanser);
		}

		public void skrivInnholdTilRapporttekstfil(TextWriter utstroem, string prefiks) {
			utstroem.WriteLine(prefiks + _attributt + "->" + _verdi + " (" + _kommentar + ")");
		}

		/// <summary>
		/// Links both directions so the rule's list and the group agree.
		/// </summary>
		public void leggRegelTilGruppe(Erstatningsgruppe enGruppe) {
			_gruppereferanser.Add(enGruppe);
			enGruppe.leggRegelTilGruppe(this);
		}

		/// <summary>
		/// Unlinks from each group while walking the list, then clears the list in one step
		/// afterwards.
		/// </summary>
		public void fjernRegelFraAlleGrupper() {
			foreach (Erstatningsgruppe enGruppe in _gruppereferanser)
				enGruppe.fjernRegelFraGruppe(this);
			_gruppereferanser.Clear();
		}

		public void fjernRegelFraGruppe(Erstatningsgruppe enGruppe) {
			_gruppereferanser.Remove(enGruppe);
			enGruppe.fjernRegelFraGruppe(this);
		}

		/// <summary>
		/// Returns true at the first group active for ordlisteID; a rule with no groups is never
		/// active.
		/// </summary>
		public bool erAktiv(ORDLISTEID ordlisteID) {
			foreach (Erstatningsgruppe enGruppe in _gruppereferanser) {
				if (enGruppe.erAktivForOrdliste(ordlisteID))
					return true;
			}

			return false;
		}

		public SubstitutionGroupCollection Erstatningsgruppesamlinga {
			set {
				_erstatningsgruppesamlinga = value;
			}
		}

		public string Attributt {
			get {
				return _attributt;
			}
			set {
				_attributt = value.ToLower();
				endringUtfoert();
			}
		}

		public string Verdi {
			get {
				return _verdi;
			}
			set {
				_verdi = value.ToLower();
				endringUtfoert();
			}
		}

		public string Kommentar {
			get {
				return _kommentar;
			}
			set {
				_kommentar = value;
				endringUtfoert();
			}
		}

		public EndringsvarselArrayList hentGruppereferanser() {
			return _gruppereferanser;
		}

		/// <summary>
		/// Orders rules by the string "attribute:value:comment" with case-sensitive comparison, so
		/// "ab:c:x" sorts before "b:a:y".
		/// </summary>
		public int CompareTo(Object obj) {
			if (!(obj is Erstatningsregel)) return Int32.MinValue;
			var enRegel = (Erstatningsregel)obj;
			return String.Compare(sammenligningsstreng(), enRegel.sammenligningsstreng(), false);
		}

		public override string ToString() {
			return _attributt + " - " + _verdi;
		}

		/// <summary>
		/// Does nothing until a collection has been set through Erstatningsgruppesamlinga.
		/// </summary>
		protected void endringUtfoert() {
			if (_erstatningsgruppesamlinga != null)
				_erstatningsgruppesamlinga.regelErEndra();
		}

		string sammenligningsstreng() {
			return _attributt + ":" + _verdi + ":" + _kommentar;
		}
	}

	/// <summary>
	/// Adds an active flag whose setter also notifies; equality compares attribute, value, comment
	/// and this flag.
	/// </summary>
	public class UserSubstitutionRule : Erstatningsregel {
		bool _aktiv;

		public UserSubstitutionRule() {
		}

		public UserSubstitutionRule(string attributt, string verdi, string kommentar, bool aktiv) : base(attributt, verdi, kommentar) {
			_aktiv = aktiv;
		}

		public bool Aktiv {
			get {
				return _aktiv;
			}
			set {
				_aktiv = value;
				endringUtfoert();
			}
		}

        // OVERRIDDEN METHODS

		public override bool Equals(object obj) {
			if (!(obj is UserSubstitutionRule)) return false;
			var r = (UserSubstitutionRule)obj;
			return Attributt.Equals(r.Attributt) && Verdi.Equals(r.Verdi) &&
				   Kommentar.Equals(r.Kommentar) && Aktiv.Equals(r.Aktiv);
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
