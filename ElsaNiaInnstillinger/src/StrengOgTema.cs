/*
 * Pairs a string with a theme value and exposes the inherited tillegg as Tema, which can be read
 * and written.
 */
namespace ElsaNia.Innstillinger
{
    public class StrengOgTema : StrengOgTillegg<Brukerinnstillinger.enumThemes>
    {
        public StrengOgTema(string streng, Brukerinnstillinger.enumThemes tema) : base(streng, tema)
        {
        }

        public Brukerinnstillinger.enumThemes Tema { get { return tillegg;} set { tillegg = value;} }
    }
}
