/*
 * Generates a ySize by xSize matrix per sample by holding one element generator of type T per
 * cell, each with its own state, and calling each cell's Step directly. The cells are built with
 * parameterless constructors, so only the outer generator uses the timestamp and the ErrorInfo.
 * All cells advance together, one Step per outer sample, and result rows are indexed by y and
 * columns by x.
 */
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    class MatrixSignalGenerator<T, Z> : BaseSignalGenerator<IList<IList<Z>>> where T : BaseSignalGenerator<Z>, new()
    {
        private readonly IList<IList<BaseSignalGenerator<Z>>> signalGenerators;
        private readonly ulong xSize;
        private readonly ulong ySize;

        public MatrixSignalGenerator(double timestamp, ulong xSize, ulong ySize, ErrorInfo error) : base(timestamp, error)
        {
            this.xSize = xSize;
            this.ySize = ySize;
            signalGenerators = new IList<BaseSignalGenerator<Z>>[ySize];

            for (var y = 0; y < (int)ySize; y++)
                signalGenerators[y] = new BaseSignalGenerator<Z>[xSize];

            for (var y = 0; y < (int)ySize; y++)
                for (var x = 0; x < (int)xSize; x++)
                    signalGenerators[y][x] = new T();
        }

        public override SignalGeneratorType Type => SignalGeneratorType.Dynamic;

        internal override IList<IList<Z>> Step()
        {
            IList<IList<Z>> result = new IList<Z>[ySize];

            for (int y = 0; y < (int)ySize; y++)
                result[y] = new Z[xSize];

            for (int y = 0; y < (int)ySize; y++)
                for (int x = 0; x < (int)xSize; x++)
                    result[y][x] = signalGenerators[y][x].Step();

            return result;
        }
    }
}
