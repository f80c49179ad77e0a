/*
 * Base for pairs of a string, fixed at construction, and a T value that subclasses expose by name.
 */
namespace ElsaNia.Innstillinger
{
    public abstract class StrengOgTillegg<T>
    {
        protected T tillegg;

        protected StrengOgTillegg(string streng, T tillegg)
        {
            Streng = streng;
            this.tillegg = tillegg;
        }

        public string Streng { get; private set; }
    }
}
