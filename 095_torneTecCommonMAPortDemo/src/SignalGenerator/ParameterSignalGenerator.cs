/*
 * Holds one settable value: Write replaces it, Read returns it at once without generating or
 * locking, and Step returns it, so captured samples repeat the value last written.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    class ParameterSignalGenerator<T> : BaseSignalGenerator<T>
    {
        private T value;
        public ParameterSignalGenerator(T defaultValue)
        {
            value = defaultValue;
        }

        public override SignalGeneratorType Type => SignalGeneratorType.Static;

        public override T Read(double timestamp)
        {
            return value;
        }

        public override void Write(T value)
        {
            this.value = value;
        }

        internal override T Step()
        {
            return value;
        }
    }
}
