namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Implementation.Testbench.Common.Error;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalValue"/>
    /// </summary>
    public class SignalValue : XYValue, ISignalValue
    {
        /// <summary>
        /// Initializes a new instance of the SignalValue class.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="fcnValues">The FCN values.</param>
        public SignalValue(IVectorValue xVector, IVectorValue fcnValues)
        : base(xVector, fcnValues)
        {
            // The base class constructor runs first; this then overrides its container type so the
            // object reports itself as a signal.
            this.m_ContainerType = ContainerDataType.SIGNAL;
            // The element type follows the function values, not the x vector.
            this.m_ElementType = fcnValues.ElementType;
        }
    }
}
