/*
 * A dynamic double generator whose Step always returns 0, so each period yields a sample of 0.0.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    class FastSignalGenerator : BaseSignalGenerator<double>
    {
       public override SignalGeneratorType Type => SignalGeneratorType.Dynamic;

        internal override double Step()
        {
            return 0;
        }
    }
}
