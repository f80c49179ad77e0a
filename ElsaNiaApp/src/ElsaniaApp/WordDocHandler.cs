using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ElsaNiaUtilities;

namespace ElsaniaApp
{
    /// <summary>
    /// Leser og merker tekst i Word-dokumentet som er i forgrunnen, gjennom Words
    /// automatiseringsobjekt (Word.Application). Uten et Word som kjører gir kallene false.
    /// </summary>
    public static class WordDocHandler
    {
        /// <summary>
        /// Vindusklassen til Words dokumentvindu; sammenlignes nøyaktig.
        /// </summary>
        public static bool isValidClassName(string className)
        {
            return className == "_WwG";
        }

        /// <summary>
        /// Den merkede teksten og posisjonen den starter på i dokumentet. Uten merking gis teksten
        /// fra markøren til slutten av dokumentet.
        /// </summary>
        public static bool getSelectedText(out string text, out int textPosition)
        {
            text = null;
            textPosition = 0;
            try
            {
                object utvalg = hentEgenskap(hentWord(), "Selection");
                int start = (int) hentEgenskap(utvalg, "Start");
                int slutt = (int) hentEgenskap(utvalg, "End");
                object omraade = utvalg;
                if (start == slutt)
                {
                    object dokument = hentEgenskap(utvalg, "Document");
                    int dokumentslutt = (int) hentEgenskap(hentEgenskap(dokument, "Content"), "End");
                    omraade = kall(dokument, "Range", start, dokumentslutt);
                }
                text = (string) hentEgenskap(omraade, "Text");
                textPosition = start;
                return !string.IsNullOrEmpty(text);
            }
            catch (Exception e)
            {
                Log.Write(e);
                return false;
            }
        }

        /// <summary>
        /// Merker teksten fra start til slutt i det aktive Word-dokumentet.
        /// </summary>
        public static bool setSelectionRange(int start, int end)
        {
            try
            {
                kall(hentEgenskap(hentWord(), "Selection"), "SetRange", start, end);
                return true;
            }
            catch (Exception e)
            {
                Log.Write(e);
                return false;
            }
        }

        private static object hentWord()
        {
            return Marshal.GetActiveObject("Word.Application");
        }

        private static object hentEgenskap(object objekt, string navn)
        {
            return objekt.GetType().InvokeMember(navn, BindingFlags.GetProperty, null, objekt, null);
        }

        private static object kall(object objekt, string navn, params object[] argumenter)
        {
            return objekt.GetType().InvokeMember(navn, BindingFlags.InvokeMethod, null, objekt, argumenter);
        }
    }
}
