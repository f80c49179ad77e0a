/*
 * Base class giving subclasses a log4net logger named after their runtime type.
 */
using log4net;

namespace Ixrarel.SpellerServer.API
{
    internal class LogEnabled
    {
        protected virtual ILog GetLogger()
        {
            return LogManager.GetLogger(GetType());
        }
    }
}
