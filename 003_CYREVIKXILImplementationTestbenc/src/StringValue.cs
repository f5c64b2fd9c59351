namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The Implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringValue"/>.
    /// </summary>
    public class StringValue : GenericScalarValue<string>, IStringValue
    {
        /// <summary>
        ///   Initializes a new instance of the StringValue class.
        /// </summary>
        /// <param name="value">The value.</param>
        public StringValue(string value)
        : base(value)
        {
            // The base keeps the value; this only tags the primitive type.
            this.m_ElementType = PrimitiveDataType.STRING;
        }
    }
}
