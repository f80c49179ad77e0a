/*
 * Speech defaults: speed 50, and for each voice name the first entry of the matching default voice
 * list from a newly created product; an empty list makes the constructor throw.
 */
using System;
using System.Xml.Serialization;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Innstillinger
{
    [Serializable()]
    public class Talesynteseinnstillinger : ITalesynteseinnstillinger
    {
        public Talesynteseinnstillinger()
        {
            Hastighet = 50;
            LingITprodukt p = Produktfabrikk.hentFabrikk().opprettLingITprodukt();
            Stemmenavn = p.hentStandardStemmer()[0];
            EnkeltordsStemmenavn = p.hentStandardEnkeltordsStemmer()[0];
        }

        public String Stemmenavn { get; set; }

        public int Hastighet { get; set; }

        public string EnkeltordsStemmenavn { get; set; }
    }
}
