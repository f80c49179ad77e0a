/*
 * Implements IFileUtilities by delegating existence checks to File.Exists.
 */
using System.IO;

namespace Ixrarel.SpellerServer.API.Utilities
{
    internal class FileUtilities : IFileUtilities
    {
        public bool Exists(string path)
        {
            return File.Exists(path);
        }
    }
}
