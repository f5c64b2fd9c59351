using System;
using System.Diagnostics;

namespace torneTec.Common.Performance
{
    /// <summary>
    /// Performance log of the product's own (missing from the sources, written from its callers):
    /// time-stamped messages of a module and an action, written to the trace listeners. The calls
    /// return 0 on success, as the frame's performance logging passes them on.
    /// </summary>
    public static class Logging
    {
        private static Stopwatch clock;

        public static uint Initialize()
        {
            clock = Stopwatch.StartNew();
            return 0;
        }

        public static uint ShutDown()
        {
            clock = null;
            return 0;
        }

        public static uint WriteMessage(string module, string action, string stamp)
        {
            long elapsed = clock?.ElapsedMilliseconds ?? 0;
            Trace.WriteLine($"{DateTime.Now:O};{elapsed};{module};{action};{stamp}", "Performance");
            return 0;
        }
    }
}
