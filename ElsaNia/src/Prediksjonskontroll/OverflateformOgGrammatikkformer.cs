/*
 * Pairs a word's surface form with the distinct grammar codes found for it; the code list starts
 * empty and callers fill it in place.
 */
using System.Collections.Specialized;

namespace ElsaNia.Prediksjonskontroll
{
    public class OverflateformOgGrammatikkformer
    {
        public OverflateformOgGrammatikkformer()
        {
            Grammatikkformer = new StringCollection();
        }

        public string Overflateform { get; set; }

        public StringCollection Grammatikkformer { get; private set; }
    }
}
