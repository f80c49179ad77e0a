using System;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace ElsaNiaUtilities
{
    /// <summary>
    /// Static class for retrieving resources (such as bitmaps and icons) from an assembly
    /// </summary>
    public static class Assemblyansvarlig
    {
        /// <summary>
        /// Prefix for resources kept in the "ressurser" folder; callers prepend it to the resource
        /// name.
        /// </summary>
        public const string RESSURSKATALOGNAVN = "ressurser.";         

        /// <summary>
        /// Retrieve a bitmap resource from the assembly, file name without file extension
        /// </summary>
        /// <param name="ressursnavn">Resource file name, with directory but without file extension</param>
        /// <param name="internassembly">The local/main assembly</param>
        /// <param name="type">The current class/type</param>
        /// <returns>The requested bitmap, null if not found</returns>
        public static Bitmap hentBitmapressurs(string ressursnavn, Assembly internassembly, Type type)
        {
            // Null from the lookup means the resource was not found or lookup threw, and the error
            // is already logged.
            Stream ressursstroem = hentManifestressursstroem(ressursnavn, internassembly, type);

            if (ressursstroem != null)
            {
                // The bitmap reads from this stream, so the stream is not closed here.
                return new System.Drawing.Bitmap(ressursstroem);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieve a icon resource from the assembly, file name without file extension
        /// </summary>
        /// <param name="ressursnavn">Resource file name, with directory but without file extension</param>
        /// <param name="internassembly">The local/main assembly</param>
        /// <param name="type">The current class/type</param>
        /// <returns>The requested icon, null if not found</returns>
        public static Icon hentIkonressurs(string ressursnavn, Assembly internassembly, Type type)
        {
            Stream ressursstroem = hentManifestressursstroem(ressursnavn, internassembly, type);

            if (ressursstroem != null)
            {
                // The stream is handed to the icon and not closed here.
                return new System.Drawing.Icon(ressursstroem);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieve a resource file from module/assembly
        /// </summary>
        /// <param name="ressursnavn">Resource file name, with directory but without file extension</param>
        /// <param name="internassembly">The local/main assembly</param>
        /// <param name="type">The current class/type</param>
        /// <returns>The requested stream, null if not found</returns>
        public static Stream hentRessursstroem(string ressursnavn, Assembly internassembly, Type type)
        {
            // The caller owns the returned stream and must close it.
            return hentManifestressursstroem(ressursnavn, internassembly, type);
        }

        /// <summary>
        /// Read an XML string from the module/assembly manifest
        /// </summary>
        /// <param name="ressursnavn">Resource file name without file extension, but with directory</param>
        /// <param name="internassembly">The local/main assembly</param>
        /// <returns>The XML file content, null if the file was not found or an exception occured</returns>
        public static string hentXMLFilressurs(string ressursnavn, Assembly internassembly)
        {
            try
            {
                // The manifest name is the assembly's simple name, a dot, then ressursnavn. For
                // example "MyLib" + "." + "ressurser.data.xml".
                Stream s = internassembly.GetManifestResourceStream(internassembly.GetName().Name + "." + ressursnavn);
                if (s != null)
                {
                    // StreamReader uses its default encoding detection, so resources without a
                    // byte order mark are read as UTF-8.
                    StreamReader r = new StreamReader(s);
                    string xml = r.ReadToEnd();
                    r.Close();
                    s.Close();
                    return xml;
                }
            }
            catch (Exception e)
            {
               Log.Write(e);
            }

            return null;
        }

        /// <summary>
        /// Retrieve a resource file from module/assembly
        /// </summary>
        /// <param name="ressursnavn">Resource file name, with directory but without file extension</param>
        /// <param name="internassembly">The local/main assembly</param>
        /// <returns>The requested stream, null if not found</returns>
        private static Stream hentManifestressursstroem(string ressursnavn, Assembly internassembly, Type type)
        {
            try
            {
                // The type's own assembly is tried first. It is used only when
                // GetManifestResourceInfo finds the name there, otherwise lookup falls through to
                // internassembly.
                if(type != null)
                {
                    Assembly typeassembly = Assembly.GetAssembly(type);
                    string assemblynavn = typeassembly.GetName().Name;
                    string manifestressursnavn = assemblynavn + "." + ressursnavn;
                    ManifestResourceInfo resourceInfo = typeassembly.GetManifestResourceInfo(manifestressursnavn);
                    if (resourceInfo != null)
                    {
                        return typeassembly.GetManifestResourceStream(manifestressursnavn);
                    }
                }
                
                if (internassembly != null)
                {
                    // Returns null when the resource is absent and internassembly is the only
                    // candidate.
                    return internassembly.GetManifestResourceStream(internassembly.GetName().Name + "." + ressursnavn);
                }
            }
            catch (Exception e)
            {
                // Any reflection or IO failure is logged and turned into a null return.
                Log.Write(e);
            }

            return null;
        }

    }
}
