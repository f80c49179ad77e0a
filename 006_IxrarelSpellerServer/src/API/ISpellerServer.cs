using System;

namespace Ixrarel.SpellerServer.API
{
    /// <summary>
    /// Handles one pending shared-memory request on each call.
    /// </summary>
    internal interface ISpellerServer : IDisposable
    {
        void ProcessCommand();
    }
}
