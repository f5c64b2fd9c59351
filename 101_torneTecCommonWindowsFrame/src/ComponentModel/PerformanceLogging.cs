/*
 * Exposes the static Logging functions through the IPerformanceLogging interface, passing each
 * call straight through and returning its uint result unchanged.
 */
using torneTec.Common.Performance;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class PerformanceLogging : IPerformanceLogging
    {
        public uint Initialize()
        {
            return Logging.Initialize();
        }

        public uint Shutdown()
        {
            return Logging.ShutDown();
        }

        public uint WriteMessage(string module, string action, string stamp)
        {
            return Logging.WriteMessage(module, action, stamp);
        }
    }
}
