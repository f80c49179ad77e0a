/*
 * Tracks which groups of spell-check methods may still be applied and how often each group has
 * been used. The flags in _metodebruk choose the groups, and hentAktiveMetoder turns them into
 * method instances. metodeErBrukt raises the matching counter in _metodeteller and switches a
 * group off once its limit is reached. The copying constructor starts a new collection from
 * another one's flags and counts, so limits carry on across copies while later changes stay
 * separate.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ElsaNia.Stavekontroll.Stavekontrollmetoder
{
    public class Metodesamling
    {
        /// <summary>
        /// Limit for the standard group: metodeErBrukt switches it off after its first recorded
        /// use, because the counter is then 1.
        /// </summary>
        private const int MAKS_ANTALL_STANDARDALGORITMER = 1;
        /// <summary>
        /// Replacement rules may be used three times; the third recorded use switches them off.
        /// </summary>
        private const int MAKS_ANTALL_ERSTATNINGSREGLER = 3;
        /// <summary>
        /// These constants index both _metodebruk and _metodeteller, and METODER_SIZE is the length
        /// of both arrays.
        /// </summary>
        private const int METODE_DIREKTEMETODE = 0;
        private const int METODE_STANDARDALGORITMER = 1;
        private const int METODE_ERSTATNINGSREGLER = 2;
        private const int METODER_SIZE = 3;
        /// <summary>
        /// Created only when replacement rules are requested. Otherwise it stays null and that
        /// group's flag starts off.
        /// </summary>
        private readonly Erstatningsregelmetode _erstatningsregelmetoden;
        private readonly string _basisProduktNavn;
        private readonly string _standardSpraak;
        private readonly string _kulturID;
        private readonly List<int> _ordlisteIDer;

        private readonly int[] _metodeteller = new int[METODER_SIZE];
        private readonly bool[] _metodebruk = new bool[METODER_SIZE];

        public Metodesamling(bool brukStandardalgoritmer, bool brukErstatninger, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer, SystemSettings systemSettings)
        {
            // Every group starts enabled, so the direct method is always on after construction and
            // only the other two groups depend on the arguments.
            for (var i = 0; i < _metodebruk.Length; i++)
            {
                _metodebruk[i] = true;
            }

            if (!brukStandardalgoritmer)
            {
                _metodebruk[METODE_STANDARDALGORITMER] = false;
            }

            if (!brukErstatninger)
            {
                _metodebruk[METODE_ERSTATNINGSREGLER] = false;
            }
            else
            {
                _erstatningsregelmetoden = new Erstatningsregelmetode(basisProduktNavn, standardSpraak, kulturID, ordlisteIDer, systemSettings);
            }

            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        public Metodesamling(Metodesamling hoyre, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer)
        {
            // Array.Copy copies the flag and counter values into this instance's own arrays, so
            // uses counted here do not change the source.
            System.Array.Copy(hoyre._metodebruk, _metodebruk, hoyre._metodebruk.Length);
            System.Array.Copy(hoyre._metodeteller, _metodeteller, hoyre._metodeteller.Length);
            // The replacement rule object is shared with the source rather than created again.
            _erstatningsregelmetoden = hoyre._erstatningsregelmetoden;
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        /// <summary>
        /// Builds the list in a fixed order: the direct method, then the four standard-method
        /// singletons, then the replacement rules. Disabled groups add nothing, so with every flag
        /// off the list is empty.
        /// </summary>
        public ArrayList hentAktiveMetoder()
        {
            var resultatliste = new ArrayList();
            if (_metodebruk[METODE_DIREKTEMETODE])
            {
                resultatliste.Add(Direktemetode.hentSingleton(_basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer));
            }
            if (_metodebruk[METODE_STANDARDALGORITMER])
            {
                resultatliste.Add(ErstattTegnmetode.hentSingleton(_basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer));
                resultatliste.Add(FjernTegnmetode.hentSingleton(_basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer));
                resultatliste.Add(LeggTilTegnmetode.hentSingleton(_basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer));
                resultatliste.Add(ByttTegnmetode.hentSingleton(_basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer));
            }
            if (_metodebruk[METODE_ERSTATNINGSREGLER])
            {
                resultatliste.Add(_erstatningsregelmetoden);
            }
            return resultatliste;
        }

        public void metodeErBrukt(IStavekontrollmetode enMetode)
        {
            // At most one counter is raised per call. A method of none of the three types raises
            // none, but the limits below are still checked.
            if (enMetode is Direktemetode)
            {
                _metodeteller[METODE_DIREKTEMETODE]++;
            }
            else if (enMetode is Basiskontrollmetode)
            {
                _metodeteller[METODE_STANDARDALGORITMER]++;
            }
            else if (enMetode is Erstatningsregelmetode)
            {
                _metodeteller[METODE_ERSTATNINGSREGLER]++;
            }

            // The limits are checked on every call, so a group whose counter has already reached
            // its limit is switched off again even if a property re-enabled it. The direct method
            // has no limit here and is turned off only through BrukDirektemetode.
            if (_metodeteller[METODE_STANDARDALGORITMER] >= MAKS_ANTALL_STANDARDALGORITMER)
            {
                _metodebruk[METODE_STANDARDALGORITMER] = false;
            }
            if (_metodeteller[METODE_ERSTATNINGSREGLER] >= MAKS_ANTALL_ERSTATNINGSREGLER)
            {
                _metodebruk[METODE_ERSTATNINGSREGLER] = false;
            }
        }

        public int antallStandardmetoderBrukt()
        {
            return _metodeteller[METODE_STANDARDALGORITMER];
        }

        public int antallErstatningsmetoderBrukt()
        {
            return _metodeteller[METODE_ERSTATNINGSREGLER];
        }

        /// <summary>
        /// Setting these flags changes what hentAktiveMetoder returns but leaves the counters as
        /// they are.
        /// </summary>
        public bool BrukStandardalgoritmer
        {
            set { _metodebruk[METODE_STANDARDALGORITMER] = value; }
            get { return _metodebruk[METODE_STANDARDALGORITMER]; }
        }

        public bool BrukDirektemetode
        {
            set { _metodebruk[METODE_DIREKTEMETODE] = value; }
            get { return _metodebruk[METODE_DIREKTEMETODE]; }
        }

        public bool BrukErstatningsregler
        {
            set { _metodebruk[METODE_ERSTATNINGSREGLER] = value; }
            get { return _metodebruk[METODE_ERSTATNINGSREGLER]; }
        }

        /// <summary>
        /// Writes the three flags and then the three counters, separated by colons, for example
        /// "True:False:True:0:1:2".
        /// </summary>
        public override string ToString()
        {
            var returverdi = new StringBuilder();

            foreach (var metodebrukt in _metodebruk)
            {
                returverdi.Append(metodebrukt);
                returverdi.Append(":");
            }
            foreach (var metodeteller in _metodeteller)
            {
                returverdi.Append(metodeteller);
                returverdi.Append(":");
            }

            // Both arrays always hold three entries, so this only removes the trailing colon.
            if (returverdi.Length > 0)
            {
                returverdi.Remove(returverdi.Length - 1, 1);
            }

            return returverdi.ToString();
        }
    }
}
