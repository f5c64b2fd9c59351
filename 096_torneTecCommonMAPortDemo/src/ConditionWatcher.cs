/*
 * Plain holder for a condition watcher's settings: the condition text, a map of string definitions
 * used with it, and a timeout. Each is an auto-property with no checks, so null or negative values
 * are kept exactly as assigned.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.VariableRef;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using System;
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo
{
    internal class ConditionWatcher : IConditionWatcher, IWatcher
    {
        public IDictionary<string, IVariableRef> Defines2
        {
            get
            {
                throw new NotImplementedException();
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        public string Condition
        {
            get;
            set;
        }

        public IDictionary<string, string> Defines
        {
            get;
            set;
        }

        public double TimeOut
        {
            get;
            set;
        }
    }
}
