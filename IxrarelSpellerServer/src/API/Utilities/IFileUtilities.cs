/*
 * Abstraction over checking whether a file exists at a path.
 */
namespace Ixrarel.SpellerServer.API.Utilities
{
    internal interface IFileUtilities
    {
        bool Exists(string path);
    }
}
