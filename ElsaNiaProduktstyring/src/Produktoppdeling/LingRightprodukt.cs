/*
 * Describes the LingRight product to the rest of the program by overriding NorskProdukt members
 * with fixed values: names, word-list IDs, feature switches, license code indexes, add-on and DLL
 * file names, default voices, language tags and a license flag. No state is kept per instance, and
 * the shared singletonLingRightprodukt is the instance LingRightfabrikk hands out. Each member
 * that returns a collection builds a new list, dictionary or array per call, so a caller can
 * change the result without affecting later calls.
 */
using System;
using System.Collections.Generic;
using LisensGen;

namespace ElsaNiaProduktstyring
{
    namespace Produktoppdeling
    {
        /// <summary>
        /// Klasse som representerer produktet LingRight
        /// </summary>
        [Serializable]
        public class LingRightprodukt : NorskProdukt
        {
            /// <summary>
            /// Singleton objekt. Det skal ikke opprettes flere instanser av LingRightprodukt  
            /// dette objektet skal brukes i stedet har
            /// </summary>
            public static readonly LingRightprodukt singletonLingRightprodukt = new LingRightprodukt();

            #region implementering av metodene og egenskapene i LingITprodukt

            /// <summary>
            /// Basisproduktnavn ("LingRight") and KorrektProduktnavn ("Lingright") differ only in
            /// the case of the R, so code comparing product names must use the matching property.
            /// </summary>
            public override string Basisproduktnavn
            {
                get
                {
                    return "LingRight";
                }
            }

            public override string KorrektProduktnavn
            {
                get
                {
                    return "Lingright";
                }
            }

            protected override List<int> Hovedspraak
            {
                // Holds one entry, 12, the same value hentOrdlisteID returns; changing one without
                // the other makes them disagree.
                get { return new List<int>() { 12 }; }
            }

            public override int hentOrdlisteID()
            {
                return 12;
            }

            public override int Morsmaal
            {
                get
                {
                    return 10;
                }
            }

            public override bool stoetterSammensetninger()
            {
                return false;
            }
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


            /// <summary>
            /// The full index 13 and the demo index 14 are adjacent, with the demo index one
            /// higher, as with 27 and 28 in LingdysTyskprodukt.
            /// </summary>
            public override int lisenskodeindeks()
            {
                return 13;
            }

            public override int demolisenskodeindeks()
            {
                return 14;
            }

            public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so each
                // enumOpenOfficefiler value may appear only once here.
                Dictionary<enumOpenOfficefiler, string> dictRet = new Dictionary<enumOpenOfficefiler, string>();
                dictRet.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingRight.dll");
                dictRet.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingRight.dll");
                dictRet.Add(enumOpenOfficefiler.ADDONOXT, "LingRightComponent.oxt");
                return dictRet;
            }

            public override List<int> hentOrdlisteIDer()
            {
                // The three IDs are 10, the Morsmaal value, then 12, the Hovedspraak and
                // hentOrdlisteID value, then 98.
                return new List<int>( new int[] { 10, 12, 98 });
            }


            public override IList<DllFilnavnsamling> getProductsOfficeDlls()
            {
                    var fileset = new List<DllFilnavnsamling>();
                    // One DllFilnavnsamling entry with two DLL file names and the culture tags
                    // en-GB and en-US, the same tags hentSpraakstrenge returns.
                    fileset.Add(new DllFilnavnsamling("mssp3en32.dll", "mssp3en64.dll", new List<string> { "en-GB", "en-US" }));
                    return fileset;
            }

            /// <summary>
            /// Hent stemmenavn som kan brukes best i denne versjonen av ixrarel.
            /// </summary>
            public override string[] hentStandardStemmer()
            {
                // hentStandardEnkeltordsStemmer returns the same four voice names in the same
                // order, but as a separate array.
                return new string[] { "Nuance Serena (engelsk)", "Cepstral David", "Microsoft Anna", "Microsoft Mary" };
            }

            public override string[] hentStandardEnkeltordsStemmer()
            {
                return new string[] { "Nuance Serena (engelsk)", "Cepstral David", "Microsoft Anna", "Microsoft Mary" };
            }

            public override List<string> hentSpraakstrenge()
            {
                 return new List<string> { "en-GB", "en-US" }; }

            public override string OpenOfficeComponentFile
            {
                get {
                    return "LingrightSpellerExtension.oxt";
                }
            }

            public override string OpenOfficeComponentId
            {
                get
                {
                    return "lingright.spellchecker.component";
                }
            }

            public override int Meldingskonstant
            {
                get
                {
                    return 1159;
                }
            }

            public override bool viserHtmlordbok()
            {
                return true;
            }

            /// <summary>
            /// Returns the lisensflag set
            /// </summary>
            public override LicenseOptions GetLicenseFlag()
            {
                // The object initializer sets only DictationTool; every other LicenseOptions
                // member keeps the value it has after construction, and a new object is returned
                // on each call.
                return new LicenseOptions { DictationTool = true };
            }

            #endregion

        }
    }
}
