namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    ///   The abstract base class of the class implementation of the IMatrixValue
    /// </summary>
    abstract public class MatrixValue : BaseValue, IMatrixValue
    {
        /// <summary>
        ///  Initializes a new instance of the MatrixValue class. 
        /// </summary>
        public MatrixValue()
        {
            // Derived matrix types set only the element type; the container type is fixed here for
            // all of them.
            this.m_ContainerType = ContainerDataType.MATRIX;
        }

        #region IMatrixValue Interface implementation

        /// <summary>
        /// Gets the column/x/width of the matrix
        /// </summary>
        /// <value>The column count.</value>
        virtual public long ColumnCount
        {
            // Returns zero until a derived class overrides it, and a map built on such a matrix
            // only accepts empty axis vectors.
            get { return 0; }
        }

        /// <summary>
        /// Gets the row/y/height of the matrix
        /// </summary>
        /// <value>The row count.</value>
        virtual public long RowCount
        {
            get { return 0; }
        }
        #endregion
    }
}
