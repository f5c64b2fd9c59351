namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The class implementation IScalarValue which implements the base of all ScalarValues.
    /// The child class has to implement the Value property
    /// </summary>
    abstract public class ScalarValue : BaseValue, IScalarValue
    {
        /// <summary>
        ///   Initializes a new instance of the ScalarValue class.
        /// </summary>
        public ScalarValue()
        {
            // Derived scalar types set only the element type; the container type is fixed here.
            this.m_ContainerType = ContainerDataType.SCALAR;
        }
    }
}
