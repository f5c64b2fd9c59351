/*
 * Defines the trigger kinds and the base contract: Init sets the reference time, and Occurred
 * tests each sample's time and named values.
 */
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.Trigger
{
    enum TriggerType
    {
        Duration = 0,
        Condition = 1
    }

    abstract class Trigger : ITrigger
    {
        public abstract TriggerType Type { get; }
        public abstract void Init(double startTriggerTimeStamp);

        public abstract bool Occurred(double timestamp, IDictionary<string, object> value);
    }
}
