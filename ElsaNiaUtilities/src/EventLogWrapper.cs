using System.Diagnostics;

namespace ElsaNiaUtilities
{
    /// <summary>
    /// Writes messages to the Windows event log.
    /// </summary>
    public static class EventLogWrapper
    {
        private const string _source = "Elsania1.5";
        private static bool _isSourceInstalled;

        /// <summary>
        /// The source is checked once per process. If installSource registers it later in the same
        /// process, writes stay disabled until restart.
        /// </summary>
        static EventLogWrapper()
        {
            try
            {
                // SourceExists can throw without sufficient rights; the failure leaves
                // _isSourceInstalled false, so writes are skipped.
                _isSourceInstalled = EventLog.SourceExists(_source);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Installerer kilden (til loggen). For at vi skal kunne skrive skal kilden være registreret i Windows. Trenger kun
        /// aapnes en gang - men administrative rettigheter for å lykkes. ElsaNia Datavedlikhold kjøres som administrator
        /// og må derfor registrere kilden. Når kilden først er registrert gjør dette ingenting - og Stave/Overskriv trenger
        /// dermed ikke administrative rettigheter for å skrive til loggen.
        /// </summary>
        public static void installSource()
        {
            try
            {
                if (!EventLog.SourceExists(_source))
                {
                    // Needs administrative rights; a failure is swallowed and the source stays
                    // unregistered.
                    EventLog.CreateEventSource(_source, "Application");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes an information entry to the Windows event log. Fails silently.
        /// </summary>
        public static void WriteEntry(string msg)
        {
            try
            {
                // Skipping an unregistered source avoids an implicit source creation attempt
                // inside WriteEntry.
                if (_isSourceInstalled)
                {
                    EventLog.WriteEntry(_source, msg);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes an error entry to the Windows event log. Fails silently.
        /// </summary>
        public static void WriteErrorEntry(string msg)
        {
            try
            {
                if (_isSourceInstalled)
                {
                    EventLog.WriteEntry(_source, msg, EventLogEntryType.Error);
                }
            }
            catch
            {
            }
        }
    }
}
