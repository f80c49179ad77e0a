/*
 * Starts the Windows application. hovedmetode sets culture and logging, then either runs the
 * interactive startup or carries out command-line switches, and unregisters the product on the way
 * out. Interactive startup checks the OS and screen, registers the product and integrates the
 * spell-check components. It then resolves a licence, first from the server through
 * LicenseManager, else from the local system settings file, else through an activation dialog,
 * before building the main window and running the message loop. Command-line mode validates
 * switches and runs installation tasks such as event-log setup, component registration, writing
 * licence fields and zipping user settings. Static fields carry the product, the current error
 * texts and the shared appearance objects between these steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using ElsaNia;
using ElsaNia.Innstillinger;
using ElsaNiaApp;
using ElsaniaApp;
using ElsaNiaLokalisering;
using log4net;
using log4net.Core;
using ElsaNiaProduktstyring;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;
using Ixrarel.SpellerServer.API.OpenOffice;
using ElsaNiaKommunikasjon;
using ElsaNiaKommunikasjon.Configuration;
using LisensGen;
using Ixrarel.SpellerServer.API.mssp3;
using Textpilot.Licensing;

namespace ElsaNia.Windows
{
    /// <summary>
    /// Subclasses supply only the dictionary-path setup; everything else is static and driven from
    /// hovedmetode.
    /// </summary>
    public abstract class ElsaNiaapplikasjon
    {

        /// <summary>
        /// Its settOppStandardOrdlistestier is called when -s writes system settings, and it is
        /// handed to the main window. It must be assigned before either happens, because no code in
        /// this class sets it.
        /// </summary>
        public static ElsaNiaapplikasjon elsaNiaapplikasjoninstans;
        /// <summary>
        /// Error text shown by hovedmetode's catch. It starts as the server-startup failure text
        /// and is replaced by settUnntaksmeldingForFeilUnderveis for command-line runs.
        /// </summary>
        private static string _gjeldendeFeilmelding;
        /// <summary>
        /// Caption paired with _gjeldendeFeilmelding and swapped at the same time.
        /// </summary>
        private static string _gjeldendeFeilmeldingsOverskrift;

        /// <summary>
        /// Set by the constructor. The sjekkLisens overloads and aktiverLisenskode read this field,
        /// not the product passed to hovedmetode, so a subclass instance must be constructed before
        /// any licence check.
        /// </summary>
        protected static ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt produkt;

        /// <summary>
        /// Logger named after this class. log4net reads its configuration only inside hovedmetode,
        /// before the first message written there.
        /// </summary>
        protected static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared appearance objects passed to the main window. lisensinformasjonUtseende is filled
        /// in by hentMerkelapperTilSplash before the window is created.
        /// </summary>
        protected static readonly Framdriftsbjelkeutseende framdriftsbjelkeUtseende = new Framdriftsbjelkeutseende();
        protected static readonly Lisensinformasjonutseende lisensinformasjonUtseende = new Lisensinformasjonutseende();

        protected ElsaNiaapplikasjon(ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt p)
        {
            // Writes the static field, so the most recently constructed instance decides which
            // product every static licence check uses.
            produkt = p;
        }

        /// <summary>
        /// Called by skrivSysteminnstillingerTilFil with the application base directory, after
        /// doubled separators are removed and before the settings are written to file.
        /// </summary>
        protected abstract void settOppStandardOrdlistestier(string assemblykatalog);

        /// <summary>
        /// Result of a licence check. Only GODKJENT and DEMOLISENS let startup continue (see
        /// ErLisensGodkjent). FEIL_SYSTEMKLOKKE arises only for a demo licence, when
        /// NTPClient.isTimeDifferentByDay returns true.
        /// </summary>
        public enum LisensGodkjenning { IKKE_GODKJENT, GODKJENT, DEMOLISENS, UTGAATT_DEMOLISENS, FEIL_SYSTEMKLOKKE };

        /// <summary>
        /// Entry point shared by subclasses. No switches, or -l alone, means an interactive start;
        /// any other switch set means a command-line task. Every exception ends in a localized
        /// message box built from the current error texts plus the whole inner-exception chain,
        /// followed by Application.Exit. The finally block unregisters the product on every exit
        /// path, including the early return when ProductManager.register refuses.
        /// </summary>
        protected static void hovedmetode(ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt product, string[] parametre)
        {

            //Feilmeldinger til hovedmetoden
            _gjeldendeFeilmelding = ElsaNiaLokalisering.Lokalisering.Feilmelding("ADDIN_SERVEROPPSTART_FEILET",
                product.Basisproduktnavn, product.hentKulturinfoID());
            // Both texts are set before the try, so the catch can show them even if culture setup
            // or parameter parsing fails.
            _gjeldendeFeilmeldingsOverskrift = ElsaNiaLokalisering.Lokalisering.Feilmelding("ADDIN_SERVEROPPSTART_FEILET_OVERSKRIFT",
                product.Basisproduktnavn, product.hentKulturinfoID());

            // Stores the base product name in the current thread's named data slot, where code
            // running on this thread can look it up by the slot name.
            Thread.SetData(Thread.GetNamedDataSlot("ElsaNiaProduct"), product.Basisproduktnavn);

            try
            {
                string culture = product.hentKulturinfoID();
                // UI culture, used for resource lookup, and formatting culture both follow the
                // product's culture ID. An unknown ID throws here and lands in the catch below.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                //Angir forventet antall verdier til hver parameter : '-' er lik antall i tilegg til navn i konfigurasjonstabellen.
                Dictionary<string, string> parametertabell = CmdLineParameterHelper.createParameterTable(parametre);

                log4net.Config.XmlConfigurator.Configure();
                log.InfoFormat("Entering application. Parameters are {0}", string.Join(", ", parametertabell.Keys));

                // -l on its own starts file logging and is then treated like an argument-less
                // start. -l together with other switches goes to the command-line path instead.
                bool bareLoggeparameter = parametertabell.Count == 1 && parametertabell.ContainsKey("-l");
                if (bareLoggeparameter)
                {
                    Log.StartLogging();
                }

                //Argumentløst oppstart av applikasjonen:
                if ((parametertabell.Count == 0) || bareLoggeparameter)
                {
                    //Sjekk at maskinen logger på med korrekt operativsystem
                    if (OSInfo.gyldigOS() == false)
                        throw new Exception(Lokalisering.Feilmelding("UGYLDIG_OPERATIVSYSTEM", product.Basisproduktnavn,
                            product.hentKulturinfoID(), OSInfo.finnProdukttype()));

                    //Sjekk at maskinen oppfyller systemkrav
                    sjekkSystemkrav(product);

                    // Interactive startup does not tolerate missing files, unlike command-line
                    // runs, which set this flag to true.
                    Systeminnstillinger.ignorerManglendeFiler = false;

                    Systeminnstillinger.sjekkSysteminnstillingsfil(product);

                    // register product or attempt to close the previus running instance of this program

                    if (!ProductManager.register(product))
                        return;

                    ProductManager.EnsureCommunicationMutex(product);

                    //"Eksekver standardimplementasjon av hovedmetoden.";
                    try
                    {
                        // With the -d switch the same method runs without this guard, so there a
                        // failure does reach the error box.
                        IntegrateCsapiWithOffice(product);
                    }
                    catch
                    {
                        // do nothing - why should errors during integration stop the operation of the product?
                        // this is the case at least until we have proof of necessity.
                    }
                    // Does not return until the message loop ends, so the finally below runs only
                    // when the application shuts down.
                    EksekverHovedmetode(product); // the main application subroutine
                }
                //Argumentbasert oppstart av applikasjonen:
                else
                {
                    // Swaps in the execution-failed texts, so a failing switch is reported through
                    // the same catch with a different message.
                    settUnntaksmeldingForFeilUnderveis();
                    kjoerParametriserteMetoder(parametertabell, product);
                }



            }
            catch (Exception e)
            { // mainly registration errors
                // Logs through the Log helper, not the log4net logger. e.TargetSite is appended so
                // the box names the method that threw.
                Log.Write(e);
                MessageBox.Show(ElsaniaApp.OeversteVindu.Instansen,
                                _gjeldendeFeilmelding + "\n" +
                                Lokalisering.Feilmelding("FEILMELDING", product.Basisproduktnavn, product.hentKulturinfoID()) +
                                ": " + hentFeilmeldingsTekst(e) + "\n" + e.TargetSite, _gjeldendeFeilmeldingsOverskrift, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // try to close the app down fully
                Application.Exit();

            }
            finally
            {
                // Runs after a normal exit, after any caught exception, and after the early return
                // when registration fails.
                ProductManager.unregister(product.Basisproduktnavn);
            }


        }


        /// <summary>
        /// Interactive startup after the checks in hovedmetode: it creates the shared data folders,
        /// logs the user in, settles the licence, builds the main window and blocks in
        /// Application.Run. It returns early, without creating a window, when the clock check fails
        /// or no usable licence is obtained.
        /// </summary>
        private static void EksekverHovedmetode(ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt p)
        {
            // Measures the time from here until the main window has been constructed.
            Stopwatch startupTimer = new Stopwatch();
            startupTimer.Start();

            // SetCompatibleTextRenderingDefault throws once any window has been created, so both
            // calls must stay before the first form or dialog is shown.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Both folders sit under the common application data directory, and the returned paths
            // end with a backslash. They are passed to UserLogin and LicenseManager in this
            // temp-then-data order.
            string ixrarelDataFolder = CreateCommonDataFolder("Textpilot");
            string ixrarelTempFolder = CreateCommonDataFolder("Ixrarel");

            //Brukerbehåndling, sjekker login, oppretter bruker eventuelt mangelende mappesystem feks at bruker.db4o finnes og at shared finnes
            UserLoginSettings loginSettings = new UserLoginSettings();
            // The login produces the network client and user directory that LicenseManager needs,
            // so LoginUser and SetupUserDirectories must run before the manager is built.
            UserLogin userLogin = new UserLogin(ixrarelTempFolder, ixrarelDataFolder, loginSettings);
            // load license from server
            userLogin.LoginUser();

            // make user independent folders
           userLogin.SetupUserDirectories();

            LoadedLicense loadedLicense = null;
            // Defaults used when the server path fails: no loaded licence and a not-approved
            // status.
            LisensGodkjenning lisensstatus = LisensGodkjenning.IKKE_GODKJENT;
            // The manager uses the same two folders plus the network client and user directory
            // from the login.
            LicenseManager licenseManager = new LicenseManager(ixrarelTempFolder, ixrarelDataFolder, userLogin.NetworkClient, userLogin.UserDirectory);
            try
            {
                // Any failure leaves loadedLicense null, which sends control to the local licence
                // check below.
                loadedLicense = ValidateLicense(licenseManager);

            }
            catch (Exception e)
            {
                log.Error("Error in user/license validation", e);
            }

            string licenseName;
            string licenseKey;

            // The local licence from the settings file is used when the server gives none, or
            // gives one without the flag for the current product type. For example, a licence
            // carrying only another type's flag makes IsLoadedLicenseForProduct return false, so
            // the local check runs.
            if (loadedLicense == null || IsLoadedLicenseForProduct(loadedLicense) == false)
            {
                //Sjekk produktets lisens
                lisensstatus = sjekkLisens(out licenseName, out licenseKey);

                if (!ErLisensGodkjent(lisensstatus))
                {
                    // A wrong clock ends startup without offering activation. Every other unusable
                    // status falls through to the activation dialog.
                    if (lisensstatus == LisensGodkjenning.FEIL_SYSTEMKLOKKE)
                    {
                        MessageBox.Show("Systemklokken er ikke korrekt. Avslutter " + p.KorrektProduktnavn + ".", p.KorrektProduktnavn);
                        return;
                    }

                    // Passed to Aktiveringsform so the dialog knows the failure came from an
                    // expired demo.
                    bool visUtgaattDemoStatus = (lisensstatus == LisensGodkjenning.UTGAATT_DEMOLISENS);

                    lisensstatus = aktiverLisenskode(visUtgaattDemoStatus, p, out licenseName, out licenseKey);

                    // Cancelling the dialog, or entering a key that fails the check, ends startup.
                    if (!ErLisensGodkjent(lisensstatus))
                        return;
                }

                // Only a full licence, from the settings file or from the dialog, is saved through
                // LicenseManager; a demo licence is not saved there.
                if( lisensstatus == LisensGodkjenning.GODKJENT)
                {
                    // Saved under the product's display name with the mapped options from
                    // MapLicense.
                    LicenseOptions mappedLicenseOptions = MapLicense(p);
                    // legacy updating
                    licenseManager.SaveNewLicense(p.KorrektProduktnavn, licenseName, mappedLicenseOptions);
                }
            }
            else
            {
                // A server licence for this product counts as fully approved, so demo mode and the
                // demo-expiry label do not apply.
                lisensstatus = LisensGodkjenning.GODKJENT;
                licenseName = loadedLicense.LicenseName;
                licenseKey = loadedLicense.LicenseKey;
            }
            
            //Hent tilhørende merkelapper til splash
            hentMerkelapperTilSplash(lisensstatus, p);

            //"Jobb som demoutgave";
            bool demoutgaveAvApplikasjonen = (lisensstatus == LisensGodkjenning.DEMOLISENS);

            // The window object is not kept here. Application.Run() below runs the message loop
            // with no main form, so the loop ends only on Application.Exit or ExitThread.
            new ElsaNiaHovedvindu(elsaNiaapplikasjoninstans, framdriftsbjelkeUtseende, lisensinformasjonUtseende, demoutgaveAvApplikasjonen, p,
                                    userLogin.NetworkClient, userLogin.UserName, licenseName, licenseKey);
            startupTimer.Stop();

            // Startup time goes to the console, not to log4net.
            Console.WriteLine("Startup time: " + startupTimer.ElapsedMilliseconds + " ms");

            Application.Run();
        }

        private static bool ErLisensGodkjent(LisensGodkjenning lisensgodkjenning)
        {
            // Demo licences count as usable; an expired demo, a wrong clock and a not-approved key
            // do not.
            return lisensgodkjenning == LisensGodkjenning.GODKJENT || lisensgodkjenning == LisensGodkjenning.DEMOLISENS;
        }

        private static LicenseOptions MapLicense(LingITprodukt p)
        {
            // Takes the product's licence options and sets MajorVersion to 2 and Time to 0 before
            // SaveNewLicense stores them.
            LicenseOptions options = p.GetLicenseFlag();
            options.MajorVersion = 2;
            options.Time = 0;

            return options;
        }

        /// <summary>
        /// Asks LicenseManager to sync, and shows a message box when SyncLicense returns true, then
        /// loads the licence. Any exception is logged as a warning and yields null, which the
        /// caller treats as having no server licence.
        /// </summary>
        private static LoadedLicense ValidateLicense(LicenseManager licenseManager)
        {
            log.Debug("Validating license");
            LoadedLicense loadedLicense = null;
            try
            {
                bool isSyncronized = licenseManager.SyncLicense();

                if (isSyncronized)
                {
                    log.Info("License syncronized");
                    MessageBox.Show("Lisens er nå lagret på server");
                }

                loadedLicense = licenseManager.LoadLicense();
            }
            catch (Exception e)
            {
                log.Warn("License loading failed " , e);
            }
            return loadedLicense;
        }

        /// <summary>
        /// Handles command-line switches. Each switch is a key in the parsed table, and
        /// hentParameterverdi gives its value. The order is fixed: -e first, then -i, which ends
        /// the run, then -o, then -d or -u (-d wins if both are given), then -s, then -bx or -bi
        /// (-bx wins). When verifyParameters rejects the table, only the usage dialog is shown.
        /// </summary>
        private static void kjoerParametriserteMetoder(Dictionary<string, string> parametertabell, LingITprodukt product)
        {
            //"Bestemmer hvilken kommandolinjemetode som skal utføres";
            //Se konfigurasjonstabellen for hvert parameters ønskede argumenter.
            List<string> valgfriParameterliste = new List<string>(new[] { "-e", "-l", "-i", "-s", "-o", "-d", "-u", "-q", "-ln", "-lf", "-la", "-lk", "-bx", "-bi"});
            // No switch is mandatory; the empty list is passed as the required set.
            List<string> obligatoriskeParametres = new List<string>(new string[] {});
            List<string> aktueleParametres = new List<string>(); // must contain at least one
            bool gyldigeParametres = CmdLineParameterHelper.verifyParameters(parametertabell, valgfriParameterliste, obligatoriskeParametres, aktueleParametres);

            if (gyldigeParametres == false)
            {
                visBruksmeldinger(parametertabell, product);
                return;
            }

            // Command-line tasks run with missing files tolerated. The flag is set back to false
            // at the end of this method.
            Systeminnstillinger.ignorerManglendeFiler = true;

            // -q suppresses the informational message boxes in the tasks below.
            bool stilleOperasjon = parametertabell.ContainsKey("-q");
            bool skalImportereInnstillinger = parametertabell.ContainsKey("-i");
            bool skalEksporteresOpenOfficeKomponent = parametertabell.ContainsKey("-o");
            bool skalIntegrereMedOffice = parametertabell.ContainsKey("-d");
            bool skalDeintegrereFraOffice = parametertabell.ContainsKey("-u");
            bool skalLagreSysteminnstillinger = parametertabell.ContainsKey("-s");
            bool skalEksporterebrukerinnstillinger = parametertabell.ContainsKey("-bx");
            bool skalImportereBrukerinnstillinger = parametertabell.ContainsKey("-bi");

            // Absent switches give empty strings. So -s without -ln, -lf, -la or -lk writes empty
            // licence fields.
            string lisensNavn = hentParameterverdi(parametertabell, "-ln");
            string lisensFirma = hentParameterverdi(parametertabell, "-lf");
            string lisensAntall = hentParameterverdi(parametertabell, "-la");
            string lisenskode = hentParameterverdi(parametertabell, "-lk");
            string eksporteringsfil = hentParameterverdi(parametertabell, "-bx");
            string importeringsfil = hentParameterverdi(parametertabell, "-bi");

            //Opplysning -e skal alltid håndteres til slutt for å garantere at -s blir utført selv med manglende administratorrettighet.
            installEventLog(product, stilleOperasjon, parametertabell.ContainsKey("-e"));

            if (skalImportereInnstillinger)
            {
                // Import only does work for two specific base product names. For any other product
                // -i is accepted but does nothing. In both cases the run stops here, skipping
                // every later switch.
                if (product.Basisproduktnavn == "LingDys" || product.Basisproduktnavn == "LingRight")
                {
                    Innstillingsimportansvarlig innstimporteur = new Innstillingsimportansvarlig();
                    innstimporteur.importerInnstillinger(stilleOperasjon);
                }
                return;
            }
            if (skalEksporteresOpenOfficeKomponent)
            {
                // -o registers the component file found in the openoffice folder under the
                // application directory.
                string extensionPath = GetOpenOfficeExtensionPath(product);
                OpenOfficeExtensionConfigurator c = new OpenOfficeExtensionConfigurator(extensionPath, product.OpenOfficeComponentId);
                c.TryRegisterComponent();
            }
            if (skalIntegrereMedOffice)
            {
                // Not wrapped in a try, so a failure reaches hovedmetode's catch and shows the
                // execution-failed message.
                IntegrateCsapiWithOffice(product);
            }
            else if (skalDeintegrereFraOffice)
            {
                // Removes both the per-language CSAPI registrations and the extension
                // registration.
                DeintegrateCsapiWithOffice(product);
                DeintegrateExtensionWithOpenOffice(product);
                
                if(!stilleOperasjon){
                    MessageBox.Show(Lokalisering.Melding("APPLIKASJONSPARAMETRE_U_UTFOERT", product.Basisproduktnavn, product.hentKulturinfoID()),
                                    Lokalisering.Melding("APPLIKASJONSPARAMETRE_U_UTFOERT_OVERSKRIFT", product.Basisproduktnavn, product.hentKulturinfoID()),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            if (skalLagreSysteminnstillinger)
            {
                // Writing system settings needs administrator rights. Without them an error box is
                // shown and -s is skipped, but later switches still run.
                if (showNotAdminError(product)) return;

                skrivSysteminnstillingerTilFil(stilleOperasjon, lisensNavn, lisensFirma, lisensAntall, lisenskode, product);
            }
            // Export and import share the zip handling; at most one of them runs per call.
            if (skalEksporterebrukerinnstillinger)
            {
                eksporterBrukerinnstillinger(eksporteringsfil, stilleOperasjon, product);
            }
            else if (skalImportereBrukerinnstillinger)
            {
                importerBrukerinnstillinger(importeringsfil, stilleOperasjon, product);
            }

            // Restores the flag for code paths that run later.
            Systeminnstillinger.ignorerManglendeFiler = false;
        }

        /// <summary>
        /// Example: base directory C:\App\ and component file comp.oxt give
        /// C:\App\openoffice\comp.oxt, normalized by GetFullPath.
        /// </summary>
        private static string GetOpenOfficeExtensionPath(LingITprodukt product)
        {
            string dirname = AppDomain.CurrentDomain.BaseDirectory;
            return Path.GetFullPath(Path.Combine(Path.Combine(dirname, "openoffice"), product.OpenOfficeComponentFile));
        }

        private static void DeintegrateExtensionWithOpenOffice(LingITprodukt product)
        {
            string extensionPath = GetOpenOfficeExtensionPath(product);
            OpenOfficeExtensionConfigurator c = new OpenOfficeExtensionConfigurator(extensionPath, product.OpenOfficeComponentId);
            // Uses the same path and component ID as the -o registration, so it undoes that step.
            c.UnregisterComponent();
        }

        private static void DeintegrateCsapiWithOffice(LingITprodukt p)
        {
            // find all components related to the product and de-integrate all, ignoring anything that fails
            IList<DllFilnavnsamling> productsDlls = p.getProductsOfficeDlls();
            // Visits every language code of every DLL description. A failure for one is logged
            // through Log, and the loop goes on with the next.
            foreach (DllFilnavnsamling productsDllDescription in productsDlls)
            {
                foreach (Mssp3Configurator configurator in GetMssp3ConfiguratorsFromProductDescription(productsDllDescription))
                {
                    try
                    {
                        configurator.UnregisterComponent();
                    }
                    catch (Exception e)
                    { // this was previously caught and discarded, so we keep it that way
                        // we should at least log the problem!
                        Log.Write("A non-critical exception occured while unregistering a CSAPI component:");
                        Log.Write(e);
                    }
                }
            }
        }

        private static string GetPathToFileInDirectory(string fileName)
        {
            // Resolves a file name against the application base directory. As with Path.Combine,
            // an absolute fileName replaces the base.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
        }

        /// <summary>
        /// Exceptions are not caught here. hovedmetode's interactive path swallows them; the -d
        /// path lets them reach the error box.
        /// </summary>
        private static void IntegrateCsapiWithOffice(LingITprodukt p)
        {
            // find all components related to the product and integrate all, ignoring anything that fails
            IList<DllFilnavnsamling> productsDlls = p.getProductsOfficeDlls();
            foreach (DllFilnavnsamling productsDllDescription in productsDlls)
            {
                foreach (Mssp3Configurator configurator in GetMssp3ConfiguratorsFromProductDescription(productsDllDescription))
                {
                    // Only the 32-bit registration is called, although each configurator is given
                    // both DLL paths.
                    configurator.TryRegister32BitComponent();
                }
            }
        }

        /// <summary>
        /// Lazy iterator: one configurator per language code, created only as the caller's foreach
        /// advances. An exception during construction therefore surfaces inside the caller's loop.
        /// </summary>
        private static IEnumerable<Mssp3Configurator> GetMssp3ConfiguratorsFromProductDescription(DllFilnavnsamling productsDllDescription)
        {
            foreach (string languageCode in productsDllDescription.Spraakkoder)
            {
                yield return GetMssp3ConfiguratorFromProductDescription(languageCode, productsDllDescription);
            }
        }

        private static Mssp3Configurator GetMssp3ConfiguratorFromProductDescription(string languageCode, DllFilnavnsamling productsDllDescription)
        {
            // Both DLL names are resolved to full paths under the application directory before
            // being handed to the configurator for this language.
            Mssp3Configurator configurator = new Mssp3Configurator(languageCode,
                                                                    new CsapiDlls
                                                                        {
                                                                            Custom32BitDllFileName =
                                                                                GetPathToFileInDirectory(productsDllDescription.Dll32Filnavn),
                                                                            Custom64BitDllFileName =
                                                                                GetPathToFileInDirectory(productsDllDescription.Dll64Filnavn)
                                                                        });
            return configurator;
        }

        private static void installEventLog(LingITprodukt p, bool stilleOperasjon, bool installEventLog)
        {
            // Runs only for -e. The confirmation box appears before EventLogWrapper.installSource
            // is called, so it is shown even if installation then throws.
            if (installEventLog)
            {
                if (!stilleOperasjon)
                {
                    MessageBox.Show(Lokalisering.Melding("APPLIKASJONSPARAMETRE_E_UTFOERT", p.Basisproduktnavn, p.hentKulturinfoID()),
                                    Lokalisering.Melding("APPLIKASJONSPARAMETRE_E_UTFOERT_OVERSKRIFT", p.Basisproduktnavn, p.hentKulturinfoID()),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                EventLogWrapper.installSource();
            }
        }

        /// <summary>
        /// Shows an error box with ServiceNotification and returns true when the user is not an
        /// administrator; the caller then skips the write.
        /// </summary>
        private static bool showNotAdminError(LingITprodukt p)
        {
            if (!Common.isUserAdmin())
            {
                string feilmelding = Lokalisering.Feilmelding("INGEN_ADMINRETTER_TIL_SYSTEMINSTILLINGER", p.Basisproduktnavn, p.hentKulturinfoID());
                MessageBox.Show(feilmelding, p.Basisproduktnavn, MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exports user settings to a zip. An empty path opens a save dialog, and cancelling ends
        /// without a message. With -q both the success box and the error box are suppressed, and
        /// export errors are never rethrown.
        /// </summary>
        private static void eksporterBrukerinnstillinger(string maalfil, bool stilleOperasjon, LingITprodukt p)
        {
            //Få evt. målfil
            if (string.IsNullOrEmpty(maalfil))
            {
                // The dialog only filters on .zip; the chosen name is used as given.
                SaveFileDialog lagreDialog = new SaveFileDialog();
                lagreDialog.Filter = "zip|*.zip";
                if (lagreDialog.ShowDialog() != DialogResult.OK)
                    return;
                maalfil = lagreDialog.FileName;
            }

            //Eksporter innstillingsfilen
            string utfoertTekst = Lokalisering.Melding("APPLIKASJONSPARAMETRE_BX_UTFOERT", p.Basisproduktnavn, p.hentKulturinfoID());
            string feilTekst = Lokalisering.Feilmelding("FEIL_UNDER_INNSTILLINGSEKSPORT_OVERSKRIFT", p.Basisproduktnavn, p.hentKulturinfoID());
            string feilTekst2 = Lokalisering.Feilmelding("FEIL_UNDER_INNSTILLINGSEKSPORT", p.Basisproduktnavn, p.hentKulturinfoID());

            String feil = Lokalisering.Feilmelding("FEILMELDING", p.Basisproduktnavn, p.hentKulturinfoID());

            // Messages are composed before the export, so the catch only has to append the
            // exception message.
            string utfoertBeskjed = utfoertTekst + " \"" + maalfil + "\".";
            string feilBeskjed = feilTekst2 + " " + feil + ": ";
            try
            {
                Brukerinnstillingsfilzipper.eksporterInnstillinger(maalfil, p);
                if (!stilleOperasjon)
                {
                    MessageBox.Show(utfoertBeskjed, p.KorrektProduktnavn, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception eksporteringsfeil)
            {
                if (!stilleOperasjon)
                {
                    MessageBox.Show(feilBeskjed + eksporteringsfeil.Message, feilTekst, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Counterpart of the export, with the same dialog handling. Here -q suppresses only the
        /// success box; an import error is always shown.
        /// </summary>
        private static void importerBrukerinnstillinger(string innstillingsfil, bool stilleOperasjon, LingITprodukt p)
        {

            //Få evt. filen med innstillingene
            if (string.IsNullOrEmpty(innstillingsfil))
            {
                OpenFileDialog aapneDialog = new OpenFileDialog();
                aapneDialog.Filter = "zip|*.zip";
                if (aapneDialog.ShowDialog() != DialogResult.OK)
                    return;

                innstillingsfil = aapneDialog.FileName;
            }

            //Last inn innstillingsfilen
            string utfoertTekst = Lokalisering.Melding("APPLIKASJONSPARAMETRE_BI_UTFOERT", p.Basisproduktnavn, p.hentKulturinfoID());
            string feilTekst = Lokalisering.Feilmelding("FEIL_UNDER_INNSTILLINGSIMPORT_OVERSKRIFT", p.Basisproduktnavn, p.hentKulturinfoID());
            string feilTekst2 = Lokalisering.Feilmelding("FEIL_UNDER_INNSTILLINGSIMPORT", p.Basisproduktnavn, p.hentKulturinfoID());
            String feil = Lokalisering.Feilmelding("FEILMELDING", p.Basisproduktnavn, p.hentKulturinfoID());

            try
            {
                Brukerinnstillingsfilzipper.importerInnstillinger(innstillingsfil, p);
                if (!stilleOperasjon)
                {
                    MessageBox.Show(utfoertTekst + " \"" + innstillingsfil + "\".", p.KorrektProduktnavn, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(feilTekst2 + " " + feil + ": " + e.Message, feilTekst, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Henter labeltekststrengene fra systeminnstillingene
        /// og viser dette på vinduet som presenteres under
        /// splashingen
        /// </summary>
        private static void hentMerkelapperTilSplash(LisensGodkjenning lisenskodegodkjenning, LingITprodukt p)
        {
            // Reads licence name, company and count from the system settings file even when the
            // licence came from the server. It writes them into the shared
            // lisensinformasjonUtseende that the main window receives.
            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            lisensinformasjonUtseende.LabelLisensinformasjonprefiks = Lokalisering.Melding("LISENSINFO_LISENSIERT_TIL", p.Basisproduktnavn,
                p.hentKulturinfoID());
            lisensinformasjonUtseende.LabelAntall = Lokalisering.Melding("LISENSINFO_ANTALL", p.Basisproduktnavn, p.hentKulturinfoID());
            lisensinformasjonUtseende.formaterLisensinformasjon(innst.LisensNavn, innst.LisensFirma, innst.LisensAntall);
            // The demo expiry label is set only for demo licences; otherwise it keeps whatever
            // value it already had.
            if (lisenskodegodkjenning == LisensGodkjenning.DEMOLISENS)
            {
                lisensinformasjonUtseende.EtikettDemoutloep = hentDemokodeUtgaarstreng(p);
            }
        }

        /// <summary>
        /// Builds the localized demo-expiry text from the licence data in system settings.
        /// demolisensinfo returns a day count and an end date; the count is reduced by one, and the
        /// date shown is the day before the returned date. Example: a return of 5 days and 10 March
        /// gives 4 days and 9 March. A return of 2 gives the one-day text with the date, and 1
        /// gives the zero-day text. Anything else, including negatives, uses the N-day text.
        /// </summary>
        public static string hentDemokodeUtgaarstreng(LingITprodukt p)
        {
            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            string lisensnavn = innst.LisensNavn;
            string lisensfirma = innst.LisensFirma;
            string sistelisensiertantall = innst.LisensAntall;
            string sistelisenskode = innst.Lisenskode;
            int lisensnr = p.demolisenskodeindeks();
            //Hent demolisensinformasjon
            int dag, maaned, aar;
            int antallDager = Filkopieringsansvarlig.demolisensinfo(lisensnavn, lisensfirma, lisensnr, sistelisensiertantall, sistelisenskode,
                                                      out dag, out maaned, out aar);
            antallDager -= 1;//den kjøres innledningsvis slik at den telles som en dag
            string dagsmerkelapp;
            // new DateTime throws if the returned day, month and year do not form a valid date.
            DateTime demoutgaaendedato = new DateTime(aar, maaned, dag);
            DateTime utloepsdatoen = demoutgaaendedato.Subtract(new TimeSpan(1, 0, 0, 0));

            dagsmerkelapp = utloepsdatoen.ToLongDateString();
            if (antallDager == 1)
                return Lokalisering.Melding("LISENSINFO_DEMOKODE_UTGAAR_1_DAG", p.Basisproduktnavn, p.hentKulturinfoID(), new string[] { dagsmerkelapp });
            if (antallDager == 0)
                return Lokalisering.Melding("LISENSINFO_DEMOKODE_UTGAAR_0_DAG", p.Basisproduktnavn, p.hentKulturinfoID());
            return Lokalisering.Melding("LISENSINFO_DEMOKODE_UTGAAR_N_DAGER", p.Basisproduktnavn, p.hentKulturinfoID(),
                                        new string[] { dagsmerkelapp, antallDager.ToString() });
        }

        private static string hentParameterverdi(Dictionary<String, String> parametertabell, string parameternavn)
        {
            // A missing switch yields an empty string rather than null, so callers test with
            // string.IsNullOrEmpty.
            if (!parametertabell.ContainsKey(parameternavn))
                return "";
            return parametertabell[parameternavn];
        }

        /// <summary>
        ///  Setter feilmeldingene som vises dersom kjøringen med parametre feiler
        /// </summary>
        public static void settUnntaksmeldingForFeilUnderveis()
        {
            ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt nyttProdukt;
            // The messages are built for the product from Produktfabrikk, not for the product
            // passed to hovedmetode.
            nyttProdukt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();

            _gjeldendeFeilmelding = Lokalisering.Feilmelding("EKSEKVERING_FEILET", nyttProdukt.Basisproduktnavn,
                nyttProdukt.hentKulturinfoID(), nyttProdukt.Basisproduktnavn);
            _gjeldendeFeilmeldingsOverskrift = Lokalisering.Feilmelding("EKSEKVERING_FEILET_OVERSKRIFT", nyttProdukt.Basisproduktnavn,
                nyttProdukt.hentKulturinfoID(), nyttProdukt.Basisproduktnavn);
        }

        /// <summary>
        /// Rebuilds the command line for the usage dialog in the table's enumeration order.
        /// Example: {"-q": "", "-bx": "out.zip"} gives "-q, -bx out.zip". Switches without a value
        /// are printed alone, and the counter avoids a trailing comma.
        /// </summary>
        private static string parametertabellTilStreng(Dictionary<String, String> parametertabell)
        {
            string parametre = "";
            int teller = 0;
            foreach (String parameter in parametertabell.Keys)
            {
                parametre += parameter;
                string verdi = parametertabell[parameter];
                if (verdi.Length > 0)
                {
                    parametre += " " + verdi;
                }
                teller++;
                if (teller < parametertabell.Keys.Count)
                    parametre += ", ";
            }
            return parametre;
        }

        private static void visBruksmeldinger(Dictionary<string, string> parametertabell, LingITprodukt p)
        {
            // ekstrainfo for LD og LR, versjonstilpasset om kun en instans kan bruke innstillingsimporteringsparameteret
            string ekstrainfo = "";
            // The extra -i line is shown only for the same two base product names for which -i
            // imports settings.
            if (p.Basisproduktnavn == "LingDys")
                ekstrainfo = "-i: importerer innstillinger fra versjon 2 av Lingdys. (Dette parameteret må brukes alene eller sammen med -q).\n";
            else if (p.Basisproduktnavn == "LingRight")
                ekstrainfo = "-i: importerer innstillinger fra versjon 1 av Lingright. (Dette parameteret må brukes alene eller sammen med -q).\n";
            // Lines are joined with newlines, and the four licence sub-options of -s are indented
            // with tabs beneath it.
            Meldingsform.visDialog(Lokalisering.Feilmelding("PARAMETRE", p.Basisproduktnavn, p.hentKulturinfoID(), p.Basisproduktnavn) + " " + parametertabellTilStreng(parametertabell) + "\n\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n" + ekstrainfo
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_L", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_O", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_D", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_U", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_S", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n\t"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_LN", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n\t"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_LF", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n\t"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_LA", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n\t"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_LK", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_BI", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_BX", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_E", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                + Lokalisering.Melding("APPLIKASJONSPARAMETRE_Q", p.Basisproduktnavn, p.hentKulturinfoID()),
                Lokalisering.Melding("APPLIKASJONSPARAMETRE_OVERSKRIFT", p.Basisproduktnavn, p.hentKulturinfoID()));
        }

        /// <summary>
        /// Writes the given licence fields into the system settings file for -s. The abstract
        /// dictionary-path setup runs first, through the static instance. Any failure, including an
        /// unassigned instance, shows an error box and calls Application.Exit, and is not rethrown.
        /// </summary>
        private static void skrivSysteminnstillingerTilFil(bool stilleOperasjon, string lisensNavn, string lisensFirma, string lisensAntall, string lisenskode,
                                                           LingITprodukt p)
        {
            string assemblykatalog = Common.fjernDobleKatalogseparatortegn(AppDomain.CurrentDomain.BaseDirectory);

            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            try
            {
                elsaNiaapplikasjoninstans.settOppStandardOrdlistestier(assemblykatalog);

                innst.LisensNavn = lisensNavn;
                innst.LisensFirma = lisensFirma;
                innst.LisensAntall = lisensAntall;
                innst.Lisenskode = lisenskode;

                // The success box names the path returned by hentSysteminnstillingsfilsti.
                Systeminnstillinger.skrivTilFil(innst, p);
                if (!stilleOperasjon)
                {
                    MessageBox.Show(Lokalisering.Melding("APPLIKASJONSPARAMETRE_S_UTFOERT", p.Basisproduktnavn, p.hentKulturinfoID()) +
                        " \"" + Systeminnstillinger.hentSysteminnstillingsfilsti(p.Basisproduktnavn, p.Standardspraak,
                            p.hentKulturinfoID()) + "\".",
                        Lokalisering.Melding("APPLIKASJONSPARAMETRE_S_UTFOERT_OVERSKRIFT", p.Basisproduktnavn, p.hentKulturinfoID()), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                string melding = Lokalisering.Feilmelding("DESERIALISER_SYSTEMINNSTILLINGER", p.Basisproduktnavn, p.hentKulturinfoID()) + "\n"
                                 + Lokalisering.Feilmelding("FEILMELDING", p.Basisproduktnavn, p.hentKulturinfoID()) + ": \"" + hentFeilmeldingsTekst(e) + "\"";

                MessageBox.Show(melding, Lokalisering.Feilmelding("DESERIALISER_SYSTEMINNSTILLINGER_OVERSKRIFT", p.Basisproduktnavn,
                    p.hentKulturinfoID(), p.Basisproduktnavn), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // try to close the app down fully
                Application.Exit();
            }
        }

        /// <summary>
        /// Shows the activation dialog and checks what was entered. Cancelling returns
        /// IKKE_GODKJENT with empty name and key. The licence and demo indices come from the static
        /// produkt field, not from p, which is only passed to the dialog.
        /// </summary>
        private static LisensGodkjenning aktiverLisenskode(bool visUtgaattDemoinfo, ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt p,
            out string licenseName, out string licenseKey)
        {
            LisensGodkjenning lisenskodegodkjenning = LisensGodkjenning.IKKE_GODKJENT;
            licenseName = "";
            licenseKey = "";
            Aktiveringsform aktiveringsform = new Aktiveringsform(visUtgaattDemoinfo, p);
            if (aktiveringsform.ShowDialog() == DialogResult.OK)
            {
                //Sjekk innlagt kode mot lisensieringsalgoritmen...
                licenseName = aktiveringsform.LicenseName;
                licenseKey = aktiveringsform.LicenseKey;
                
                lisenskodegodkjenning = sjekkLisens(licenseName, aktiveringsform.LisensFirma, produkt.lisenskodeindeks(),
                    produkt.demolisenskodeindeks(), aktiveringsform.LisensAntall, licenseKey);
            }
            return lisenskodegodkjenning;
        }

        /// <summary>
        /// Variant for callers that need only the status; name and key are discarded.
        /// </summary>
        public static LisensGodkjenning sjekkLisens()
        {
            string l;
            string d;
            return sjekkLisens(out l, out d);
        }


        /// <summary>
        /// Reads name, company, count and key from the static produkt's system settings and checks
        /// them against its licence and demo indices. Missing files are not tolerated during this
        /// read.
        /// </summary>
        public static LisensGodkjenning sjekkLisens(out string licenseName, out string licenseKey)
        {
            Systeminnstillinger.ignorerManglendeFiler = false;
            //Hent lisensinformasjonen i systeminnstillingsfilen
            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(
                produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());

            licenseName = innst.LisensNavn;
            string sistelisensiertfirma = innst.LisensFirma;
            licenseKey = innst.Lisenskode;

            int lisensnr = produkt.lisenskodeindeks();
            int demolisensnr = produkt.demolisenskodeindeks();
            string sistelisensiertantall = innst.LisensAntall;

            LisensGodkjenning lisenskodegodkjennelse = sjekkLisens(licenseName, sistelisensiertfirma, lisensnr,
                demolisensnr, sistelisensiertantall, licenseKey);
            return lisenskodegodkjennelse;
        }

        /// <summary>
        /// Checks the key first as a full licence, then as a demo licence, uppercasing it before
        /// both checks. On the full check, 1 from kontrollerLisens means GODKJENT. On the demo
        /// check, 2 means DEMOLISENS and 3 means UTGAATT_DEMOLISENS. Any other result, a null
        /// argument, typeLisens 0 or any exception gives IKKE_GODKJENT.
        /// </summary>
        public static LisensGodkjenning sjekkLisens(String navn, String firma, int typeLisens, int typeDemolisens, String antallLisenser, String kode)
        {
            if (navn == null || firma == null || typeLisens == 0 || antallLisenser == null || kode == null)
                return LisensGodkjenning.IKKE_GODKJENT;
            try
            {
                int lisensresultat = Filkopieringsansvarlig.kontrollerLisens(navn, firma, typeLisens, antallLisenser, kode.ToUpper());
                if (lisensresultat == 1)
                {
                    return LisensGodkjenning.GODKJENT;
                }

                lisensresultat = Filkopieringsansvarlig.kontrollerLisens(navn, firma, typeDemolisens, antallLisenser, kode.ToUpper());
                if (lisensresultat == 2)
                {
                    // The clock is checked over the network only for demo licences. A failure
                    // there throws and ends as IKKE_GODKJENT through the catch.
                    NTPClient serverClient = new NTPClient();
                    if (serverClient.isTimeDifferentByDay())
                    {
                        return LisensGodkjenning.FEIL_SYSTEMKLOKKE;
                    }
                    return LisensGodkjenning.DEMOLISENS;
                }
                if (lisensresultat == 3)
                {
                    Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak,
                        produkt.hentKulturinfoID());
                    // An expired demo overwrites the stored key with a fixed value and saves the
                    // settings, so later checks no longer read the demo key.
                    innst.Lisenskode = "0000-1111-2222-3333";
                    Systeminnstillinger.skrivTilFil(innst, produkt);
                    return LisensGodkjenning.UTGAATT_DEMOLISENS;
                }
                return LisensGodkjenning.IKKE_GODKJENT;
            }
            catch (Exception)
            {
                return LisensGodkjenning.IKKE_GODKJENT;
            }
        }


        /// <summary>
        /// Joins the message of an exception and of all its inner exceptions with " : ". Example:
        /// an outer "A" wrapping "B" gives "A : B".
        /// </summary>
        private static String hentFeilmeldingsTekst(Exception e)
        {
            string melding = e.Message;
            if (e.InnerException != null)
                melding = melding + " : " + hentFeilmeldingsTekst(e.InnerException);
            return melding;
        }

        /// <summary>
        /// A primary screen smaller than 800x480 throws Systemkravunntak, which hovedmetode turns
        /// into an error box. Having no audio output device only gives a warning, and startup goes
        /// on.
        /// </summary>
        private static void sjekkSystemkrav(ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt p)
        {
            //Sjekk om minimal skjermoppløsning er tilstede:
            System.Drawing.Rectangle dimensjon = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            if (dimensjon.Width < 800 || Screen.PrimaryScreen.Bounds.Height < 480)
            {
                throw new Systemkravunntak(Lokalisering.Feilmelding("SYSTEMKRAV_SKJERM", p.Basisproduktnavn, p.hentKulturinfoID()));
            }
            if (WindowsInterop.waveOutGetNumDevs() == 0)
            {
                MessageBox.Show(Lokalisering.Feilmelding("INTET_LYDKORT", p.Basisproduktnavn, p.hentKulturinfoID()),
                                Lokalisering.Feilmelding("INTET_LYDKORT_OVERSKRIFT", p.Basisproduktnavn, p.hentKulturinfoID()),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// The directory for storing userdata 
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        private static string CreateCommonDataFolder(string folder)
        {
            // The common application data directory plus the folder name plus a trailing
            // backslash. Directory.CreateDirectory does nothing when the directory already exists.
            string localDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + folder + "\\";

            if (!File.Exists(localDataFolder))
            {
                DirectoryInfo info = Directory.CreateDirectory(localDataFolder);

                if (!info.Exists)
                {
                    log.Error("Creating " + localDataFolder + " failed.");
                }
            }
            // Returned even when info.Exists was false and only an error was logged.
            return localDataFolder;
        }

        /// <summary>
        /// Picks the licence flag for Produktfabrikk.gjeldendeProdukttype rather than for the
        /// product passed to hovedmetode. Any type not listed yields false, which sends startup to
        /// the local licence check.
        /// </summary>
        private static bool IsLoadedLicenseForProduct(LoadedLicense loadedLicense)
        {
            Produkttype type = Produktfabrikk.gjeldendeProdukttype;

            if (type == Produkttype.LingDys)
            {
                return loadedLicense.LingDys;
            }
            if (type == Produkttype.LingRight)
            {
                return loadedLicense.LingRight;
            }
            if (type == Produkttype.LingdysTysk)
            {
                return loadedLicense.LingDysTysk;
            }
            if (type == Produkttype.LingdysSpansk)
            {
                return loadedLicense.LingDysSpansk;
            }
            if (type == Produkttype.LingdysFransk)
            {
                return loadedLicense.LingDysFransk;
            }
            return false;
        }

    }
}
