/*
 * Translates values between protobuf messages and the testbench value-container objects.
 * ConvertToBaseValue reads a Proto.Value, using the shape (array, matrix, string or scalar) and
 * element type in a Proto.VariableInfo, and builds the matching object through the testbench's
 * ValueFactory; matrices arrive as flat arrays and are split into lists here. The obsolete members
 * go the other way: ConvertToValue fills a Proto.Value and ConverteToByteArray produces raw bytes.
 * Both flatten matrices with the same stride layout and size their buffers through SizeOfDataType.
 * Every member is static and nothing is shared between calls.
 */
namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CYREVIK.XIL.Interfaces.Testbench;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
    using torneTec.Common.XILAPIAccess.Common.Base;
    using Proto = global::torneTec.Common.XILAPIAccess.Proto;

    internal class ValueConverter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so it is used only
        /// through its static members.
        /// </summary>
        private ValueConverter()
        {
        }

        /// <summary>
        /// Dispatches first on variableInfo.Type and then on DataType, so the same Proto.Value is
        /// read from different fields per shape: arrays and matrices read the repeated or
        /// byte-array fields, and scalars read the single-value fields. A shape or element type
        /// outside Bool, Double, Int and UInt throws NotSupportedException. Strings ignore DataType
        /// entirely.
        /// </summary>
        public static IBaseValue ConvertToBaseValue(Proto.Value value, Proto.VariableInfo variableInfo, ITestbench testbench)
        {
            IBaseValue retVal = null;

            if (variableInfo.Type == Proto.VariableInfoType.Array)
            {
                switch (variableInfo.DataType)
                {
                    case Proto.DataType.Bool:
                        // Boolean arrays travel as one byte per element, and any nonzero byte
                        // becomes true: bytes 0x00, 0x02, 0x01 give false, true, true.
                        bool[] booleanArray = value.ByteArrayValue.ToByteArray().Select(temp => temp != 0).ToArray();
                        retVal = testbench.ValueFactory.CreateBooleanVectorValue(booleanArray);
                        break;

                    case Proto.DataType.Double:
                        retVal = testbench.ValueFactory.CreateFloatVectorValue(value.DoubleArrayValue.ToArray());
                        break;

                    case Proto.DataType.Int:
                        retVal = testbench.ValueFactory.CreateIntVectorValue(value.IntArrayValue.ToArray());
                        break;

                    case Proto.DataType.UInt:
                        retVal = testbench.ValueFactory.CreateUintVectorValue(value.UIntArrayValue.ToArray());
                        break;

                    default:
                        throw new NotSupportedException();
                }
            }
            else if (variableInfo.Type == Proto.VariableInfoType.Matrix)
            {
                switch (variableInfo.DataType)
                {
                    case Proto.DataType.Bool:
                        // XSize and YSize are cast to int, and their product must equal the flat
                        // length or the helper throws ArgumentException before the factory is
                        // called.
                        IList<bool>[] bMatrix = ConvertBoolArrayToListArray(value.ByteArrayValue.ToArray(), (int)variableInfo.XSize, (int)variableInfo.YSize);
                        retVal = testbench.ValueFactory.CreateBooleanMatrixValue(bMatrix);
                        break;

                    case Proto.DataType.Double:
                        IList<double>[] dMatrix = ConvertArrayToListArray<double>(value.DoubleArrayValue.ToArray(), (int)variableInfo.XSize, (int)variableInfo.YSize);
                        retVal = testbench.ValueFactory.CreateFloatMatrixValue(dMatrix);
                        break;

                    case Proto.DataType.Int:
                        IList<long>[] iMatrix = ConvertArrayToListArray<long>(value.IntArrayValue.ToArray(), (int)variableInfo.XSize, (int)variableInfo.YSize);
                        retVal = testbench.ValueFactory.CreateIntMatrixValue(iMatrix);
                        break;

                    case Proto.DataType.UInt:
                        IList<ulong>[] uMatrix = ConvertArrayToListArray<ulong>(value.UIntArrayValue.ToArray(), (int)variableInfo.XSize, (int)variableInfo.YSize);
                        retVal = testbench.ValueFactory.CreateUintMatrixValue(uMatrix);
                        break;

                    default:
                        throw new NotSupportedException();
                }
            }
            else if (variableInfo.Type == Proto.VariableInfoType.String)
            {
                retVal = testbench.ValueFactory.CreateStringValue(value.StringValue);
            }
            else if (variableInfo.Type == Proto.VariableInfoType.DataType)
            {
                switch (variableInfo.DataType)
                {
                    case Proto.DataType.Bool:
                        // ByteValue is narrowed to a byte before the zero test, so only its low
                        // eight bits decide the result.
                        retVal = testbench.ValueFactory.CreateBooleanValue((byte)value.ByteValue != 0);
                        break;

                    case Proto.DataType.Double:
                        retVal = testbench.ValueFactory.CreateFloatValue(value.DoubleValue);
                        break;

                    case Proto.DataType.Int:
                        retVal = testbench.ValueFactory.CreateIntValue(value.IntValue);
                        break;

                    case Proto.DataType.UInt:
                        retVal = testbench.ValueFactory.CreateUintValue(value.UIntValue);
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
            else
            {
                // Any other VariableInfoType, including an unrecognised enum value, ends here.
                throw new NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Serializes a value to raw bytes. Scalars go through BitConverter, and vectors and
        /// matrices go through the generic helpers, so numeric elements take 8 bytes and booleans
        /// 1, in the byte order of the running machine. Scalar cases use `as` casts, so a
        /// mismatched object causes a NullReferenceException when Value is read. Vector and matrix
        /// cases use direct casts, which throw InvalidCastException instead.
        /// </summary>
        [Obsolete]
        public static byte[] ConverteToByteArray(IBaseValue baseValue)
        {
            byte[] value = null;

            switch (baseValue.Type)
            {
                case DataType.STRING:
                    IStringValue stString = baseValue as IStringValue;
                    // The string is packed into a fixed 510-byte buffer. Buffer.BlockCopy copies
                    // exactly 510 bytes, so the helper's output must be at least that long or an
                    // ArgumentException is thrown; any bytes beyond 510 are dropped.
                    value = new byte[510];
                    Buffer.BlockCopy(StringVariableHelper.ConvertString(stString.Value), 0, value, 0, 510);
                    break;

                case DataType.BOOLEAN:
                    IBooleanValue stBoolean = baseValue as IBooleanValue;
                    // BitConverter.GetBytes on a bool returns a single byte, 1 for true and 0 for
                    // false.
                    value = BitConverter.GetBytes(stBoolean.Value ? Convert.ToBoolean(1) : Convert.ToBoolean(0));
                    break;

                case DataType.BOOLEAN_VECTOR:
                    IBooleanVectorValue stBooleanVector = (IBooleanVectorValue)baseValue;
                    value = ConvertBoolVectorToByteArray(stBooleanVector);
                    break;

                case DataType.BOOLEAN_MATRIX:
                    IBooleanMatrixValue stBooleanMatrix = (IBooleanMatrixValue)baseValue;
                    value = ConvertBoolMatrixToByteArray(stBooleanMatrix);
                    break;

                case DataType.INT:
                    IIntValue stInt = baseValue as IIntValue;
                    value = BitConverter.GetBytes(stInt.Value);
                    break;

                case DataType.INT_VECTOR:
                    IIntVectorValue stIntVector = (IIntVectorValue)baseValue;
                    value = ConvertVectorToByteArray<long>(stIntVector);
                    break;

                case DataType.INT_MATRIX:
                    IIntMatrixValue stIntMatrix = (IIntMatrixValue)baseValue;
                    value = ConvertMatrixToByteArray<long>(stIntMatrix);
                    break;

                case DataType.UINT:
                    IUintValue stUint = baseValue as IUintValue;
                    value = BitConverter.GetBytes(stUint.Value);
                    break;

                case DataType.UINT_VECTOR:
                    IUintVectorValue stUintVector = (IUintVectorValue)baseValue;
                    value = ConvertVectorToByteArray<ulong>(stUintVector);
                    break;

                case DataType.UINT_MATRIX:
                    IUintMatrixValue stUintMatrix = (IUintMatrixValue)baseValue;
                    value = ConvertMatrixToByteArray<ulong>(stUintMatrix);
                    break;

                case DataType.FLOAT:
                    IFloatValue stFloat = baseValue as IFloatValue;
                    value = BitConverter.GetBytes(stFloat.Value);
                    break;

                case DataType.FLOAT_VECTOR:
                    IFloatVectorValue stFloatVector = (IFloatVectorValue)baseValue;
                    value = ConvertVectorToByteArray<double>(stFloatVector);
                    break;

                case DataType.FLOAT_MATRIX:
                    IFloatMatrixValue stFloatMatrix = (IFloatMatrixValue)baseValue;
                    value = ConvertMatrixToByteArray<double>(stFloatMatrix);
                    break;

                default:
                    throw new NotSupportedException();
            }

            return value;
        }

        /// <summary>
        /// Builds a Proto.Value tagged with a ValueType. Matrices are written under the matching
        /// vector tag, flattened by ConvertMatrixToArray, and carry no row or column count. A
        /// reader must therefore get the dimensions elsewhere, as ConvertToBaseValue does from
        /// VariableInfo XSize and YSize.
        /// </summary>
        [Obsolete]
        public static global::torneTec.Common.XILAPIAccess.Proto.Value ConvertToValue(IBaseValue baseValue)
        {
            global::torneTec.Common.XILAPIAccess.Proto.Value result = new Proto.Value();

            switch (baseValue.Type)
            {
                case DataType.STRING:
                    IStringValue stString = baseValue as IStringValue;
                    // For scalar kinds, a failed `as` cast leaves the result with its default Type
                    // and no value set, rather than throwing.
                    if (stString != null)
                    {
                        result.Type = Proto.ValueType.String;
                        result.StringValue = stString.Value;
                    }

                    break;
                case DataType.BOOLEAN:
                    IBooleanValue stBoolean = baseValue as IBooleanValue;
                    result.Type = Proto.ValueType.Bool;
                    // Booleans go out as 1 or 0 in ByteValue. A failed cast also yields 0, which
                    // reads back as false.
                    result.ByteValue = (uint)((stBoolean != null && stBoolean.Value) ? 1 : 0);
                    break;

                case DataType.BOOLEAN_VECTOR:
                    IVectorValue stBooleanVector = (IVectorValue)baseValue;
                    result.Type = Proto.ValueType.BoolVector;
                    result.ByteArrayValue = Google.Protobuf.ByteString.CopyFrom(ConvertBoolVectorToArray(stBooleanVector));
                    break;

                case DataType.BOOLEAN_MATRIX:
                    IMatrixValue stBooleanMatrix = (IMatrixValue)baseValue;
                    // A boolean matrix uses the BoolVector tag, just as a vector does. Its bytes
                    // keep the stride order produced by ConvertBoolMatrixToArray.
                    result.Type = Proto.ValueType.BoolVector;
                    result.ByteArrayValue = Google.Protobuf.ByteString.CopyFrom(ConvertBoolMatrixToArray(stBooleanMatrix));
                    break;
                case DataType.INT:
                    IIntValue stInt = baseValue as IIntValue;
                    if (stInt != null)
                    {
                        result.Type = Proto.ValueType.Int;
                        result.IntValue = stInt.Value;
                    }

                    break;
                case DataType.INT_VECTOR:
                    IVectorValue stIntVector = (IVectorValue)baseValue;
                    result.Type = Proto.ValueType.IntVector;
                    // AddRange appends to the message's repeated field, which starts empty on the
                    // freshly created result.
                    result.IntArrayValue.AddRange(ConvertVectorToArray<long>(stIntVector));
                    break;

                case DataType.INT_MATRIX:
                    IMatrixValue stIntMatrix = (IMatrixValue)baseValue;
                    result.Type = Proto.ValueType.IntVector;
                    result.IntArrayValue.AddRange(ConvertMatrixToArray<long>(stIntMatrix));
                    break;
                case DataType.UINT:
                    IUintValue stUint = baseValue as IUintValue;
                    if (stUint != null)
                    {
                        result.Type = Proto.ValueType.UInt;
                        result.UIntValue = stUint.Value;
                    }

                    break;

                case DataType.UINT_VECTOR:
                    IVectorValue stUintVector = (IVectorValue)baseValue;
                    result.Type = Proto.ValueType.UIntVector;
                    result.UIntArrayValue.AddRange(ConvertVectorToArray<ulong>(stUintVector));
                    break;

                case DataType.UINT_MATRIX:
                    IMatrixValue stUintMatrix = (IMatrixValue)baseValue;
                    result.Type = Proto.ValueType.UIntVector;
                    result.UIntArrayValue.AddRange(ConvertMatrixToArray<ulong>(stUintMatrix));
                    break;

                case DataType.FLOAT:
                    IFloatValue stFloat = baseValue as IFloatValue;
                    if (stFloat != null)
                    {
                        result.Type = Proto.ValueType.Double;
                        // The float container's value is widened or kept as double for the
                        // message's DoubleValue field.
                        result.DoubleValue = (double)stFloat.Value;
                    }

                    break;
                case DataType.FLOAT_VECTOR:
                    IVectorValue stFloatVector = (IVectorValue)baseValue;
                    result.Type = Proto.ValueType.DoubleVector;
                    result.DoubleArrayValue.AddRange(ConvertVectorToArray<double>(stFloatVector));
                    break;

                case DataType.FLOAT_MATRIX:
                    IMatrixValue stFloatMatrix = (IMatrixValue)baseValue;
                    result.Type = Proto.ValueType.DoubleVector;
                    result.DoubleArrayValue.AddRange(ConvertMatrixToArray<double>(stFloatMatrix));
                    break;
                default:
                    throw new NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Gives the bytes per element used to size raw buffers: 1 for the boolean kinds, 8 for the
        /// float, int and uint kinds, and 2 for the string kinds. Scalar, vector and matrix forms
        /// of a kind share one size. Any other DataType throws NotSupportedException.
        /// </summary>
        [Obsolete]
        internal static int SizeOfDataType(DataType dataType)
        {
            int retVal = 0;
            switch (dataType)
            {
                case DataType.BOOLEAN:
                case DataType.BOOLEAN_VECTOR:
                case DataType.BOOLEAN_MATRIX:
                    retVal = 1;
                    break;

                case DataType.FLOAT:
                case DataType.FLOAT_VECTOR:
                case DataType.FLOAT_MATRIX:
                    retVal = 8;
                    break;

                case DataType.INT:
                case DataType.INT_VECTOR:
                case DataType.INT_MATRIX:
                    retVal = 8;
                    break;

                case DataType.UINT:
                case DataType.UINT_VECTOR:
                case DataType.UINT_MATRIX:
                    retVal = 8;
                    break;

                case DataType.STRING:
                case DataType.STRING_VECTOR:
                case DataType.STRING_MATRIX:
                    retVal = 2;
                    break;

                default:
                    throw new NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Splits a flat array into xSize lists of ySize elements each. Element (x, y) is read from
        /// index x + xSize*y, so x varies fastest in the flat data. For example, with xSize 2,
        /// ySize 3 and flat data a0..a5, list 0 holds a0, a2, a4 and list 1 holds a1, a3, a5. The
        /// length check runs first, so a mismatch throws before any list is built. The unboxing
        /// cast to T throws InvalidCastException unless T is exactly the array's element type.
        /// </summary>
        private static IList<T>[] ConvertArrayToListArray<T>(System.Array valueObject, int xSize, int ySize)
            where T : struct
        {
            System.Array valueAry = valueObject;

            if (valueAry.Length != xSize * ySize)
            {
                throw new ArgumentException(Resource.ConvertArrayToListArray_Array_Size_Not_Valid);
            }

            IList<T>[] returnValue = new IList<T>[xSize];
            for (int x = 0; x < xSize; x++)
            {
                returnValue[x] = new List<T>(ySize);
                for (int y = 0; y < ySize; y++)
                {
                    returnValue[x].Add((T)valueAry.GetValue(x + (xSize * y)));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same layout as ConvertArrayToListArray, but unboxes each element as a byte and
        /// turns any nonzero byte into true. valueObject must be a byte array, or the casts throw
        /// InvalidCastException.
        /// </summary>
        private static IList<bool>[] ConvertBoolArrayToListArray(object valueObject, int xSize, int ySize)
        {
            System.Array valueAry = (System.Array)valueObject;

            if (valueAry.Length != xSize * ySize)
            {
                throw new ArgumentException(Resource.ConvertArrayToListArray_Array_Size_Not_Valid);
            }

            IList<bool>[] returnValue = new IList<bool>[xSize];
            for (int x = 0; x < xSize; x++)
            {
                returnValue[x] = new List<bool>(ySize);
                for (int y = 0; y < ySize; y++)
                {
                    returnValue[x].Add((byte)valueAry.GetValue(x + (xSize * y)) != 0);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Flattens a boolean matrix to one byte per element, 1 or 0, in the inverse of
        /// ConvertBoolArrayToListArray's layout. For example, with RowCount 2 and outer lists
        /// [t,f,t] and [f,f,t], list 0 fills indices 0, 2, 4 and list 1 fills 1, 3, 5, giving bytes
        /// 1,0,0,0,1,1. A non-boolean matrix type throws ArgumentException. If the interface cast
        /// fails, the method returns null.
        /// </summary>
        [Obsolete]
        private static byte[] ConvertBoolMatrixToArray(IMatrixValue baseValue)
        {
            byte[] value = null;
            int numRow = (int)baseValue.RowCount;
            int numColumn = (int)baseValue.ColumnCount;
            IList<IList<bool>> booleanMatrix = null;

            if (baseValue.Type == DataType.BOOLEAN_MATRIX)
            {
                IBooleanMatrixValue booleanValue = baseValue as IBooleanMatrixValue;
                if (booleanValue != null)
                {
                    booleanMatrix = booleanValue.Value;
                }
            }
            else
            {
                throw new ArgumentException();
            }

            if (booleanMatrix != null)
            {
                value = new byte[numRow * numColumn];

                for (int i = 0; i < booleanMatrix.Count; i++)
                {
                    IList<bool> rowValue = booleanMatrix[i];
                    // The write index starts at the outer-list index and steps by RowCount, so
                    // element k of outer list i lands at i + k*RowCount.
                    long valueCounter = i;
                    foreach (bool val in rowValue)
                    {
                        value[valueCounter] = val ? (byte)1 : (byte)0;
                        valueCounter += numRow;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Sizes the buffer as RowCount*ColumnCount times SizeOfDataType, which is 1 for boolean
        /// matrices. It then writes each flattened element's single BitConverter byte at
        /// i*sizeInBytes, in ConvertMatrixToArray's order.
        /// </summary>
        [Obsolete]
        private static byte[] ConvertBoolMatrixToByteArray(IMatrixValue baseValue)
        {
            byte[] value = null;
            int sizeInBytes = SizeOfDataType(baseValue.Type);
            int numRow = (int)baseValue.RowCount;
            int numColumn = (int)baseValue.ColumnCount;
            bool[] BoolValue = ConvertMatrixToArray<bool>(baseValue);
            value = new byte[numRow * numColumn * sizeInBytes];
            for (int i = 0; i < BoolValue.Length; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(BoolValue[i] ? Convert.ToBoolean(1) : Convert.ToBoolean(0)), 0, value, i * sizeInBytes, sizeInBytes);
            }

            return value;
        }

        /// <summary>
        /// Maps each boolean in list order to 1 or 0. Types other than BOOLEAN_VECTOR throw
        /// ArgumentException, and a failed interface cast returns null, which ConvertToValue passes
        /// on to ByteString.CopyFrom.
        /// </summary>
        [Obsolete]
        private static byte[] ConvertBoolVectorToArray(IVectorValue baseValue)
        {
            byte[] value = null;
            IList<bool> vector = null;

            if (baseValue.Type == DataType.BOOLEAN_VECTOR)
            {
                IBooleanVectorValue stBooleanVectorValue = baseValue as IBooleanVectorValue;
                if (stBooleanVectorValue != null)
                {
                    vector = stBooleanVectorValue.Value;
                }
            }
            else
            {
                throw new ArgumentException();
            }

            if (vector != null)
            {
                value = vector.Select(value => (byte)(value ? 1 : 0)).ToArray();
            }

            return value;
        }

        /// <summary>
        /// Writes Count elements at one byte each (SizeOfDataType gives 1 for boolean vectors),
        /// copying each element's BitConverter byte into its slot in order.
        /// </summary>
        [Obsolete]
        private static byte[] ConvertBoolVectorToByteArray(IBooleanVectorValue baseValue)
        {
            byte[] value = null;
            int numItems = (int)((IVectorValue)baseValue).Count;
            int sizeInBytes = SizeOfDataType(baseValue.Type);
            bool[] boolValue = ConvertVectorToArray<bool>(baseValue);
            {
                value = new byte[numItems * sizeInBytes];
                for (int i = 0; i < boolValue.Length; i++)
                {
                    Buffer.BlockCopy(BitConverter.GetBytes(boolValue[i] ? Convert.ToBoolean(1) : Convert.ToBoolean(0)), 0, value, i * sizeInBytes, sizeInBytes);
                }
            }

            return value;
        }

        /// <summary>
        /// Generic flattener for the four numeric and boolean matrix kinds. Z must be the exact
        /// element type the container's Value holds, or the cast to IList&lt;IList&lt;Z&gt;&gt;
        /// throws InvalidCastException. Any non-matrix type throws ArgumentException, and a failed
        /// interface cast returns null. The layout matches ConvertBoolMatrixToArray, with element k
        /// of outer list i at i + k*RowCount.
        /// </summary>
        [Obsolete]
        private static Z[] ConvertMatrixToArray<Z>(IMatrixValue baseValue)
        {
            Z[] value = null;
            int numRow = (int)baseValue.RowCount;
            int numColumn = (int)baseValue.ColumnCount;
            IList<IList<Z>> baseList = null;

            switch (baseValue.Type)
            {
                case DataType.BOOLEAN_MATRIX:
                    IBooleanMatrixValue booleanValue = baseValue as IBooleanMatrixValue;
                    if (booleanValue != null)
                    {
                        baseList = (IList<IList<Z>>)booleanValue.Value;
                    }

                    break;

                case DataType.FLOAT_MATRIX:
                    IFloatMatrixValue floatValue = baseValue as IFloatMatrixValue;
                    if (floatValue != null)
                    {
                        baseList = (IList<IList<Z>>)floatValue.Value;
                    }

                    break;

                case DataType.INT_MATRIX:
                    IIntMatrixValue intValue = baseValue as IIntMatrixValue;
                    if (intValue != null)
                    {
                        baseList = (IList<IList<Z>>)intValue.Value;
                    }

                    break;

                case DataType.UINT_MATRIX:
                    IUintMatrixValue uintValue = baseValue as IUintMatrixValue;
                    if (uintValue != null)
                    {
                        baseList = (IList<IList<Z>>)uintValue.Value;
                    }

                    break;

                default:
                    throw new ArgumentException();
            }

            if (baseList != null)
            {
                // The buffer is sized from RowCount and ColumnCount rather than from the list
                // counts, so the lists must agree with those counts for every index to fit.
                value = new Z[numRow * numColumn];
                for (int i = 0; i < baseList.Count; i++)
                {
                    IList<Z> rowValue = baseList[i];
                    long valueCounter = i;
                    foreach (Z val in rowValue)
                    {
                        value[valueCounter] = val;
                        valueCounter += numRow;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Flattens the matrix and then copies raw memory with Buffer.BlockCopy, which requires a
        /// primitive array. The byte count is RowCount*ColumnCount*SizeOfDataType, so a 2x3 long
        /// matrix gives 48 bytes in machine byte order. If flattening returns null, BlockCopy
        /// throws ArgumentNullException.
        /// </summary>
        [Obsolete]
        private static byte[] ConvertMatrixToByteArray<Z>(IMatrixValue baseValue)
        {
            byte[] value = null;
            int sizeInBytes = SizeOfDataType(baseValue.Type);
            int numRow = (int)baseValue.RowCount;
            int numColumn = (int)baseValue.ColumnCount;
            Z[] valueAry = ConvertMatrixToArray<Z>(baseValue);
            value = new byte[numRow * numColumn * sizeInBytes];

            Buffer.BlockCopy(valueAry, 0, value, 0, numRow * numColumn * sizeInBytes);

            return value;
        }

        /// <summary>
        /// Follows the same dispatch as ConvertMatrixToArray, but for vector kinds. ToArray copies
        /// the list into a new array. Z must match the container's element type or the cast throws
        /// InvalidCastException, and types other than the four vector kinds throw
        /// ArgumentException.
        /// </summary>
        [Obsolete]
        private static Z[] ConvertVectorToArray<Z>(IVectorValue baseValue)
        {
            Z[] value = null;
            IList<Z> BaseVector = null;

            switch (baseValue.Type)
            {
                case DataType.BOOLEAN_VECTOR:
                    IBooleanVectorValue booleanValue = baseValue as IBooleanVectorValue;
                    if (booleanValue != null)
                    {
                        BaseVector = (IList<Z>)booleanValue.Value;
                    }

                    break;

                case DataType.FLOAT_VECTOR:
                    IFloatVectorValue floatValue = baseValue as IFloatVectorValue;
                    if (floatValue != null)
                    {
                        BaseVector = (IList<Z>)floatValue.Value;
                    }

                    break;

                case DataType.INT_VECTOR:
                    IIntVectorValue intValue = baseValue as IIntVectorValue;
                    if (intValue != null)
                    {
                        BaseVector = (IList<Z>)intValue.Value;
                    }

                    break;

                case DataType.UINT_VECTOR:
                    IUintVectorValue uintValue = baseValue as IUintVectorValue;
                    if (uintValue != null)
                    {
                        BaseVector = (IList<Z>)uintValue.Value;
                    }

                    break;
                default:
                    throw new ArgumentException();
            }

            if (BaseVector != null)
            {
                value = BaseVector.ToArray();
            }

            return value;
        }

        /// <summary>
        /// Copies Count*SizeOfDataType raw bytes from the element array. For example, three ulong
        /// elements give 24 bytes in machine byte order. A null array from ConvertVectorToArray
        /// makes BlockCopy throw ArgumentNullException.
        /// </summary>
        [Obsolete]
        private static byte[] ConvertVectorToByteArray<Z>(IVectorValue baseValue)
        {
            byte[] value = null;
            int numItems = (int)baseValue.Count;
            int sizeInBytes = SizeOfDataType(baseValue.Type);
            Z[] valueAry = ConvertVectorToArray<Z>(baseValue);
            value = new byte[numItems * sizeInBytes];

            Buffer.BlockCopy(valueAry, 0, value, 0, numItems * sizeInBytes);

            return value;
        }
    }
}
