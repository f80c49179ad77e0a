/*
 * Keeps an optional log file that several processes can share. A system-wide named mutex is both
 * the on/off switch and the write lock. StartLogging creates the mutex, and LoggingIsOn only
 * checks whether it exists. Write and GetLogContents each hold the mutex for up to one second
 * around their file access, so appends and reads from different processes do not interleave.
 */
using System;
using System.Text;
using System.Threading;
using System.IO;

namespace linglyder
{
    public static class Log
    {
        private const string PRODUCT_NAME = "Linglyder";
        private const string COMPANY_NAME = "Ixrarel";
        private const string LOG_FILENAME = "linglyder.log";
        private const string LOG_MUTEX_NAME = "Linglyder_LogIsOn";

        // the mutex is there to facilitate allow users to turn the log
        // on or off.

        private const int WAIT_FOR_MUTEX = 1000;    // ms

        private static Mutex _logMutex;

        static Log()
        {
            // Builds the path under the roaming application-data folder, inside a company folder
            // and then a product folder; Write creates those folders, not this constructor.
            LogFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                      + Path.DirectorySeparatorChar + COMPANY_NAME
                      + Path.DirectorySeparatorChar + PRODUCT_NAME
                      + Path.DirectorySeparatorChar + LOG_FILENAME;
        }

        public static string LogFile { get; set; }

        public static void StartLogging()
        {
            if (LoggingIsOn) return;

            // Only reached when no process has logging on, so each new logging session starts with
            // an empty file.
            if (File.Exists(LogFile)) File.Delete(LogFile);
            _logMutex = new Mutex(false, LOG_MUTEX_NAME);
        }

        public static void StopLogging()
        {
            if (_logMutex != null)
            {
                // Closes only this process's handle; the OS keeps the named mutex, and LoggingIsOn
                // stays true, while any other process still holds one.
                _logMutex.Dispose();
                _logMutex = null;
            }
        }

        public static bool LoggingIsOn
        {
            get
            {
                try
                {
                    // Opening succeeds only while some process holds a handle; the handle is
                    // closed at once because only existence matters.
                    Mutex m = Mutex.OpenExisting(LOG_MUTEX_NAME);
                    m.Close();
                }
                catch (WaitHandleCannotBeOpenedException)
                {
                    return false;
                }

                return true;
            }
        }

        public static string GetLogContents()
        {
            if (LogFile == null || !File.Exists(LogFile)) return "";

            Mutex mutex = null;
            if (LoggingIsOn)
            {
                try
                {
                    mutex = Mutex.OpenExisting(LOG_MUTEX_NAME);

                    // Gives up after one second and returns an empty string rather than reading
                    // while a writer holds the lock.
                    if (!mutex.WaitOne(WAIT_FOR_MUTEX, false)) return "";
                }
                catch (Exception)
                {
                }
            }

            string contents = "";
            TextReader reader = null;
            try
            {
                reader = new StreamReader(LogFile, Encoding.UTF8);

                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Line breaks are normalised: lines "a" and "b" come back as "a" + NewLine +
                    // "b" + NewLine, with a trailing break.
                    contents += line + Environment.NewLine;
                }
            }
            catch (Exception)
            {
                //  there's nothing useful to be done when we can't read the log
            }
            finally
            {
                if (reader != null) reader.Close();
            }

            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
            }
            return contents;
        }

        public static void Write(string message)
        {
            // The existence check comes first, so nothing touches the disk while logging is off.
            if (!LoggingIsOn) return;

            Mutex m = null;
            TextWriter writer = null;
		
            try
            {
                // Create directory if needed
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));

                m = Mutex.OpenExisting(LOG_MUTEX_NAME);

                bool lockObtained = m.WaitOne(WAIT_FOR_MUTEX, false);

                // If the lock is not obtained within one second, the message is dropped without
                // notice.
                if (lockObtained)
                {
                    writer = new StreamWriter(LogFile, true, Encoding.UTF8);
				
                    string context = "[no context]";
                    string product = "[no product]";
                    // Header labels come from thread-local named data slots; when a slot is unset,
                    // the bracketed placeholder is used.
                    object contextObject = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaContext"));
                    if (contextObject != null) context = contextObject.ToString();

                    object productObject = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaProduct"));
                    if (productObject != null) product = productObject.ToString();
                    writer.WriteLine(">> " + product + " - " + context + " - " + DateTime.Now + " <<");
                    writer.WriteLine(message);
                    writer.WriteLine("\n --- \n");
                }
            }
            catch (Exception)
            {
                //  nothing useful to be done when we can't open the log
                return;
            }
            finally
            {
                try
                {
                    // Closing the writer before releasing the mutex flushes the appended text
                    // while the lock is still held.
                    if (writer != null) writer.Close();

                    if (m != null)
                    {
                        m.ReleaseMutex();
                        m.Close();
                    }
                }
                catch (Exception)
                {
                    // there's nothing useful to be done when we can't close the log
                    // (or release the mutex handle)
                }
            }
        }

        public static void Write(Exception e)
        {
            Write(ReadException(e));
        }

        /// <summary>
        /// Writes type, message and stack trace, then recurses into the inner exception under an
        /// InnerException heading, so a chain of three exceptions gives three blocks from outer to
        /// inner.
        /// </summary>
        private static string ReadException(Exception e)
        {
            string s = "";
            s += e.GetType() + ": " + e.Message + "\n";
            s += e.StackTrace;
            if (e.InnerException != null)
            {
                s += "\n\nInnerException: \n\n" 
                     + ReadException(e.InnerException);
            }
            return s;
        }
    }
}
