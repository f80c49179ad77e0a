using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Reflection;
using ElsaNiaUtilities;
using System.Globalization;

namespace ElsaNiaLokalisering
{
    /// <summary>Tilbyr tilgang til lokalisert ressurs (en string lagret i eksterne ressurser for å lette oversettelsesjobben).</summary>
    public static class Lokalisering
    {
        /// <summary>Returnerer lokalisert melding for gitt id med gitte parametre.</summary>
        /// <param name="basisProduktNavn">Byttes ut iferder med $pNavn (Prosess/Produkt/Program-navn).</param>
        /// <returns>Hvis ressursen ikke eksisterer, returneres parametreren <paramref name="melding"/>.</returns>
        public static string Melding(string melding, string basisProduktNavn, string kulturID, params string[] args)
        {
            return lokaliserRessurs(melding, basisProduktNavn, kulturID, hentRessursnavn("Meldinger", kulturID), args);
        }
        /// <summary>Returnerer lokalisert label for gitt id.</summary>
        /// <param name="basisProduktNavn">Byttes ut iferder med $pNavn (Prosess/Produkt/Program-navn).</param>
        /// <returns>Hvis ressursen ikke eksisterer, returneres parametreren <paramref name="label"/>.</returns>
        public static string Label(string label, string basisProduktNavn, string kulturID)
        {
            return lokaliserRessurs(label, basisProduktNavn, kulturID, hentRessursnavn("Labels", kulturID));
        }
        /// <summary>Returnerer lokalisering av feilmelding i parametergitt språk.</summary>
        /// <param name="basisProduktNavn">Byttes ut iferder med $pNavn (Prosess/Produkt/Program-navn).</param>
        /// <returns>Hvis komponenten ikke eksisterer, returneres parametreren <paramref name="feilmelding"/>.</returns>
        public static string Feilmelding(string feilmelding, string basisProduktNavn, string kulturID, params string[] posArgs)
        {
            return lokaliserRessurs(feilmelding, basisProduktNavn, kulturID, hentRessursnavn("Feilmeldinger", kulturID), posArgs);
        }
        /// <summary>Returnerer lokalisering av filnavn eller mappenavn i standardspråket.</summary>
        /// <param name="basisProduktNavn">Byttes ut iferder med $pNavn (Prosess/Produkt/Program-navn).</param>
        /// <returns>Hvis lokaliseringen ikke eksisterer, returneres parametreren <paramref name="filEllerMappe"/>.</returns>
        public static string FilEllerMappenavn(string filEllerMappe, string basisProduktNavn, string standardSpraak)
        {
            return lokaliserRessurs(filEllerMappe, basisProduktNavn, standardSpraak, hentRessursnavn("FilerOgMapper", standardSpraak));
        }
        /// <summary>Returnerer lokalisering av serialiserbar egenskap i standardspråket.</summary>
        /// <param name="basisProduktNavn">Byttes ut iferder med $pNavn (Prosess/Produkt/Program-navn).</param>
        /// <returns>Hvis lokaliseringen ikke eksisterer, returneres parametreren <paramref name="serialiserbar"/>.</returns>
        public static string SerialiserbarEgenskap(string serialiserbar, string basisProduktNavn, string standardSpraak)
        {
            return lokaliserRessurs(serialiserbar, basisProduktNavn, standardSpraak, hentRessursnavn("Serialisering", standardSpraak));
        }

        #region Interne ressursekall
        /// <summary>
        /// These listing methods go through the same naming scheme as the lookups, so each kind
        /// must be named the same in both places.
        /// </summary>
        internal static Dictionary<string, string> listAlleMeldinger(string basisProduktNavn, string kulturID)
        {
            return listAlle("Meldinger", basisProduktNavn, kulturID);
        }
        internal static Dictionary<string, string> listAlleLabels(string basisProduktNavn, string kulturID)
        {
            return listAlle("Labels", basisProduktNavn, kulturID);
        }
        internal static Dictionary<string, string> listAlleFeilmeldinger(string basisProduktNavn, string kulturID)
        {
            return listAlle("Feilmeldinger", basisProduktNavn, kulturID);
        }
        internal static Dictionary<string, string> listAlleFilerOgMapper(string basisProduktNavn, string standardSpraak)
        {
            return listAlle("FilerOgMapper", basisProduktNavn, standardSpraak);
        }
        internal static Dictionary<string, string> listAlleSerialiserbareEgenskaper(string basisProduktNavn, string standardSpraak)
        {
            return listAlle("Serialisering", basisProduktNavn, standardSpraak);
        }
        #endregion

        #region Private metoder
        private static string hentRessursnavn(string basisnavn, string kulturID)
        {
            // The resource base name is built from the culture, with '-' turned into '_' because
            // the culture is part of the embedded name; for example "nb-NO" and "Labels" give
            // "ElsaNiaLokalisering.Resources.nb_NO.Labels". A null kulturID throws here, outside
            // the try.
            return "ElsaNiaLokalisering.Resources" + "." + kulturID.Replace('-', '_') + "." + basisnavn;
        }
        private static string lokaliserRessurs(string ressurs, string basisProduktNavn, string kulturID, string ressursFil, params string[] posArgs)
        {
            Assembly aktivAssembly = Assembly.GetExecutingAssembly();
            string lokRes = null;
            try
            {
                //HUSK: at ressursfilen lastes inn relativt til navnet på den assemblyen som BRUKER ressursfilen: derfor SKAL aktivAssembly lastes inn, ellers får vi (MissingManifestResourceException)
                ResourceManager man = new ResourceManager(ressursFil, aktivAssembly);
                // GetString returns null when the key is missing, and a missing resource file or
                // an unknown culture name throws and is logged; both cases end in returning the
                // key itself.
                lokRes = man.GetString(ressurs, new CultureInfo(kulturID));
            }
            catch (Exception) { Log.Write("Resource could not be localized. Defaulting to: " + ressurs); }
            // Placeholders are replaced before String.Format, so a product name or support address
            // holding braces is parsed as format items and can make formatting fail.
            lokRes = fjernEscapes(lokRes, basisProduktNavn, kulturID);
            if (lokRes != null)
            {
                // The text is always passed through String.Format, even with no arguments, so
                // literal braces in a translation must be written doubled. A format error or an
                // index beyond posArgs nulls the result, so the key is returned rather than a
                // half-formatted text.
                try { lokRes = String.Format(lokRes, posArgs); }
                catch (Exception exc) { lokRes = null; Log.Write(exc); }
            }
            // The caller never gets null back from a lookup; with ressurs as an example key "X", a
            // failed lookup returns "X".
            return lokRes ?? ressurs;
        }
        private static string fjernEscapes(string lokRes, string basisProduktNavn, string kulturID)
        {
            if (lokRes != null)
            {
                lokRes = lokRes.Replace("$pNavn", basisProduktNavn);
                // Only the exact string "de-DE" gets the German support address; every other
                // culture, including "de-AT", gets the default one.
                lokRes = lokRes.Replace("$support", kulturID == "de-DE" ? "support@hjelp-de.example" : "support@hjelp.example");
            }
            return lokRes;
        }
        private static Dictionary<string, string> listAlle(string ressursFil, string basisProduktNavn, string kulturID)
        {
            Dictionary<string, string> liste = new Dictionary<string, string>();
            ResourceManager ressursManager = new ResourceManager(hentRessursnavn(ressursFil, kulturID), Assembly.GetExecutingAssembly());
            // createIfNotExists and tryParents are true, so the lookup falls back through parent
            // cultures down to the neutral resources. A missing resource makes GetResourceSet
            // return null or throw, and the loop then fails; no key fallback is applied here.
            ResourceSet ressurssett = ressursManager.GetResourceSet(new CultureInfo(kulturID), true, true);
            foreach (DictionaryEntry dE in ressurssett)
            {
                // Add throws on a duplicate key. Listed values get placeholder replacement only
                // and are never passed through String.Format, so braces are kept as stored.
                liste.Add(dE.Key.ToString(), fjernEscapes(dE.Value.ToString(), basisProduktNavn, kulturID));
            }
            return liste;
        }
        #endregion
    }
}
