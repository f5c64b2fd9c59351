/*
 * Fires once a fixed duration has passed since the time given to Init; the sample values are
 * ignored.
 */
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.Trigger
{
    class DurationTrigger : Trigger
    {
        private double duration;
        private double startTriggerTimeStamp;

        public DurationTrigger(double duration)
        {
            this.duration = duration;
        }

        public double Duration { get => duration; set => duration = value; }

        public override TriggerType Type => TriggerType.Duration;

        public override void Init(double startTriggerTimeStamp)
        {
            this.startTriggerTimeStamp = startTriggerTimeStamp;
        }

        public override bool Occurred(double timestamp, IDictionary<string, object> value)
        {
            // For example, Init(2.0) with a duration of 0.5 gives false at 2.4 and true from 2.5
            // on.
            return (timestamp - startTriggerTimeStamp >= duration);
        }
    }
}
