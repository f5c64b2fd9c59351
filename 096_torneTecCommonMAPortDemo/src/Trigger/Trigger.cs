/*
 * Common contract for triggers: Init sets the reference time, Occurred tests one sample against
 * it, and Type names the kind.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.Trigger
{
    internal abstract class Trigger : ITrigger
    {
        public abstract TriggerType Type { get; }
        public abstract void Init(double startTriggerTimeStamp);
        public abstract bool Occurred(double timestamp, IDictionary<string, object> value);
    }
}
