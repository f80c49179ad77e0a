/*
 * Looks up a word's info text in tables keyed by word list, dictionary id and pronunciation
 * offset, loaded lazily on the first hentOrdinfo call. opprettInfotabeller builds the tables once,
 * and only for two specific product names does it read an info file. That file passes through
 * Filmaskering.addDecryptorStream and is deserialised by BinaryFormatter under InfotabellBinder's
 * type filter. A key missing at any level makes the lookup return null. Null is also the result
 * for every other product name, whose table stays empty.
 */
#region Using directives

using System;
using System.IO;
using System.Collections.Generic;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

namespace ElsaNia
{
	/// <summary>
	/// Provides information about words
	/// </summary>
	public static class Ordinfo
	{
	    /// <summary>
	    /// Null until the first lookup; once assigned it is never rebuilt, even if it is empty or
	    /// only partly loaded.
	    /// </summary>
	    private static Dictionary<ORDLISTEID, Dictionary<int, Dictionary<int, string>>> _infotabeller;

        /// <summary>
        /// Henter ordinformasjonen om oppslagene.
        /// </summary>
        /// <param name="ordliste">Ordlisten det skal slås opp informasjon om.</param>
        /// <param name="ordbokid">Ordbokidentiteten til det aktuelle ordet.</param>
        /// <param name="uttaleoffset">Verdi som angir plasseringen til informasjonen i tabellen i ordlisten</param>
        /// <param name="basisProduktNavn">Navnet på produktet.</param>
        /// <returns>Ordinformasjonen om oppslaget.</returns>
        public static string hentOrdinfo(ORDLISTEID ordliste, int ordbokid, int uttaleoffset, string basisProduktNavn)
        {
            // The product name matters only on the first call; later calls reuse the tables
            // whatever name they pass.
            if (_infotabeller == null)
            {
                opprettInfotabeller(basisProduktNavn);
            }

			return hentOrdinfo(_infotabeller, ordliste, ordbokid, uttaleoffset);
        }

        private static string hentOrdinfo(Dictionary<ORDLISTEID, Dictionary<int, Dictionary<int, string>>> infotabeller, ORDLISTEID ordliste, int ordbokid, int uttaleoffset)
        {
            // Each level is checked with ContainsKey, so an unknown list, id or offset yields null
            // instead of a KeyNotFoundException.
            if(!infotabeller.ContainsKey(ordliste))
            {
                return null;
            }

            if(!infotabeller[ordliste].ContainsKey(ordbokid))
            {
                return null;
            }

            if(!infotabeller[ordliste][ordbokid].ContainsKey(uttaleoffset))
            {
                return null;
            }

            return infotabeller[ordliste][ordbokid][uttaleoffset];
        }

        /// <summary>
        /// Oppretter infoinstansvariabelen som inneholder all tabell-informasjon
        /// </summary>
        private static void opprettInfotabeller(string basisProduktNavn)
        {
            // Assigned before loading, so a failed load still leaves an empty table and no retry.
            _infotabeller = new Dictionary<ORDLISTEID, Dictionary<int, Dictionary<int, string>>>();
            List<string> infofilnavnene = null;
            List<ORDLISTEID> ordlistenavnene = null;

            // Only these product names get a file. The two lists stay index-aligned, so file i
            // loads into word list i.
            if (basisProduktNavn != null && (basisProduktNavn.Equals("LingdysTysk") || basisProduktNavn.Equals("LingCheck")))
            {
                infofilnavnene = new List<string>();
                infofilnavnene.Add("info_de.dat");

                ordlistenavnene = new List<ORDLISTEID>();
                ordlistenavnene.Add(ORDLISTEID.DEUTSCH);
            }

            if (infofilnavnene != null)
                for (int i = 0; i < infofilnavnene.Count; i++)
                {
                    String infoFileName = infofilnavnene[i];
                    ORDLISTEID ordlisteID = ordlistenavnene[i];

                    // A missing file throws out of the method instead of being logged; the table
                    // stays assigned, so later lookups return null.
                    if (!File.Exists(infofilnavnene[i]))
                    {
                        throw new FileNotFoundException("Could not find info file!");
                    }

                    try
                    {
                        FileStream enInputStream = new FileStream(infoFileName, FileMode.Open, FileAccess.Read);
                        Stream enDecryptorStream = Filmaskering.addDecryptorStream(enInputStream);
                        IFormatter formatterForStream = new BinaryFormatter();
                        formatterForStream.Binder = new InfotabellBinder();

                        // The file must deserialise to Dictionary<int, Dictionary<int, string>>,
                        // the inner two levels of the lookup.
                        Dictionary<int, Dictionary<int, string>> enLister = (Dictionary<int, Dictionary<int, string>>)formatterForStream.Deserialize(enDecryptorStream);
                        _infotabeller.Add(ordlisteID, enLister);
                        enDecryptorStream.Close();
                    }
                    catch (Exception e)
                    {
                        // Read, decrypt or type-check failures are logged and that word list is
                        // left out of the table.
                        Elsania.Log.Write(e);
                    }
                }
        }

        /// <summary>
        /// Tillater kun generiske samlinger av heltall og strenger ved innlesing av infofiler.
        /// </summary>
        private sealed class InfotabellBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the name without throwing; a type that cannot be resolved is rejected
                // the same way as a disallowed one.
                Type typen = Type.GetType(typeName + ", " + assemblyName, false);
                if (typen == null || !erTillattType(typen))
                {
                    throw new SerializationException("Ikke tillatt type i infofil: " + typeName);
                }
                return typen;
            }

            /// <summary>
            /// Allowed types are int and string, arrays of allowed types, and generic types from
            /// the core library in System.Collections.Generic. For generics, every type argument
            /// must also be allowed, checked recursively; Dictionary&lt;int, Dictionary&lt;int,
            /// string&gt;&gt; passes this way.
            /// </summary>
            private static bool erTillattType(Type typen)
            {
                if (typen == typeof(int) || typen == typeof(string))
                {
                    return true;
                }

                if (typen.IsArray)
                {
                    return erTillattType(typen.GetElementType());
                }

                // Any type outside the core library or outside that namespace is refused.
                if (typen.Assembly != typeof(object).Assembly || typen.Namespace != "System.Collections.Generic")
                {
                    return false;
                }

                foreach (Type argument in typen.GetGenericArguments())
                {
                    if (!erTillattType(argument))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
