/*
 * Sets up the product's Writer integration on a machine with OpenOffice.org or LibreOffice. The
 * constructor must run first. It reads the office major and minor version from the registry and
 * fills the list of CLI bridge assemblies, whose entries are static and shared by every instance.
 * Setup then checks that Writer is present, at most version 3 and set to a Java runtime whose
 * version starts with 1.7. It then installs the bridge assemblies in the GAC, copies the bridge
 * library into the office directory and adds the add-on package with unopkg. Failed checks show a
 * message box and return, while failed install steps throw exceptions with localized messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Collections.Generic;

using log4net;

using System.Reflection;
using System.EnterpriseServices.Internal;
using System.Runtime.InteropServices;

using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;
using ElsaNiaLokalisering;
using System.Xml;
using System.Diagnostics;

namespace ElsaniaApp
{
    /// <summary>
    /// Installerer og registrerer OpenOffice.org til stotte for ElsaniaApp
    /// </summary>
    public class OOOstotteinstallasjon
    {
        private const string MERE_INFO = "\nDu finner mer informasjon på vår FAQ: www.produkthjelp.example";

        private string _stdOut;
        private string _stdErr;

        private ProcessStartInfo _psi;
        private Process _aktivProsess;

        private readonly int _oooHovedversjon;
        private int _oooDesimalversjon;

        private List<Assemblyinnhold> _assemblyfilnavn;

        private readonly LingITprodukt _p;

        private Dictionary<string, Assembly> _lastedeAssemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// The Java version read from the user's Writer settings must start with this prefix, so
        /// "1.7.0_17" passes while "1.6.0_45" and "1.8.0" fail.
        /// </summary>
        private string REQUIRED_JAVA_VERSION = "1.7";

        [DllImport("user32.dll", CharSet =CharSet.Auto)]
        static extern void MessageBox(IntPtr hWnd, String text, String caption, int options);

        /// <summary>
        /// Shows a Win32 message box with no owner window, so it appears without any form of the
        /// application.
        /// </summary>
        private static void showModalMsgBox (string text, string caption, bool exclamation)
        {
            // exclamation only switches between the two icon flags; the 0x1000 flag below is added
            // in both cases.
            int options = exclamation ? 0x30 : 0x20;
            options |= 0x1000;  // "Bring to foreground". This ensures the MessageBox caption is shown in the color of a focused window.

            MessageBox(IntPtr.Zero, text, caption, options);
        }

        /// <summary>
        /// Constructor. Instans av OOOstotteinstallasjon
        /// </summary>
        /// <param name="p"></param>
        public OOOstotteinstallasjon(LingITprodukt p)
        {
            // The product supplies the names, culture and file names that every later step uses,
            // so it is stored before anything else.
            _p = p;

            // The version must be known before the assembly list is built, because
            // byggAssemblyfilnavn picks the OOo 2 or OOo 3 list from _oooHovedversjon.
            _oooHovedversjon = finnOOohovedversjon();
            _oooDesimalversjon = finnOOodesimalversjon();

            // Can throw when an expected bridge assembly file is missing, so constructing this
            // class can fail on its own.
            byggAssemblyfilnavn();

            EventLogWrapper.WriteEntry("Hovedversjon: " + _oooHovedversjon + ", Desimalversjon: " + _oooDesimalversjon);
        }

        /// <summary>
        /// Ansvarlig metode for å sette opp integrasjonen med OpenOffice.org
        /// </summary>
        /// <param name="quietMode"></param>
        public void settOppOOointegrasjon(bool quietMode)
        {
            // Precondition checks run in this order: install directory, version, then Java
            // settings. Only this first message is suppressed by quietMode; the version and Java
            // messages appear even in quiet mode.
            if (!isWriterInstalled())
            {
                string message = "Fant ingen OOo/LibO installasjon på denne maskinen";
                if (!quietMode)
                {
                    showModalMsgBox(message, _p.KorrektProduktnavn, true);
                }

                // No Writer installed... lets not throw an exception in the installer.
                return;
            }

            // A missing version (-1) also passes this check, because isCompatibleWriterVersion
            // only rejects major versions above 3.
            if (!isCompatibleWriterVersion())
            {
                string message = "På dette systemet har vi funnet OOo/LibO " + _oooHovedversjon + "." + _oooDesimalversjon + "\n" + _p.KorrektProduktnavn + " støtter ikke denne versjonen. Vi anbefaler 3.x. " +
                                 "\n\n" + "Du finner mer informasjon på vår FAQ: www.produkthjelp.example";
                showModalMsgBox(message, _p.KorrektProduktnavn, true);

                return;
            }

            // Users who never use Writer can dismiss this message, because returning here leaves
            // the rest of the product installed without the integration.
            if (isWriterRunningCompatibleJRE() == false)
            {
                string message = "Har du ikke planer om å bruke " + _p.KorrektProduktnavn + " i OpenOffice.org Writer eller LibreOffice Writer, kan du ignorere denne meldingen og trykke OK nå." +
                    "\n\n" + "Kan ikke integrere med OOo/LibO. Du må sette korrekt Java-kjøretid i Writer." +
                    "\n\n" + "1. Start OpenOffice.org Writer (eller LibreOffice Writer). Gå til \"Verktøy/Innstillinger -> Java\" og velg Oracle Corporation (versjon 1.7.0_17). Velg OK, og lukk Writer. " +
                    "\n\n" + "2. Får du denne meldingen under installasjonen av " + _p.KorrektProduktnavn + "? Da må du notere deg steg 3, lukke denne dialogen, og utføre steg 3 etterpå." +
                    "\n\n" + "3. På start-menyen høyreklikker du på snarveien: \"Reintegrer med Writer\" i mappen til " + _p.KorrektProduktnavn + "(" + _p.KorrektProduktnavn + "-tilbehør). " +
                    "\n\n" + "Du finner mer informasjon på vår FAQ: www.produkthjelp.example";

                showModalMsgBox(message, _p.KorrektProduktnavn, true);

                return;
            }

            // finnOOokatalog returns an empty string rather than null when the location is
            // unknown, so an empty result ends setup here.
            if (finnOOokatalog(_p).Equals(""))
                return; // noen ganger står ikke /share/registry/data/org/openoffice/Office/Paths.xcu riktig i
            // esetilfeller - må legge inn denne for å unngå crash

            installerAssembliesIGAC();
            // The bridge library is copied after the GAC step and before unopkg runs. Exceptions
            // from these steps propagate out of this method with localized text.
            kopierBrubibliotek();
            registrerOOOkomponent(quietMode);

            // The success message uses localized text looked up by the product's base name and
            // culture ID.
            if (!quietMode) {
                showModalMsgBox(Lokalisering.Melding("APPLIKASJONSPARAMETRE_O_UTFOERT",  _p.Basisproduktnavn,
                                                                                         _p.hentKulturinfoID()),
                                    Lokalisering.Melding("APPLIKASJONSPARAMETRE_O_UTFOERT_OVERSKRIFT",   _p.Basisproduktnavn,
                                                                                                         _p.hentKulturinfoID()),  false);
            }
        }

        /// <summary>
        /// finnOOokatalog reports every failure as an empty string, and Directory.Exists("") is
        /// false, so a missing registry entry also counts as not installed.
        /// </summary>
        private bool isWriterInstalled()
        {
            return Directory.Exists(finnOOokatalog(_p));
        }

        private bool isCompatibleWriterVersion()
        {
            // Accepts major versions 2 and 3, and also -1 when no version was found; 4 and later
            // are rejected.
            return _oooHovedversjon <= 3;
        }

        private bool isWriterRunningCompatibleJRE()
        {
            // Version 2 is accepted without any check. Majors below 2, including -1, fall through
            // to the final true.
            if (_oooHovedversjon == 2)
            {
                return true;
            }

            if (_oooHovedversjon >= 3)
            {
                FileStream oXmlFile = null;

                String strXmlDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                                   + Path.DirectorySeparatorChar;
                try
                {
                    oXmlFile = File.Open(strXmlDir + "OpenOffice.org\\" + _oooHovedversjon + "\\user\\config\\javasettings_" + "Windows" + "_" + "x86" + ".xml",
                                           FileMode.Open,
                                           FileAccess.Read);
                }
                catch (Exception e)
                {
                    // A missing file is only logged here, so that the LibreOffice location can
                    // still be tried.
                    EventLogWrapper.WriteEntry(e.GetType() + ":" + e.Message);
                    Log.Write(e);
                }

                // Only reached when the OpenOffice.org file could not be opened.
                if (oXmlFile == null)
                {
                    try
                    {
                        oXmlFile = File.Open(strXmlDir + "LibreOffice\\" + _oooHovedversjon + "\\user\\config\\javasettings_" + "Windows" + "_" + "x86" + ".xml",
                                             FileMode.Open,
                                             FileAccess.Read);
                    }
                    catch (Exception e)
                    {
                        EventLogWrapper.WriteEntry(e.GetType() + ":" + e.Message);
                        Log.Write(e);
                    }
                }

                if (oXmlFile != null)
                {
                    String strVersion = null;

                    XmlReaderSettings settings = new XmlReaderSettings ();
                    settings.IgnoreComments = true;
                    settings.IgnoreWhitespace = true;
                    // CloseInput makes disposing the reader also close the FileStream, so no
                    // separate close is needed.
                    settings.CloseInput = true;

                    using (XmlReader reader = XmlReader.Create (oXmlFile, settings))
                    {
                        // Stops at the first <version> element anywhere in the document.
                        while (reader.Read ())
                        {
                            string xmlName = reader.Name;

                            if ((xmlName == "version") && (reader.NodeType == XmlNodeType.Element))
                            {
                                // Steps onto the element's child node; for
                                // <version>1.7.0_17</version> that is the text node, whose Value
                                // is "1.7.0_17".
                                reader.Read ();
                                strVersion = reader.Value;
                                break;
                            }
                        }
                    }

                    EventLogWrapper.WriteEntry("javaVersionInUse: " + strVersion);
                    // A null version, when no element was found, fails the is-string test and
                    // gives false.
                    return (strVersion is string && (strVersion.StartsWith(REQUIRED_JAVA_VERSION.ToString())));
                }
                else
                {
                    // Neither location could be opened, so the Java setup counts as incompatible
                    // and setup is stopped.
                    EventLogWrapper.WriteErrorEntry("Error opening javasettings_Windows_x86.xml");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Metode som avregistrerer OpenOffice.org komponenten
        /// </summary>
        /// <param name="stilleOperasjon">Hvis denne er true blir det ingen melding i meldingsvinduet</param>
        public void avregistrerOOOkomponent(bool stilleOperasjon)
        {
            // The add-on is removed with unopkg, and the machine-level Home variable is cleared.
            // Any failure is rethrown as a new exception that keeps only the inner message, inside
            // localized text.
            try
            {
                oookomponentregistrering(true);
            }
            catch (Exception unntak)
            {
                throw new Exception(Lokalisering.Feilmelding("FEIL_UNDER_OOOAVREGISTRERING", _p.Basisproduktnavn, _p.hentKulturinfoID(), unntak.Message));
            }
        }

        /// <summary>
        /// Metode som registrerer OpenOffice.org komponenten
        /// </summary>
        /// <param name="stilleOperasjon">Hvis denne er true blir det ingen melding i meldingsvinduet</param>
        private void registrerOOOkomponent(bool stilleOperasjon)
        {
            try
            {
                // Runs unopkg add; a non-zero exit code throws, and the error is wrapped in
                // localized text just like removal.
                oookomponentregistrering(false);
            }
            catch (Exception unntak)
            {
                throw new Exception(Lokalisering.Feilmelding("FEIL_UNDER_OOOREGISTRERING", _p.Basisproduktnavn, _p.hentKulturinfoID(), unntak.Message));
            }
        }

        /// <summary>
        /// Runs on a background thread while unopkg executes. It reads all of standard output and
        /// then all of standard error, storing them for the caller after Join.
        /// </summary>
        private void traadLesStdUt()
        {
            if (_aktivProsess == null) return;
            _stdOut = _aktivProsess.StandardOutput.ReadToEnd();
            _stdErr = _aktivProsess.StandardError.ReadToEnd();
        }

        /// <summary>
        /// setter miljøvariabel slik at unopkg finner sin jar-fil
        /// </summary>
        private void settLingProduktHome()
        {
            // The variable name is the base product name plus "Home". For a base name X it is
            // "XHome", set to the application directory.
            string hjemme = _p.Basisproduktnavn; // uavhengig av kulturinfo

            // Installere i LocalMachine
            string nyVerdi = AppDomain.CurrentDomain.BaseDirectory;
            // Machine scope writes the variable for all users instead of only this process.
            Environment.SetEnvironmentVariable(hjemme + "Home", nyVerdi, EnvironmentVariableTarget.Machine);
        }

        /// <summary>
        /// fjerner miljøvariabel
        /// </summary>
        private void fjernLingProduktHome()
        {
            string hjemme = _p.Basisproduktnavn; // uavhengig av kulturinfo
            // Setting the value to null deletes the machine-level variable.
            Environment.SetEnvironmentVariable(hjemme + "Home", null, EnvironmentVariableTarget.Machine); // Installere i LocalMachine
        }

        /// <summary>
        /// Ansvarlig metode for å avregistrere/registrere OOo plugin-komponenten
        /// </summary>
        private void oookomponentregistrering(bool avregistrer)
        {
            // The reader thread is created up front but started only after the process is running,
            // because it reads from the process's redirected streams.
            Thread stdOutThread = ElsaNiaThread.CreateThread(new ThreadStart(traadLesStdUt));
            _psi = new ProcessStartInfo();
            // No unopkg can be located without the office directory, so the method returns quietly
            // and nothing runs.
            if (finnOOokatalog(_p).Equals(""))
                return;

            _psi.FileName = finnOOokatalog(_p) + Path.DirectorySeparatorChar + "unopkg";
            if (avregistrer)
            {
                // Removal passes only the package file name, whereas add passes the full path
                // under the application directory.
                _psi.Arguments = "remove --force --verbose \"" + _p.hentOOoFilnavn()[LingITprodukt.enumOpenOfficefiler.ADDONOXT] + "\"";
                // The variable is cleared before unopkg remove runs, and set before unopkg add
                // runs, so add can use it.
                fjernLingProduktHome();
            }
            else
            {
                settLingProduktHome();
                _psi.Arguments = "add --force --verbose \"" + Common.fjernDobleKatalogseparatortegn(AppDomain.CurrentDomain.BaseDirectory + _p.hentOOoFilnavn()[LingITprodukt.enumOpenOfficefiler.ADDONOXT]) +
                    "\"";
            }
            _psi.RedirectStandardOutput = true;
            _psi.RedirectStandardError = true;
            // Redirecting standard output and standard error requires UseShellExecute to be false.
            _psi.UseShellExecute = false;
            _psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;

            _aktivProsess = Process.Start(_psi);
            if (_psi.RedirectStandardOutput)
            {
                // Starting the reader before WaitForExit lets the output pipes be drained while
                // unopkg runs.
                stdOutThread.Start();
                _aktivProsess.WaitForExit();

                // After Join, _stdOut and _stdErr hold the complete output, so _stdErr can go into
                // the exception text.
                stdOutThread.Join(); // sjekker ferdig bakgrunnstraad:

                if (_aktivProsess.ExitCode != 0)
                    EventLogWrapper.WriteErrorEntry("unopkg exitcode: " + _aktivProsess.ExitCode);

                // A non-zero exit code is logged in both modes but only thrown when adding.
                // Removing a package that is not registered therefore does not fail
                // uninstallation.
                if (!avregistrer && _aktivProsess.ExitCode != 0)
                {
                    throw new Exception("unopkg failed: exitCode (" + _aktivProsess.ExitCode + ") " + _stdErr);
                }
            }
        }

        /// <summary>
        /// Metode som kopierer brubiblioteket til OpenOffice.org
        /// </summary>
        private void kopierBrubibliotek()
        {
            try
            {
                // The bridge library goes directly into the office directory. The copy overwrites
                // an existing file, and any failure is rethrown with localized text.
                string bruFilnavn = _p.hentOOoFilnavn()[LingITprodukt.enumOpenOfficefiler.ADDONDLL];
                File.Copy(Common.fjernDobleKatalogseparatortegn(AppDomain.CurrentDomain.BaseDirectory + bruFilnavn),
                          finnOOokatalog(_p) + Path.DirectorySeparatorChar + bruFilnavn, true);
            }
            catch (Exception unntak)
            {
                throw new Exception(Lokalisering.Feilmelding("FEIL_I_OOOFILKOPIERING", _p.Basisproduktnavn, _p.hentKulturinfoID(), unntak.Message));
            }
        }

        /// <summary>
        /// Finn OpenOffice.orgs installasjonskatalog
        /// </summary>
        /// <returns></returns>
        public static string finnOOokatalog(LingITprodukt p)
        {
            // Returns the directory, or an empty string when the registry has no entry or the
            // lookup throws. A path that does not exist is logged but still returned, so callers
            // must check it with Directory.Exists.
            try
            {
                string katalog = Common.unoKatalog(); // trenger ikke DirectorySeparatorChar til slutt

                if (katalog == null)
                    Log.Write(Lokalisering.Feilmelding("FANT_IKKE_OPENOFFICE_ORG_I_REGISTERET", p.Basisproduktnavn, p.hentKulturinfoID()));
                else if (!katalog.Equals("") && !Directory.Exists(katalog))
                    Log.Write(Lokalisering.Feilmelding("FANT_IKKE_OPENOFFICE_ORG", p.Basisproduktnavn, p.hentKulturinfoID(), katalog));

                // A null result from Common.unoKatalog is turned into an empty string, so callers
                // only need to test for "".
                return katalog ?? "";
            }
            catch (Exception unntak)
            {
                Log.Write(Lokalisering.Feilmelding("FEIL_I_SOEK_ETTER_OPENOFFICE_ORG", p.Basisproduktnavn, p.hentKulturinfoID()) +
                          Lokalisering.Feilmelding("FEILMELDING", p.Basisproduktnavn, p.hentKulturinfoID()) + ": " +
                                    unntak.Message);
            }

            // Only reached after an exception has been logged.
            return "";
        }

        /// <summary>
        /// Installerer OpenOffice.orgs assemblies i GAC
        /// </summary>
        private void installerAssembliesIGAC()
        {
            // Installation is skipped only when every listed assembly already resolves from the
            // GAC. If even one is missing, all of them are installed again.
            if (assembliesFinnesIGAC()) return;
            foreach (var assemblyfilnavn in _assemblyfilnavn)
                installerAssemblyIGAC(assemblyfilnavn);
        }

        private void installerAssemblyIGAC(Assemblyinnhold etAssemblyinnhold)
        {
            try
            {
                // Publish.GacInstall installs the file into the global assembly cache. Failures
                // are rethrown with the file path in localized text.
                Publish p = new Publish();
                p.GacInstall(etAssemblyinnhold.getFullFileName());
            }
            catch (Exception unntak)
            {
                throw new Exception(Lokalisering.Feilmelding("FIKK_IKKE_INSTSTALLERT_ASSEMBLYEN", _p.Basisproduktnavn, _p.hentKulturinfoID()) + " " + etAssemblyinnhold.getFullFileName() + " " +
                                    Lokalisering.Feilmelding("I_GAC", _p.Basisproduktnavn, _p.hentKulturinfoID()) + ". " + Lokalisering.Feilmelding("FEILMELDING", _p.Basisproduktnavn, _p.hentKulturinfoID()) + ": " +
                                    unntak.Message);
            }
        }

        private bool assembliesFinnesIGAC()
        {
            // All() gives true for an empty list, but both lists used here hold four entries.
            return _assemblyfilnavn.All(assemblyFinnesIGAC);
        }

        private static bool assemblyFinnesIGAC(Assemblyinnhold etAssemblyinnhold)
        {
            // Entries whose full name was neither preset nor read from the file make AssemblyName
            // throw, and the catch below then gives false.
            return assemblyFinnesIGAC(etAssemblyinnhold.FulltAssemblynavn);
        }

        private static bool assemblyFinnesIGAC(string sterktNavn)
        {
            try
            {
                // Load bruker GAC ved spesifiserte sterke assemblynavn
                AssemblyName an = new AssemblyName(sterktNavn);
                // Assembly.Load looks up the strong name, and GlobalAssemblyCache is true only
                // when the GAC supplied the assembly. Any load failure counts as absent.
                Assembly assemblyInstalled = Assembly.Load(an);

                return assemblyInstalled.GlobalAssemblyCache;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void byggAssemblyfilnavn()
        {
            EventLogWrapper.WriteEntry(MethodBase.GetCurrentMethod().ToString());

            // Major 2 picks the OOo 2 list; every other value, including -1, picks the OOo 3 list.
            // The list is the shared static instance, so the Path and names set below change the
            // entries for every instance of this class.
            _assemblyfilnavn = (_oooHovedversjon == 2) ? ASSEMBLYFILNAVN_OOO2 : ASSEMBLYFILNAVN_OOO3;
            hentAssemblyinformasjonFraFil(stiTilAssemblykatalog());
        }

        private void hentAssemblyinformasjonFraFil(string assemblykatalognavn)
        {
            // Every entry gets the same directory. A missing file throws out of the constructor
            // before any load is tried.
            for (int i = 0; i < _assemblyfilnavn.Count; i++)
            {
                _assemblyfilnavn[i].Path = assemblykatalognavn;
                sjekkOOOAssemblyfil(_assemblyfilnavn[i].getFullFileName());

                // Et forsøk på å sikre at vi kan installere til GAC
                try
                {
                    // Reads the strong name from the file itself and replaces the preset name. If
                    // the load fails, the preset name stays, and for the OOo 2 list there is then
                    // no name at all.
                    Assembly assemblyOOo = Assembly.LoadFile(_assemblyfilnavn[i].getFullFileName());
                    _assemblyfilnavn[i].FulltAssemblynavn = assemblyOOo.FullName;
                }
                catch (Exception)
                {
                }
            }
        }

        private void sjekkOOOAssemblyfil(string assemblyfil)
        {
            if (!File.Exists(assemblyfil))
            {
                string feilmelding = Lokalisering.Feilmelding("FANT_IKKE_OPENOFFICE_ORGS_ASSEMBLYFIL", _p.Basisproduktnavn, _p.hentKulturinfoID());
                throw new Exception(feilmelding + " " + assemblyfil);
            }
        }

        private string stiTilAssemblykatalog()
        {
            string assemblykatalog;
            // For version 2 the assemblies come from the office directory's assembly folder. For
            // other versions they come from an ooo3_assembly folder under the application
            // directory.
            if (_oooHovedversjon == 2)
            {
                string katalog = finnOOokatalog(_p);
                assemblykatalog = katalog + Path.DirectorySeparatorChar + "assembly";
            }
            else
            {
                assemblykatalog = AppDomain.CurrentDomain.BaseDirectory + @"ooo3_assembly";
            }

            if (Directory.Exists(assemblykatalog))
            {
                return assemblykatalog;
            }

            // A missing folder is logged and an empty path returned, so the file check in
            // hentAssemblyinformasjonFraFil is what reports the problem.
            Log.Write(Lokalisering.Feilmelding("FANT_IKKE_OPENOFFICE_ORGS_ASSEMBLYKATALOG", _p.Basisproduktnavn, _p.hentKulturinfoID(), assemblykatalog));
            return "";
        }

        private int finnOOohovedversjon()
        {
            // The registry version is returned as a list of integers; for version 3.4 it is [3,
            // 4], giving major 3.
            List<int> versjonsinfo = Registeransvarlig.oooVersjon();

            if (versjonsinfo.Count == 0)
            {
                Log.Write(Lokalisering.Feilmelding("FANT_IKKE_OPENOFFICE_ORG_I_REGISTERET", _p.Basisproduktnavn, _p.hentKulturinfoID()));
                // -1 stands for no version found. Later checks let it pass the version test and
                // choose the OOo 3 assembly list.
                return -1;
            }
            return versjonsinfo[0];
        }

        private int finnOOodesimalversjon()
        {
            // The registry is read again instead of reusing the earlier result.
            List<int> versjonsinfo = Registeransvarlig.oooVersjon();

            if (versjonsinfo.Count == 0)
            {
                Log.Write(Lokalisering.Feilmelding("FANT_IKKE_OPENOFFICE_ORG_I_REGISTERET", _p.Basisproduktnavn, _p.hentKulturinfoID()));
                return -1;
            }
            if (versjonsinfo.Count == 1)
                return 0;
            return versjonsinfo[1];
        }


        /// <summary>
        /// Only file names are given here, so the strong names come from loading the files.
        /// </summary>
        private static readonly List<Assemblyinnhold> ASSEMBLYFILNAVN_OOO2 = new List<Assemblyinnhold>(
                                                        new Assemblyinnhold[]
                                                            {
                                                                new Assemblyinnhold("cli_basetypes.dll"),
                                                                new Assemblyinnhold("cli_cppuhelper.dll"),
                                                                new Assemblyinnhold("cli_types.dll"),
                                                                new Assemblyinnhold("cli_ure.dll")
                                                            }
                                                                                                         );

        /// <summary>
        /// The preset strong names are used if loading a file fails, and are replaced by the loaded
        /// assembly's full name when it succeeds.
        /// </summary>
        private static readonly List<Assemblyinnhold> ASSEMBLYFILNAVN_OOO3 = new List<Assemblyinnhold>(
                                                        new Assemblyinnhold[]
                                                            {
                                                                new Assemblyinnhold("cli_basetypes.dll", "cli_basetypes, Version=1.0.11.0, Culture=neutral, PublicKeyToken=ce2cb7e279207b9e"),
                                                                new Assemblyinnhold("cli_cppuhelper.dll", "cli_cppuhelper, Version=1.0.14.0, Culture=neutral, PublicKeyToken=ce2cb7e279207b9e"),
                                                                new Assemblyinnhold("cli_oootypes.dll", "cli_oootypes, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ce2cb7e279207b9e"),
                                                                new Assemblyinnhold("cli_uretypes.dll", "cli_uretypes, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ce2cb7e279207b9e")
                                                            }
                                                                                                         );
    }
}
