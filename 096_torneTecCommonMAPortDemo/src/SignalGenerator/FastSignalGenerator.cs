/*
 * Dynamic signal generator whose every step yields 0, so all its samples read zero.
 */
using System;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    internal class FastSignalGenerator : BaseSignalGenerator<double>
    {
        public override SignalGeneratorType Type => SignalGeneratorType.Dynamic;
        internal override double Step()
        {
            return 0;
        }
    }
}
