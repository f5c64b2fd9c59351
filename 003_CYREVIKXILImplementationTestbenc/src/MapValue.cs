namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using CYREVIK.XIL.Implementation.Testbench.Common.Error;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    ///   The implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMapValue"/>
    /// </summary>
    public class MapValue : BaseValue, CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMapValue
    {
        /// <summary>
        ///  The local reference to the FcnValues matrix
        /// </summary>
        private IMatrixValue m_FcnValues;

        /// <summary>
        ///  The local reference to the X-Vector
        /// </summary>
        private IVectorValue m_XVector;

        /// <summary>
        /// The local reference to the Y-Vector
        /// </summary>
        private IVectorValue m_YVector;

        /// <summary>
        /// Initializes a new instance of the MapValue class.
        /// </summary>
        /// <param name="xVector">The X-Vector.</param>
        /// <param name="yVector">The Y-Vector.</param>
        /// <param name="fcnValues">The Function values.</param>
        public MapValue(IVectorValue xVector, IVectorValue yVector, IMatrixValue fcnValues)
        {
            // Both checks run before any field is assigned, so a size mismatch throws and no
            // half-built map exists; the X-vector length must equal the matrix column count.
            this.EnsureValidXVectorSizes(xVector, fcnValues);
            // The Y-vector length must equal the matrix row count, e.g. a 3x5 matrix (3 rows, 5
            // columns) needs a Y-vector of 3 and an X-vector of 5.
            this.EnsureValidYVectorSizes(yVector, fcnValues);

            this.m_XVector = xVector;
            this.m_YVector = yVector;
            this.m_FcnValues = fcnValues;
            this.m_ContainerType = ContainerDataType.MAP;
            // The map takes its element type from the function values; the axis vectors may hold a
            // different primitive type.
            this.m_ElementType = fcnValues.ElementType;
        }

        #region IMapValue interface implementation

        /// <summary>
        /// Gets or sets the matrix with the function values
        /// </summary>
        /// <value>The function value.</value>
        public IMatrixValue FcnValues
        {
            get
            {
                return this.m_FcnValues;
            }

            set
            {
                // A new matrix is checked against both current axes before it replaces the old
                // one, so the map stays consistent or the setter throws and nothing changes.
                this.EnsureValidXVectorSizes(this.m_XVector, value);
                this.EnsureValidYVectorSizes(this.m_YVector, value);

                // The element type set in the constructor is not refreshed here, so a matrix of
                // another primitive type leaves ElementType showing the old one.
                this.m_FcnValues = value;
            }
        }

        /// <summary>
        /// Gets or sets the X-Vector
        /// </summary>
        /// <value>The X-Vector.</value>
        public IVectorValue XVector
        {
            get
            {
                return this.m_XVector;
            }

            set
            {
                // Only the column count is compared, so replacing the X-vector never touches the
                // Y-axis or the matrix.
                this.EnsureValidXVectorSizes(value, this.m_FcnValues);
                this.m_XVector = value;
            }
        }

        /// <summary>
        /// Gets or sets the Y-Vector.
        /// </summary>
        /// <value>The Y-Vector.</value>
        public IVectorValue YVector
        {
            get
            {
                return this.m_YVector;
            }

            set
            {
                this.EnsureValidYVectorSizes(value, this.m_FcnValues);
                this.m_YVector = value;
            }
        }

        #endregion

        #region private helper methods
        /// <summary>
        /// Ensures valid x vector sizes.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="fcnValues">The FCN values.</param>
        private void EnsureValidXVectorSizes(IVectorValue xVector, IMatrixValue fcnValues)
        {
            // Count is a long while ColumnCount is also a long, so no narrowing happens in this
            // comparison.
            if (xVector.Count != fcnValues.ColumnCount)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INCONSISTENT_XVECTOR_SIZES();
            }
        }

        /// <summary>
        /// Ensures valid y vector sizes.
        /// </summary>
        /// <param name="yVector">The y vector.</param>
        /// <param name="fcnValues">The FCN values.</param>
        private void EnsureValidYVectorSizes(IVectorValue yVector, IMatrixValue fcnValues)
        {
            if (yVector.Count != fcnValues.RowCount)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INCONSISTENT_YVECTOR_SIZES();
            }
        }

        #endregion
    }
}
