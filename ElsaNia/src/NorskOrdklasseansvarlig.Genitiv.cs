/*
 * Norwegian genitive rules: decides from an inflection code whether the form takes a genitive, and
 * gives the genitive endings.
 */
using System.Collections.Generic;

namespace ElsaNia
{
    /// <summary>
    /// Denne spesifikke til norsk.
    /// </summary>
    public partial class NorskOrdklasseansvarlig : Ordklasseansvarlig
    {
        // Overstyr
        public override bool boyningTarGenitiv(int enKode)
        {
            // A code whose decoded POS is 10 and FORM is 1 counts as genitive before any tag
            // conversion.
            if (dekodePOS(enKode) == 10 && dekodeFORM(enKode) == 1)
            {
                return true;
            }

            // Otherwise only the three name tags below take the genitive.
            POSOgBoeyningstagg enPos = konverterTallTilPOSTagg(enKode);
            switch (enPos)
            {
                case POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN:
                case POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN:
                case POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN:
                    return true;
                default:
                    return false;
            }
        }

        public override List<string> genitivsendinger()
        {
            // A new list is built on each call, with "s" as the only ending.
            return new List<string>(new string[] { "s" });
        }
    }
}
