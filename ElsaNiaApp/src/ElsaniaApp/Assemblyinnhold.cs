/*
 * Holds a file name, an optional strong assembly name and a directory path; getFullFileName joins
 * Path and Filename with the platform directory separator.
 */
using System.IO;

namespace ElsaniaApp
{
    public class Assemblyinnhold
    {
        public Assemblyinnhold(string filename)
        {
            Filename = filename;
        }

        public Assemblyinnhold(string filename, string sterkt_navn)
            : this(filename)
        {
            FulltAssemblynavn = sterkt_navn;
        }

        public string getFullFileName()
        {
            return Path + System.IO.Path.DirectorySeparatorChar + Filename;
        }

        public string Filename { get; set; }
        public string Path { get; set; }
        public string FulltAssemblynavn { get; set; }
    }
}
