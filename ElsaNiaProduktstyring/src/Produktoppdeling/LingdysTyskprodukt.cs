/*
 * Describes the Lingdys tysk product by overriding NorskProdukt members with fixed values: names,
 * word-list IDs, feature switches, license code indexes, add-on and DLL file names, default
 * voices, language tags and a license flag. Nothing is stored per instance, and the shared
 * singletonLingdysTyskprodukt is the instance to use. Each member that returns a collection
 * creates a new one per call.
 */
using System;
using System.Collections.Generic;
using LisensGen;

namespace ElsaNiaProduktstyring
{
    namespace Produktoppdeling
    {
        /// <summary>
        /// Klasse som representerer produktet Lingdys tysk
        /// </summary>
        [Serializable]
        public class LingdysTyskprodukt : NorskProdukt
        {

            /// <summary>
            /// Singleton objekt. Det skal ikke opprettes flere instanser av LingdysTyskprodukt  
            /// dette objektet skal brukes i stedet har
            /// </summary>
            public static readonly LingdysTyskprodukt singletonLingdysTyskprodukt = new LingdysTyskprodukt();

            #region implementering av med i ixraRel Interfacene

            public override string Basisproduktnavn
            {
                get
                {
                    return "LingdysTysk";
                }
            }

            /// <summary>
            /// Basisproduktnavn is "LingdysTysk", with no space and a capital T, while this is
            /// "Lingdys tysk", so the two are not interchangeable in comparisons.
            /// </summary>
            public override string KorrektProduktnavn
            {
                get
                {
                    return "Lingdys tysk";
                }
            }

            protected override List<int> Hovedspraak
            {
                // The single entry, 13, matches hentOrdlisteID and is the middle value in
                // hentOrdlisteIDer.
                get { return new List<int>() { 13 }; }
            }

            public override int Morsmaal
            {
                get
                {
                    return 10;
                }
            }

            public override string OpenOfficeComponentFile
            {
                get
                {
                    return "LingdysTyskSpellerExtension.oxt";
                }
            }

            public override string OpenOfficeComponentId
            {
                get
                {
                    return "lingdystysk.spellchecker.component";
                }
            }

            public override int Meldingskonstant
            {
                get
                {
                    return 1162;
                }
            }

            public override int hentOrdlisteID()
            {
                return 13;
            }

            /// <summary>
            /// Returns true, where LingRightprodukt returns false.
            /// </summary>
            public override bool stoetterSammensetninger()
            {
                return true;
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
            /// The license index 27 and the demo index 28 are adjacent, with the demo index one
            /// higher.
            /// </summary>
            public override int lisenskodeindeks()
            {
                return 27;
            }

            public override int demolisenskodeindeks()
            {
                return 28;
            }

            public override Dictionary<enumOpenOfficefiler, string> hentOOoFilnavn()
            {
                // Add throws on a repeated key, so each of the three enumOpenOfficefiler values
                // appears only once.
                Dictionary<enumOpenOfficefiler, string> dictRet = new Dictionary<enumOpenOfficefiler, string>();
                dictRet.Add(enumOpenOfficefiler.ADDONDLL, "AddonLingdysTysk.dll");
                dictRet.Add(enumOpenOfficefiler.LINGUISTICDLL, "LinguisticLingdysTysk.dll");
                dictRet.Add(enumOpenOfficefiler.ADDONOXT, "LingdysTyskComponent.oxt");         
                return dictRet;
            }

            public override List<int> hentOrdlisteIDer()
            {
                // Gives 10, the same value as Morsmaal, then 13 from Hovedspraak, then 98; the
                // first and last values match LingRightprodukt's list.
                return new List<int>( new int[] { 10, 13, 98 });
            }

            
            public override IList<DllFilnavnsamling> getProductsOfficeDlls()
            {
                    var fileset = new List<DllFilnavnsamling>();
                    // A single DllFilnavnsamling entry with two DLL file names and the culture
                    // tags de-AT and de-DE.
                    fileset.Add(new DllFilnavnsamling("mssp3ge32.dll", "mssp3ge64.dll", new List<string> { "de-AT", "de-DE" }));
                    return fileset;
            }

            public override string[] hentStandardStemmer()
            {
                // Two voice names; hentStandardEnkeltordsStemmer returns the same names in a
                // separate array.
                return new string[] { "Nuance Anna (tysk)", "Cepstral Matthias" };
            }

            public override string[] hentStandardEnkeltordsStemmer()
            {
                return new string[] { "Nuance Anna (tysk)", "Cepstral Matthias" };
            }


            public override List<string> hentSpraakstrenge()
            {
                 // Three tags, de-DE, de-AT and de-CH, one more than the culture list given with
                 // the DLL entry.
                 return new List<string> {"de-DE", "de-AT", "de-CH"}; }

            public override bool viserHtmlordbok()
            {
                return true;
            }

            /// <summary>
            /// Returns the lisensflag set
            /// </summary>
            public override LicenseOptions GetLicenseFlag()
            {
                // Only SAPISupport is set, where LingRightprodukt sets DictationTool instead;
                // other LicenseOptions members keep their initial values.
                return new LicenseOptions { SAPISupport = true };
            }

            #endregion
        }
    }
}
