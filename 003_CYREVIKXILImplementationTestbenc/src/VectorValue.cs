using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    /// <summary>
    ///   The abstract base class of the class implementation of the IVectorValue
    /// </summary>
    abstract public class VectorValue : BaseValue, IVectorValue
    {
        /// <summary>
        ///   Initializes a new instance of the VectorValue class. 
        /// </summary>
        public VectorValue()
        {
            // Derived vector types set only the element type; the container type is fixed here.
            m_ContainerType = ContainerDataType.VECTOR;
        }

        #region IVectorValue Interface implementation

        /// <summary>
        /// Gets the number of the elements in the vector.
        /// </summary>
        /// <value>The count of the vector.</value>
        virtual public long Count
        {
            // Returns zero until a derived class overrides it, so any size check against this base
            // sees an empty vector.
            get { return 0; }
        }
        
        #endregion

    }
}
