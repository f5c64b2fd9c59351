/*
 * Brackets a using block with Debug messages: "Start: " plus the trace on construction and "End: "
 * plus the trace on Dispose.
 */
using System;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Tools
{
    public class ExecutionTracer : IDisposable
    {
        private object source;

        private string trace;

        public ExecutionTracer(object source, string trace)
        {
            // With a null source or an empty trace nothing is stored, so Dispose also logs
            // nothing.
            if (source != null && trace != string.Empty)
            {
                this.source = source;
                this.trace = trace;

                MergerEnv
                    .Get<Services.IMessageService>()
                    .Debug(source, "Start: " + trace);
            }
        }

        public void Dispose()
        {
            if (this.source != null)
            {
                MergerEnv
                    .Get<Services.IMessageService>()
                    .Debug(source, "End: " + trace);
                
                // Clearing source keeps a second Dispose silent.
                this.source = null;
            }
        }
    }
}
