using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace ElsaniaApp
{
    /// <summary>
    /// Ikonene og knappebildene i vinduene, etter navn, størrelse og tema. Bildene ligger som
    /// innebygde ressurser "ressurser.ikoner.&lt;TEMA&gt;.&lt;navn&gt;_&lt;størrelse&gt;.png"; et
    /// tema uten eget bilde bruker det felles "ressurser.ikoner.&lt;navn&gt;_&lt;størrelse&gt;.png".
    /// </summary>
    public static class IconStore
    {
        private const string IKONKATALOG = "ElsaNiaApp.ressurser.ikoner.";
        /// <summary>
        /// Vindusikoner lages av 32-pikslersbildet.
        /// </summary>
        private const int IKONSTOERRELSE = 32;

        /// <summary>
        /// Bildet med navnet i størrelsen (16 eller 32) for temaet, f.eks. ("insert", 16, "SOLID").
        /// Null når bildet mangler.
        /// </summary>
        public static Bitmap getBitmap(string navn, int stoerrelse, string tema)
        {
            Assembly assembly = typeof(IconStore).Assembly;
            string filnavn = navn + "_" + stoerrelse + ".png";
            Stream bildestroem = assembly.GetManifestResourceStream(IKONKATALOG + tema + "." + filnavn)
                                 ?? assembly.GetManifestResourceStream(IKONKATALOG + filnavn);
            return bildestroem == null ? null : new Bitmap(bildestroem);
        }

        /// <summary>
        /// Vindusikonet med navnet for temaet, f.eks. ("settings", "SOLID"). Null når bildet mangler.
        /// </summary>
        public static Icon getIcon(string navn, string tema)
        {
            Bitmap bilde = getBitmap(navn, IKONSTOERRELSE, tema);
            return bilde == null ? null : Icon.FromHandle(bilde.GetHicon());
        }
    }
}
