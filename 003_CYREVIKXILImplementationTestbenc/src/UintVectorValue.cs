namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System.Collections.Generic;

    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The implementation of the <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintVectorValue"/>
    /// </summary>
    public class UintVectorValue : GenericVectorValue<ulong>, IUintVectorValue
    {
        /// <summary>
        /// Initializes a new instance of the UintVectorValue class.
        /// </summary>
        /// <param name="values">The values.</param>
        public UintVectorValue(IList<ulong> values)
        : base(values)
        {
            // The base keeps the list; this only tags the primitive type.
            this.m_ElementType = PrimitiveDataType.UINT;
        }

        /// <summary>
        ///  Initializes a new instance of the UintVectorValue class.
        /// </summary>
        /// <param name="values">The arrays of the ulong values</param>
        public UintVectorValue(params ulong[] values)
        : base(values)
        {
            // The params form takes loose values and passes them on as an array.
            this.m_ElementType = PrimitiveDataType.UINT;
        }
    }
}
