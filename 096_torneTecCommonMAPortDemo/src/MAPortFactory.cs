/*
 * Creates port objects bound to the testbench that made this factory. CreateMAPortBreakpoint
 * returns 0 and CreateMAPortBreakpoint2 throws NotSupportedException.
 */
using System;

using CYREVIK.XIL.Implementation.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling.Enum;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum;

namespace torneTec.Common.MAPortDemo
{
    internal class MAPortFactory : IMAPortFactory
    {
        private readonly Testbench testbench = null;
        public int CreateMAPortBreakpoint(IWatcher watcher, BreakpointAction action)
        {
            return 0;
        }

        public IMAPortBreakpoint CreateMAPortBreakpoint2(IWatcher watcher, BreakpointAction action)
        {
            throw new NotSupportedException();
        }

        public MAPortFactory(Testbench testbench)
        {
            this.testbench = testbench;
        }

        public IMAPort CreateMAPort(string name)
        {
            // The name argument is ignored, and each call returns a new port that shares the same
            // testbench.
            return new MAPort(this.testbench);
        }
    }
}
