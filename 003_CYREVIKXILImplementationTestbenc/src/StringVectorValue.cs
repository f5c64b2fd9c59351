namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System.Collections.Generic;

    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    ///   The implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringVectorValue"/>
    /// </summary>
    public class StringVectorValue : GenericVectorValue<string>, IStringVectorValue
    {
        /// <summary>
        /// Initializes a new instance of the StringVectorValue class.
        /// </summary>
        /// <param name="values">The values.</param>
        public StringVectorValue(IList<string> values)
        : base(values)
        {
            // The base keeps the list; this only tags the primitive type.
            this.m_ElementType = PrimitiveDataType.STRING;
        }

        /// <summary>
        /// Initializes a new instance of the StringVectorValue class.
        /// </summary>
        /// <param name="values">The arrays of the string values</param>
        public StringVectorValue(params string[] values)
        : base(values)
        {
            // The params form takes loose values and passes them on as an array.
            this.m_ElementType = PrimitiveDataType.STRING;
        }
    }
}
