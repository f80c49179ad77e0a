#region Using directives

using System.Collections.Generic;

#endregion

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// SubstitutionGroupCollectionManager administrerer tilgang til SubstitutionGroupCollection
	/// og lagrer tilstandsendringer av SubstitutionGroupCollection.
	/// </summary>
	public class SubstitutionGroupCollectionManager
	{
		#region Felt

		readonly string _brukerGruppestatusfil;

		/// <summary>
		/// Én instans per basisproduktnavn.
		/// </summary>
		private static readonly Dictionary<string, SubstitutionGroupCollectionManager> _singleton =
			new Dictionary<string, SubstitutionGroupCollectionManager> ();

		#endregion Felt

		#region Konstruktører

		/// <summary>
		/// Creates new instance of the SubstitutionGroupCollectionManager class.
		/// </summary>
		/// <param name="brukerreglersFil"></param>
		/// <param name="innebygdeReglersFil"></param>
		/// <param name="brukerGruppestatusfil"></param>
		/// <param name="ordlisteIDer"></param>
		public SubstitutionGroupCollectionManager(string brukerreglersFil, string innebygdeReglersFil, 
			string brukerGruppestatusfil, List<int> ordlisteIDer) 
		{
			_ordlisteIDer = ordlisteIDer;
			_brukerGruppestatusfil = brukerGruppestatusfil;

			// Built-in rules are loaded before the user's saved group status is applied to them.
			InnebygdeRegler = Regelkonstruktoer.KonstruerSamlingFraBinaerfil(innebygdeReglersFil, true);

			Regelkonstruktoer.hentGruppestatusFraBrukerfil(_brukerGruppestatusfil, InnebygdeRegler);
			Brukerregler = UserRulesCollection.load (brukerreglersFil);

			// Handlers are attached after loading, so applying saved status does not cause a write
			// back.
			InnebygdeRegler.EndraInnhold += this.innebygdEndringUtfoert;
			Brukerregler.EndraInnhold += this.endringUtfoert;
		}
		
		/// <summary>
		/// One manager per base product name; later calls return the cached one and ignore the
		/// other arguments.
		/// </summary>
		public static SubstitutionGroupCollectionManager getSingleton(string basisProduktNavn, 
			List<int> ordlisteIDer, SystemSettings s)
		{
			if (!_singleton.ContainsKey(basisProduktNavn))
			{
				SubstitutionGroupCollectionManager enTempESGManager = 
					new SubstitutionGroupCollectionManager(s.UserRuleFile, s.BuiltinRuleFile, s.UserGroupStatusFile, 
					ordlisteIDer);
				_singleton.Add(basisProduktNavn, enTempESGManager);
			}

			return _singleton[basisProduktNavn];
		}

		#endregion Konstruktører

		#region Public metoder

		#region Erstatningsberegning

		/// <summary>
		/// Eksekverer de aktive erstatningsreglene for ordlista mot søkestrengen.
		/// </summary>
		/// <param name="soekestreng">
		/// Strengen som reglene skal eksekveres mot.
		///</param>
		/// <param name="ordlisteID">ID'en til ordlista som prosesseringa er avgrensa etter.</param>
		/// <returns>
		/// Liste med regelresultat.  Returnerer null om ordlista ikke har regler.
		/// </returns>
		public List<Regelresultat> eksekverRegler(string soekestreng, ORDLISTEID ordlisteID)
		{
			// Executors are rebuilt lazily here only after a change has been flagged.
			oppdaterRegler();

			if (_regeleksekutoerer.ContainsKey(ordlisteID))
			{
				Regeleksekutoer enEksekutoer = _regeleksekutoerer[ordlisteID];
				return enEksekutoer.eksekverRegelSoek(soekestreng);
			}
			else
			{
				// Wordlists not given at construction have no executor, so callers get null, not
				// an empty list.
				return null;
			}
		}

		#endregion Erstatningsberegning

		#region Erstatningsordberegning

		/// <summary>
		/// Metoden eksekverer regler som eksekverRegler, men returnerer bare
		/// erstatningsstrengene til regler som erstatter hele søkestrengen.
		/// </summary>
		/// <param name="soekestreng"></param>
		/// <param name="ordlisteID">ID'en til ordlista som prosesseringa er avgrensa etter.</param>
		/// <returns></returns>
		public List<string> eksekverOrdregler(string soekestreng, ORDLISTEID ordlisteID)
		{
			List<string> returliste = new List<string>();

			List<Regelresultat> ordregelliste = eksekverRegler(soekestreng, ordlisteID);

			if (ordregelliste == null)
				return returliste;

			foreach (Regelresultat enOrdregel in ordregelliste)
			{
				// Hent ut alle verdier som har samme antall erstatningstegn som søket har.
				if (enOrdregel.AntallTegnErstatta == soekestreng.Length)
					returliste.Add(enOrdregel.Erstatningsstreng);
			}
			return returliste;
		}

		#endregion Erstatningsordberegning

		/// <summary>
		/// Markerer at reglene er endret og varsler lytterne.
		/// </summary>
		public void endringUtfoert()
		{
			// The next search rebuilds the executors from the current rules.
			_endringsflagg = true;

			// Inform the listener about the changes.
			if (null != regelinnholdEndraevent)
				regelinnholdEndraevent();
		}

		/// <summary>
		/// Slår av og på en aktuell erstatningsgruppe, basert på et utenfra spesifisert navn.
		/// 
		/// Denne metoden kalles når brukeren bruker sjekkinga i brukargrensesnittet for å skru
		/// av og på denne gruppa.
		/// </summary>
		/// <param name="gruppenavn">
		/// Navnet til gruppa.
		/// </param>
		/// <param name="nyStatus">
		/// Den nye statusen til gruppa.
		/// </param>
		public void settGruppestatus(string gruppenavn, bool nyStatus)
		{
			InnebygdeRegler.setGroupStatusForIndividualGroup(gruppenavn, nyStatus);
		}

		/// <summary>
		/// De innebygde reglene.
		/// </summary>
		public SubstitutionGroupCollection InnebygdeRegler { get; private set; }

		public UserRulesCollection Brukerregler { get; private set; }

		public bool leggTilBrukerregel(UserSubstitutionRule enRegel)
		{
			return this.Brukerregler.addRule(enRegel);
		}

		/// <summary>
		/// Henter erstatningsgruppene fra de innebygde reglene.
		/// </summary>
		/// <returns>
		/// Liste med rot-gruppene.
		/// </returns>
		public List<Erstatningsgruppe> hentGrupper(bool skjulSkjulteGrupper)
		{
			return InnebygdeRegler.hentGrupper(skjulSkjulteGrupper);
		}

		#endregion Public metoder

		/// <summary>
		/// Replaces or adds the cached manager for the name.
		/// </summary>
		public static void settSingletonESGManager(SubstitutionGroupCollectionManager enManager, string basisproduktnavn)
		{
			_singleton[basisproduktnavn] = enManager;
		}

		#region Delegater/events

		/// <summary>
		/// Delegattypen for varsling om endringer i reglene.
		/// </summary>
		public delegate void RegelinnholdEndraEventHandler();

		/// <summary>
		/// RegelinnholdEndraEventHandler gir beskjed når det har vært endringer i grunndata.
		/// </summary>
		public event RegelinnholdEndraEventHandler regelinnholdEndraevent;

		#endregion Delegater

		#region Private metoder

		/// <summary>
		/// Erstatter instansen for et basisprodukt med en ny.
		/// </summary>
		/// <param name="basisProduktNavn">
		/// Navnet på basisproduktet.
		/// </param>
		/// <param name="standardSpraak">
		/// Det aktive språket i prosjektet.
		/// </param>
		/// <param name="kulturID">
		/// Kulturidentifikasjon (språk-/landkombinasjon)
		/// </param>
		/// <param name="ordlisteIDer">
		/// IDen til ordlista som skal prosesserast.
		/// </param>
		/// <param name="systemSettings">
		/// Innstillingene som inneholder filnavnene for regler og gruppestatus.
		/// </param>
		public static void resettSingletonmanager(string basisProduktNavn, string standardSpraak,string kulturID,
			List<int> ordlisteIDer, SystemSettings systemSettings)
		{
			// The language and culture arguments are not used in building the manager.
			_singleton[basisProduktNavn] = new SubstitutionGroupCollectionManager(systemSettings.UserRuleFile,
					systemSettings.BuiltinRuleFile, systemSettings.UserGroupStatusFile, 
					ordlisteIDer);
		}

		private readonly List<int> _ordlisteIDer;

		/// <summary>
		/// Regeleksekutørane, ein per ordliste.
		/// </summary>
		private readonly Dictionary<ORDLISTEID,Regeleksekutoer> _regeleksekutoerer =
			new Dictionary<ORDLISTEID, Regeleksekutoer> ();

		/// <summary>
		/// Flagg som blir sett når regeldatastrukturen har blitt endret.
		/// </summary>
		private bool _endringsflagg = true;

		private void oppdaterRegler()
		{
			if (_endringsflagg)
			{
				byggRegelEksekutoerer();
				_endringsflagg = false;
			}
		}

		/// <summary>
		/// Bygger opp ordlistespesifikke regeleksekutørar.
		/// </summary>
		private void byggRegelEksekutoerer()
		{
			// Rebuilt from scratch for every configured wordlist.
			_regeleksekutoerer.Clear();

			List<ORDLISTEID> ordlisteoppsettliste = new List<ORDLISTEID> ();

			foreach (int tal in _ordlisteIDer)
			{
				ordlisteoppsettliste.Add((ORDLISTEID) tal);
			}

			foreach (ORDLISTEID id in ordlisteoppsettliste)
			{
				// Duplicate IDs in _ordlisteIDer make Add throw.
				_regeleksekutoerer.Add(id, new Regeleksekutoer(this.hentAktiveRegler(id)));
			}
		}

		private List<Erstatningsregel> hentAktiveRegler(ORDLISTEID ordlisteID)
		{
			// Built-in rules come first, then user rules; the executor drops repeated replacements
			// per key.
			List<Erstatningsregel> temp = this.InnebygdeRegler.getActiveRules(ordlisteID);
			temp.AddRange(this.Brukerregler.getActiveRules(ordlisteID));

			return temp;
		}

		/// <summary>
		/// This is the data structure event that is run when the built-in collection is changed.
		/// </summary>
		private void innebygdEndringUtfoert()
		{
			// Every change to built-in rules saves group status at once, then flags a rebuild.
			Regelkonstruktoer.skrivGruppestatusTilBrukerfil(_brukerGruppestatusfil, InnebygdeRegler);
			this.endringUtfoert();
		}

		#endregion Private metoder
	}
}
