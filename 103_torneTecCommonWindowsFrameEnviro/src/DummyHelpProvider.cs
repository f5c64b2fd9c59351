/*
 * Stands in for help: it traces each requested help ID at Info level and opens nothing.
 */
#nullable enable
#region Using Directives

using System;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    internal class DummyHelpProvider : IHelpProvider
    {
        public DummyHelpProvider(ITraceWriter traceWriter)
        {
            this.traceWriter = traceWriter;
        }

        #region IHelpProvider Members

        public void OpenHelp(string helpId)
        {
            // With SystemTraceWriter's default Warning level the Info check fails, so these
            // requests leave no trace.
            traceWriter.Info("Help ID requested, ignored: " + helpId);
        }

        #endregion

        private readonly ITraceWriter traceWriter;
    }
}
