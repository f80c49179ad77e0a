using System;

namespace Ixrarel.SpellerServer
{
    /// <summary>
    /// Thrown when a SpellerServer cannot be set up.
    /// </summary>
    public class SpellerServerException : Exception
    {
        public SpellerServerException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
