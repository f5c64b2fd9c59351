namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System.Collections.Generic;

    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringMatrixValue"/>.
    /// </summary>
    public class StringMatrixValue : GenericMatrixValue<string>, IStringMatrixValue
    {
        /// <summary>
        ///  Initializes a new instance of the StringMatrixValue class.
        /// </summary>
        /// <param name="values">The values.</param>
        public StringMatrixValue(IList<IList<string>> values)
        : base(values)
        {
            // The base constructor stores the rows; only the element type is set here.
            this.m_ElementType = PrimitiveDataType.STRING;
        }

        /// <summary>
        ///   Initializes a new instance of the StringMatrixValue class. 
        /// </summary>
        /// <param name="values">The arrays of the string values</param>
        public StringMatrixValue(params IList<string>[] values)
        : base(values)
        {
            // The params form lets each row be passed as a separate argument.
            this.m_ElementType = PrimitiveDataType.STRING;
        }
    }
}
