/*
 * Abstraction over detecting a 64-bit Windows host and a 64-bit process.
 */
namespace Ixrarel.SpellerServer.API.Utilities
{
    internal interface IPlatformDetector
    {
        bool IsRunningOn64BitWindows();
        bool Is64BitProcess();
    }
}
