/*
 * Holds one signal as an X vector plus matching function values, both set once in the constructor.
 * SetValues throws, so the values cannot be replaced afterwards.
 */
using System;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.MAPortDemo
{
    public class SignalValue : ISignalValue
    {
        [Obsolete]
        public SignalValue(DataType type, IVectorValue xVector, IVectorValue fcnValues)
        {
            this.Type = type;
            this.FcnValues = fcnValues;
            this.XVector = xVector;
        }

        public ContainerDataType ContainerType => throw new NotSupportedException();

        public PrimitiveDataType ElementType => throw new NotSupportedException();

        [Obsolete]
        public IAttributes Attributes { get; set; }
        public IVectorValue FcnValues { get; private set; }
        /// <summary>
        /// Counts the X samples only; FcnValues is not consulted.
        /// </summary>
        public long Length => this.XVector.Count;
        [Obsolete]
        public DataType Type { get; private set; }
        public IVectorValue XVector { get; private set; }


        public void SetValues(IVectorValue xVector, IVectorValue fcnValues)
        {
            throw new NotSupportedException();
        }
    }
}
