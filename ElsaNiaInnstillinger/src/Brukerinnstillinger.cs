using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Reflection;

using ICSharpCode.SharpZipLib.Zip;
using ElsaNiaLokalisering;
using ElsaNiaUtilities;
using LingITprodukt = ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt;

namespace ElsaNia.Innstillinger
{
    public class Brukerinnstillinger : ISammensetningsinnstillinger, IOppsettinnstillinger, IHurtigtastinnstillinger, ITalesynteseinnstillinger, IForslagsvindusinnstillinger
    {
        public delegate void BrukerinnstillingerEndretEventHandler();

        public delegate void TalesynteseinnstillingerEndretEventHandler();

         private enum IconSize
        {
            IKON16 = 16,
            IKON32 = 32
        }
        /// <summary>
        /// En enum for hurtigtastkodene som er støttet av programmet.
        /// De fleste hurtigtastkodene er relatert til verditastekodene til Keys i .NET Frameworks.
        /// Kun bindinger som skal brukes i programmet legges til.
        /// </summary>
        public enum enumHurtigtastkoder
        {
            INGEN_HURTIGTAST = 0x00,

            /// <summary>
            ///     0 key
            /// </summary>
            VK_0 = 0x30,

            /// <summary>
            ///     1 key
            /// </summary>
            VK_1 = 0x31,

            /// <summary>
            ///     2 key
            /// </summary>
            VK_2 = 0x32,

            /// <summary>
            ///     3 key
            /// </summary>
            VK_3 = 0x33,

            /// <summary>
            ///     4 key
            /// </summary>
            VK_4 = 0x34,

            /// <summary>
            ///     5 key
            /// </summary>
            VK_5 = 0x35,

            /// <summary>
            ///     6 key
            /// </summary>
            VK_6 = 0x36,

            /// <summary>
            ///     7 key
            /// </summary>
            VK_7 = 0x37,

            /// <summary>
            ///     8 key
            /// </summary>
            VK_8 = 0x38,

            /// <summary>
            ///     9 key
            /// </summary>
            VK_9 = 0x39,

            /// <summary>
            ///     A key
            /// </summary>
            VK_A = 0x41,

            /// <summary>
            ///     B key
            /// </summary>
            VK_B = 0x42,

            /// <summary>
            ///     C key
            /// </summary>
            VK_C = 0x43,

            /// <summary>
            ///     D key
            /// </summary>
            VK_D = 0x44,

            /// <summary>
            ///     E key
            /// </summary>
            VK_E = 0x45,

            /// <summary>
            ///     F key
            /// </summary>
            VK_F = 0x46,

            /// <summary>
            ///     G key
            /// </summary>
            VK_G = 0x47,

            /// <summary>
            ///     H key
            /// </summary>
            VK_H = 0x48,

            /// <summary>
            ///     I key
            /// </summary>
            VK_I = 0x49,

            /// <summary>
            ///     J key
            /// </summary>
            VK_J = 0x4A,

            /// <summary>
            ///     K key
            /// </summary>
            VK_K = 0x4B,

            /// <summary>
            ///     L key
            /// </summary>
            VK_L = 0x4C,

            /// <summary>
            ///     M key
            /// </summary>
            VK_M = 0x4D,

            /// <summary>
            ///     N key
            /// </summary>
            VK_N = 0x4E,

            /// <summary>
            ///     O key
            /// </summary>
            VK_O = 0x4F,

            /// <summary>
            ///     P key
            /// </summary>
            VK_P = 0x50,

            /// <summary>
            ///     Q key
            /// </summary>
            VK_Q = 0x51,

            /// <summary>
            ///     R key
            /// </summary>
            VK_R = 0x52,

            /// <summary>
            ///     S key
            /// </summary>
            VK_S = 0x53,

            /// <summary>
            ///     T key
            /// </summary>
            VK_T = 0x54,

            /// <summary>
            ///     U key
            /// </summary>
            VK_U = 0x55,

            /// <summary>
            ///     V key
            /// </summary>
            VK_V = 0x56,

            /// <summary>
            ///     W key
            /// </summary>
            VK_W = 0x57,

            /// <summary>
            ///     X key
            /// </summary>
            VK_X = 0x58,

            /// <summary>
            ///     Y key
            /// </summary>
            VK_Y = 0x59,

            /// <summary>
            ///     Z key
            /// </summary>
            VK_Z = 0x5A,

            /// <summary>
            ///     Oe key
            /// </summary>
            VK_OE = 0xC0,

            /// <summary>
            ///     Aa key
            /// </summary>
            VK_AA = 0xDD,

            /// <summary>
            ///     Ae key
            /// </summary>
            VK_AE = 0xDE,

            /// <summary>
            ///     Numeric keypad 0 key
            /// </summary>
            VK_NUMPAD0 = 0x60,

            /// <summary>
            ///     Numeric keypad 1 key
            /// </summary>
            VK_NUMPAD1 = 0x61,

            /// <summary>
            ///     Numeric keypad 2 key
            /// </summary>
            VK_NUMPAD2 = 0x62,

            /// <summary>
            ///     Numeric keypad 3 key
            /// </summary>
            VK_NUMPAD3 = 0x63,

            /// <summary>
            ///     Numeric keypad 4 key
            /// </summary>
            VK_NUMPAD4 = 0x64,

            /// <summary>
            ///     Numeric keypad 5 key
            /// </summary>
            VK_NUMPAD5 = 0x65,

            /// <summary>
            ///     Numeric keypad 6 key
            /// </summary>
            VK_NUMPAD6 = 0x66,

            /// <summary>
            ///     Numeric keypad 7 key
            /// </summary>
            VK_NUMPAD7 = 0x67,

            /// <summary>
            ///     Numeric keypad 8 key
            /// </summary>
            VK_NUMPAD8 = 0x68,

            /// <summary>
            ///     Numeric keypad 9 key
            /// </summary>
            VK_NUMPAD9 = 0x69,

            /// <summary>
            ///     The F1 key
            /// </summary>
            VK_F1 = 0x70,

            /// <summary>
            ///     The F2 key
            /// </summary>
            VK_F2 = 0x71,

            /// <summary>
            ///     The F3 key
            /// </summary>
            VK_F3 = 0x72,

            /// <summary>
            ///     The F4 key
            /// </summary>
            VK_F4 = 0x73,

            /// <summary>
            ///     The F5 key
            /// </summary>
            VK_F5 = 0x74,

            /// <summary>
            ///     The F6 key
            /// </summary>
            VK_F6 = 0x75,

            /// <summary>
            ///     The F7 key
            /// </summary>
            VK_F7 = 0x76,

            /// <summary>
            ///     The F8 key
            /// </summary>
            VK_F8 = 0x77,

            /// <summary>
            ///     The F9 key
            /// </summary>
            VK_F9 = 0x78,

            /// <summary>
            ///     The F10 key
            /// </summary>
            VK_F10 = 0x79,

            /// <summary>
            ///     The F11 key
            /// </summary>
            VK_F11 = 0x7A,

            /// <summary>
            ///     The F12 key
            /// </summary>
            VK_F12 = 0x7B
        }

        /// <summary>
        /// Digert parameter som brukes til å hente ut spesifikke hurtigtaster for spesifikke funksjonaliteter.
        /// </summary>
        public enum enumHurtigtasttyper
        {
            VELG_FORRIGE,
            VELG_NESTE,
            SETT_INN,
            VIS_ORDBOK,
            VIS_KONTROLLPANEL,
            UTTAL_ORD,
            DIREKTE_INNSETT_1,
            DIREKTE_INNSETT_2,
            DIREKTE_INNSETT_3,
            DIREKTE_INNSETT_4,
            DIREKTE_INNSETT_5,
            DIREKTE_INNSETT_6,
            DIREKTE_INNSETT_7,
            DIREKTE_INNSETT_8,
            DIREKTE_INNSETT_9,
            DIREKTE_INNSETT_10
        }

        public enum enumThemes
        {
            FLUENT_BLUE = 1,
            FLUENT_PINK = 2,
            PRIMARY = 3,
            SOLID = 4
        }

        /// <summary>
        /// Intern hurtigtastmatrise.
        /// </summary>
        private Hurtigtast[] _hurtigtaster;

        private LingITprodukt _produkt;

        private TPNetwork.NetworkClient _networkClient;

        private readonly ArrayList _hurtigtasterIBruk = new ArrayList();

        /// <summary>
        /// Indexed by the numeric key code. Every enumHurtigtastkoder value is below 0x100, so 256
        /// slots cover them all. The array is static, so every instance sees the names from
        /// whichever product was initialised last.
        /// </summary>
        private static readonly string[] _lokalisertHurtigtastNavn = new string[256];

        public Brukerinnstillinger( LingITprodukt p, TPNetwork.NetworkClient networkClient ) : this()
        {
            _networkClient = networkClient;
            InitialiserBrukerinnstillinger( p, networkClient );
        }

        /// <summary>
        /// Konstruktøren initialiserer hurtigtastmatrisen.
        /// </summary>
        private Brukerinnstillinger()
        {
            // The array has one slot per enumHurtigtasttyper value, so the hard-coded indices
            // below depend on the enum order staying as it is.
            int antallHurtigtaster = Enum.GetValues( typeof( enumHurtigtasttyper ) ).Length;
            _hurtigtaster = new Hurtigtast[antallHurtigtaster];
            _hurtigtaster[(int)enumHurtigtasttyper.VELG_FORRIGE] = new Hurtigtast( false, false, enumHurtigtastkoder.INGEN_HURTIGTAST );
            _hurtigtaster[(int)enumHurtigtasttyper.VELG_NESTE] = new Hurtigtast( false, false, enumHurtigtastkoder.INGEN_HURTIGTAST );
            _hurtigtaster[(int)enumHurtigtasttyper.SETT_INN] = new Hurtigtast( false, false, enumHurtigtastkoder.INGEN_HURTIGTAST );
            _hurtigtaster[(int)enumHurtigtasttyper.VIS_ORDBOK] = new Hurtigtast( false, false, enumHurtigtastkoder.INGEN_HURTIGTAST );
            _hurtigtaster[(int)enumHurtigtasttyper.VIS_KONTROLLPANEL] = new Hurtigtast( false, false, enumHurtigtastkoder.INGEN_HURTIGTAST );
            _hurtigtaster[(int)enumHurtigtasttyper.UTTAL_ORD] = new Hurtigtast( false, false, enumHurtigtastkoder.INGEN_HURTIGTAST );
            // Indices 6 to 15 are DIREKTE_INNSETT_1 to DIREKTE_INNSETT_10, which get F2 to F11 by
            // default. Reordering enumHurtigtasttyper would move these defaults to other
            // functions.
            _hurtigtaster[6] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F2 );
            _hurtigtaster[7] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F3 );
            _hurtigtaster[8] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F4 );
            _hurtigtaster[9] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F5 );
            _hurtigtaster[10] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F6 );
            _hurtigtaster[11] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F7 );
            _hurtigtaster[12] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F8 );
            _hurtigtaster[13] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F9 );
            _hurtigtaster[14] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F10 );
            _hurtigtaster[15] = new Hurtigtast( false, false, enumHurtigtastkoder.VK_F11 );
            oppdaterHurtigtasterIBruk();
        }

        public event BrukerinnstillingerEndretEventHandler brukerinnstillingerEndretEvent;

        private void InitialiserBrukerinnstillinger( LingITprodukt p, TPNetwork.NetworkClient networkClient )
        {
            _produkt = p;
            _networkClient = networkClient;
            // -1 marks a floor that has not been set yet. It is replaced by the product default
            // only when neither the constructor nor the XML supplied one.
            if (frekvensgolv == -1)
            {
                frekvensgolv = p.defaultFrekvensgolv();
            }
            // c2 (INGEN, outside the 0..3 slider) here means no Ordutvalg came from the XML, so the word selection is derived
            // from the floor instead.
            if (gjeldendeOrdutvalg == WordClassification.c2)
            {
                gjeldendeOrdutvalg = frekvensgolvTilOrdutvalg(frekvensgolv);
            }
            // Fills the localised key names that hentTasteNavn and the shortcut lists read. Until
            // an instance has been initialised, those lookups return null.
            foreach (enumHurtigtastkoder enumHurtigtastkoder in Enum.GetValues(typeof(enumHurtigtastkoder)))
            {
                _lokalisertHurtigtastNavn[(int)enumHurtigtastkoder] = Lokalisering.SerialiserbarEgenskap(enumHurtigtastkoder.ToString(), p.Basisproduktnavn, p.Standardspraak);
            }
        }

        /// <summary>
        /// Uses the default settings file and leaves autosave off.
        /// </summary>
        public static Brukerinnstillinger load( LingITprodukt p, TPNetwork.NetworkClient netNetworkClient )
        {
            return load( null, false, p, netNetworkClient );
        }

        public static Brukerinnstillinger load( string filnavn, bool autolagreEndringer, LingITprodukt p, TPNetwork.NetworkClient networkClient )
        {
            if (filnavn == null)
            {
                filnavn = Systeminnstillinger.hentSysteminnstillinger( p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID() ).Brukerinnstillingsfil;
            }

            Brukerinnstillinger innstillinger = null;
            // When the user is signed in, the shared file is tried first. A matching entry returns
            // early, and the local file is not read at all.
            if (networkClient != null && networkClient.LoggedIn)
            {
                try
                {
                    // load up user specific settings
                    string commonFilename = CommonUserSettingsFilename(filnavn);
                    // Brings the local copy of the shared file up to date before it is parsed.
                    networkClient.UpdateUsersettings(commonFilename);
                    global::ElsaNiainnstillinger.innstillinger.BrukerinnstillingerContainer container = global::ElsaNiainnstillinger.innstillinger.BrukerinnstillingerContainer.Load(commonFilename);
                    // The shared file holds one entry per product, matched on KorrektProduktnavn.
                    // With no entry for this product, loading falls through to the local file.
                    int index = container.BrukerinnstillingerList.FindIndex(x => x.ProductName == p.KorrektProduktnavn);
                    if (index >= 0)
                    {
                        innstillinger = container.BrukerinnstillingerList[index];
                        innstillinger.InitialiserBrukerinnstillinger(p, networkClient);
                        if (autolagreEndringer)
                        {
                            // Autosave is switched on only after deserialisation and
                            // initialisation. The property setters run during deserialisation, and
                            // with autosave on they would each trigger a save.
                            innstillinger.AutolagreEndringer = true;
                        }
                        return innstillinger;
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }

            FileStream streamBrukerinnstillinger = null;

            try
            {
                // først prøves det standardiserte språket protokollert i profilinnstillingene, derefter
                // brukergrensesnittspråket.
                streamBrukerinnstillinger = new FileStream(filnavn, FileMode.Open);
                XmlSerializer serialiseringsobjekt = produserSerialiseringsobjekt( p.hentKulturinfoID() );
                innstillinger = (Brukerinnstillinger) serialiseringsobjekt.Deserialize( streamBrukerinnstillinger );
                innstillinger.InitialiserBrukerinnstillinger( p, networkClient );
            }
            catch (Exception)
            {
                // om det standardiserte språket eller brukergrensesnittspråket ikke fungerer, bør vi prøve et eventuelt
                // andre konfigurert språk. Oversetterbetingelse for dette er at filverdien må leses inn før nytt
                // forsøk, derfor må streamBrukerinnstillinger.Seek() kalles.
                try
                {
                    if (streamBrukerinnstillinger != null)
                    {
                        // The first Deserialize attempt has moved the stream position, so it must
                        // be rewound before the second try.
                        streamBrukerinnstillinger.Seek( 0, SeekOrigin.Begin );
                        if (p.Sidemaal != null)
                        {
                            // The retry uses the Standardspraak id when Sidemaal equals the
                            // current culture id, and otherwise uses Sidemaal.
                            string kulturinfoID = p.Sidemaal.Equals( p.hentKulturinfoID() ) ? p.Standardspraak : p.Sidemaal;
                            XmlSerializer serialiseringsobjekt = produserSerialiseringsobjekt( kulturinfoID );
                            innstillinger = (Brukerinnstillinger) serialiseringsobjekt.Deserialize( streamBrukerinnstillinger );
                            if (innstillinger != null)
                            {
                                innstillinger.InitialiserBrukerinnstillinger( p, networkClient );
                            }
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
            finally
            {
                if (streamBrukerinnstillinger != null)
                {
                    streamBrukerinnstillinger.Close();
                }
            }

            // Reached when the file is missing, unreadable, or could not be parsed by either
            // attempt. The old file is replaced by fresh defaults.
            if (innstillinger == null)
            {
                innstillinger = new Brukerinnstillinger( p, networkClient );
                try
                {
                    if (File.Exists( filnavn ))
                    {
                        File.Delete( filnavn );
                    }

                    innstillinger.save( filnavn );
                }
                catch (Exception)
                {
                }
            }

            if (autolagreEndringer)
            {
                innstillinger.AutolagreEndringer = true;
            }

            return innstillinger;
        }

        private static string CommonUserSettingsFilename( string path )
        {
            int n = path.Length;
            return path.Substring( 0, n - 4 ) + "_ALL.xml";
        }

        /// <summary>
        /// Produserer et seriakliseringsobjekt som benyttes til å lagre eller laste opp brukerinnstillingermod.
        /// </summary>
        /// <param name="kulturinfoID">kulturinfoID som angir i hvilket språk seriakliseringsobjektet skal produseres. Dette er relevant for å skape lokale medlemmer
        /// (egenskaper) i XML-filen som kan tolkes i de forskjellige versjonene av programmet.</param>
        /// <returns>returnerer et seriakliseringsobjekt som kan benyttes til å lese inn eller lagre brukerinnstillingene.</returns>
        private static XmlSerializer produserSerialiseringsobjekt( string kulturinfoID )
        {
            // Serializers are cached per culture id because building an XmlSerializer is costly.
            // Each id therefore builds at most one.
            if (!_statiskserialiseringsobjekt.ContainsKey( kulturinfoID ))
            {
                var xmlRootattributt = new XmlRootAttribute
                                           {
                                               ElementName = "Brukerinnstillinger", IsNullable = true
                                           };
                // Hurtigtast is passed as an extra type so the Hurtigtaster array can be
                // serialised.
                XmlSerializer serialiseringsobjekt = new XmlSerializer( typeof( Brukerinnstillinger ), null, new[] { typeof( Hurtigtast ) }, xmlRootattributt, "" );
                _statiskserialiseringsobjekt.Add( kulturinfoID, serialiseringsobjekt );
            }
            return _statiskserialiseringsobjekt[kulturinfoID];
        }

        private static readonly Dictionary<string, XmlSerializer> _statiskserialiseringsobjekt = new Dictionary<string, XmlSerializer>();

        /// <summary>
        /// Sets a property by its public name through reflection, converting the value from a
        /// string. A "Hurtigtaster[TYPE]" name instead replaces one shortcut slot directly. That
        /// path neither raises the change event nor updates the in-use list. Any failure, such as
        /// an unknown name or a bad value, is swallowed silently.
        /// </summary>
        public void settBrukerinnstillingsparameter( string egenskap, string verdi )
        {
            try
            {
                string trimmetEgenskap = egenskap.Trim();
                string trimmetVerdi = verdi.Trim();
                if (!trimmetEgenskap.ToLower().StartsWith( "hurtigtaster[" ))
                {
                    PropertyInfo prop = GetType().GetProperty( trimmetEgenskap );
                    TypeConverter converter = TypeDescriptor.GetConverter( prop.PropertyType );

                    if (converter != null && converter.CanConvertFrom( typeof( string ) ))
                    {
                        prop.SetValue( this, converter.ConvertFrom( trimmetVerdi ), null );
                    }
                }
                else
                {
                    enumHurtigtasttyper hurtigtasttype = strengTilHurtigtasttype( trimmetEgenskap );
                    _hurtigtaster[(int)hurtigtasttype] = Hurtigtast.konstruerFraStreng( trimmetVerdi );
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns "" for an unknown name, a failed lookup or a null property value. Shortcuts come
        /// back as Hurtigtast.fullTastekode().
        /// </summary>
        public string hentBrukerinnstillingsparameter( string egenskap )
        {
            try
            {
                string trimmetEgenskap = egenskap.Trim();
                if (!trimmetEgenskap.ToLower().StartsWith( "hurtigtaster[" ))
                {
                    PropertyInfo prop = GetType().GetProperty( trimmetEgenskap );
                    return prop.GetValue( this, null ).ToString();
                }
                enumHurtigtasttyper hurtigtasttype = strengTilHurtigtasttype( trimmetEgenskap );
                return _hurtigtaster[(int)hurtigtasttype].fullTastekode();
            }
            catch (Exception)
            {
            }
            return "";
        }

        public void save( string filnavn )
        {
            if (filnavn == null)
            {
                filnavn = Systeminnstillinger.hentSysteminnstillinger(_produkt.Basisproduktnavn, _produkt.Standardspraak, _produkt.hentKulturinfoID()).Brukerinnstillingsfil;
            }
            try
            {
                // A bare file name has no directory part, so no directory is created for it.
                string katalogVeg = Path.GetDirectoryName( filnavn );
                if (!String.IsNullOrEmpty( katalogVeg ))
                {
                    Directory.CreateDirectory( katalogVeg );
                }
                // FileMode.Create truncates any existing file, so a shorter new document leaves no
                // leftover bytes.
                var streamWriter = new StreamWriter( new FileStream( filnavn, FileMode.Create, FileAccess.ReadWrite ), Encoding.UTF8 );
                XmlSerializer serialiseringsobjekt = produserSerialiseringsobjekt( _produkt.hentKulturinfoID() );
                serialiseringsobjekt.Serialize( streamWriter, this );
                streamWriter.Flush();
                streamWriter.Close();

                // save user specific settings
                if (_networkClient != null && _networkClient.LoggedIn)
                {
                    string commonFilename = CommonUserSettingsFilename(filnavn);
                    _networkClient.UpdateUsersettings(commonFilename);
                    global::ElsaNiainnstillinger.innstillinger.BrukerinnstillingerContainer container;
                    try
                    {
                        container = global::ElsaNiainnstillinger.innstillinger.BrukerinnstillingerContainer.Load(commonFilename);
                        int index = container.BrukerinnstillingerList.FindIndex(x => x.ProductName == _produkt.KorrektProduktnavn);
                        if (index >= 0)
                        {
                            container.BrukerinnstillingerList[index] = this;
                        }
                        else
                        {
                            container.BrukerinnstillingerList.Add(this);
                        }
                    }
                    catch (Exception)
                    {
                        // File not found -> create new list
                        if (File.Exists(commonFilename))
                        {
                            throw;
                        }
                        container = new global::ElsaNiainnstillinger.innstillinger.BrukerinnstillingerContainer();
                        container.BrukerinnstillingerList.Add(this);
                    }
                    container.Save(commonFilename);                    
                    _networkClient.UploadUsersettingsFromFile(commonFilename);
                }
            }
            catch (Exception ex)
            {
                Log.Write( ex );
            }
        }

        /// <summary>
        /// Extracts the text between '[' and the final character, which is taken to be ']'. For
        /// "Hurtigtaster[SETT_INN]" (length 22), '[' is at 12, so start is 13, length is 22-1-13=8,
        /// and the result is "SETT_INN". An unknown name makes Enum.Parse throw.
        /// </summary>
        private static enumHurtigtasttyper strengTilHurtigtasttype( string egenskap )
        {
            int indeksStart = egenskap.IndexOf( '[' ) + 1;
            int lengde = egenskap.Length - 1 - (egenskap.IndexOf( '[' ) + 1);
            string streng = egenskap.Substring( indeksStart, lengde );
            return (enumHurtigtasttyper) Enum.Parse( typeof( enumHurtigtasttyper ), streng );
        }

        /// <summary>
        /// Every setter calls this method. The save happens before listeners are notified, so
        /// handlers already see the settings persisted.
        /// </summary>
        private void endringUtfoert()
        {
            if (AutolagreEndringer)
            {
                save(null);
            }
            if (brukerinnstillingerEndretEvent != null)
            {
                brukerinnstillingerEndretEvent();
            }
        }

        /// <summary>
        /// The maximum is applied first and then the minimum, so if min exceeds max the result is
        /// min.
        /// </summary>
        private static int maksMinFilter( int verdi, int min, int maks )
        {
            if (verdi > maks)
            {
                verdi = maks;
            }
            if (verdi < min)
            {
                verdi = min;
            }
            return verdi;
        }

        private const int MAX_ANTALL_FORSLAG = 15;

        #region Produktnavn

        /// <summary>
        /// The setter exists for deserialisation. Once a product is attached, the getter ignores
        /// the stored value and reports the product's name, which is the key used in the shared
        /// file.
        /// </summary>
        public string ProductName {
            get {
                return _produkt != null ? _produkt.KorrektProduktnavn : _productName;
            }
            set {
                _productName = value;
            }
        }

        private string _productName = "";

        #endregion
        #region Sammensetningsstrategi

        public CompoundingStrategy Sammensetningsstrategi
        {
            get
            {
                return _sammensetningsstrategi;
            }

            set
            {
                _sammensetningsstrategi = value;
                endringUtfoert();
            }
        }

        private CompoundingStrategy _sammensetningsstrategi = CompoundingStrategy.NO_COMPOUNDING;

        [XmlIgnore]
        public StrengOgSammensetningsstrategi[] Sammensetningsstrategier {
            get {
                return hentSammensetningsstrategier();
            }
        }

        private StrengOgSammensetningsstrategi[] hentSammensetningsstrategier()
        {
            var sammensetningsstrategilist = new List<StrengOgSammensetningsstrategi>();
            foreach (CompoundingStrategy strategy in Enum.GetValues(typeof(CompoundingStrategy)))
            {
                sammensetningsstrategilist.Add(new StrengOgSammensetningsstrategi(Lokalisering.SerialiserbarEgenskap(strategy.ToString(), _produkt.Basisproduktnavn, _produkt.Standardspraak), strategy));
            }
            return sammensetningsstrategilist.ToArray();
        }

        #endregion

        #region Speller og stavekontrollstrategi

        public SpellerStrategy Stavekontrollstrategi
        {
            get
            {
                return stavekontrollstrategi;
            }

            set
            {
                stavekontrollstrategi = value;
                endringUtfoert();
            }
        }

        private SpellerStrategy stavekontrollstrategi = SpellerStrategy.COMBINED_LOOKUP;

        [XmlIgnore]
        public StrengOgStrategi[] Kontrollstrategier {
            get {
                return hentKontrollstrategier();
            }
        }

        #region IOppsettinnstillinger Members

        public bool HarVistBallongtips {
            get { return harVistBallongtips; }
            set { harVistBallongtips = value; endringUtfoert(); }
        }

        private bool harVistBallongtips;

        #endregion

        public bool OppslaattOrdFoerst
        {
            get
            {
                return oppslaattOrdFoerst;
            }

            set
            {
                oppslaattOrdFoerst = value;
                endringUtfoert();
            }
        }

        private bool oppslaattOrdFoerst = true;

        public int MaksAntallForslag {
            get { return maksAntallForslag; }
            set {
                // The value is limited to 0..15. 0 means unlimited; see
                // hentReellMaksgrenseForForslag.
                maksAntallForslag = maksMinFilter( value, 0, MAX_ANTALL_FORSLAG );
                endringUtfoert();
            }
        }

        private int maksAntallForslag = 5;

        /// <summary>
        /// MaksAntallForslag kan være 0, noe som betyr ubegrenset antall forslag. Dersom takes av å lese inn dette større antall
        /// forslag enn det som tilbys av grensesnittet, settes denne verdien til MAX_ANTALL_FORSLAG.
        /// </summary>
        /// <returns>Returnerer den reelle maksgrensen for antall forslag.</returns>
        public int hentReellMaksgrenseForForslag()
        {
            if (maksAntallForslag == 0)
            {
                return MAX_ANTALL_FORSLAG;
            }
            return maksAntallForslag;
        }

        /// <summary>
        /// Not written to XML, because Ordutvalg is stored instead and the floor is derived from it
        /// on load.
        /// </summary>
        [XmlIgnore]
        public int Frekvensgolv {
            get { return frekvensgolv; }
            set {
                // The value is clamped to 0..10. Only 0, 1, 5 and 10 map to a specific word
                // selection in frekvensgolvTilOrdutvalg.
                frekvensgolv = maksMinFilter( value, 0, 10 );
                endringUtfoert();
            }
        }

        public int Ordutvalg
        {
            get
            {
                return (int) gjeldendeOrdutvalg;
            }

            set
            {
                // Setting Ordutvalg also rewrites the floor, so the two always agree after this
                // setter runs.
                gjeldendeOrdutvalg = (WordClassification) value;
                ordutvalgTilFrekvensgolv();
                endringUtfoert();
            }
        }

        /// <summary>
        /// Ettersom LingPC2009 1.0 kun stiller inn hvilket ordutvalg man skal søke med, mens LingPC2007 ZIP-spellen 
        /// mangler frekvensgolv der det lovlige utvalget styres bl.a. via frekvensgolv, må denne metoden settes for å gjøre 
        /// ordutvalgene kompatible med ZIP-spellen.
        /// </summary>
        private void ordutvalgTilFrekvensgolv()
        {
            // Ordutvalg is the word-class limit handed to the speller (Settings.WordClassification):
            // d1 ALLE_ORD, d2 MYE_VANLIGE_ORD, d3 VANLIGE_ORD, c1 DEFAULT, c2 INGEN.
            // Values not listed here leave the floor unchanged.
            switch (gjeldendeOrdutvalg)
            {
                case WordClassification.d1:
                    frekvensgolv = 10;
                    break;
                case WordClassification.d2:
                    frekvensgolv = 5;
                    break;
                case WordClassification.d3:
                    frekvensgolv = 1;
                    break;
                case WordClassification.c1:
                case WordClassification.c2:
                    frekvensgolv = 0;
                    break;
            }
        }

        /// <summary>
        /// LingPC2007 ZIP-spellen mangler ordutvalg, derfor må metoden settes for å gjøre frekvensgrensene kompatible med LingPC2009.
        /// </summary>
        /// <param name="frekvensgolv"></param>
        /// <returns></returns>
        private static WordClassification frekvensgolvTilOrdutvalg( int frekvensgolv )
        {
            // Floors other than 0, 1, 5 and 10 (for example 3) fall back to DEFAULT.
            switch (frekvensgolv)
            {
                case 5:
                    return WordClassification.d2;
                case 1:
                    return WordClassification.d3;
                case 0:
                    return WordClassification.c1;
                case 10:
                    return WordClassification.d1;
                default:
                    return WordClassification.c1;
            }
        }

        private int frekvensgolv = -1;

        private WordClassification gjeldendeOrdutvalg = WordClassification.c2;

        [XmlIgnore]
        public bool SorterEtterFrekvens
        {
            get
            {
                return sorterEtterFrekvens;
            }

            set
            {
                sorterEtterFrekvens = value;
                endringUtfoert();
            }
        }

        private bool sorterEtterFrekvens = true;

        [XmlIgnore]
        public int BrukerordenesFrekvens
        {
            get
            {
                return brukerordenesFrekvens;
            }

            set
            {
                brukerordenesFrekvens = value;
                endringUtfoert();
            }
        }

        private int brukerordenesFrekvens = 100;

        [XmlIgnore]
        public bool IgnorerBrukerord
        {
            get
            {
                return ignorerBrukerord;
            }

            set
            {
                ignorerBrukerord = value;
                endringUtfoert();
            }
        }

        private bool ignorerBrukerord;

        [XmlIgnore]
        public bool IgnorerSideformer
        {
            get
            {
                return ignorerSideformer;
            }

            set
            {
                ignorerSideformer = value;
                endringUtfoert();
            }
        }

        private bool ignorerSideformer;

        [XmlIgnore]
        public bool IgnorerUlovligeFormer
        {
            get
            {
                return ignorerUlovligeFormer;
            }

            set
            {
                ignorerUlovligeFormer = value;
                endringUtfoert();
            }
        }

        private bool ignorerUlovligeFormer;

        private StrengOgStrategi[] hentKontrollstrategier()
        {
            var kontrollstrategilist = new List<StrengOgStrategi>();
            foreach (SpellerStrategy strategy in Enum.GetValues(typeof(SpellerStrategy)))
            {
                kontrollstrategilist.Add(new StrengOgStrategi(Lokalisering.SerialiserbarEgenskap(strategy.ToString(), _produkt.Basisproduktnavn, _produkt.Standardspraak), strategy));
            }
            return kontrollstrategilist.ToArray();
        }
        #endregion
        #region Prediksjon og approksimering

        public bool PrediksjonAktiv
        {
            get
            {
                return _prediksjonAktiv;
            }

            set
            {
                _prediksjonAktiv = value;
                endringUtfoert();
            }
        }

        private bool _prediksjonAktiv = true;
        #endregion
        #region Hurtigtaster

        /// <summary>
        /// Returnerer den spesifikke hurtigtasten angitt i form av de forskjellige hurtigtastkodene av enumen enumHurtigtastkoder.
        /// Eksempel: VK_F11 (som angis av den spesifikke enumen enumHurtigtasttyper (forflyttning til neste ord)) bør
        /// tilsvare hurtigtasten F11.
        /// </summary>
        /// <param name="alt">Hurtigtasten angitt av Alt-knappen</param>
        /// <param name="ctrl">Hurtigtasten angitt av Ctrl-knappen</param>
        /// <param name="tastekode">Virtuell tastekode som angir hurtigtasten</param>
        /// <returns>returnerer indeksen til hurtigtasten</returns>
        public int hentHurtigtastvalg( bool alt, bool ctrl, enumHurtigtastkoder tastekode )
        {
            return hentHurtigtastvalg( new Hurtigtast( alt, ctrl, tastekode ) );
        }

        /// <summary>
        /// INGEN_HURTIGTAST has no stored name, so "" is returned for it instead of null.
        /// </summary>
        public static string hentTasteNavn( enumHurtigtastkoder virtuellTasteKode )
        {
            // dersom virtuellTasteKode er INGEN_HURTIGTAST, er lokalisert navn angitt som null (referansetype string, derfor returnerer _lokalisertHurtigtastNavn[intTasteKode] en null-referanse),
            // derfor gis enkelte tilfeller av INGEN_HURTIGTAST-koden spesialbehandling.
            if (virtuellTasteKode != enumHurtigtastkoder.INGEN_HURTIGTAST)
            {
                return _lokalisertHurtigtastNavn[(int)virtuellTasteKode];
            }
            return "";
        }

        /// <summary>
        /// Returnerer den spesifikke hurtigtasten angitt i form av en Hurtigtast av den interne typen Hurtigtast.
        /// </summary>
        /// <param name="enHurtigtast">En angitt hurtigtast</param>
        /// <returns>returnerer indeksen til hurtigtasten</returns>
        private int hentHurtigtastvalg( Hurtigtast enHurtigtast )
        {
            // Returns the first slot whose Alt, Ctrl and key code all match, or -1 if none does.
            // Unassigned slots (INGEN_HURTIGTAST) never match, even when the query is also
            // INGEN_HURTIGTAST.
            int index = 0;
            foreach (Hurtigtast hurtigtast in _hurtigtaster)
            {
                if (hurtigtast.Equals( enHurtigtast ) && hurtigtast.Tastekode != enumHurtigtastkoder.INGEN_HURTIGTAST)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Returnerer den spesifikke hurtigtasten angitt ved tasteindeksen. Eksempel: tasteindeksen VELG_NESTE
        /// viser til posisjonen i _hurtigtaste-arrayet hvor hurtigtasten for å hoppe til neste stavefeil oppgis
        /// </summary>
        /// <param name="tasteindeks">Oppgir en spesifikk hurtigtasttype som skal hentes ut fra intern matrise</param>
        /// <returns>returnerer den aktuelle virtuelle tastekoden som er oppgitt i arrayet som en tastekode.</returns>
        public enumHurtigtastkoder hentHurtigtastvalg( enumHurtigtasttyper tasteindeks )
        {
            return _hurtigtaster[(int)tasteindeks].Tastekode;
        }

        /// <summary>
        /// Returnerer verdiene til Alt-hurtigtasten som er satt for den aktuelle hurtigtasttypen.
        /// </summary>
        /// <param name="tasteindeks">Euomen som angir hvilken hurtigtasttype som skal hentes ut</param>
        /// <returns>Returnerer verdien til alt-hurtigtasten</returns>
        public bool hentAltvalg( enumHurtigtasttyper tasteindeks )
        {
            return _hurtigtaster[(int) tasteindeks].AltTast;
        }

        /// <summary>
        /// Returnerer verdien til ctrl-hurtigtasten som er satt for hurtigtasten for å finne tilbake til forrige stavefeil i tekstboksen.
        /// </summary>
        /// <param name="tasteindeks">Euomen som angir hvilken hurtigtasttype som skal hentes ut</param>
        /// <returns>Returnerer verdien til alt-hurtigtasten</returns>
        public bool hentCtrlvalg( enumHurtigtasttyper tasteindeks )
        {
            return _hurtigtaster[(int) tasteindeks].CtrlTast;
        }

        /// <summary>
        /// Endrer den aktuelle tasten til å bli angitt av den virtuelle tasteverdien oppgitt i parameteret nyKode
        /// </summary>
        /// <param name="nyKode">Virtuell tastekode som skal endre den tidligere virtuelle tastekoden til den spesiefikke tastetype</param>
        /// <param name="tasteindeks">Posisjon i _hurtigtaster-arrayet som skal endres</param>
        public void settHurtigtastvalg( enumHurtigtastkoder nyKode, enumHurtigtasttyper tasteindeks )
        {
            // Alt and Ctrl are kept, and only the key code changes. oppdaterHurtigtast ignores the
            // change when the code is already in use, including by this same slot. The change
            // event fires either way.
            oppdaterHurtigtast( ref _hurtigtaster[(int)tasteindeks], new Hurtigtast( _hurtigtaster[(int)tasteindeks].AltTast, _hurtigtaster[(int)tasteindeks].CtrlTast, nyKode ) );
            endringUtfoert();
        }

        /// <summary>
        /// Endrer verdien til alt-hurtigtasten til å bli verdien for enVerdi.
        /// </summary>
        /// <param name="nyVerdi">Angrir om alt-knappen skal settes ved bruk av hurtigtasten</param>
        /// <param name="tasteindeks">Euomen som angir hvilken hurtigtasttype som skal settes</param>
        public void settAltvalg( bool nyVerdi, enumHurtigtasttyper tasteindeks )
        {
            // Unlike a key change, a modifier change is not blocked by the in-use check.
            oppdaterHurtigtastmodifikator( ref _hurtigtaster[(int)tasteindeks], new Hurtigtast( nyVerdi, _hurtigtaster[(int)tasteindeks].CtrlTast, _hurtigtaster[(int)tasteindeks].Tastekode ) );
            endringUtfoert();
        }

        /// <summary>
        /// Endrer verdien til ctrl-hurtigtasten til å bli verdien for enVerdi.
        /// </summary>
        /// <param name="nyVerdi">Angrir om alt-knappen skal settes ved bruk av hurtigtasten</param>
        /// <param name="tasteindeks">Euomen som angir hvilken hurtigtasttype som skal settes</param>
        public void settCtrlvalg( bool nyVerdi, enumHurtigtasttyper tasteindeks )
        {
            oppdaterHurtigtastmodifikator( ref _hurtigtaster[(int)tasteindeks], new Hurtigtast( _hurtigtaster[(int)tasteindeks].AltTast, nyVerdi, _hurtigtaster[(int)tasteindeks].Tastekode ) );
            endringUtfoert();
        }

        /// <summary>
        /// Henter ut om en hurtigtast kun kan være verdifull ved å taste med Ctrl-knappen nedtrykket. Dette gjelder bl.a.
        /// stortsett hurtigtaster som kan skrives med bokstaver. Eksempelvis gjelder dette Ctrl+B for å fremheve tekst med bredde.
        /// </summary>
        /// <param name="hurtigtastkode">Virtuell hurtigtastkode</param>
        /// <returns>Dersom dette ikke kan hente ut den korrekte angivelsen i hurtigtatskoden, returners false.</returns>
        public bool hurtigtastTrengerCtrl( enumHurtigtastkoder hurtigtastkode )
        {
            int n = (int) hurtigtastkode;
            // Letters and the codes from 0xC0 upwards (VK_OE, VK_AA, VK_AE) need Ctrl. Digits,
            // numpad keys and function keys do not.
            if ((n >= (int) enumHurtigtastkoder.VK_A && n <= (int) enumHurtigtastkoder.VK_Z) || hurtigtastkode >= enumHurtigtastkoder.VK_OE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Henter ut om en hurtigtast kun kan være verdifull ved å taste med Alt-knappen nedtrykket.
        /// </summary>
        /// <param name="hurtigtastkode">Virtuell hurtigtastkode</param>
        /// <returns>returnerer alltid false</returns>
        public bool hurtigtastTrengerAlt( enumHurtigtastkoder hurtigtastkode )
        {
            return false;
        }

        public StrengOgHurtigtast hentStrengOgHurtigtast( enumHurtigtastkoder hurtigtastkode )
        {
            return new StrengOgHurtigtast( Lokalisering.SerialiserbarEgenskap(hurtigtastkode.ToString(), _produkt.Basisproduktnavn, _produkt.Standardspraak ), hurtigtastkode );
        }

        /// <summary>
        /// Angir hvilke hurtigtaster som skal være i bruk av programmet.
        /// </summary>
        public Hurtigtast[] Hurtigtaster {
            get { return _hurtigtaster; }
            // Assigning the whole array, as deserialisation does, rebuilds the in-use list from
            // scratch.
            set {
                _hurtigtaster = value;
                oppdaterHurtigtasterIBruk();
                endringUtfoert();
            }
        }

        /// <summary>
        /// Henter ut alle tasteindekser i _hurtigtaster-arrayet. Eksemplevis gir _hurtigtaster[enumHurtigtasttyper.UTTAL_ORD]
        /// referanse til tasten som starter programmets tekstoppleser.
        /// </summary>
        /// <param name="typeHurtigtast">Dette er et unntak som enten gjelder å ekskludere enten en hurtigtast som allerede
        /// er i bruk, eller inkludere hurtigtasten med den angitte typen (dersom et unntak skulle bli aktuelt).</param>
        /// <returns>returnerer alle hurtigtastene som ikke allerede er i bruk i programmet med mindre typeHurtigtast angir
        /// å inkludere denne.</returns>
        public StrengOgHurtigtast[] hurtigtasterMedUnntak( enumHurtigtasttyper typeHurtigtast )
        {
            return konverterHurtigtastListeTilTabell( hentHurtigtasterIListe( typeHurtigtast ) );
        }

        /// <summary>
        /// Lagrer eksisterendeHurtigtast i _hurtigtasterIBruk-ArrayList og fjerner tidligere lagret nyHurtigtast
        /// fra _hurtigtasterIBruk-ArrayList. Nye hurtigtaster som tildeles en tasteindeks vedkommende
        /// hurtigtasttype evt. slettes.
        /// </summary>
        /// <param name="eksisterendeHurtigtast">Tom eller satt virtuell tastekode som tildeles hurtigtaster
        /// spesifisert av en spesifikk hurtigtasttype.</param>
        /// <param name="nyHurtigtast">Ny virtuell tastekode som skal slettes fra _hurtigtasterIBruk og lagres dersom
        /// den ikke er lik INGEN_HURTIGTAST.</param>
        private void endreHurtigtastbruk( Hurtigtast eksisterendeHurtigtast, Hurtigtast nyHurtigtast )
        {
            // An unassigned key is never recorded as in use, so it is neither removed nor added.
            if (eksisterendeHurtigtast.Tastekode != enumHurtigtastkoder.INGEN_HURTIGTAST && _hurtigtasterIBruk.Contains( eksisterendeHurtigtast.Tastekode ))
            {
                _hurtigtasterIBruk.Remove( eksisterendeHurtigtast.Tastekode );
            }
            if (nyHurtigtast.Tastekode != enumHurtigtastkoder.INGEN_HURTIGTAST)
            {
                _hurtigtasterIBruk.Add( nyHurtigtast.Tastekode );
            }
        }

        /// <summary>
        /// Oppdaterer _hurtigtasterIBruk-listen til å være oversikten på alle hurtigtaster som er i bruk av
        /// programmet (_hurtigtaster-matrisen).
        /// </summary>
        private void oppdaterHurtigtasterIBruk()
        {
            // Rebuilt from the array rather than edited, so it always matches the array after this
            // call.
            _hurtigtasterIBruk.Clear();
            foreach (Hurtigtast hurtigtast in _hurtigtaster)
            {
                if (hurtigtast.Tastekode != enumHurtigtastkoder.INGEN_HURTIGTAST)
                {
                    _hurtigtasterIBruk.Add( hurtigtast.Tastekode );
                }
            }
        }

        /// <summary>
        /// Oppdaterer modifikatoren for en spesifisert hurtigtast.
        /// </summary>
        /// <param name="eksisterendeHurtigtast">Eksisterende hurtigtast</param>
        /// <param name="nyHurtigtast">Ny hurtigtast hvor verdiene for modifikatorene til den eksisterende hurtigtasten skal lagres</param>
        private void oppdaterHurtigtastmodifikator( ref Hurtigtast eksisterendeHurtigtast, Hurtigtast nyHurtigtast )
        {
            endreHurtigtastbruk( eksisterendeHurtigtast, nyHurtigtast );
            eksisterendeHurtigtast = nyHurtigtast;
        }

        /// <summary>
        /// Oppdaterer hurtigtastvalget for en spesifisert hurtigtast. Blokkerer valget om hurtigtasten allerede er i bruk.
        /// </summary>
        /// <param name="eksisterendeHurtigtast">Hurtigtasten som skal oppdateres med innstillingene i den nye hurtigtasten</param>
        /// <param name="nyHurtigtast">Hurtigtasten som inneholder de nye verdiene som skal overtas til den eksisterende hurtigtasten</param>
        private void oppdaterHurtigtast( ref Hurtigtast eksisterendeHurtigtast, Hurtigtast nyHurtigtast )
        {
            // The check uses the key code alone, so the same key with different modifiers still
            // counts as taken.
            if (_hurtigtasterIBruk.Contains( nyHurtigtast.Tastekode ))
            {
                return;
            }
            oppdaterHurtigtastmodifikator( ref eksisterendeHurtigtast, nyHurtigtast );
        }

        /// <summary>
        /// Henter ut alle hurtigtastene i en liste. 
        /// </summary>
        /// <param name="unntaksHurtigtast">Dersom et unntak også skal vises, spesifiserer man unntaket med denne parameteret</param>
        /// <returns>Returnerer hurtigtastene i form av en ArrayList</returns>
        private ArrayList hentHurtigtasterIListe( enumHurtigtasttyper unntaksHurtigtast )
        {
            // Lists every supported key code with its localised name, in enum declaration order.
            var alleHurtigtaster = new ArrayList( 150 );
            foreach (enumHurtigtastkoder enumHurtigtastkode in Enum.GetValues(typeof(enumHurtigtastkoder)))
            {
                var lokalisertHurtigtastNavn = _lokalisertHurtigtastNavn[(int) enumHurtigtastkode];

                alleHurtigtaster.Add(new StrengOgHurtigtast(lokalisertHurtigtastNavn, enumHurtigtastkode));
            }

            // The key currently held by the requested type is passed as the exception, so it stays
            // in the list and can be shown as selected.
            alleHurtigtaster = fjernHurtigtasterIBruk(alleHurtigtaster, hentHurtigtastvalg(unntaksHurtigtast));
            return alleHurtigtaster;
        }

        /// <summary>
        /// Fjerner alle hurtigtaster som allerede er i bruk av programmet fra den medsendte listen med hurtigtaster.
        /// </summary>
        /// <param name="alleHurtigtaster">Liste med alle hurtigtaster som skal vises.</param>
        /// <param name="unntaksHurtigtast">Dette er et unntak som kan oppgis. Tasten som oppgis reserveres til å hurtigtasten i parameteret,
        /// dvs. at denne hurtigtasten ikke filtreres bort</param>
        /// <returns>returnerer en listen med hurtigtaster som ikke allerede skal være i bruk av programmet</returns>
        private ArrayList fjernHurtigtasterIBruk( ArrayList alleHurtigtaster, enumHurtigtastkoder unntaksHurtigtast )
        {
            var bareLedigeHurtigtaster = new ArrayList( 150 );
            foreach (StrengOgHurtigtast strengOgHurtigtast in alleHurtigtaster)
            {
                // A key is kept when it is free or when it is the excepted key. If the excepted
                // type is unassigned, INGEN_HURTIGTAST stays available as an option.
                if (!_hurtigtasterIBruk.Contains( strengOgHurtigtast.Hurtigtastkode ) || strengOgHurtigtast.Hurtigtastkode == unntaksHurtigtast)
                {
                    bareLedigeHurtigtaster.Add( strengOgHurtigtast );
                }
            }
            return bareLedigeHurtigtaster;
        }

        /// <summary>
        /// Konverterer en liste med StrengOgHurtigtast til en tabell hvor StrengOgHurtigtast.
        /// </summary>
        /// <param name="enListe">En liste med hurtigtaster inneholdende 2 elementer (elementene skal være av typen StrengOgHurtigtast)</param>
        /// <returns>returnerer en tabell</returns>
        private static StrengOgHurtigtast[] konverterHurtigtastListeTilTabell( ArrayList enListe )
        {
            var hurtigtastTabell = new StrengOgHurtigtast[enListe.Count];
            int index = 0;
            foreach (StrengOgHurtigtast strengOgHurtigtast in enListe)
            {
                hurtigtastTabell[index] = strengOgHurtigtast;
                index++;
            }

            return hurtigtastTabell;
        }

        [XmlIgnore]
        public bool VisTasterIForslagsvinduet {
            get { return _visTasterIForslagsvinduet; }
            set { _visTasterIForslagsvinduet = value; endringUtfoert(); }
        }

        private bool _visTasterIForslagsvinduet;

        #endregion
        #region Talesyntese

        public ITalesynteseinnstillinger hentTalesynteseinnstillinger()
        {
            return _talesynteseinnstillinger;
        }

        /// <summary>
        /// Only the values are copied, and the internal object is kept. No save or change event is
        /// triggered.
        /// </summary>
        public void settTalesynteseinnstillinger( ITalesynteseinnstillinger talesynteseinnstillinger )
        {
            _talesynteseinnstillinger.Hastighet = talesynteseinnstillinger.Hastighet;
            _talesynteseinnstillinger.Stemmenavn = talesynteseinnstillinger.Stemmenavn;
            _talesynteseinnstillinger.EnkeltordsStemmenavn = talesynteseinnstillinger.EnkeltordsStemmenavn;
        }

        public string Stemmenavn
        {
            get
            {
                return _talesynteseinnstillinger.Stemmenavn;
            }

            set
            {
                _talesynteseinnstillinger.Stemmenavn = value;
                endringUtfoert();
            }
        }

        public string EnkeltordsStemmenavn
        {
            get
            {
                return _talesynteseinnstillinger.EnkeltordsStemmenavn;
            }

            set
            {
                _talesynteseinnstillinger.EnkeltordsStemmenavn = value;
                endringUtfoert();
            }
        }

        public int Hastighet
        {
            get
            {
                return _talesynteseinnstillinger.Hastighet;
            }

            set
            {
                // The speed is clamped to 0..100.
                _talesynteseinnstillinger.Hastighet = maksMinFilter( value, 0, 100 );
                endringUtfoert();
            }
        }

        private readonly Talesynteseinnstillinger _talesynteseinnstillinger = new Talesynteseinnstillinger();

        #endregion

        #region Forslagsvindu

        /// <summary>
        /// Henter ut om ikonstrelsen skal være 16x16 piksler eller 32x32 piksler
        /// </summary>
        /// <param name="etTall">Angir om pikselstorrelsen er 16x16 eller 32x32</param>
        /// <returns></returns>
        private static IconSize intTilIkonstoerrelse( int etTall )
        {
            // Only exactly 16 gives small icons. Any other number, such as 24 or 0, becomes 32.
            if (etTall == (int) IconSize.IKON16)
            {
                return IconSize.IKON16;
            }
            return IconSize.IKON32;
        }

        public float Fontstoerrelse {
            get {
                return _fontstoerrelse;
            }

            set {
                // The font size is clamped to 6..70 points.
                if (value > 70f)
                {
                    value = 70f;
                }
                if (value < 6f)
                {
                    value = 6f;
                }
                _fontstoerrelse = value;
                endringUtfoert();
            }
        }

        private float _fontstoerrelse = 14;

        public bool FontErHalvfet {
            get { return _fontErHalvfet; }
            set { _fontErHalvfet = value; endringUtfoert(); }
        }

        private bool _fontErHalvfet;

        public bool FontErKursiv {
            get { return _fontErKursiv; }
            set { _fontErKursiv = value; endringUtfoert(); }
        }

        private bool _fontErKursiv;

        public string Fontnavn {
            get {
                return _fontnavn;
            }
            set {
                _fontnavn = value;
                endringUtfoert();
            }
        }

        private string _fontnavn = "Arial";

        public int Ikonstoerrelse {
            get {
                return (int) _ikonstoerrelsen;
            }
            set {
                _ikonstoerrelsen = intTilIkonstoerrelse( value );
                endringUtfoert();
            }
        }

        private IconSize _ikonstoerrelsen = IconSize.IKON32;


        public enumThemes Tema
        {
            get
            {
                return tema;
            }

            set
            {
                tema = value;
                endringUtfoert();
            }
        }

        private enumThemes tema = enumThemes.SOLID;

        [XmlIgnore]
        public StrengOgTema[] Temaer {
            get {
                return hentTemaer();
            }
        }

        private StrengOgTema[] hentTemaer()
        {
            var themelist = new List<StrengOgTema>();
            foreach (enumThemes t in Enum.GetValues(typeof(enumThemes)))
            {
                themelist.Add(new StrengOgTema(Lokalisering.SerialiserbarEgenskap(t.ToString(), _produkt.Basisproduktnavn, _produkt.Standardspraak), t));
            }
            return themelist.ToArray();
        }

        #endregion

        /// <summary>
        /// Automatically save settings on change
        /// </summary>
        [XmlIgnore]
        public bool AutolagreEndringer { get; set; }

    }
}
