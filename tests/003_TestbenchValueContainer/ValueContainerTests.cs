/*
 * Checks the value containers made by ValueFactory. A signal group can be sliced by x range and
 * can give up a named y vector as a signal. Maps, signal groups and slices with mismatched sizes
 * or reversed indexes throw TestbenchPortException_impl. Matrix indexing is checked too.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Implementation.Testbench.Common.Error;
using CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using Xunit;

namespace Tests.TestbenchValueContainerParts
{
    public class ValueContainerTests
    {
        private readonly IValueFactory factory = new ValueFactory();

        [Fact]
        public void SignalGroup_SlicesByXRangeAndExtractsSignals()
        {
            IVectorValue x = factory.CreateFloatVectorValue(new List<double> { 0, 1, 2, 3 });
            IVectorValue y = factory.CreateIntVectorValue(new List<long> { 10, 11, 12, 13 });
            // The name lets ExtractSignalValue find this y vector later.
            y.Attributes.Name = "Speed";
            ISignalGroupValue group = factory.CreateSignalGroupValue(x, new List<IVectorValue> { y });

            // The slice starts at the last x not above the start and ends at the first x above the end.
            ISignalGroupValue slice = group.GetSliceByXRange(1.5, 1.5, new List<ulong> { 0 });

            // Traced for start and end 1.5: the last x not above 1.5 is 1 and the first x above
            // 1.5 is 2, so x {1, 2} and the matching y {11, 12} are kept.
            Assert.Equal(new List<double> { 1, 2 }, ((IFloatVectorValue)slice.XVector).Value);
            Assert.Equal(new List<long> { 11, 12 }, ((IIntVectorValue)slice.GetYVectorByIndex(0)).Value);
            ISignalValue signal = group.ExtractSignalValue("Speed");
            Assert.Equal(DataType.SIGNAL, signal.Type);
            Assert.Equal(DataType.INT_VECTOR, signal.FcnValues.Type);
            // Extraction is done on the whole group, so all four samples are present; slicing did
            // not shorten the group.
            Assert.Equal(4, signal.Length);
        }

        [Fact]
        public void Containers_RejectInconsistentSizesAndIndexes()
        {
            IVectorValue x = factory.CreateFloatVectorValue(new List<double> { 0, 1 });
            IVectorValue y = factory.CreateFloatVectorValue(new List<double> { 0, 1, 2 });
            IMatrixValue twoByTwo = factory.CreateFloatMatrixValue(new List<IList<double>> { new List<double> { 1, 2 }, new List<double> { 3, 4 } });

            // x has 2 elements, y has 3 and the matrix is 2×2, so the map is rejected with code
            // 20002.
            var mapError = Assert.Throws<TestbenchPortException_impl>(() => factory.CreateMapValue(x, y, twoByTwo));
            Assert.Equal(20002UL, mapError.Code);
            // A y vector of 3 elements against an x of 2 is rejected.
            Assert.Throws<TestbenchPortException_impl>(() => factory.CreateSignalGroupValue(x, new List<IVectorValue> { y }));
            var group = factory.CreateSignalGroupValue(x, new List<IVectorValue> { x });
            // A start index greater than the end index is rejected.
            Assert.Throws<TestbenchPortException_impl>(() => group.GetSliceByIndex(1, 0, new List<ulong> { 0 }));
            Assert.Throws<TestbenchPortException_impl>(() => group.ExtractSignalValue("Missing"));
            // (0, 1) returns 3, so the second index picks the inner list and the first index picks
            // the position within it.
            Assert.Equal(3.0, ((IFloatMatrixValue)twoByTwo).GetValueByIndex(0, 1));
        }
    }
}
