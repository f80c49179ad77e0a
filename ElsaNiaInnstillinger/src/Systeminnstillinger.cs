/*
 * Holds a product's system settings, read from XML at <CommonApplicationData>\<product>\<localized
 * name> and cached by product name alone, so the first call's language and culture stay in force
 * for that product. Path properties return a setter override or a default under the common or
 * per-user data folder, with environment variables expanded. XML element names come from
 * Lokalisering through overrides built by reflection. Reading and writing use different
 * serializers, and writing drops properties marked IgnoreresForEksport. The static
 * ignorerManglendeFiler flag turns off the existence checks and replaces reading with a blank
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using ElsaNiaLokalisering;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Innstillinger
{
    public class Systeminnstillinger
    {
        /// <summary>
        /// Read at each call: when true, hentSysteminnstillingsfilsti, lesFraFil and the getters
        /// that check existence stop throwing for missing files, and lesFraFil returns a blank
        /// instance without reading. A blank instance cached while the flag is true stays cached
        /// after the flag is reset.
        /// </summary>
        public static bool ignorerManglendeFiler = false;
        /// <summary>
        /// Keyed by base product name only; standardSpraak and kulturID from later calls for the
        /// same product are not used.
        /// </summary>
        private static readonly Dictionary<string, Systeminnstillinger> _singletonSysteminnstillinger = new Dictionary<string, Systeminnstillinger>();
        private string _systeminnstillingsfil;
        private string _brukerinnstillingsfil;
        private string _brukerGruppestatusfil;
        private string _brukerregelfil;
        private string _brukerordfil;
        private string _innebygdeReglersFil;
        private string _exefil;
        private int _lisensAntall;
        private string _basisProduktNavn;
        private string _standardSpraak;
        private string _kulturID;

        public static Systeminnstillinger hentSysteminnstillinger(string basisProduktNavn, string standardSpraak, string kulturID)
        {
            if (!_singletonSysteminnstillinger.ContainsKey(basisProduktNavn))
            {
                // If reading throws, the exception leaves before this assignment, so nothing is
                // cached and the next call tries again.
                _singletonSysteminnstillinger[basisProduktNavn] =
                    lesFraFil(hentSysteminnstillingsfilsti(basisProduktNavn, standardSpraak, kulturID), basisProduktNavn, standardSpraak, kulturID);
            }
            return _singletonSysteminnstillinger[basisProduktNavn];
        }

        /// <summary>
        /// Turns the FIL_MANGLER error for a missing main settings file into
        /// HOVEDINNSTILLINGSFIL_MANGLER; while ignorerManglendeFiler is set, it does not throw.
        /// </summary>
        public static void sjekkSysteminnstillingsfil(LingITprodukt p)
        {
            try
            {
                hentSysteminnstillingsfilsti(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            }
            catch (Exception)
            {
                throw new Exception(Lokalisering.Feilmelding("HOVEDINNSTILLINGSFIL_MANGLER", p.Basisproduktnavn, p.hentKulturinfoID()));
            }
        }

        /// <summary>
        /// Leaves product, language and culture null; lesFraFil sets them after deserializing.
        /// </summary>
        private Systeminnstillinger()
        {
            IngenOpplesingsmerking = false;
            Lisenskode = "";
            LisensFirma = "";
            LisensNavn = "";
        }

        private Systeminnstillinger(string basisProduktNavn, string standardSpraak, string hentKulturinfoID)
        {
            IngenOpplesingsmerking = false;
            Lisenskode = "";
            LisensFirma = "";
            LisensNavn = "";
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = hentKulturinfoID;
        }

        /// <summary>
        /// Marked IgnoreresForEksport, so when it has a localized name it is read from the file but
        /// left out when skrivTilFil writes. Without an override, the default path is built the
        /// same way as in hentSysteminnstillingsfilsti.
        /// </summary>
        [IgnoreresForEksportAttribute]
        public string Systeminnstillingsfil
        {
            get
            {
                string filsti;
                if (_systeminnstillingsfil != null)
                    filsti = _systeminnstillingsfil;
                else
                {
                    string fellesdataprogrammappenavn = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    string basisinnstillingsfilnavn = Lokalisering.FilEllerMappenavn("FILNAVN_SYSTEMINNSTILLINGER", _basisProduktNavn, _standardSpraak);
                    filsti = fellesdataprogrammappenavn + Path.DirectorySeparatorChar + _basisProduktNavn + Path.DirectorySeparatorChar + basisinnstillingsfilnavn;
                }
                // Environment variables such as %ProgramData% are expanded before the existence
                // check, so an override may contain them.
                filsti = System.Environment.ExpandEnvironmentVariables(filsti);
                if (!ignorerManglendeFiler && (!File.Exists(filsti)))
                    throw new Exception(Lokalisering.Feilmelding("FIL_MANGLER", _basisProduktNavn, _kulturID) + ": \""  + filsti + "\"");
                return filsti;
            }
            set { _systeminnstillingsfil = value; }
        }

        [IgnoreresForEksportAttribute]
        public string Brukerinnstillingsfil
        {
            get
            {
                // Unlike Systeminnstillingsfil, there is no existence check here, because user
                // files may be missing; the zip code tests File.Exists on them itself.
                string filsti;
                if (_brukerinnstillingsfil != null)
                    filsti = _brukerinnstillingsfil;
                else
                {
                    string brukerfilsti = finnBrukerfilsti();
                    filsti = brukerfilsti + Path.DirectorySeparatorChar + Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERINNSTILLINGER", _basisProduktNavn, _standardSpraak);
                }

                return System.Environment.ExpandEnvironmentVariables(filsti);
            }
            set { _brukerinnstillingsfil = value; }
        }

        public string Exefil
        {
            get
            {
                string filnavn;
                if (_exefil != null)
                    filnavn = _exefil;
                else
                {
                    // For a product named "Foo", the default is <application base folder>\Foo.exe.
                    filnavn = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, _basisProduktNavn + ".exe");
                }
                filnavn = System.Environment.ExpandEnvironmentVariables(filnavn);
                if (!ignorerManglendeFiler && (!File.Exists(filnavn)))
                    throw new Exception(Lokalisering.Feilmelding("FIL_MANGLER", _basisProduktNavn, _kulturID) + ": \"" + filnavn + "\"");
                return filnavn;
            }
            set { _exefil = value; }
        }

        public string InnebygdeReglersFil
        {
            get
            {
                String filnavn;
                if (_innebygdeReglersFil != null)
                    filnavn = _innebygdeReglersFil;
                else
                {
                    // The default sits in the application's base folder under a localized name and
                    // is checked for existence like Exefil.
                    filnavn = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, Lokalisering.FilEllerMappenavn("FILNAVN_INNEBYGDE_REGLER", _basisProduktNavn, _standardSpraak));
                }
                filnavn = System.Environment.ExpandEnvironmentVariables(filnavn);
                if (!ignorerManglendeFiler && !File.Exists(filnavn))
                    throw new Exception(Lokalisering.Feilmelding("FIL_MANGLER", _basisProduktNavn, _kulturID) + ": \"" + filnavn + "\"");
                return filnavn;
            }
            set { _innebygdeReglersFil = value; }
        }

        [IgnoreresForEksportAttribute]
        public string Brukerregelfil
        {
            get
            {
                string filnavn;
                if (_brukerregelfil != null)
                    filnavn = _brukerregelfil;
                else
                {
                    string brukerfilsti = finnBrukerfilsti();
                    filnavn = brukerfilsti + Path.DirectorySeparatorChar + Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERREGLER", _basisProduktNavn, _standardSpraak);
                }

                return System.Environment.ExpandEnvironmentVariables(filnavn);
            }
            set { _brukerregelfil = value; }
        }

        [IgnoreresForEksportAttribute]
        public string BrukerGruppestatusfil
        {
            get
            {
                string filnavn;
                if (_brukerGruppestatusfil != null)
                    filnavn = _brukerGruppestatusfil;
                else
                {
                    string brukerfilsti = finnBrukerfilsti();
                    filnavn = brukerfilsti + Path.DirectorySeparatorChar + Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERGRUPPESTATUS", _basisProduktNavn, _standardSpraak);
                }

                return System.Environment.ExpandEnvironmentVariables(filnavn);
            }
            set { _brukerGruppestatusfil = value; }
        }

        [IgnoreresForEksportAttribute]
        public string BrukerordFil
        {
            get
            {
                string filnavn;
                if (_brukerordfil != null)
                    filnavn = _brukerordfil;
                else
                {
                    string brukerfilsti = finnBrukerfilsti();
                    filnavn = brukerfilsti + Path.DirectorySeparatorChar + Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERORD", _basisProduktNavn, _standardSpraak);
                }

                return System.Environment.ExpandEnvironmentVariables(filnavn);
            }
            set { _brukerordfil = value; }
        }

        [XmlIgnore]
        public string Forslagsvindudumpfil
        {
            // It has no override field and is XmlIgnore; that flag holds even under the localized
            // overrides, because hentLokaliserteEgenskaper copies it into any override it makes.
            get
            {
                string brukerfilsti = finnBrukerfilsti();
                String filsti = brukerfilsti + Path.DirectorySeparatorChar + Lokalisering.FilEllerMappenavn("FILNAVN_FORSLAGSVINDU_DUMPFIL", _basisProduktNavn, _standardSpraak);
                return System.Environment.ExpandEnvironmentVariables(filsti);
            }
        }

        public string LisensNavn { get; set; }
        public string LisensFirma { get; set; }

        /// <summary>
        /// A string view of an int count: "5" stores 5, while "abc", "", null or a value beyond the
        /// int range stores 0. The getter returns "0" until a valid value is set.
        /// </summary>
        public string LisensAntall
        {
            get { return _lisensAntall.ToString(); }
            set
            {
                try
                {
                    _lisensAntall = int.Parse(value);
                } catch 
                {
                    _lisensAntall = 0;
                }
            }
        }

        public string Lisenskode { get; set; }

        /// <summary>
        /// The address UpdateChecker asks for a newer version; the maker's server unless the file names another.
        /// </summary>
        public string Oppdateringsadresse { get; set; } = "https://download.example/update";

        [IgnoreresForEksportAttribute]
        public bool IngenOpplesingsmerking { get; set; }

        /// <summary>
        /// Entries also get localized element names, because produserSerialiseringsobjekt adds
        /// overrides for Ordlisteinnstillinger.
        /// </summary>
        public Ordlisteinnstillinger[] Ordlister { get; set; }

        /// <summary>
        /// Gives the per-user folder &lt;ApplicationData&gt;\&lt;product&gt;, computed on each call
        /// and shared by the four user-file defaults and the dump file.
        /// </summary>
        private string finnBrukerfilsti()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + _basisProduktNavn;
        }

        /// <summary>
        /// Deserializes with eksport false, which skips only XmlIgnore properties, so properties
        /// marked IgnoreresForEksport, such as path overrides, are taken from the file. Any read or
        /// parse error becomes one exception with the localized HOVEDINNSTILLINGSFIL_HAR_FEIL text
        /// and the original message appended.
        /// </summary>
        internal static Systeminnstillinger lesFraFil(string filnavn, string basisProduktNavn, string standardSpraak, string kulturID)
        {
            if (ignorerManglendeFiler) return new Systeminnstillinger(basisProduktNavn, standardSpraak, kulturID);
            StreamReader reader = null;
            Systeminnstillinger sysinst;
            try
            {
                reader = new StreamReader(new FileStream(filnavn, FileMode.Open, FileAccess.Read), Encoding.UTF8);
                XmlSerializer deserializer = produserSerialiseringsobjekt(false, basisProduktNavn, standardSpraak);
                sysinst = (Systeminnstillinger)deserializer.Deserialize(reader);
                // The XML does not carry these values, and the path getters need them to build
                // default names.
                sysinst._basisProduktNavn = basisProduktNavn;
                sysinst._standardSpraak = standardSpraak;
                sysinst._kulturID = kulturID;
            }
            catch (Exception e)
            {
                if (ignorerManglendeFiler)
                    return new Systeminnstillinger(basisProduktNavn, standardSpraak, kulturID);
                throw new Exception(Lokalisering.Feilmelding("HOVEDINNSTILLINGSFIL_HAR_FEIL", basisProduktNavn, kulturID)
                    + " " + Lokalisering.Feilmelding("FEILMELDING", basisProduktNavn, kulturID) + ":" + e.Message);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return sysinst;
        }

        /// <summary>
        /// Gets the path from hentSysteminnstillingsfilsti, which throws when the file is missing
        /// unless ignorerManglendeFiler is set, so this overload only overwrites an existing file.
        /// </summary>
        public static void skrivTilFil(Systeminnstillinger sysInst, LingITprodukt p)
        {
            skrivTilFil(sysInst, hentSysteminnstillingsfilsti(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID()), p);
        }

        /// <summary>
        /// A null path does nothing. The export serializer leaves out IgnoreresForEksport
        /// properties, so path overrides and IngenOpplesingsmerking read from a file are not
        /// written back. Errors are not wrapped; they propagate after the finally block closes the
        /// writer.
        /// </summary>
        internal static void skrivTilFil(Systeminnstillinger sysInst, String filnavn, LingITprodukt p)
        {
            if (filnavn == null) return;
            StreamWriter writer = null;
            try
            {
                string katalogsti = System.IO.Path.GetDirectoryName(filnavn);
                if (!String.IsNullOrEmpty(katalogsti)) Directory.CreateDirectory(katalogsti);
                // FileMode.Create truncates the file, so the whole file is replaced.
                writer = new StreamWriter(new FileStream(filnavn, FileMode.Create, FileAccess.ReadWrite), Encoding.UTF8);
                XmlSerializer serializer = produserSerialiseringsobjekt(true, p.Basisproduktnavn, p.Standardspraak);
                serializer.Serialize(writer, sysInst);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Builds the default path without looking at any Systeminnstillingsfil override: product P
        /// gives &lt;CommonApplicationData&gt;\P\&lt;localized name&gt;.
        /// </summary>
        public static String hentSysteminnstillingsfilsti(string basisProduktNavn, string standardSpraak, string kulturID)
        {
            String datamappenavn = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            String filnavn = Lokalisering.FilEllerMappenavn("FILNAVN_SYSTEMINNSTILLINGER", basisProduktNavn, standardSpraak);
            String hovedinnstillingerFilnavn = datamappenavn + Path.DirectorySeparatorChar + basisProduktNavn + Path.DirectorySeparatorChar + filnavn;
            if (!ignorerManglendeFiler && !File.Exists(hovedinnstillingerFilnavn))
            {
                throw new Exception(Lokalisering.Feilmelding("FIL_MANGLER", basisProduktNavn, kulturID) + ": \"" + hovedinnstillingerFilnavn + "\"");
            }
            return hovedinnstillingerFilnavn;
        }

        /// <summary>
        /// Overstyrer bruk av XmlElement-attributtet i XML-klassene med verdier hentet fra lokaliseringsbasen.
        /// </summary>
        public static void addOverrideAttributesForProperties(XmlAttributeOverrides overstyringsattributter,
            Type objekttype, bool eksport, string basisProduktNavn, string standardSpraak)
        {
            var EgenskaperSomSkalIgnoreres = new List<string>();
            var lokEgenskaper = hentLokaliserteEgenskaper(EgenskaperSomSkalIgnoreres, eksport, objekttype, basisProduktNavn, standardSpraak);
            foreach (var egenskapsnavn in lokEgenskaper.Keys)
            {
                // An override replaces every XML attribute declared on the member, so XmlIgnore is
                // set again here from the list; without this, [XmlIgnore] properties would be
                // serialized under their localized names.
                var xmlElement = new XmlElementAttribute { ElementName = lokEgenskaper[egenskapsnavn] };
                var xmlAttributes = new XmlAttributes();
                xmlAttributes.XmlElements.Add(xmlElement);
                xmlAttributes.XmlIgnore = EgenskaperSomSkalIgnoreres.Contains(egenskapsnavn);
                overstyringsattributter.Add(objekttype, egenskapsnavn, xmlAttributes);
            }
        }

        /// <summary>
        /// Looks up each public property as "&lt;type name&gt;.&lt;property name&gt;", e.g.
        /// "Systeminnstillinger.Lisenskode". A null result leaves the property out, so it gets no
        /// override; "" keeps the property's own name. Only properties in the result are checked
        /// for XmlIgnore and, when eksport is true, for IgnoreresForEksport.
        /// </summary>
        public static Dictionary<string, string> hentLokaliserteEgenskaper(List<string> egenskaperSomSkalIgnoreres,
            bool eksport, Type enType, string basisProduktNavn, string standardSpraak)
        {
            var lokEgenskaper = new Dictionary<string, string>();
            foreach (PropertyInfo egenskap in enType.GetProperties())
            {
                String lokEgenskapsnavn = Lokalisering.SerialiserbarEgenskap(enType.Name + "." + egenskap.Name, basisProduktNavn, standardSpraak);
                if (lokEgenskapsnavn != null)
                {
                    lokEgenskaper.Add(egenskap.Name, lokEgenskapsnavn.Length > 0 ? lokEgenskapsnavn : egenskap.Name);
                    if (egenskaperSomSkalIgnoreres != null) 
                    {
                        if (egenskap.IsDefined(typeof(XmlIgnoreAttribute), true) || 
                            (eksport && egenskap.IsDefined(typeof(IgnoreresForEksportAttribute), true)))
                            egenskaperSomSkalIgnoreres.Add(egenskap.Name);
                    }
                }
            }
            return lokEgenskaper;
        }

        /// <summary>
        /// Builds a serializer with localized element names for Systeminnstillinger and
        /// Ordlisteinnstillinger and a localized root name; with eksport true it also drops
        /// IgnoreresForEksport properties. A new serializer is built on each call.
        /// </summary>
        private static XmlSerializer produserSerialiseringsobjekt(bool eksport, string basisProduktNavn, string standardSpraak)
        {

            XmlAttributeOverrides xmlOverstyringsattributter = new XmlAttributeOverrides();
            Systeminnstillinger.addOverrideAttributesForProperties(xmlOverstyringsattributter, typeof(Systeminnstillinger), eksport, basisProduktNavn, standardSpraak);
            Systeminnstillinger.addOverrideAttributesForProperties(xmlOverstyringsattributter, typeof(Ordlisteinnstillinger), eksport, basisProduktNavn, standardSpraak);
            XmlRootAttribute håndterRot = new XmlRootAttribute()
                                                {
                                                    ElementName = hentXmlRotnavn(typeof (Systeminnstillinger), basisProduktNavn, standardSpraak),
                                                    IsNullable = true
                                                };
            return new XmlSerializer(typeof(Systeminnstillinger), xmlOverstyringsattributter,
                                 new Type[] { typeof(Ordlisteinnstillinger) }, håndterRot, "");
        }

        public static string hentXmlRotnavn(Type enType, string basisProduktNavn, string standardSpraak)
        {
            // An empty lookup result falls back to the type name, e.g. "Systeminnstillinger".
            string lokEgenskapsnavn = Lokalisering.SerialiserbarEgenskap(enType.Name, basisProduktNavn, standardSpraak);
            if (lokEgenskapsnavn.Length == 0)
                lokEgenskapsnavn = enType.Name;
            return lokEgenskapsnavn;
        }
    }

    /// <summary>
    /// Marker read by hentLokaliserteEgenskaper: properties that carry it are ignored only when
    /// serializing for export.
    /// </summary>
    public class IgnoreresForEksportAttribute : Attribute 
    {
        
    }
}
