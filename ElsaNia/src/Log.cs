using System;
using System.IO;
using System.Text;
using System.Threading;
using Environment = System.Environment;

namespace Elsania {
    /// <summary>
    /// Responsible for writing log-data to a log-file (ApplicationData/ElsaNia/ElsaNiaChecker.log).
    /// </summary> 
    internal static class Log {
        /// <summary>
        /// Name of the mutex used to ensure only one process writes to the log-file at a time.
        /// </summary>
        private const string LOG_MUTEX_NAVN = "ElsaNiaChecker_LoggingIsOn";

        /// <summary>
        /// Milliseconds to wait for another process holding the log mutex before the read or write
        /// is skipped.
        /// </summary>
        private const int LOG_WAIT_MUTEX_TIMEOUT = 1000;

        /// <summary>
        /// Mutex used to keep track of whether logging is on / off.
        /// </summary>
        private static Mutex _logMutex;

        /// <summary>
        /// The full filepath
        /// </summary>
        private static string LogFile { get; set; }

        /// <summary>
        /// Static constructor
        /// </summary>
        static Log() {
            // The directory may not exist yet; Write creates it before opening the file.
            LogFile = 
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) 
                + Path.DirectorySeparatorChar 
                + "ElsaNia" 
                + Path.DirectorySeparatorChar 
                + "ElsaNiaChecker.log";
        }

        /// <summary>
        /// Starts logging. From now on, all logdata written to the log-file.
        /// Does nothing if logging is already on.
        /// </summary>
        public static void StartLogging() {
            // Whether logging is on is decided by whether the named mutex exists in any process,
            // not by this field.
            if (isLoggingOn()) return;
            try {
                // A fresh session starts from an empty log; failure to delete, for example when
                // another process is writing, is ignored.
                File.Delete(LogFile);
            } catch (Exception) {
                // Never mind anyway.
            }
            // Holding this instance keeps the named mutex alive, which is what switches logging on
            // for all processes.
            _logMutex = new Mutex(false, LOG_MUTEX_NAVN);
        }

        /// <summary>
        /// Stops logging. From now on, no logdata is written to the log-file.
        /// </summary>
        public static void StopLogging() {
            // Logging stays on for other processes until every handle to the named mutex is
            // closed.
            if (_logMutex != null) {
                _logMutex.Dispose();
                _logMutex = null;
            }
        }

        /// <summary>
        /// Returns the full contents of the log in a string. Returns empty string if the log can not be locked or file is not found.
        /// </summary>
        public static string GetLogContents() {
            if (LogFile == null || !File.Exists(LogFile)) return "";

            Mutex logMutex = null;
            // When logging is off nothing else writes, so the file is read without locking.
            if (isLoggingOn()) {
                try {
                    logMutex = Mutex.OpenExisting(LOG_MUTEX_NAVN);
                    // A timeout returns an empty string rather than reading a file that another
                    // process may be writing.
                    if (!logMutex.WaitOne(LOG_WAIT_MUTEX_TIMEOUT, false)) return "";
                } catch (Exception) {
                    // This exception will be thrown if the logging has been turned off (logMutex is disposed). Ignore
                }
            }
            string logInnhold = "";

            TextReader reader = null;
            string line;
            try {
                reader = new StreamReader(LogFile, Encoding.UTF8);
                while ((line = reader.ReadLine()) != null) {
                    // Lines are rejoined with Environment.NewLine, so the original line endings
                    // are not preserved.
                    logInnhold += line + Environment.NewLine;
                }
            } catch (Exception) {
                // Never mind.
            } finally {
                if (reader != null) reader.Close();
            }
            // Only release if the wait above succeeded; logMutex stays null when opening it threw.
            if (logMutex != null) {
                logMutex.ReleaseMutex();
                logMutex.Close();
            }
            return logInnhold;
        }

        /// <summary>
        /// Writes a string to the log.
        /// Will not work if logging is not activated.
        /// Does not throw any exceptions, which is dangerous because of potential file/access conflicts. Errors are ignored.
        /// </summary>
        public static void Write(string message) {
            if (!isLoggingOn()) return;

            Mutex logMutex = null;
            TextWriter logfileWriter = null;
            try {
                ElsaNia.Utils.createDirectoryByFilePath(LogFile);
                
                // Ignore possible exceptions since it is probably caused by a disposed logMutex - logFileWriter is closed in finally.
                logMutex = Mutex.OpenExisting(LOG_MUTEX_NAVN);
                // True means the mutex was acquired; nothing is written otherwise.
                var fikkMutex = logMutex.WaitOne(LOG_WAIT_MUTEX_TIMEOUT, false);

                if (fikkMutex) {
                    logfileWriter = new StreamWriter(LogFile, true, Encoding.UTF8);
                    // These thread slots let the calling code tag entries per thread without
                    // passing the values through every call.
                    object context = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaContext"));   // If not set, the default value [no context] is used.
                    object product = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaProduct"));       // If not set, the default value [no product] is used.
                    string contextValue = "[no context]", productValue = "[no product]";
                    if (context != null) contextValue = context.ToString();
                    if (product != null) productValue = product.ToString();
                    // Write to the log
                    logfileWriter.WriteLine(">> " + productValue + " - " + contextValue + " - " + DateTime.Now + " <<");
                    logfileWriter.WriteLine(message);
                    logfileWriter.WriteLine("\n --- \n");
                }
            } catch (Exception) {
                // To avoid stalling Word, deadlocks, second error, no exceptions are thrown.
            } finally {
                try {
                    if (logfileWriter != null) logfileWriter.Close();
                    // When the wait timed out, ReleaseMutex throws because this thread does not
                    // own it; the surrounding catch absorbs that.
                    if (logMutex != null) {
                        logMutex.ReleaseMutex();
                        logMutex.Close();
                    }
                } catch (Exception) {
                }
            }
        }

        public static void Write(Exception e) {
            Write(readException(e));
        }

        /// <summary>
        /// Reads an exception and returns a nice string with the error message. 
        /// Traces all inner exceptions.
        /// </summary>
        private static string readException(Exception e) {
            string exceptionMessage = "";

            exceptionMessage += e.GetType() + ": " + e.Message + "\n";
            exceptionMessage += e.StackTrace;
            // Inner exceptions are appended recursively, so a chain of three produces three nested
            // sections.
            if (e.InnerException != null) exceptionMessage += "\n\nInnerException: \n\n" + readException(e.InnerException);
    
            return exceptionMessage;
        }

        /// <summary>
        /// Check whether logging is on
        /// </summary>
        /// <returns>True if logging is on, false if not</returns>
        private static bool isLoggingOn()
        {
            try {
                // The handle is only used as an existence test and is closed at once.
                Mutex.OpenExisting(LOG_MUTEX_NAVN).Close();
            } catch (WaitHandleCannotBeOpenedException) {
                // The mutex does not exist, logging is off
                return false;
            }
            return true;
        }
	}
}
