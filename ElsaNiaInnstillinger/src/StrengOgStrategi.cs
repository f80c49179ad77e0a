/*
 * Pairs a string with a SpellerStrategy and exposes the inherited tillegg as
 * Stavekontrollstrategi, which can be read and written.
 */
namespace ElsaNia.Innstillinger
{
    public class StrengOgStrategi : StrengOgTillegg<SpellerStrategy>
    {
        public StrengOgStrategi(string streng, SpellerStrategy stavekontrollstrategi) : base(streng, stavekontrollstrategi)
        { }

        public SpellerStrategy Stavekontrollstrategi { get { return tillegg; } set { tillegg = value; } }
    }
}
