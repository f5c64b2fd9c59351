using System.Diagnostics;

// Part of the product's logging configuration (torneTec.Common.NLogConfiguration), missing from the
// sources; written from its caller (the frame environment): the product's loggers write through
// trace listeners (see torneTec.Common.TraceLog), so shutting logging down flushes and closes them.
namespace torneTec.Common.NLogConfiguration
{
    public static class NLogConfiguration
    {
        public static void Shutdown()
        {
            Trace.Flush();
            Trace.Close();
        }
    }
}
