using System;
using System.IO;

namespace ElsaNia {
    internal static class Utils {
        /// <summary>
        /// Creates the directory of a filename, if the filename has one. Do nothing otherwise.
        /// </summary>
        internal static void createDirectoryByFilePath(string filename) {
            // A bare file name gives an empty directory, so nothing is created and the current
            // directory is used.
            var path = Path.GetDirectoryName(filename);
            if (!String.IsNullOrEmpty(path)) {
                Directory.CreateDirectory(path);
            }
        }
    }
}
