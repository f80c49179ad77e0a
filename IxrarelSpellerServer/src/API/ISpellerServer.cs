/*
 * Contract for a disposable server that handles a request on each ProcessCommand call.
 */
using System;

namespace Ixrarel.SpellerServer.API
{
    public interface ISpellerServer : IDisposable
    {
        void ProcessCommand();
    }
}
