/*
 * Generates repeating ramps for double, Int64, UInt64, string and bool. SawSignalGenerator counts
 * steps: it calls the subclass's Add on each of the first 100 steps and its parameterless Reset on
 * the next, so the pattern repeats every 101 samples. Resetting the time base also restarts the
 * ramp. Each subclass defines what Add and Reset do to the value.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    abstract class SawSignalGenerator<T> : BaseSignalGenerator<T>
    {
        public SawSignalGenerator() : base() { }

        protected SawSignalGenerator(double timestamp, ErrorInfo error) : base(timestamp, error) { }

        public override SignalGeneratorType Type => SignalGeneratorType.Dynamic;

        /// <summary>
        /// The length of the rising part: with 100, the double ramp returns 1.0 up to 100.0, then
        /// 0.0, and starts again.
        /// </summary>
        protected int steps = 100;

        protected int step;
        protected T value;

        /// <summary>
        /// Restarts the ramp together with the time base, so every capture begins from the reset
        /// value.
        /// </summary>
        public override void Reset(double timestamp)
        {
            base.Reset(timestamp);

            Reset();
            step = 0;
        }

        internal override T Step()
        {
            if (step < steps)
            {
                Add();
                step++;
            }
            else
            {
                Reset();
                step = 0;
            }

            return value;
        }

        protected abstract void Add();

        protected abstract void Reset();
    }

    class FloatSawSignalGenerator : SawSignalGenerator<double>
    {
        public FloatSawSignalGenerator(double timestamp, ErrorInfo error) : base(timestamp, error) {
            // Sets value to 0.0, so the first Step returns 1.0.
            Reset();
        }
            public FloatSawSignalGenerator() : base() {
            Reset();
        }

        public override SignalGeneratorType Type => SignalGeneratorType.Dynamic;

        protected override void Add()
        {
            value += 1.0;
        }

        protected override void Reset()
        {
            value = 0.0;
        }
    }

    class IntSawSignalGenerator : SawSignalGenerator<Int64>
    {
        public IntSawSignalGenerator(double timestamp, ErrorInfo error) : base(timestamp, error) { }

        public IntSawSignalGenerator() : base() { }

        protected override void Add()
        {
            value++;
        }

        protected override void Reset()
        {
            value = 0;
        }
    }

    class UIntSawSignalGenerator : SawSignalGenerator<UInt64>
    {

        public UIntSawSignalGenerator(double timestamp, ErrorInfo error) : base(timestamp, error) { }

        public UIntSawSignalGenerator() : base() { }

        protected override void Add()
        {
            value++;
        }

        protected override void Reset()
        {
            value = 0;
        }
    }

    class StringSawSignalGenerator : SawSignalGenerator<string>
    {

        public StringSawSignalGenerator(double timestamp, ErrorInfo error) : base(timestamp, error) { }

        public StringSawSignalGenerator() : base() { }

        /// <summary>
        /// Parses the current text as Int64 and adds one. A null value, present only if Reset has
        /// not run yet, becomes "0", so that first ramp runs "0" to "99" while later ramps run "1"
        /// to "100".
        /// </summary>
        protected override void Add()
        {
            Int64 intValue;
            if (value != null)
            {
                intValue = Int64.Parse(value);
                intValue++;
            }
            else
            {
                intValue = 0;
            }
            value = intValue.ToString();
        }

        protected override void Reset()
        {
            value = "0";
        }
    }

    class BooleanSawSignalGenerator : SawSignalGenerator<bool>
    {
        public BooleanSawSignalGenerator(double timestamp, ErrorInfo error) : base(timestamp, error) { }

        public BooleanSawSignalGenerator() : base() { }

        /// <summary>
        /// Returns true for steps 0 to 49, and false for steps 50 to 99 and for the reset step
        /// after them, so each cycle is 50 true samples followed by 51 false ones.
        /// </summary>
        internal override bool Step()
        {
            if (step < steps)
            {
                if (step >= steps / 2)
                {
                    Reset();
                }
                else
                {
                    Add();
                }
                step++;
            }
            else
            {
                Reset();
                step = 0;
            }

            return value;
        }

        protected override void Add()
        {
            value = true;
        }

        protected override void Reset()
        {
            value = false;
        }
    }
}
