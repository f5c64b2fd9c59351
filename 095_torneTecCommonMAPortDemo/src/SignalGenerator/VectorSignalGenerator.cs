/*
 * Generates a list of xSize values per sample from one independent element generator of type T per
 * index, calling each element's Step directly so that all advance once per outer sample. Only the
 * outer generator uses the timestamp and the ErrorInfo; the elements are built with parameterless
 * constructors.
 */
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    class VectorSignalGenerator<T, Z> : BaseSignalGenerator<IList<Z>> where T : BaseSignalGenerator<Z>, new()
    {
        private readonly IList<BaseSignalGenerator<Z>> signalGenerators;
        private readonly ulong xSize;

        public VectorSignalGenerator(double timestamp, ulong xSize, ErrorInfo error) : base(timestamp, error)
        {
            this.xSize = xSize;
            signalGenerators = new BaseSignalGenerator<Z>[xSize];

            for (var x = 0; x < (int)xSize; x++)
                signalGenerators[x] = new T();
        }

        public override SignalGeneratorType Type => SignalGeneratorType.Dynamic;

        internal override IList<Z> Step()
        {
            IList<Z> result = new Z[xSize];

            for (int x = 0; x < (int)xSize; x++)
                result[x] = signalGenerators[x].Step();

            return result;
        }
    }
}
