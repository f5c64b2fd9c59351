namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The abstract base of all value containers: its shape, its element type and its attributes.
    /// </summary>
    abstract public class BaseValue : IBaseValue
    {
        protected ContainerDataType m_ContainerType;

        protected PrimitiveDataType m_ElementType;

        public BaseValue()
        {
            this.Attributes = new Attributes();
        }

        public IAttributes Attributes { get; set; }

        public ContainerDataType ContainerType
        {
            get { return this.m_ContainerType; }
        }

        public PrimitiveDataType ElementType
        {
            get { return this.m_ElementType; }
        }

        /// <summary>
        /// Gets the data type made of the shape and the element type, e.g. a float vector gives FLOAT_VECTOR.
        /// </summary>
        public DataType Type
        {
            get
            {
                switch (this.m_ContainerType)
                {
                    case ContainerDataType.SCALAR:
                        return (DataType)(int)this.m_ElementType;
                    case ContainerDataType.VECTOR:
                        return (DataType)((int)DataType.BOOLEAN_VECTOR + (int)this.m_ElementType);
                    case ContainerDataType.MATRIX:
                        return (DataType)((int)DataType.BOOLEAN_MATRIX + (int)this.m_ElementType);
                    case ContainerDataType.CURVE:
                        return DataType.CURVE;
                    case ContainerDataType.MAP:
                        return DataType.MAP;
                    case ContainerDataType.SIGNAL:
                        return DataType.SIGNAL;
                    case ContainerDataType.SIGNALGROUP:
                        return DataType.SIGNALGROUP;
                    default:
                        return DataType.XY;
                }
            }
        }
    }

    /// <summary>
    /// Name, description and unit of a value.
    /// </summary>
    public class Attributes : IAttributes
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Unit { get; set; }
    }
}
