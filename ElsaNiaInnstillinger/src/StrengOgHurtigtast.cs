/*
 * Pairs a string with a shortcut code and exposes the base class's protected tillegg as
 * Hurtigtastkode, which can be read and replaced in place.
 */
namespace ElsaNia.Innstillinger
{
    public class StrengOgHurtigtast : StrengOgTillegg<Brukerinnstillinger.enumHurtigtastkoder>
    {
        public StrengOgHurtigtast(string streng, Brukerinnstillinger.enumHurtigtastkoder hurtigtastkode)
            : base(streng, hurtigtastkode)
        {
        }

        public Brukerinnstillinger.enumHurtigtastkoder Hurtigtastkode
        {
            get { return tillegg; }
            set { tillegg = value; }
        }
    }
}
