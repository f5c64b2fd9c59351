/*
 * Fires once a set time has passed since its reference point and ignores the sample values. Init
 * sets the reference point, which starts at 0.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.Trigger
{
    internal class DurationTrigger : Trigger
    {
        private double duration;
        private double startTriggerTimeStamp = 0;

        public DurationTrigger(double duration)
        {
            this.duration = duration;
        }

        public double Duration
        {
            get
            {
                return this.duration;
            }
            set
            {
                this.duration = value;
            }
        }

        public override TriggerType Type => TriggerType.Duration;

        public override void Init(double startTriggerTimeStamp)
        {
            this.startTriggerTimeStamp = startTriggerTimeStamp;
        }

        public override bool Occurred(double timestamp, IDictionary<string, object> value)
        {
            // The test is inclusive. With a duration of 0.5 and Init at 1.0, timestamp 1.5 gives
            // 0.5 >= 0.5 and fires, while 1.49 does not.
            return timestamp - this.startTriggerTimeStamp >= this.duration ? true : false;
        }
    }
}
