namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The Implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintValue"/>.
    /// </summary>
    public class UintValue : GenericScalarValue<ulong>, IUintValue
    {
        /// <summary>
        /// Initializes a new instance of the UintValue class.
        /// </summary>
        /// <param name="value">The scalar value.</param>
        public UintValue(ulong value) 
        : base(value)
        {
            // The base keeps the value; this only tags the primitive type.
            this.m_ElementType = PrimitiveDataType.UINT;
        }
    }
}
