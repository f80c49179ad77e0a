/*
 * Holds one word list's file name and identifier. The file name has environment variables expanded
 * when it is assigned, so the getter returns the expanded path. The parameterless constructor
 * defaults the identifier to OMNI and leaves the file name null.
 */
using System;

namespace ElsaNia
{
    public class Ordlisteinnstillinger
    {
        private string _ordlistefilnavn;
        
        public Ordlisteinnstillinger()
        {
            Ordlisteid = ORDLISTEID.OMNI;
        }

        public Ordlisteinnstillinger(string ordlisteFilnavn, ORDLISTEID ordlisteID) {
            Ordlistefilnavn = ordlisteFilnavn;
            Ordlisteid = ordlisteID;
        }

        public string Ordlistefilnavn
        {
            get { return _ordlistefilnavn; }
            set { _ordlistefilnavn = Environment.ExpandEnvironmentVariables(value); }
        }

        public ORDLISTEID Ordlisteid { get; set; }
    }
}
