/*
 * Pairs a string with a CompoundingStrategy and exposes the base class's tillegg as
 * Sammensetningsstrategi, which can be read and written.
 */
namespace ElsaNia.Innstillinger
{
    public class StrengOgSammensetningsstrategi : StrengOgTillegg<CompoundingStrategy> 
    {
        public StrengOgSammensetningsstrategi(string streng, CompoundingStrategy sammensetningsstrategi)
            : base(streng, sammensetningsstrategi)
        { }

        public CompoundingStrategy Sammensetningsstrategi { get { return tillegg;} set { tillegg = value;} }

    }
}
