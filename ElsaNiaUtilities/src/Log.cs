using System;
using System.IO;
using System.Text;
using System.Threading;

namespace ElsaNiaUtilities
{
    /// <summary>
    /// Logging is switched on machine-wide by a named mutex, so every process using this class logs
    /// to the same file while one process holds it.
    /// </summary>
    public static class Log
    {
        private const string LOG_MUTEX_NAVN = "ElsaNia_LoggingIsOn";
        private const int WAIT_FOR_MUTEX = 1000;

        private static Mutex _logMutex;

        static Log()
        {
            char separator = Path.DirectorySeparatorChar;
            string loggBibliotek = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + separator + "ElsaNia";
            // For example ApplicationData\ElsaNia\ElsaNia.log; the directory is created on
            // first write.
            LogFile = loggBibliotek + separator + "ElsaNia.log";
        }

        /// <summary>
        /// Location for ElsaNia logfile [read/write]
        /// </summary>
        public static string LogFile { get; set; }
        
        /// <summary>
        /// Turns on elsania logging
        /// </summary>
        public static void StartLogging()
        {
            // The old log is deleted only when no process has logging on, so a second process does
            // not wipe a log in use.
            if (!LoggingIsOn)
            {
                try
                {
                    File.Delete(LogFile);
                }
                catch (Exception)
                {
                }

                // Keep a reference to the mutex so that it stays alive while logging is on
                _logMutex = new Mutex(false, LOG_MUTEX_NAVN);
            }
        }

        /// <summary>
        /// Turns off elsania logging (doesn't delete logfile, only the mutex)
        /// </summary>
        public static void StopLogging()
        {
            if (_logMutex != null)
            {
                ((IDisposable)_logMutex).Dispose();
                // Other processes that still hold a handle keep logging on until they release
                // theirs too.
                _logMutex = null;
            }
        }

        /// <summary>
        /// True if logging is on (global Mutex exist), false if logging is off (Mutex does not exist)
        /// </summary>
        public static bool LoggingIsOn
        {
            get
            {
                try
                {
                    // Only probes for the mutex's existence; the handle is closed at once.
                    Mutex.OpenExisting(LOG_MUTEX_NAVN).Close();
                }
                catch (WaitHandleCannotBeOpenedException)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Reads entire log contents into a string 
        /// </summary>
        /// <returns>Entire contents of log</returns>
        public static string GetLogContents()
        {
            if (LogFile == null || !File.Exists(LogFile))
            {
                return "";
            }

            Mutex myLogMutex = null;

            if (LoggingIsOn)
            {
                try
                {
                    myLogMutex = Mutex.OpenExisting(LOG_MUTEX_NAVN);
                    // Gives up after WAIT_FOR_MUTEX (1000 ms) and returns an empty string rather
                    // than reading a file being written.
                    if (!myLogMutex.WaitOne(WAIT_FOR_MUTEX, false))
                    {
                        return "";
                    }
                }
                catch (Exception)
                {
                }
            }

            string efterretning = "";
            TextReader reader = null;
            try
            {
                reader = new StreamReader(LogFile, Encoding.UTF8);
                string linje;
                while ((linje = reader.ReadLine()) != null)
                {
                    // Lines are rejoined with Environment.NewLine, so "\n" separators written by
                    // Write come back as the platform newline.
                    efterretning = efterretning + linje + Environment.NewLine;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            if (myLogMutex != null)
            {
                // Reached only when WaitOne succeeded, so the mutex is owned by this thread.
                myLogMutex.ReleaseMutex();
                myLogMutex.Close();
            }

            return efterretning;
        }

        /// <summary>
        /// Add the message to the message log.
        /// </summary>
        /// <param name="message">Message to add</param>
        public static void Write(string message)
        {
            // Writes are dropped entirely when no process has logging on.
            if (!LoggingIsOn)
            {
                return;
            }

            Mutex myLogMutex = null;
            TextWriter tw = null;

            try
            {
                // Create log directory if it doesn't exist
                string loggingformatKatalog = Path.GetDirectoryName(LogFile);
                if (!String.IsNullOrEmpty(loggingformatKatalog))
                {
                    Directory.CreateDirectory(loggingformatKatalog);
                }

                // Get a handle on the logging mutex - created by the calling logging application
                myLogMutex = Mutex.OpenExisting(LOG_MUTEX_NAVN);

                // Wait one second for the mutex before giving up
                bool vellyktetRegistrering = myLogMutex.WaitOne(WAIT_FOR_MUTEX, false);

                // After a one-second timeout the message is dropped silently.
                if (vellyktetRegistrering)
                {
                    tw = new StreamWriter(LogFile, true, Encoding.UTF8);
                    string kontekst = "[no context]";
                    string produkt = "[no product]";

                    // These thread slots are filled by ElsaNiaThread on new threads; threads
                    // without them log the placeholder text.
                    object o = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaContext"));
                    if (o != null)
                    {
                        kontekst = o.ToString();
                    }
                    o = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaProduct"));
                    if (o != null)
                    {
                        produkt = o.ToString();
                    }
                        
                    tw.WriteLine(">> " + produkt + " - " + kontekst + " - " + DateTime.Now + " <<");
                    tw.WriteLine(message);
                    tw.WriteLine("\n --- \n");
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closing the file before releasing the mutex keeps other writers from opening it
                // while it is still open.
                try
                {
                    if (tw != null)
                    {
                        tw.Close();
                    }
                    if (myLogMutex != null)
                    {
                        myLogMutex.ReleaseMutex();
                        myLogMutex.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Add exception data to the log.
        /// </summary>
        /// <param name="e"></param>
        public static void Write(Exception e)
        {
            Write(ReadException(e));
        }

        /// <summary>
        /// Reads all the data in an exception class.
        /// </summary>
        /// <param name="e"></param>
        /// <returns>Exceptiondata</returns>
        private static string ReadException(Exception e)
        {
            string exceptionData = "";
            exceptionData += e.GetType() + ": " + e.Message + "\n\n";
            exceptionData += e.StackTrace;

            if (e.InnerException != null)
            {
                // Inner exceptions are appended recursively, outermost first.
                exceptionData += "\n\nInnerException: \n\n" + ReadException(e.InnerException);
            }
            return exceptionData;
        }
    }
}
