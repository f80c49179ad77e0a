using System;

namespace Ixrarel.SpellerServer.API
{
    /// <summary>
    /// Creates the speller server for a host window. The host calls ProcessCommand when
    /// messageConstant reaches the window, and disposes the server on exit.
    /// </summary>
    public static class SpellerServerFactory
    {
        public static ISpellerServer CreateSpellerServer(ISpeller speller, IntPtr windowsHandle, int messageConstant, string memoryMappedFileName, string memoryMappedFileMutexName)
        {
            return new SpellerServer(speller, windowsHandle, messageConstant, memoryMappedFileName, memoryMappedFileMutexName);
        }
    }
}
