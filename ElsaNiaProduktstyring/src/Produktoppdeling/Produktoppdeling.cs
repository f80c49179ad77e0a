using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LisensGen;

namespace ElsaNiaProduktstyring.Produktoppdeling
{
    /// <summary>
    /// Abstrakt produktfabrikkklasse som genererer instanser av gjeldende produkt.
    /// </summary>
    public abstract class Produktfabrikk
    {
        /// <summary>
        /// Unntaksteksten som kastes når en produktet ikke er identifisert på forhånd.
        /// </summary>
        private const string UNNTAK_PRODUKTFABRIKK_HENTINSTANS_GJELDENDEPRODUKTTYPE_IKKE_SATT = "Error 668: RttH";

        /// <summary>
        /// Identifiserer gjeldende produkttype
        /// </summary>
        public static Produkttype gjeldendeProdukttype;

        /// <summary>
        /// Oppretter et objekt av den konkrete produkttypen som er knyttet til denne subklassen.
        /// </summary>
        /// <returns>En konkret produkttypeinstans</returns>
        public abstract LingITprodukt opprettLingITprodukt();

        /// <summary>
        /// Returnerer produktfabrikkinstansen som genererer produktspesifikk informasjon.
        /// </summary>
        /// <returns>En produktfabrikk</returns>
        public static Produktfabrikk hentFabrikk()
        {
            // Only the six product types below have a factory here; every other value ends in the
            // exception.
            switch (Produktfabrikk.gjeldendeProdukttype)
            {
                case Produkttype.LingDys:
                    return LingDysfabrikk.singletonLingDysfabrikk;
                case Produkttype.LingRight:
                    return LingRightfabrikk.singletonLingRightfabrikk;
                case Produkttype.LingCheck:
                    return LingCheckfabrikk.singletonLingCheckfabrikk;
                case Produkttype.LingdysTysk:
                    return LingdysTyskfabrikk.singletonLingdysTyskfabrikk;
                case Produkttype.LingdysSpansk:
                    return LingDysSpanskfabrikk.singletonLingDysSpanskfabrikk;
                case Produkttype.LingdysFransk:
                    return LingDysFranskfabrikk.SingletonLingDysFranskfabrikk;
                default:
                    // Also thrown when gjeldendeProdukttype still has its default value.
                    throw new ProduktfabrikkException(UNNTAK_PRODUKTFABRIKK_HENTINSTANS_GJELDENDEPRODUKTTYPE_IKKE_SATT);
            }
        }
    }

    /// <summary>
    /// Spesifikk produktfabrikk for LingCheck-baserte produkter
    /// </summary>
    public class LingCheckfabrikk : Produktfabrikk
    {
        // Singleton-attributt
        public static readonly LingCheckfabrikk singletonLingCheckfabrikk = new LingCheckfabrikk();

        /// <summary>
        /// Oppretter og returnerer en LingCheck-produkttype
        /// </summary>
        /// <returns>LingCheck-produkttypen</returns>
        public override LingITprodukt opprettLingITprodukt()
        {
            // Always returns the same shared instance, so state set on the product is seen by
            // every caller.
            return LingCheckprodukt.singletonLingCheckprodukt;
        }
    }


    /// <summary>
    /// Simpel klasse som inneholder navn på et sett av Dll-filer (en for 32- og en for 64-bits systemer).
    /// </summary>
    public class DllFilnavnsamling
    {
        /// <summary>
        /// The lists are stored as given and not copied, so later changes to the caller's list show
        /// up here.
        /// </summary>
        public DllFilnavnsamling(string dll32Filnavn, string dll64Filnavn, List<string> spraakkoder)
        {
            Dll32Filnavn = dll32Filnavn;
            Dll64Filnavn = dll64Filnavn;
            Spraakkoder = spraakkoder;
        }

        public string Dll32Filnavn { get; private set; }
        public string Dll64Filnavn { get; private set; }
        public List<string> Spraakkoder { get; private set; }
    }

    /// <summary>
    /// Konkretiserer produktområdet og kan splittes i dobbeltriktingsprodukter og lingwareproduktet.
    /// </summary>
    [Serializable]
    public abstract class LingITprodukt
    {
        /// <summary>
        /// The Windows base value for messages defined by an application; the Meldingskonstant
        /// values of the products are above it.
        /// </summary>
        protected const int WM_USER = 0x0400;
        /// <summary>
        /// The keys used by hentOOoFilnavn; every product fills in all three.
        /// </summary>
        public enum enumOpenOfficefiler { LINGUISTICDLL, ADDONDLL, ADDONOXT }
        /// <summary>
        /// Selects which string hentStrengeverdi returns.
        /// </summary>
        public enum enumProduktstrenger { BASISPRODUKTNAVN, STANDARDSPRAAK }

        public abstract string Basisproduktnavn { get; }
        public abstract string KorrektProduktnavn { get; }

        /// <summary>
        /// Backs hentTalesynteseordlister and ordlisteIDAngirHovedspraak; the products build a new
        /// list on every read.
        /// </summary>
        protected abstract List<int> Hovedspraak { get; }

        /// <summary>
        /// Returns the id for the OrdlisteID in the SPELL2 tables.
        /// </summary>
        public abstract int hentOrdlisteID();

        public abstract string Standardspraak { get; }


        /// <summary>
        /// Angir navnet på filen hvor produktressursene er lagret.
        /// </summary>
        /// <returns>Filnavn for ressursfilen</returns>
        public abstract string hentProduktressursfilnavn();

        /// <summary>
        /// Angir default frekvensgolv for gjeldende produkt
        /// </summary>
        /// <returns>Frekvensgolvet</returns>
        public abstract int defaultFrekvensgolv();

        /// <summary>
        /// Angir om gjeldende produkt støtter sammensetninger
        /// </summary>
        /// <returns>True dersom sammensetninger er støttet, false ellers</returns>
        public abstract bool stoetterSammensetninger();

        /// <summary>
        /// Angir om gjeldende produkt støtter opplesning av oppslag i ordbøker
        /// </summary>
        /// <returns>True dersom opplesning av ordboksoppslag er støttet.</returns>
        public abstract bool stoetterOpplesningAvOrdboksoppslag();

        /// <summary>
        /// Angir om gjeldende produkt støtter opplesning av enkeltord
        /// </summary>
        /// <returns>True dersom gjeldende produkt støtter enkeltordsopplesning</returns>
        public abstract bool supportsSingleWordReading();
        
        /// <summary>
        /// Angir om gjeldende produkt viser eget søkefelt i staveprogramvinduet
        /// </summary>
        /// <returns>True dersom søkefelt vises.</returns>
        public abstract bool viserSoekefelt();

        /// <summary>
        /// Angir om gjeldende produkt viser tilleggsinfo i form av regelkategorier.
        /// </summary>
        /// <returns>True dersom tilleggsinfo vises.</returns>
        public abstract bool viserRegeltyper();

        /// <summary>
        /// Returnerer indeksen til lånekoden i Lisensdatabasen
        /// </summary>
        /// <returns>Nummer som refererer til kolonnen hvor lånekoden er lagret.</returns>
        public abstract int lisenskodeindeks();

        /// <summary>
        /// Returnerer indeksen til demolisenskoden i Lisensdatabasen
        /// </summary>
        /// <returns>Nummer som refererer til kolonnen hvor demolisenskoden er lagret.</returns>
        public abstract int demolisenskodeindeks();


        /// <summary>
        /// Returnerer ordlisteIDer tilhørende produktet
        /// </summary>
        /// <returns>List of ints</returns>
        public abstract List<int> hentOrdlisteIDer();

        /// <summary>
        /// Henter filnavn knytta til produktet OO-implementasjon er tilgjengelig for
        /// </summary>
        /// <returns>Dictionary med tre nøkler (LinguisticDLL, addonDLL og OXT) og tilhørende filnavn.</returns>
        public abstract Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn();


        /// <summary>
        /// Henter filnavnene til de støttede stavekontrolldllene med tilhørende spraaks.
        /// <returns>A list of file name bundles with information about each pair of Dll's.</returns>
        /// </summary>
        public abstract IList<DllFilnavnsamling> getProductsOfficeDlls();
                
        /// <summary>
        /// Angir filnavnet på den tilhørende OpenOffice-utvidelsen.
        /// </summary>
        public abstract string OpenOfficeComponentFile { get; }

        /// <summary>
        /// Angir det tilhørende produktets OpenOffice-komponent-ID.
        /// </summary>
        public abstract string OpenOfficeComponentId { get; }


        /// <summary>
        /// The product-specific message number; each product shown uses a different value, between
        /// 0x486 and 0x48C.
        /// </summary>
        public abstract int Meldingskonstant { get; }

        /// <summary>
        /// Gives index-based access to the two product strings; any other enum value throws
        /// ArgumentException.
        /// </summary>
        public string hentStrengeverdi(enumProduktstrenger produktstrengindeks)
        {
            switch (produktstrengindeks)
            {
                case enumProduktstrenger.BASISPRODUKTNAVN:
                    return Basisproduktnavn;
                case enumProduktstrenger.STANDARDSPRAAK:
                    return Standardspraak;
                default:
                    throw new ArgumentException("Bad argument passed to LingITprodukt.hentStrengeverdi");
            }
        }

        /// <summary>
        /// Returnerer standardstemmene for produktet
        /// </summary>
        /// <returns>Array of stemmenames as string</returns>
        public abstract string[] hentStandardStemmer();

        /// <summary>
        /// Returnerer standard-enkeltordsstemmer
        /// </summary>
        /// <returns>Array m/navn på stemmene</returns>
        public abstract string[] hentStandardEnkeltordsStemmer();

        /// <summary>
        /// Angir hvilken stavespråkstrengverdi som skal returneres.
        /// </summary>
        /// <returns>Strengverdi</returns>
        public abstract List<string> hentSpraakstrenge();

        /// <summary>
        /// Returnerer lisensflagget for produktet.
        /// </summary>
        public abstract LicenseOptions GetLicenseFlag();

        /// <summary>
        /// Returns the spell language code used by the stavesys dll.
        /// Implemented to return a sidemaal only if a sidemaal exists and is equal to the stavesys dll's language.
        /// </summary>
        /// <returns>Språkstreng, for eksempel "no" eller "en"</returns>
        public string hentKulturinfoID()
        {
            // Products without a sidemaal always use Standardspraak, whatever the input language
            // is.
            if (Sidemaal == null)
            {
                return Standardspraak;
            }
            else
            {
                // Compares the whole culture name, case-sensitively, against the current Windows
                // Forms input language. Example: LingDys with input language nn-NO gives "nn-NO",
                // with nb-NO it gives "nb-NO".
                if (Sidemaal.Equals(InputLanguage.CurrentInputLanguage.Culture.ToString()))
                {
                    return Sidemaal;
                }
                else
                {
                    return Standardspraak;
                }
            }
        }

        /// <summary>
        /// Angir om gjeldende xml-sidemålsinformasjon er tilgjengelig og faktisk brukes til staveordboksoppslag.
        /// </summary>
        /// <value>Streng med koden som overholder .NET-konvensjoner for lagring av språkkoder, dvs. nn-NO, nb-NO, enGB, enUS</value>
        public virtual string Sidemaal
        {
            // Null here makes hentKulturinfoID always fall back to Standardspraak.
            get
            {
                // Does not support sidemaal per default
                return null;
            }
        }

        public virtual int Morsmaal
        {
            // The default when no product overrides it; the products that override it return an
            // ordlisteID instead.
            get { return 99; }
        }

        /// <summary>
        /// Angir om gjeldende produkt viser ordboksoppslag som html.
        /// </summary>
        /// <returns>Sant hvis produktet viser ordboksoppslag som html.</returns>
        public virtual bool viserHtmlordbok() 
        {
            // False unless a product overrides it.
            return false;
        }

        /// <summary>
        /// Returns the ordlisteIDs of the product's main languages.
        /// </summary>
        /// <returns>A list with the ordlisteIDs of the main languages for the current product.</returns>
        public List<int> hentTalesynteseordlister()
        {
            // Returns the list built by Hovedspraak; a new one on every call for the products
            // shown, so changes to it do not last.
            return Hovedspraak;
        }

        /// <summary>
        /// Tests whether an ordlisteID belongs to one of the product's main languages.
        /// </summary>
        /// <param name="ordlisteID">The ordlisteID to be tested.</param>
        /// <returns>Whether or not ordlisteID belongs to a main language.</returns>
        public bool ordlisteIDAngirHovedspraak(Int32 ordlisteID)
        {
            // Builds the list again on each call; a linear search of one or two elements.
            return (Hovedspraak.Contains(ordlisteID));
        }

        /// <summary>
        /// Prepares a string for a specific spelling engine before sending it to the engine.
        /// The default implementation returns the string unchanged; subclasses may override it.
        /// </summary>
        /// <param name="aString">The data to be prepared for the correct spelling engine</param>
        /// <returns>A string prepared for the spelling engine</returns>
        public virtual string PrepareStringForSpellCheck(string aString)
        {
            // The default sends the text through unchanged.
            return aString;
        }

        /// <summary>
        /// Specifies whether the product regards the apostrophe '-sign as a delimiter or not
        /// </summary>
        public virtual bool RegardsApostropheAsDelimiter
        {
            // True by default; LingDysFranskprodukt sets this to false.
            get { return true; }
        }

        /// <summary>
        /// Specifies whether the product regards the hyphen (-) as a delimiter or not
        /// </summary>
        public virtual bool RegardsHyphenAsDelimiter
        {
            // True by default; LingDysFranskprodukt sets this to false.
            get { return true; }
        }
    }

    /// <summary>
    /// Spesifiserer TyskProdukt som liksom Norskprodukt også er splittet.
    /// </summary>
    [Serializable]
    public abstract class TyskProdukt : LingITprodukt
    {
        /// <summary>
        /// Applies to every TyskProdukt, including LingProofprodukt, unless a subclass overrides
        /// it.
        /// </summary>
        public override string Standardspraak
        {
            get { return "de-DE"; }
        }

        /// <summary>
        /// Shared resource-file name for every TyskProdukt subclass.
        /// </summary>
        public override string hentProduktressursfilnavn()
        {
            return ("Tekstressurser-tyskprodukt");
        }
    }

    /// <summary>
    /// LingCheck er et av produktene i utvalget, for tysk språk.
    /// Denne klassen muliggjør instansiering av LingCheck-objekter.
    /// </summary>
    [Serializable]
    public class LingCheckprodukt : TyskProdukt
    {
        // Singleton-attributt
        public static readonly LingCheckprodukt singletonLingCheckprodukt = new LingCheckprodukt();

        /// <summary>
        /// Must match the name in _elsaniaProducts and the mutex names, which are built from it.
        /// </summary>
        public override string Basisproduktnavn
        {
            get { return "LingCheck"; }
        }
        /// <summary>
        /// A display name; it differs from Basisproduktnavn only in case.
        /// </summary>
        public override string KorrektProduktnavn
        {
            get { return "Lingcheck"; }
        }

        /// <summary>
        /// Dictionary 13 alone; hentOrdlisteIDer also adds 98, so that list holds more than the
        /// main languages.
        /// </summary>
        protected override List<int> Hovedspraak
        {
            get
            {
                var languages = new List<int>();
                languages.Add(13); //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts tyske språk (LingCheck Tysk)
                return languages;
            }
        }

        public override int hentOrdlisteID()
        {
            return 13; //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts tyske språk (LingCheck Tysk)
        }

        public override int defaultFrekvensgolv()
        {
            return 0;
        }

        public override bool stoetterSammensetninger()
        {
            return true;
        }

        public override bool supportsSingleWordReading()
        {
            return false;
        }

        public override bool viserSoekefelt()
        {
            return false;
        }

        public override bool stoetterOpplesningAvOrdboksoppslag()
        {
            return true;
        }

        public override bool viserRegeltyper()
        {
            return false;
        }

        /// <summary>
        /// Column index in the license database; every product uses a different pair, the demo
        /// index being this value plus 1.
        /// </summary>
        public override int lisenskodeindeks()
        {
            return 15;
        }

        public override int demolisenskodeindeks()
        {
            return 16;
        }

        /// <summary>
        /// A new dictionary on every call, so callers may change it.
        /// </summary>
        public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
        {
            var fileNames = new Dictionary<enumOpenOfficefiler, string>();
            fileNames.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingCheck.dll");
            fileNames.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingCheck.dll");
            fileNames.Add(enumOpenOfficefiler.ADDONOXT, "LingCheckComponent.oxt");
            return fileNames;
        }
        public override List<int> hentOrdlisteIDer()
        {
            var ordlisteIDer = new List<int>();
            ordlisteIDer.Add(13); // Tysk
            ordlisteIDer.Add(98); // Vaktmester
            return ordlisteIDer;
        }

        public override IList<DllFilnavnsamling> getProductsOfficeDlls()
        {
            var dllInformation = new List<DllFilnavnsamling>();
            // One DLL pair covers two cultures.
            dllInformation.Add(new DllFilnavnsamling("mssp3ge_lc32.dll", "mssp3ge_lc64.dll", new List<String>() { "de-AT", "de-DE" }));
            return dllInformation;
        }

        public override string OpenOfficeComponentFile
        {
            get { return "LingCheckSpellerExtension.oxt"; }
        }
        public override string OpenOfficeComponentId
        {
            get { return "lingcheck.spellchecker.component"; }
        }

        /// <summary>
        /// 0x488 equals WM_USER + 0x88.
        /// </summary>
        public override int Meldingskonstant
        {
            get { return 0x488; }
        }

        public override string[] hentStandardStemmer()
        {
            return new string[] { "Cepstral Matthias" };
        }

        public override string[] hentStandardEnkeltordsStemmer()
        {
            return new string[] { "Cepstral Matthias" };
        }

        /// <summary>
        /// Lists de-CH too, although the DLL set in getProductsOfficeDlls covers only de-AT and
        /// de-DE.
        /// </summary>
        public override List<string> hentSpraakstrenge()
        {
            var spellerStrings = new List<string>();
            spellerStrings.Add("de-DE");
            spellerStrings.Add("de-AT");
            spellerStrings.Add("de-CH");
            return spellerStrings;
        }

        /// <returns>
        /// Et lisensflaggsett uten eget produktflagg.
        /// </returns>
        public override LicenseOptions GetLicenseFlag()
        {
            return new LicenseOptions();
        }
    }

    public class LingDysfabrikk : Produktfabrikk
    {
        // Singleton-attributt
        public static readonly LingDysfabrikk singletonLingDysfabrikk = new LingDysfabrikk();

        /// <summary>
        /// Oppretter og returnerer en LingDys-produkttype
        /// </summary>
        /// <returns>LingDys-produkttypen</returns>
        public override LingITprodukt opprettLingITprodukt()
        {
            return LingDysprodukt.singletonLingDysprodukt;
        }
    }

    /// <summary>
    /// Spesifikk produktfabrikk for LingdysFransk
    /// </summary>
    public class LingDysFranskfabrikk : Produktfabrikk
    {
        // Singleton-attributt
        public static readonly LingDysFranskfabrikk SingletonLingDysFranskfabrikk = new LingDysFranskfabrikk();

        /// <summary>
        /// Oppretter og returnerer en LingdysFransk-produkttype
        /// </summary>
        /// <returns>LingdysFransk-produkttypen</returns>
        public override LingITprodukt opprettLingITprodukt()
        {
            return LingDysFranskprodukt.SingletonLingDysFranskprodukt;
        }
    }

    /// <summary>
    /// Spesifiserer Norskprodukt som liksom Tyskprodukt også er splittet.
    /// </summary>
    [Serializable]
    public abstract class NorskProdukt : LingITprodukt
    {
        /// <summary>
        /// Shared resource-file name for every NorskProdukt subclass.
        /// </summary>
        public override string hentProduktressursfilnavn()
        {
            return ("Tekstressurser-norskprodukt");
        }
        /// <summary>
        /// Inherited by LingDys, LingdysFransk and LingdysSpansk; they have no Standardspraak of
        /// their own.
        /// </summary>
        public override string Standardspraak
        {
            get { return "nb-NO"; }
        }
    }

    /// <summary>
    /// LingdysFransk er et av produktene i utvalget som dobbeltrikter fransk og norsk språk.
    /// </summary>
    [Serializable]
    public class LingDysFranskprodukt : NorskProdukt
    {
        // Singleton-attributt
        public static readonly LingDysFranskprodukt SingletonLingDysFranskprodukt = new LingDysFranskprodukt();

        /// <summary>
        /// Must match the name in _elsaniaProducts; the mutex names are built from it.
        /// </summary>
        public override string Basisproduktnavn
        {
            get { return "LingdysFransk"; }
        }
        public override string KorrektProduktnavn
        {
            get { return "Lingdys Fransk"; }
        }

        protected override List<int> Hovedspraak
        {
            get
            {
                var languages = new List<int>();
                languages.Add(15); //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts franske språk
                return languages;
            }
        }

        public override int hentOrdlisteID()
        {
            return 15; //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts franske språk
        }

        /// <summary>
        /// Overrides the base default of 99.
        /// </summary>
        public override int Morsmaal
        {
            get { return 10; } //Norsk. Ordliste-ID til store ordlister i SPELL2-databasen. Norsks verdi = 10.
        }

        /// <returns>Boolsk svar om produktet støtter sammesetningsalterantivel i stavesprogramvinduet.</returns>
        public override bool stoetterSammensetninger()
        {
            return false;
        }

        public override int defaultFrekvensgolv()
        {
            return 0;
        }

        public override bool supportsSingleWordReading()
        {
            return false;
        }

        public override bool viserSoekefelt()
        {
            return true;
        }

        public override bool stoetterOpplesningAvOrdboksoppslag()
        {
            return false;
        }

        public override bool viserRegeltyper()
        {
            return true;
        }

        /// <summary>
        /// License column 33, with the demo code in 34.
        /// </summary>
        public override int lisenskodeindeks()
        {
            return 33;
        }

        public override int demolisenskodeindeks()
        {
            return 34;
        }

        public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
        {
            var fileNames = new Dictionary<enumOpenOfficefiler, string>();
            fileNames.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingDysFransk.dll");
            fileNames.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingDysFransk.dll");
            fileNames.Add(enumOpenOfficefiler.ADDONOXT, "LingDysFranskComponent.oxt");
            return fileNames;
        }
        public override List<int> hentOrdlisteIDer()
        {
            var ordlisteIDer = new List<int>();
            ordlisteIDer.Add(10); // Bokmål
            ordlisteIDer.Add(15); // Fransk
            ordlisteIDer.Add(98); // Vaktmester
            return ordlisteIDer;
        }

        public override IList<DllFilnavnsamling> getProductsOfficeDlls()
        {
            var dllInformation = new List<DllFilnavnsamling>();
            dllInformation.Add(new DllFilnavnsamling("mssp3fr32.dll", "mssp3fr64.dll", new List<string>() { "fr-FR" }));
            return dllInformation;
        }

        public override string OpenOfficeComponentFile
        {
            get { return "LingdysFranskSpellerExtension.oxt"; }
        }
        public override string OpenOfficeComponentId
        {
            get { return "lingdysfransk.spellchecker.component"; }
        }

        /// <summary>
        /// 0x48C equals WM_USER + 0x8C.
        /// </summary>
        public override int Meldingskonstant
        {
            get { return 0x48C; }
        }

        public override string[] hentStandardStemmer()
        {
            return new string[] { "Nuance Thomas (fransk)" };
        }

        public override string[] hentStandardEnkeltordsStemmer()
        {
            return new string[] { "Nuance Thomas (fransk)" };
        }

        public override List<string> hentSpraakstrenge()
        {
            var spellerStrings = new List<string>();
            spellerStrings.Add("fr-FR");
            return spellerStrings;
        }

        public override bool viserHtmlordbok()
        {
            return true;
        }

        /// <returns>
        /// Lisensflagget som indikerer at det er ElsaNiaFransk.
        /// </returns>
        public override LicenseOptions GetLicenseFlag()
        {
            var licenseFlags = new LicenseOptions();
            licenseFlags.LingdysFrench = true;
            return licenseFlags;
        }

        public override string PrepareStringForSpellCheck(string aString)
        {
            // Turns both the modifier apostrophe (U+02BC) and the right single quote (U+2019) into
            // the ASCII apostrophe, so each of these apostrophe forms reaches the engine as the
            // same character.
            aString = aString.Replace('ʼ', '\'');
            aString = aString.Replace('’', '\'');
            return aString;
        }

        /// <summary>
        /// French words contain apostrophes and hyphens, so the word is not split at them; this
        /// goes with the normalisation in PrepareStringForSpellCheck.
        /// </summary>
        public override bool RegardsApostropheAsDelimiter
        {
            get { return false; }
        }

        public override bool RegardsHyphenAsDelimiter
        {
            get { return false; }
        }
    }

    /// <summary>
    /// LingDys er et av produktene i utvalget som dobbeltrikter bokmål og nynorsk.
    /// Denne klassen muliggjør instansiering av LingDys-objekter.
    /// </summary>
    [Serializable]
    public class LingDysprodukt : NorskProdukt
    {
        // Singleton-attributt
        public static readonly LingDysprodukt singletonLingDysprodukt = new LingDysprodukt();

        /// <summary>
        /// Must match the name in _elsaniaProducts; the mutex names are built from it.
        /// </summary>
        public override string Basisproduktnavn
        {
            get { return "LingDys"; }
        }

        public override string KorrektProduktnavn
        {
            get { return "Lingdys"; }
        }

        protected override List<int> Hovedspraak
        {
            get
            {
                var languages = new List<int>();
                languages.Add(10); //Ordlisteid for Bokmål
                languages.Add(11); //Ordlisteid for nynorsk
                return languages;
            }
        }

        public override int hentOrdlisteID()
        {
            // Uses 11 only when hentKulturinfoID returns exactly "nn-NO", which means the input
            // language is nn-NO; every other case gives 10, Bokmål.
            return hentKulturinfoID() != "nn-NO" ? 10 : 11; //Store OrdlisteIDene i SPELL2-databasen for IxraRelProdukts Bokmål og Nynorsk
        }

        /// <summary>
        /// This makes hentKulturinfoID return nn-NO whenever the current input language is nn-NO.
        /// </summary>
        public override string Sidemaal
        {
            get { return "nn-NO"; } // Peker til nynorsk språkstreng.
        }


        public override int defaultFrekvensgolv()
        {
            return 0;
        }

        public override bool stoetterSammensetninger()
        {
            return true;
        }

        public override bool supportsSingleWordReading()
        {
            return true;
        }

        public override bool viserSoekefelt()
        {
            return false;
        }

        public override bool stoetterOpplesningAvOrdboksoppslag()
        {
            return true;
        }

        public override bool viserRegeltyper()
        {
            return true;
        }

        public override int lisenskodeindeks()
        {
            return 11;
        }
        public override int demolisenskodeindeks()
        {
            return 12;
        }

       public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
        {
            var fileNames = new Dictionary<enumOpenOfficefiler, string>();
            fileNames.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingDys.dll");
            fileNames.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingDys.dll");
            fileNames.Add(enumOpenOfficefiler.ADDONOXT, "LingDysComponent.oxt");
            return fileNames;
       }


       public override List<int> hentOrdlisteIDer()
       {
           var ordlisteIDer = new List<int>();
           ordlisteIDer.Add(10); // Bokmål
           ordlisteIDer.Add(11); // Nynorsk
           ordlisteIDer.Add(98); // Vaktmester
           return ordlisteIDer;
       }

        /// <summary>
        /// Two DLL pairs, one for each written form; the order of the list is kept as given.
        /// </summary>
        public override IList<DllFilnavnsamling> getProductsOfficeDlls()
        {
            var dllInformation = new List<DllFilnavnsamling>();
            dllInformation.Add(new DllFilnavnsamling("mssp3nb32.dll", "mssp3nb64.dll", new List<String> {"nb-NO"}));
            dllInformation.Add(new DllFilnavnsamling("mssp3no32.dll", "mssp3no64.dll", new List<string>(){"nn-NO"}));
            return dllInformation;
        }

        public override string OpenOfficeComponentFile
        {
            get { return "LingdysSpellerExtension.oxt"; }
        }
        public override string OpenOfficeComponentId
        {
            get { return "lingdys.spellchecker.component"; }
        }

        /// <summary>
        /// 0x486 equals WM_USER + 0x86, the lowest value among the products.
        /// </summary>
        public override int Meldingskonstant
        {
            get { return 0x486; }
        }

        public override string[] hentStandardStemmer()
        {
            return new string[] { "Isak HTS","Isak HTS (bokmål)","Isak HTS (nynorsk)", "Inger HTS","Inger HTS (bokmål)","Inger HTS (nynorsk)" };
        }

        public override string[] hentStandardEnkeltordsStemmer()
        {
            return new string[] { "Inger Enkeltord HTS", "Inger Enkeltord HTS (bokmål)", "Inger Enkeltord HTS (nynorsk)" };
        }

        /// <summary>
        /// Also holds the bare "NO" besides the two culture codes.
        /// </summary>
        public override List<string> hentSpraakstrenge()
        {
            var spellerStrings = new List<string>();
            spellerStrings.Add("NO");
            spellerStrings.Add("nb-NO");
            spellerStrings.Add("nn-NO");
            return spellerStrings;
        }

        public override bool viserHtmlordbok()
        {
            return true;
        }

        /// <returns>
        /// Lisensflagget som indikerer at det er LingDys.
        /// </returns>
        public override LicenseOptions GetLicenseFlag()
        {
            var licenseFlags = new LicenseOptions();
            // A new LicenseOptions object on every call, with only this flag set.
            licenseFlags.DictionaryNorIta = true;
            return licenseFlags;
        }
    }

    /// <summary>
    /// Spesifikk produktfabrikk for LingdysSpansk
    /// </summary>
    public class LingDysSpanskfabrikk : Produktfabrikk
    {
        // Singleton-attributt
        public static readonly LingDysSpanskfabrikk singletonLingDysSpanskfabrikk = new LingDysSpanskfabrikk();

        /// <summary>
        /// Oppretter og returnerer en LingdysSpansk-produkttype
        /// </summary>
        /// <returns>LingdysSpansk-produkttypen</returns>
        public override LingITprodukt opprettLingITprodukt()
        {
            return LingDysSpanskprodukt.singletonLingDysSpanskprodukt;
        }
    }

    /// <summary>
    /// LingdysSpansk er et av produktene i utvalget som dobbeltrikter spansk og norsk språk.
    /// Denne klassen muliggjør instansiering av LingdysSpansk-objekter.
    /// </summary>
    [Serializable]
    public class LingDysSpanskprodukt : NorskProdukt
    {
        // Singleton-attributt
        public static readonly LingDysSpanskprodukt singletonLingDysSpanskprodukt = new LingDysSpanskprodukt();

        /// <summary>
        /// Must match the name in _elsaniaProducts; the mutex names are built from it.
        /// </summary>
        public override string Basisproduktnavn
        {
            get { return "LingdysSpansk"; }
        }
        public override string KorrektProduktnavn
        {
            get { return "Lingdys Spansk"; }
        }

        protected override List<int> Hovedspraak
        {
            get
            {
                var languages = new List<int>();
                languages.Add(14); //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts spanske språk
                return languages;
            }
        }

        public override int hentOrdlisteID()
        {
            return 14; //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts spanske språk
        }

        public override int Morsmaal
        {
            get { return 10; } //Norsk. Ordliste-ID til store ordlister i SPELL2-databasen. Norsks verdi = 10.
        }

        /// <returns>Boolsk svar om produktet støtter sammesetningsalterantivel i stavesprogramvinduet.</returns>
        public override bool stoetterSammensetninger()
        {
            return false;
        }

        public override int defaultFrekvensgolv()
        {
            return 0;
        }

        public override bool supportsSingleWordReading()
        {
            return false;
        }

        public override bool viserSoekefelt()
        {
            return true;
        }

        public override bool stoetterOpplesningAvOrdboksoppslag()
        {
            return false;
        }

        public override bool viserRegeltyper()
        {
            return true;
        }

        public override int lisenskodeindeks()
        {
            return 31;
        }

        public override int demolisenskodeindeks()
        {
            return 32;
        }

        public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
        {
            var fileNames = new Dictionary<enumOpenOfficefiler, string>();
            fileNames.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingDysSpansk.dll");
            fileNames.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingDysSpansk.dll");
            fileNames.Add(enumOpenOfficefiler.ADDONOXT, "LingDysSpanskComponent.oxt");
            return fileNames;
        }
        public override List<int> hentOrdlisteIDer()
        {
            var ordlisteIDer = new List<int>();
            ordlisteIDer.Add(10); // Bokmål
            ordlisteIDer.Add(14); // Spansk
            ordlisteIDer.Add(98); // Vaktmester
            return ordlisteIDer;
        }

        public override IList<DllFilnavnsamling> getProductsOfficeDlls()
        {
            var dllInformation = new List<DllFilnavnsamling>();
            dllInformation.Add(new DllFilnavnsamling("mssp3es32.dll", "mssp3es64.dll", new List<string>() { "es-ES" }));
            return dllInformation;
        }

        public override string OpenOfficeComponentFile
        {
            get { return "LingdysSpanskSpellerExtension.oxt"; }
        }
        public override string OpenOfficeComponentId
        {
            get { return "lingdysspansk.spellchecker.component"; }
        }

        /// <summary>
        /// 0x48B equals WM_USER + 0x8B.
        /// </summary>
        public override int Meldingskonstant
        {
            get { return 0x48B; }
        }

        public override string[] hentStandardStemmer()
        {
            return new string[] { "Nuance Monica (spansk)" };
        }

        public override string[] hentStandardEnkeltordsStemmer()
        {
            return new string[] { "Nuance Monica (spansk)" };
        }

        public override List<string> hentSpraakstrenge()
        {
            var spellerStrings = new List<string>();
            spellerStrings.Add("es-ES");
            return spellerStrings;
        }

        public override bool viserHtmlordbok()
        {
            return true;
        }

        /// <returns>
        /// Lisensflagget som indikerer at det er ElsaNiaSpansk.
        /// </returns>
        public override LicenseOptions GetLicenseFlag()
        {
            var licenseFlags = new LicenseOptions();
            licenseFlags.LingdysSpanish = true;
            return licenseFlags;
        }
    }

    /// <summary>
    /// Produktfabrikk.hentFabrikk never returns this factory; it must be used directly.
    /// </summary>
    public class LingProoffabrikk : Produktfabrikk
    {
        // Singleton-attributt
        public static readonly LingProoffabrikk singletonLingProoffabrikk = new LingProoffabrikk();

        /// <summary>
        /// Oppretter og returnerer en LingProof-produkttype
        /// </summary>
        /// <returns>LingProof-produkttypen</returns>
        public override LingITprodukt opprettLingITprodukt()
        {
            return LingProofprodukt.singletonLingProofprodukt;
        }
    }

    /// <summary>
    /// LingProof er et eget språkprodukt som ikke dobbeltrikter et språk, men stavekontrollerer engelsk.
    /// Denne klassen muliggjør instansiering av LingProof-objekter.
    /// </summary>
    [Serializable]
    public class LingProofprodukt : TyskProdukt
    {
        // Singleton-attributt
        public static readonly LingProofprodukt singletonLingProofprodukt = new LingProofprodukt();

        /// <summary>
        /// Not in _elsaniaProducts, so getRunningProducts never reports this product.
        /// </summary>
        public override string Basisproduktnavn
        {
            get { return "LingProof"; }
        }
        public override string KorrektProduktnavn
        {
            get { return "Lingproof"; }
        }

        protected override List<int> Hovedspraak
        {
            get
            {
                var languages = new List<int>();
                languages.Add(12); //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts engelske språk (LingProof GB og US)
                return languages;
            }
        }

        public override int hentOrdlisteID()
        {
            return 12; //Store i OrdlisteID'en i SPELL2-databasen for IxraRelProdukts engelske språk (LingProof GB og US)
        }

        public override int Morsmaal
        {
            get { return 13; } // Tysk. Ordliste-ID til store ordlister i SPELL2-databasen. Tysks verdi = 13.
        }

                /// <returns>
        /// Boolsk svar om produktet støtter sammesetningsalterantivel i stavesprogramvinduet.
        /// </returns>
        public override bool stoetterSammensetninger()
        {
            return false;
        }


        /// <summary>
        /// The only product shown with a frequency floor other than 0.
        /// </summary>
        public override int defaultFrekvensgolv()
        {
            return 1;
        }

        public override bool supportsSingleWordReading()
        {
            return false;
        }

        public override bool viserSoekefelt()
        {
            return true;
        }

        public override bool stoetterOpplesningAvOrdboksoppslag()
        {
            return false;
        }

        public override bool viserRegeltyper()
        {
            return true;
        }

        public override int lisenskodeindeks()
        {
            return 19;
        }

        public override int demolisenskodeindeks()
        {
            return 20;
        }

        public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
        {
            Dictionary<enumOpenOfficefiler, string> fileNames;
            fileNames = new Dictionary<enumOpenOfficefiler, string>();
            fileNames.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingProof.dll");
            fileNames.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingProof.dll");
            fileNames.Add(enumOpenOfficefiler.ADDONOXT, "LingProofComponent.oxt");

            return fileNames;
        }
        public override List<int> hentOrdlisteIDer()
        {
            var ordlisteIDer = new List<int>();
            // Holds German (13) as well as English (12), matching the Morsmaal value of 13.
            ordlisteIDer.Add(13); // Tysk
            ordlisteIDer.Add(12); // Engelsk
            ordlisteIDer.Add(98); // Vaktmester
            return ordlisteIDer;
        }

        public override IList<DllFilnavnsamling> getProductsOfficeDlls()
        {
            var dllInformation = new List<DllFilnavnsamling>();
            dllInformation.Add(new DllFilnavnsamling("mssp3en_lp32.dll", "mssp3en_lp64.dll", new List<string>() { "en-GB", "en-US" }));
            return dllInformation;
        }

        public override string OpenOfficeComponentFile
        {
            get { return "LingProofSpellerExtension.oxt"; }
        }
        public override string OpenOfficeComponentId
        {
            get { return "lingproof.spellchecker.component"; }
        }

        /// <summary>
        /// 0x489 equals WM_USER + 0x89.
        /// </summary>
        public override int Meldingskonstant
        {
            get { return 0x489; }
        }

        public override string[] hentStandardStemmer()
        {
            return new string[] { "Microsoft Anna", "Microsoft Mary" };
        }

        public override string[] hentStandardEnkeltordsStemmer()
        {
            return new string[] { "Microsoft Anna", "Microsoft Mary" };
        }

        public override List<string> hentSpraakstrenge()
        {
            var spellerStrings = new List<string>();
            spellerStrings.Add("en-GB");
            spellerStrings.Add("en-US");
            return spellerStrings;
        }

        public override bool viserHtmlordbok()
        {
            return true;
        }

        /// <returns>
        /// Et lisensflaggsett uten eget produktflagg.
        /// </returns>
        public override LicenseOptions GetLicenseFlag()
        {
            return new LicenseOptions();
        }
    }

    /// <summary>
    /// Spesifikk produktfabrikk for LingdysTysk
    /// </summary>
    public class LingdysTyskfabrikk : Produktfabrikk
    {
        // Singleton-attributt
        public static readonly LingdysTyskfabrikk singletonLingdysTyskfabrikk = new LingdysTyskfabrikk();

        /// <summary>
        /// Oppretter og returnerer en LingdysTysk-produkttype
        /// </summary>
        /// <returns>LingdysTysk-produkttypen</returns>
        public override LingITprodukt opprettLingITprodukt()
        {
            // Hands out the single shared LingdysTysk instance, which hentFabrikk reaches through
            // the LingdysTysk product type.
            return LingdysTyskprodukt.singletonLingdysTyskprodukt;
        }
    }
}
