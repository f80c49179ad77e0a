/*
 * Keeps substitution rules and substitution groups in hashtables keyed by each object's
 * GetHashCode value, with a lower-case name index that maps group names to those keys and a third
 * table holding only groups that have no parent group. The rule, group and top-level tables are
 * Endringsvarselhashtable instances, which raise EndraInnhold after every Add, Remove or Clear;
 * the collection forwards these through endringUtfoert to its own EndraInnhold event, and rules
 * and groups report their own edits back through regelErEndra and gruppeErEndra.
 * UserRulesCollection accepts only UserSubstitutionRule objects, loads and saves itself as XML,
 * and rewrites its file after each change once load has set a file name and enabled writing.
 * EndringsvarselArrayList raises the same kind of change event for a list.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using Elsania;




namespace ElsaNia.Stavekontroll.Erstatninger {
  //====================================================================
  //====================================================================
  //============ KLASSEN Erstatningsreglesamling ======================
  //====================================================================
  //====================================================================
  public class SubstitutionGroupCollection {
  	/// <summary>
  	/// Raised with no arguments after any change to the three signalling tables or any edit that a
  	/// rule or group reports, so listeners must re-read the collection to see what changed.
  	/// </summary>
  	public event Endringsvarselhashtable.EndraInnholdEventHandler EndraInnhold;

  	/// <summary>
  	/// Rules keyed by their GetHashCode value; protected so UserRulesCollection can read them
  	/// directly.
  	/// </summary>
  	protected readonly Endringsvarselhashtable regelsamling = new Endringsvarselhashtable();
  	/// <summary>
  	/// Maps a lower-cased group name to that group's key in _gruppesamling; it is a plain
  	/// Hashtable, so changes here raise no event.
  	/// </summary>
  	private readonly Hashtable _gruppenavntabell = new Hashtable();
  	private readonly Endringsvarselhashtable _gruppesamling = new Endringsvarselhashtable();
    /// <summary>
    /// Subset of _gruppesamling holding groups whose Overgruppe is null, kept in step by
    /// leggTilGruppe and oppdaterGruppestatus.
    /// </summary>
    private readonly Endringsvarselhashtable _toppnivaaGrupper = new Endringsvarselhashtable();

    public SubstitutionGroupCollection() {
  		regelsamling.EndraInnhold += new Endringsvarselhashtable.EndraInnholdEventHandler(endringUtfoert);
  		_gruppesamling.EndraInnhold += new Endringsvarselhashtable.EndraInnholdEventHandler(endringUtfoert);
  		_toppnivaaGrupper.EndraInnhold += new Endringsvarselhashtable.EndraInnholdEventHandler(endringUtfoert);
  	}

    /// <summary>
    /// Rejects a rule whose Attributt and Verdi pair is already present, compared case-sensitively.
    /// The key is the rule's hash code, so a rule with a different pair but an equal hash code
    /// makes Hashtable.Add throw. The back reference is set only after the table has already raised
    /// its change event.
    /// </summary>
    public virtual bool addRule(Erstatningsregel enRegel) {
      bool ok;
      if (regelEksisterer(enRegel.Attributt, enRegel.Verdi)) {
        ok = false;
      } else {
        regelsamling.Add(enRegel.GetHashCode(), enRegel);
        enRegel.Erstatningsgruppesamlinga = this;
        ok = true;
      }

      return ok;
    }


    public bool regelEksisterer(string attributt, string verdi) {
      foreach(Erstatningsregel enRegel in regelsamling.Values) {
        if(enRegel.Attributt.Equals(attributt) && enRegel.Verdi.Equals(verdi)) {
          return true;
        }
      }
      return false;
    }
    
  	/// <summary>
  	/// Overwrites the file as UTF-8, writing every group and then every rule, and ends with a
  	/// checksum line.
  	/// </summary>
  	public void skrivInnholdTilRapporttekstfil(string filnavn) {
  		StreamWriter filskriver = new StreamWriter(filnavn, false, Encoding.UTF8);
  		
  		filskriver.WriteLine("--------------------------- G R U P P E R ---------------------------");
  		// Checksum is the XOR of all hash codes; for example, 5 and 3 give 5 ^ 3 = 6, and because
  		// XOR ignores order, the enumeration order of the Hashtable does not change the result.
  		int hashbyggar = 0;
  		foreach(Erstatningsgruppe enGruppe in this._gruppesamling.Values) {
  			enGruppe.skrivInnholdTilRapporttekstfil(filskriver, "");
  			hashbyggar ^= enGruppe.GetHashCode();
  		}
  		
  		filskriver.WriteLine("---------------------------- R E G L E R ----------------------------");
  		foreach(Erstatningsregel enRegel in this.regelsamling.Values) {
  			enRegel.skrivInnholdTilRapporttekstfil(filskriver, "");
  			hashbyggar ^= enRegel.GetHashCode();
  		}
  		
  		filskriver.WriteLine("Hash: " + hashbyggar);
      filskriver.Flush();
  		filskriver.Close();
  	}

  	/// <summary>
  	/// fristillGruppe runs while the group is still registered; each of the two removals then
  	/// raises a change event. The name entry stays in _gruppenavntabell, but hentGruppeFraNavn
  	/// returns null for it because the key is gone from _gruppesamling.
  	/// </summary>
  	public void removeGroup(Erstatningsgruppe enGruppe) {
      enGruppe.fristillGruppe();
  		fjernGruppereferanseFraTabell(this._gruppesamling, enGruppe);
  		fjernGruppereferanseFraTabell(this._toppnivaaGrupper, enGruppe);
  	}

  	/// <summary>
  	/// A rule not held here is ignored; otherwise it is detached from all groups before the removal
  	/// raises the change event.
  	/// </summary>
  	public void removeRule(Erstatningsregel enRegel) {
      if (this.regelsamling.ContainsKey(enRegel.GetHashCode())) {
        enRegel.fjernRegelFraAlleGrupper();
  			this.regelsamling.Remove(enRegel.GetHashCode());
      }
    }

  	/// <summary>
  	/// Returns null when no registered group has that hash code.
  	/// </summary>
  	public Erstatningsgruppe hentGruppeFraHashkode(int hashkode) {
      return this._gruppesamling.ContainsKey(hashkode) ? (Erstatningsgruppe)this._gruppesamling[hashkode] : null;
    }
    
    /// <summary>
    /// A stale name entry, such as one left behind by removeGroup, is replaced before the new entry
    /// is added. Only parentless groups enter the top-level table, and a group that gains a parent
    /// later is moved out through gruppeErEndra.
    /// </summary>
    public bool leggTilGruppe(Erstatningsgruppe enGruppe) {
      bool ok;
      if (gruppenavnErUnikt(enGruppe.Navn)) {
        if (_gruppenavntabell.ContainsKey(enGruppe.Navn.ToLower())) {
          _gruppenavntabell.Remove(enGruppe.Navn.ToLower());
        }
        _gruppenavntabell.Add(enGruppe.Navn.ToLower(), enGruppe.GetHashCode());
        _gruppesamling.Add(enGruppe.GetHashCode(), enGruppe);
        if (enGruppe.Overgruppe == null) {
          _toppnivaaGrupper.Add(enGruppe.GetHashCode(), enGruppe);
        }
  			enGruppe.Erstatningsgruppesamlinga = this;
        ok = true;
  		} else {
        ok = false;
      }
      return ok;
    }
    
    
    /// <summary>
    /// true when the lower-case name maps to no registered group, or to one whose current Navn no
    /// longer matches etNavn ignoring case; for example, 'Komma' and 'KOMMA' both look up 'komma',
    /// and a registered group named 'komma' gives false.
    /// </summary>
    public bool gruppenavnErUnikt(string etNavn) {
      Erstatningsgruppe enGruppe = hentGruppeFraNavn(etNavn);
      return (enGruppe == null || string.Compare(enGruppe.Navn, etNavn, true) != 0);
    }

    /// <summary>
    /// Each rule decides for itself whether it is active for the given word list; the order follows
    /// Hashtable enumeration, not insertion order.
    /// </summary>
    public virtual List<Erstatningsregel> getActiveRules(ORDLISTEID ordlisteID) {
      List<Erstatningsregel> activeRules = new List<Erstatningsregel>();
      foreach(Erstatningsregel enRegel in this.regelsamling.Values) {
        if (enRegel.erAktiv(ordlisteID)) {
          activeRules.Add(enRegel);
        }
      }
      return activeRules;
    }

    /// <summary>
    /// A fresh snapshot, so callers can change it without touching the collection.
    /// </summary>
    public ArrayList getAllRules() {
      return new ArrayList(this.regelsamling.Values);
    }

  	/// <summary>
  	/// With skjulSkjulteGrupper set to false, every group is returned.
  	/// </summary>
  	public List<Erstatningsgruppe> hentGrupper(bool skjulSkjulteGrupper) {
      return hentUtGrupperFraSamling(skjulSkjulteGrupper, new ArrayList(this._gruppesamling.Values));
    }

  	public List<Erstatningsgruppe> hentToppnivaagrupper(bool skjulSkjulteGrupper) {
      return hentUtGrupperFraSamling(skjulSkjulteGrupper, new ArrayList(this._toppnivaaGrupper.Values));
    }
    
    /// <summary>
    /// Captures each group's name and Aktiv flag in a form that settGruppestatuser can apply later.
    /// </summary>
    public Erstatningsgruppestatus[] hentGruppestatuser() {
      ArrayList statusSamling = new ArrayList();
      foreach (Erstatningsgruppe enGruppe in this._gruppesamling.Values) {
        statusSamling.Add(new Erstatningsgruppestatus(enGruppe.Navn, enGruppe.Aktiv));
      }
      return (Erstatningsgruppestatus[])statusSamling.ToArray(typeof(Erstatningsgruppestatus));
    }

    /// <summary>
    /// Sets one group on or off through its Aktiv setter, so the change is signalled. A name that
    /// matches no group is skipped.
    /// </summary>
    public void setGroupStatusForIndividualGroup(string gruppenavn, bool status) {
      Erstatningsgruppe enGruppe = this.hentGruppeFraNavn(gruppenavn);
      if (enGruppe != null) {
        enGruppe.Aktiv = status;
      }
    }

    /// <summary>
    /// Uses settAktivstatus rather than the Aktiv setter that setGroupStatusForIndividualGroup
    /// uses; unknown names are skipped.
    /// </summary>
    public void settGruppestatuser(Erstatningsgruppestatus[] statussamling) {
      Erstatningsgruppe enGruppe;
      foreach (Erstatningsgruppestatus enStatus in statussamling) {
        enGruppe = this.hentGruppeFraNavn(enStatus.Gruppenavn);
        if (enGruppe != null) {
          enGruppe.settAktivstatus(enStatus.Aktiv);
        }        
      }
    }

  	/// <summary>
  	/// A rule edit leaves the tables unchanged, so only the event is raised.
  	/// </summary>
  	public void regelErEndra() {
  		endringUtfoert();
  	}

  	/// <summary>
  	/// The name index and top-level membership are refreshed before listeners are told. Because the
  	/// refresh may add to or remove from _toppnivaaGrupper, one group edit can raise EndraInnhold
  	/// more than once.
  	/// </summary>
  	public void gruppeErEndra(Erstatningsgruppe enGruppe) {
  		oppdaterGruppenavn(enGruppe);
      oppdaterGruppestatus(enGruppe);
      endringUtfoert();
  	}

    /// <summary>
    /// Virtual so UserRulesCollection can save after notifying; runs for every table change as well
    /// as for direct reports.
    /// </summary>
    protected virtual void endringUtfoert() {
      if (this.EndraInnhold != null) {
        this.EndraInnhold();
      }
    }

  	//------------------- PRIVATE METODER -------------------
  	//-------------------
    private static List<Erstatningsgruppe> hentUtGrupperFraSamling(bool skjulSkjulteGrupper, IEnumerable enSamling) {
      // A group is kept if it is shown to the end user or if hiding is off.
      List<Erstatningsgruppe> eksponerteGrupper = new List<Erstatningsgruppe>();
  		foreach(Erstatningsgruppe enGruppe in enSamling) {
        if (enGruppe.VisesForSluttbruker || !skjulSkjulteGrupper) {
          eksponerteGrupper.Add(enGruppe);
        }
      }
  		return eksponerteGrupper;
  	}

  	/// <summary>
  	/// Looks for the name key whose value is this group's hash code and re-keys it when the
  	/// lower-cased name differs. The break right after the re-keying ends the enumeration, which
  	/// could not go on over a key table that has just changed.
  	/// </summary>
  	private void oppdaterGruppenavn(Erstatningsgruppe enGruppe) {
  		foreach(string gruppenavn in this._gruppenavntabell.Keys) {
  			if (enGruppe.GetHashCode() == (int)this._gruppenavntabell[gruppenavn]) {
          //Denne gruppa finnes i tabellen, så i gruppenavnstabellen
          if (!gruppenavn.Equals(enGruppe.Navn.ToLower())) {
            this._gruppenavntabell.Remove(gruppenavn);
            this._gruppenavntabell.Add(enGruppe.Navn.ToLower(), enGruppe.GetHashCode());
          }
          break;
        }
      }
  	}
  	
  	/// <summary>
  	/// The ContainsKey checks stop an unchanged group from raising an extra change event or a
  	/// duplicate-key error.
  	/// </summary>
  	private void oppdaterGruppestatus(Erstatningsgruppe enGruppe) { //enGruppe har Erstatningsgruppesamling satt til this.
  		//når denne metoden kjøres, har endringen i erstatningsgruppen som utløste dette kallet allerede blitt utført.
  		//denne metoden oppdaterer bare gruppesamlingene
  		if (enGruppe.Overgruppe == null) {
  			if (!this._toppnivaaGrupper.ContainsKey(enGruppe.GetHashCode())) {
  				this._toppnivaaGrupper.Add(enGruppe.GetHashCode(), enGruppe);
  			}
  		} else {
  			if (this._toppnivaaGrupper.ContainsKey(enGruppe.GetHashCode())) {
  				this._toppnivaaGrupper.Remove(enGruppe.GetHashCode());
  			}
  		}
  	}

  	/// <summary>
  	/// Remove on an Endringsvarselhashtable raises its event even when the key is absent, so the
  	/// check keeps a missing group from triggering a change.
  	/// </summary>
  	private static void fjernGruppereferanseFraTabell(Hashtable hashtabell, Erstatningsgruppe fjernGruppe) {
  		if (hashtabell.ContainsKey(fjernGruppe.GetHashCode())) {
  			hashtabell.Remove(fjernGruppe.GetHashCode());
      }
      
    }

    /// <summary>
    /// Two lookups: the lower-cased name gives the hash code, then the hash code gives the group.
    /// Returns null when either step misses.
    /// </summary>
    private Erstatningsgruppe hentGruppeFraNavn(string etNavn) {
      if (!this._gruppenavntabell.ContainsKey(etNavn.ToLower())) {
        return null;
      }
      return this._gruppesamling.ContainsKey(this._gruppenavntabell[etNavn.ToLower()]) ? (Erstatningsgruppe)this._gruppesamling[this._gruppenavntabell[etNavn.ToLower()]] : null;
    }

  }
  //====================================================================
  //====================================================================
  //============ SLUTT PAA KLASSEN Erstatningsreglesamling ======================
  //====================================================================
  //====================================================================

  //====================================================================
  //====================================================================
  //============ KLASSEN Brukerreglesamling ======================
  //====================================================================
  //====================================================================
  public class UserRulesCollection : SubstitutionGroupCollection {
    /// <summary>
    /// One serializer shared by load and save, built on first use by produserSerialiseringsobjekt.
    /// </summary>
    private static XmlSerializer _statiskserialiseringsobjekt = null;
    
    /// <summary>
    /// Stays false until load sets it, so a collection made with the constructor never writes to
    /// disk; it is also cleared while the XML setter adds rules.
    /// </summary>
    private bool _skrivEndringerTilFil = false;
    private string _filnavn;

    public UserRulesCollection() : base() {
      
    }

    /// <summary>
    /// A missing file gives an empty collection that will write to filnavn on later changes. A file
    /// that exists but cannot be read is logged and gives an empty collection that never writes,
    /// which leaves that file untouched.
    /// </summary>
    public static UserRulesCollection load(string filnavn) {
      UserRulesCollection samling = null;
      FileStream keystream = null;
      bool skrivTilFil = true;
      try {
        keystream = new FileStream(filnavn, FileMode.Open);
        XmlSerializer serialiseringsobjekt = produserSerialiseringsobjekt();
        samling = (UserRulesCollection)serialiseringsobjekt.Deserialize(keystream);
      }
      catch(Exception ex) {
        if (File.Exists(filnavn)) {
          Log.Write(ex);
          skrivTilFil = false;
        } else {
          Log.Write("No file containing user-defined rules was found.");
        }
        samling = new UserRulesCollection();
      }
      finally {
        if (keystream != null) {
          keystream.Close();
        }
      }
      samling._filnavn = filnavn;
      samling._skrivEndringerTilFil = skrivTilFil;
      return samling;
    }


    /// <summary>
    /// Creates the folder if needed and overwrites the file. Any failure is logged and rethrown as
    /// InnebygdeReglersFilunntak, with the file name in the message.
    /// </summary>
    public void save() {
      try {
        Utils.createDirectoryByFilePath(_filnavn);
        TextWriter writer = new StreamWriter(_filnavn);
        XmlSerializer serializer = produserSerialiseringsobjekt();
        serializer.Serialize(writer, this);
        writer.Flush();
        writer.Close();
      }
      catch (Exception ex)  {
        Log.Write(ex);
        throw new InnebygdeReglersFilunntak("Det oppsto en feil under skriving til regelfila for brukerregler, " + _filnavn + ".Feilmelding: " + ex.Message);
      }
    }
    
    /// <summary>
    /// Ignores the word list and uses each rule's own Aktiv flag; the foreach cast relies on the
    /// override of addRule, which admits only UserSubstitutionRule.
    /// </summary>
    public override List<Erstatningsregel> getActiveRules(ORDLISTEID ordlisteID) {
      List<Erstatningsregel> activeRules = new List<Erstatningsregel>();
      foreach(UserSubstitutionRule enRegel in this.regelsamling.Values) {
        if (enRegel.Aktiv) {
          activeRules.Add(enRegel);
        }
      }
      return activeRules;
    }

    /// <summary>
    /// A rule of any other type returns false without being added.
    /// </summary>
    public override bool addRule(Erstatningsregel enRegel) {
      return enRegel is UserSubstitutionRule ? base.addRule(enRegel) : false;
    }
    /// <summary>
    /// XmlSerializer reads this property when saving and sets it when loading.
    /// </summary>
    public UserSubstitutionRule[] Brukererstatningsregler {
  		get 
  		{	
        ArrayList samling = new ArrayList(this.regelsamling.Values);
        return (UserSubstitutionRule[])samling.ToArray(typeof(UserSubstitutionRule));
      }
  		set 
  		{
  			// Turns writing off so that adding the rules one by one does not save after each one.
  			// During load the restored value is still false, because load sets the flag only after
  			// deserializing.
  			bool orgFlagg = this._skrivEndringerTilFil;
  			_skrivEndringerTilFil = false;
  			foreach(UserSubstitutionRule enRegel in value) {
  				this.addRule(enRegel);
  			}
  			_skrivEndringerTilFil = orgFlagg;
  		}
  	}

    /// <summary>
    /// Listeners are told before the save. Before load, _filnavn is null but the flag is false, so
    /// the &amp;&amp; stops before Length is read.
    /// </summary>
    protected override void endringUtfoert() {
      base.endringUtfoert();
  		if (_skrivEndringerTilFil && _filnavn.Length > 0) {
  			this.save();
  		}
  	}
  	
    //--------------------------------

    private static XmlSerializer produserSerialiseringsobjekt() {
      // The root element is named Brukerregelsamling and has no namespace; the two rule types are
      // passed as extra types so the serializer can handle rules typed as Erstatningsregel.
      if (_statiskserialiseringsobjekt == null) {
        XmlRootAttribute root = new XmlRootAttribute();
        root.ElementName = "Brukerregelsamling";
        root.IsNullable = true;
        _statiskserialiseringsobjekt = new XmlSerializer(typeof(UserRulesCollection), null, new Type[]{typeof(UserSubstitutionRule),typeof(Erstatningsregel)}, root, "");
      }
        
			
      
			return _statiskserialiseringsobjekt;
		}
  }
  //====================================================================
  //====================================================================
  //============ SLUTT PAA KLASSEN Brukerreglesamling ======================
  //====================================================================
  //====================================================================






  //====================================================================
  //====================================================================
  //============ KLASSEN EndringsvarselArrayList ======================
  //====================================================================
  //====================================================================
  public class EndringsvarselArrayList : ArrayList {
    /// <summary>
    /// Raised after Add, Remove and Clear, even when Remove finds nothing; only these three members
    /// are overridden.
    /// </summary>
    public event Endringsvarselhashtable.EndraInnholdEventHandler EndraInnhold;


		public override int Add(object nyVerdi) {
			int indeks = base.Add(nyVerdi);
			fyrEndring();
			return indeks;
		}

    public override void Remove(object obj) {
      base.Remove(obj);
      fyrEndring();
    }

    public override void Clear() {
			base.Clear ();
			fyrEndring();
		}


    private void fyrEndring() {
      if (this.EndraInnhold != null) {
        this.EndraInnhold();
      }
    }
  }
  //====================================================================
  //====================================================================
  //============ SLUTT PAA KLASSEN EndringsvarselArrayList ======================
  //====================================================================
  //====================================================================
  
  //====================================================================
  //====================================================================
  //============ KLASSEN Endringsvarselhashtable ======================
  //====================================================================
  //====================================================================

  ///<summary>Egen implementasjon av hashtable som fyrer av event når objektet blir endra</summary>
	public class Endringsvarselhashtable : Hashtable {
    /// <summary>
    /// Raised after Add, Remove and Clear, even when Remove finds no key; an Add that throws on a
    /// duplicate key raises nothing, and the indexer setter is not overridden.
    /// </summary>
    public event EndraInnholdEventHandler EndraInnhold;
    /// <summary>
    /// Parameterless, so handlers learn only that something changed; the collection and
    /// EndringsvarselArrayList reuse this delegate type.
    /// </summary>
    public delegate void EndraInnholdEventHandler();

		public override void Add(object key, object value) {
			base.Add (key, value);
			fyrEndring();
		}

    public override void Remove(object key) {
      base.Remove(key);
      fyrEndring();
    }

    public override void Clear() {
			base.Clear ();
			fyrEndring();
		}
  
    private void fyrEndring() {
      if (this.EndraInnhold != null) {
        this.EndraInnhold();
      }
    }
	}
  //====================================================================
  //====================================================================
  //============ SLUTT PAA KLASSEN Endringsvarselhashtable ======================
  //====================================================================
  //====================================================================

}
