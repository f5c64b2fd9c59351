/*
 * Provides the concrete value containers. They are generic scalar, vector and matrix classes over
 * an element type T, the XY and curve function containers, and bool, long and double subclasses
 * for each shape. The typed subclasses only forward to the generic constructor and then set
 * m_ElementType inherited from BaseValue, which BaseValue.Type combines with the container type.
 * Vector and matrix element access first runs a private bounds check that throws the factory's
 * index-out-of-range exception.
 */
namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System.Collections.Generic;
    using System.Linq;

    using CYREVIK.XIL.Implementation.Testbench.Common.Error;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// A scalar value of the element type T.
    /// </summary>
    public class GenericScalarValue<T> : ScalarValue
    {
        public GenericScalarValue(T value)
        {
            // The scalar stores the value as given; its element type stays unset until a typed
            // subclass assigns it.
            this.Value = value;
        }

        public T Value { get; set; }
    }

    /// <summary>
    /// A vector value of the element type T.
    /// </summary>
    public class GenericVectorValue<T> : VectorValue
    {
        private IList<T> m_Values;

        public GenericVectorValue(IList<T> values)
        {
            // The list is kept by reference, not copied, so later changes by the caller show
            // through Value, Count and index access.
            this.m_Values = values;
        }

        public IList<T> Value
        {
            get { return this.m_Values; }
            set { this.m_Values = value; }
        }

        public override long Count
        {
            // Count is read from the current list each time, so it follows a list replaced through
            // Value.
            get { return this.m_Values.Count; }
        }

        public T GetValueByIndex(long index)
        {
            // The check runs first and guarantees 0 <= index < Count, which fits in int, so the
            // cast on the next line cannot truncate.
            this.EnsureValidIndex(index);
            return this.m_Values[(int)index];
        }

        public void SetValueByIndex(long index, T value)
        {
            this.EnsureValidIndex(index);
            this.m_Values[(int)index] = value;
        }

        private void EnsureValidIndex(long index)
        {
            // Both negative and past-end indices fail; for example, index 3 on a 3-element list
            // throws code 20000 with count 3.
            if (index < 0 || index >= this.m_Values.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(index, this.m_Values.Count);
            }
        }
    }

    /// <summary>
    /// A matrix value of the element type T, held as a list of rows.
    /// </summary>
    public class GenericMatrixValue<T> : MatrixValue
    {
        /// <summary>
        /// The outer list holds rows and each inner list holds the columns of one row.
        /// </summary>
        private IList<IList<T>> m_Values;

        public GenericMatrixValue(IList<IList<T>> values)
        {
            this.m_Values = values;
        }

        public IList<IList<T>> Value
        {
            get { return this.m_Values; }
            set { this.m_Values = value; }
        }

        public override long RowCount
        {
            get { return this.m_Values.Count; }
        }

        public override long ColumnCount
        {
            // The column count is taken from the first row only, and an empty matrix reports 0
            // columns.
            get { return this.m_Values.Count == 0 ? 0 : this.m_Values[0].Count; }
        }

        public T GetValueByIndex(long column, long row)
        {
            this.EnsureValidIndex(column, row);
            // Arguments come column first but the lists are indexed row first, so
            // GetValueByIndex(2, 0) reads row 0, column 2.
            return this.m_Values[(int)row][(int)column];
        }

        public void SetValueByIndex(long column, long row, T value)
        {
            this.EnsureValidIndex(column, row);
            this.m_Values[(int)row][(int)column] = value;
        }

        private void EnsureValidIndex(long column, long row)
        {
            if (row < 0 || row >= this.m_Values.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(row, this.m_Values.Count);
            }

            // The row check above makes this row lookup valid, and the column is bounded by that
            // row's own length rather than by ColumnCount.
            if (column < 0 || column >= this.m_Values[(int)row].Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(column, this.m_Values[(int)row].Count);
            }
        }
    }

    /// <summary>
    /// A function given by its x vector and its function values.
    /// </summary>
    public class XYValue : BaseValue, IXYValue
    {
        public XYValue(IVectorValue xVector, IVectorValue fcnValues)
        {
            // Lengths must match before anything is stored; an x vector of 4 with 3 function
            // values throws code 20001.
            if (xVector.Count != fcnValues.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INCONSISTENT_XVECTOR_SIZES();
            }

            this.XVector = xVector;
            this.FcnValues = fcnValues;
            this.m_ContainerType = ContainerDataType.XY;
            // The element type is taken from the function values, not the x vector, so float x
            // values with int function values report INT.
            this.m_ElementType = fcnValues.ElementType;
        }

        public IVectorValue XVector { get; private set; }

        public IVectorValue FcnValues { get; private set; }

        public long Length
        {
            get { return this.XVector.Count; }
        }
    }

    /// <summary>
    /// The implementation of ICurveValue.
    /// </summary>
    public class CurveValue : XYValue, ICurveValue
    {
        public CurveValue(IVectorValue xVector, IVectorValue fcnValues)
        : base(xVector, fcnValues)
        {
            // This runs after the XYValue constructor and replaces XY with CURVE, so Type returns
            // DataType.CURVE.
            this.m_ContainerType = ContainerDataType.CURVE;
        }
    }

    /// <summary>
    /// The implementation of IBooleanValue.
    /// </summary>
    public class BooleanValue : GenericScalarValue<bool>, IBooleanValue
    {
        public BooleanValue(bool value)
        : base(value)
        {
            // The element type is set after the base constructor has run, because
            // GenericScalarValue does not set it.
            this.m_ElementType = PrimitiveDataType.BOOLEAN;
        }
    }

    /// <summary>
    /// The implementation of IBooleanVectorValue.
    /// </summary>
    public class BooleanVectorValue : GenericVectorValue<bool>, IBooleanVectorValue
    {
        public BooleanVectorValue(IList<bool> values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.BOOLEAN;
        }

        /// <summary>
        /// The params array itself becomes the stored list, so SetValueByIndex writes into that
        /// array.
        /// </summary>
        public BooleanVectorValue(params bool[] values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.BOOLEAN;
        }
    }

    /// <summary>
    /// The implementation of IBooleanMatrixValue.
    /// </summary>
    public class BooleanMatrixValue : GenericMatrixValue<bool>, IBooleanMatrixValue
    {
        public BooleanMatrixValue(IList<IList<bool>> values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.BOOLEAN;
        }

        /// <summary>
        /// Each row is passed as a separate list, and the rows are stored as given without any
        /// length check between them.
        /// </summary>
        public BooleanMatrixValue(params IList<bool>[] values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.BOOLEAN;
        }
    }

    /// <summary>
    /// The implementation of IIntValue.
    /// </summary>
    public class IntValue : GenericScalarValue<long>, IIntValue
    {
        public IntValue(long value)
        : base(value)
        {
            this.m_ElementType = PrimitiveDataType.INT;
        }
    }

    /// <summary>
    /// The implementation of IIntVectorValue.
    /// </summary>
    public class IntVectorValue : GenericVectorValue<long>, IIntVectorValue
    {
        public IntVectorValue(IList<long> values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.INT;
        }

        public IntVectorValue(params long[] values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.INT;
        }
    }

    /// <summary>
    /// The implementation of IIntMatrixValue.
    /// </summary>
    public class IntMatrixValue : GenericMatrixValue<long>, IIntMatrixValue
    {
        public IntMatrixValue(IList<IList<long>> values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.INT;
        }

        public IntMatrixValue(params IList<long>[] values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.INT;
        }
    }

    /// <summary>
    /// The implementation of IFloatValue.
    /// </summary>
    public class FloatValue : GenericScalarValue<double>, IFloatValue
    {
        public FloatValue(double value)
        : base(value)
        {
            this.m_ElementType = PrimitiveDataType.FLOAT;
        }
    }

    /// <summary>
    /// The implementation of IFloatVectorValue.
    /// </summary>
    public class FloatVectorValue : GenericVectorValue<double>, IFloatVectorValue
    {
        public FloatVectorValue(IList<double> values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.FLOAT;
        }

        public FloatVectorValue(params double[] values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.FLOAT;
        }
    }

    /// <summary>
    /// The implementation of IFloatMatrixValue.
    /// </summary>
    public class FloatMatrixValue : GenericMatrixValue<double>, IFloatMatrixValue
    {
        public FloatMatrixValue(IList<IList<double>> values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.FLOAT;
        }

        public FloatMatrixValue(params IList<double>[] values)
        : base(values)
        {
            this.m_ElementType = PrimitiveDataType.FLOAT;
        }
    }
}
