namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System.Collections.Generic;

    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    ///   The implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintMatrixValue"/>
    /// </summary>
    public class UintMatrixValue : GenericMatrixValue<ulong>, IUintMatrixValue
    {
        /// <summary>
        /// Initializes a new instance of the UintMatrixValue class.
        /// </summary>
        /// <param name="values">The values.</param>
        public UintMatrixValue(IList<IList<ulong>> values)
        : base(values)
        {
            // The base keeps the rows; this only tags the primitive type.
            this.m_ElementType = PrimitiveDataType.UINT;
        }

        /// <summary>
        /// Initializes a new instance of the UintMatrixValue class.
        /// </summary>
        /// <param name="values">The arrays of the ulong values</param>
        public UintMatrixValue(params IList<ulong>[] values)
        : base(values)
        {
            // The params form lets each row be passed as a separate argument.
            this.m_ElementType = PrimitiveDataType.UINT;
        }
    }
}
