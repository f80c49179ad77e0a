/*
 * Abstraction over launching an external program with a file name and an argument string.
 */
namespace Ixrarel.SpellerServer.API.OpenOffice
{
    internal interface IProcessStarter
    {
        void RunProcess(string fileName, string arguments);
    }
}
