/*
 * Launches an external program with redirected output and error streams, starts reading both
 * asynchronously, and waits up to eight seconds for it to exit. Failures to start or run are
 * logged rather than thrown, so callers never see an exception and get no exit status.
 */
using System;
using System.Diagnostics;

namespace Ixrarel.SpellerServer.API.OpenOffice
{
    internal class ProcessStarter : LogEnabled, IProcessStarter
    {
        public void RunProcess(string fileName, string arguments)
        {
            var log = GetLogger();
            var process = new Process {
                StartInfo = {
                    FileName = fileName, 
                    Arguments = arguments, 
                    UseShellExecute = false, 
                    RedirectStandardOutput = true, 
                    RedirectStandardError = true
                } 
            };
            try
            {
                log.DebugFormat("Running process \"{0}\" with parameters \"{1}\"", fileName, arguments);
                process.Start();
                // No OutputDataReceived or ErrorDataReceived handlers are attached, so the text
                // read from both streams is discarded.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // A timeout is only logged; the process is left running and is not awaited
                // further.
                if (!process.WaitForExit(8000))
                    log.Error("No exit code given from process after wait period");
            }
            catch (Exception e)
            {
                log.Error("An error occured when running process", e);
            }
        }
    }
}
