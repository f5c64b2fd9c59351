// XIL API value container interfaces, written from the parts that call and implement them.
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum
{
    /// <summary>
    /// Type of a value container. The X, eX, DT_X and dtX names of one type stand for the same value;
    /// the element names of measured signals (XScalar, T_X, X_VEC) stand for the vector types that hold their samples.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Each alias equals the first name on its line, so DT_BOOLEAN == BOOLEAN == 0. A switch
        /// can list only one name per value, and ToString on an aliased value does not promise
        /// which name comes back.
        /// </summary>
        BOOLEAN = 0, eBOOLEAN = BOOLEAN, DT_BOOLEAN = BOOLEAN,
        INT = 1, LONG = INT, eINT = INT, DT_INT = INT,
        UINT = 2, ULONG = UINT, eUINT = UINT, DT_UINT = UINT,
        FLOAT = 3, DOUBLE = FLOAT, eFLOAT = FLOAT, DT_FLOAT = FLOAT,
        STRING = 4, eSTRING = STRING, dtSTRING = STRING,
        /// <summary>
        /// The scalar (0 to 4), vector (5 to 9) and matrix (10 to 14) blocks all use the order
        /// BOOLEAN, INT, UINT, FLOAT, STRING, so a vector is its scalar plus 5 and a matrix its
        /// scalar plus 10; for example, FLOAT 3 gives FLOAT_VECTOR 8 and FLOAT_MATRIX 13.
        /// </summary>
        BOOLEAN_VECTOR = 5, BoolScalar = BOOLEAN_VECTOR, T_BOOLEAN = BOOLEAN_VECTOR, BOOL_VEC = BOOLEAN_VECTOR, eBOOLEAN_VECTOR = BOOLEAN_VECTOR,
        INT_VECTOR = 6, IntScalar = INT_VECTOR, T_LONG = INT_VECTOR, I8_VEC = INT_VECTOR, eINT_VECTOR = INT_VECTOR, DT_INT_VECTOR = INT_VECTOR,
        UINT_VECTOR = 7, UInt64Scalar = UINT_VECTOR, T_ULONG = UINT_VECTOR, UI8_VEC = UINT_VECTOR, eUINT_VECTOR = UINT_VECTOR,
        FLOAT_VECTOR = 8, FloatScalar = FLOAT_VECTOR, T_DOUBLE = FLOAT_VECTOR, R8_VEC = FLOAT_VECTOR, DOUBLE_VECTOR = FLOAT_VECTOR, eFLOAT_VECTOR = FLOAT_VECTOR,
        STRING_VECTOR = 9, StringScalar = STRING_VECTOR, T_STRING = STRING_VECTOR, STR_VEC = STRING_VECTOR, dtSTRING_VECTOR = STRING_VECTOR,
        BOOLEAN_MATRIX = 10, eBOOLEAN_MATRIX = BOOLEAN_MATRIX,
        INT_MATRIX = 11, eINT_MATRIX = INT_MATRIX, DT_INT_MATRIX = INT_MATRIX,
        UINT_MATRIX = 12, eUINT_MATRIX = UINT_MATRIX,
        FLOAT_MATRIX = 13, DOUBLE_MATRIX = FLOAT_MATRIX, eFLOAT_MATRIX = FLOAT_MATRIX,
        STRING_MATRIX = 14, dtSTRING_MATRIX = STRING_MATRIX,
        /// <summary>
        /// CURVE 15 through XY 19 follow the matrix block and are not tied to any scalar type by an
        /// offset.
        /// </summary>
        CURVE = 15, eCURVE = CURVE, DT_CURVE = CURVE, dtCURVE = CURVE,
        MAP = 16, eMAP = MAP, DT_MAP = MAP, dtMAP = MAP,
        SIGNAL = 17,
        SIGNALGROUP = 18,
        XY = 19,
        // Types of measured signals that no value container holds.
        T_UNKNOWN = 20, T_INT8, T_UINT8, T_INT16, T_UINT16, T_SINGLE,
        /// <summary>
        /// Values continue implicitly from T_UNKNOWN = 20: T_INT8 is 21, T_UINT16 24, T_SINGLE 25,
        /// T_BOOLEAN_ARRAY 26, and so on up to T_SINGLE_ARRAY at 31.
        /// </summary>
        T_BOOLEAN_ARRAY, T_COMPLEX32_ARRAY, T_DOUBLE_ARRAY, T_LONG_ARRAY, T_ULONG_ARRAY, T_SINGLE_ARRAY,
        /// <summary>
        /// T_INT8_ARRAY is 32, T_STRING_ARRAY 37 and T_MAX 38; a member inserted anywhere in these
        /// two lines shifts every later value, T_MAX included.
        /// </summary>
        T_INT8_ARRAY, T_UINT8_ARRAY, T_INT16_ARRAY, T_UINT16_ARRAY, T_COMPLEX64_ARRAY, T_STRING_ARRAY, T_MAX,
    }

    /// <summary>Shape of a value container.</summary>
    public enum ContainerDataType { SCALAR, VECTOR, MATRIX, CURVE, MAP, SIGNAL, SIGNALGROUP, XY }

    /// <summary>Type of the elements of a value container.</summary>
    public enum PrimitiveDataType { BOOLEAN, INT, UINT, FLOAT, STRING }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer
{
    /// <summary>Name, description and unit of a value.</summary>
    public interface IAttributes
    {
        string Name { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Unit is a plain string here, not the IUnit object that framework quantities use.
        /// </summary>
        string Unit { get; set; }
    }

    public interface IBaseValue
    {
        IAttributes Attributes { get; set; }
        /// <summary>
        /// Type is get-only and cannot be changed through this interface, while Attributes can be
        /// replaced as a whole.
        /// </summary>
        DataType Type { get; }
    }

    public interface IScalarValue : IBaseValue { }

    public interface IVectorValue : IBaseValue
    {
        /// <summary>
        /// Count and the index parameters are long, while each typed Value is an IList&lt;T&gt;
        /// with an int Count and an int indexer, so moving between the two needs a cast.
        /// </summary>
        long Count { get; }
        /// <summary>
        /// PrimitiveDataType numbers BOOLEAN 0 through STRING 4, the same as DataType's scalar
        /// block, so (DataType)ElementType gives the matching scalar type; for example, FLOAT is 3
        /// in both.
        /// </summary>
        PrimitiveDataType ElementType { get; }
    }

    public interface IMatrixValue : IBaseValue
    {
        /// <summary>
        /// Matrix accessors take the column index first and the row index second; both are long, so
        /// swapped arguments still compile.
        /// </summary>
        long ColumnCount { get; }
        long RowCount { get; }
        PrimitiveDataType ElementType { get; }
    }

    public interface IXYValue : IBaseValue
    {
        /// <summary>
        /// Get-only here, unlike the settable vectors of IMapValue and ISignalGroupValue; the
        /// factory's CreateXYValue, CreateCurveValue and CreateSignalValue take both vectors.
        /// </summary>
        IVectorValue XVector { get; }
        IVectorValue FcnValues { get; }
    }

    public interface ICurveValue : IXYValue { }

    public interface ISignalValue : IXYValue
    {
        long Length { get; }
    }

    public interface IMapValue : IBaseValue
    {
        IVectorValue XVector { get; set; }
        IVectorValue YVector { get; set; }
        /// <summary>
        /// FcnValues is a matrix container here, whereas the framework's map data types hold nested
        /// lists of quantities.
        /// </summary>
        IMatrixValue FcnValues { get; set; }
    }

    public interface ISignalGroupValue : IBaseValue
    {
        IVectorValue XVector { get; set; }
        /// <summary>
        /// One XVector is held beside a list of Y vectors. GetYVectorByIndex takes a long position
        /// in YVectors, and ExtractSignalValue looks a signal up by one of the VariableNames.
        /// </summary>
        IList<IVectorValue> YVectors { get; set; }
        IList<string> VariableNames { get; }
        ISignalValue ExtractSignalValue(string variable);
        /// <summary>
        /// Channels are given as ulong indexes while positions are long; GetSliceByXRange takes
        /// double X bounds instead of positions.
        /// </summary>
        ISignalGroupValue GetSliceByIndex(long startIndex, long endIndex, IList<ulong> channels);
        ISignalGroupValue GetSliceByXRange(double xStart, double xEnd, IList<ulong> channels);
        IVectorValue GetYVectorByIndex(long index);
    }

    public interface IBooleanValue : IScalarValue
    {
        bool Value { get; set; }
    }

    public interface IBooleanVectorValue : IVectorValue
    {
        /// <summary>
        /// Value exposes the whole list, while GetValueByIndex and SetValueByIndex reach one
        /// element by a long index; the int, uint, float and string vectors follow the same
        /// pattern.
        /// </summary>
        IList<bool> Value { get; set; }
        bool GetValueByIndex(long index);
        void SetValueByIndex(long index, bool value);
    }

    public interface IBooleanMatrixValue : IMatrixValue
    {
        IList<IList<bool>> Value { get; set; }
        bool GetValueByIndex(long column, long row);
        void SetValueByIndex(long column, long row, bool value);
    }

    public interface IIntValue : IScalarValue
    {
        long Value { get; set; }
    }

    public interface IIntVectorValue : IVectorValue
    {
        IList<long> Value { get; set; }
        long GetValueByIndex(long index);
        void SetValueByIndex(long index, long value);
    }

    public interface IIntMatrixValue : IMatrixValue
    {
        IList<IList<long>> Value { get; set; }
        long GetValueByIndex(long column, long row);
        void SetValueByIndex(long column, long row, long value);
    }

    public interface IUintValue : IScalarValue
    {
        ulong Value { get; set; }
    }

    public interface IUintVectorValue : IVectorValue
    {
        IList<ulong> Value { get; set; }
        ulong GetValueByIndex(long index);
        void SetValueByIndex(long index, ulong value);
    }

    public interface IUintMatrixValue : IMatrixValue
    {
        IList<IList<ulong>> Value { get; set; }
        ulong GetValueByIndex(long column, long row);
        void SetValueByIndex(long column, long row, ulong value);
    }

    public interface IFloatValue : IScalarValue
    {
        double Value { get; set; }
    }

    public interface IFloatVectorValue : IVectorValue
    {
        IList<double> Value { get; set; }
        double GetValueByIndex(long index);
        void SetValueByIndex(long index, double value);
    }

    public interface IFloatMatrixValue : IMatrixValue
    {
        IList<IList<double>> Value { get; set; }
        double GetValueByIndex(long column, long row);
        void SetValueByIndex(long column, long row, double value);
    }

    public interface IStringValue : IScalarValue
    {
        string Value { get; set; }
    }

    public interface IStringVectorValue : IVectorValue
    {
        IList<string> Value { get; set; }
        string GetValueByIndex(long index);
        void SetValueByIndex(long index, string value);
    }

    public interface IStringMatrixValue : IMatrixValue
    {
        IList<IList<string>> Value { get; set; }
        string GetValueByIndex(long column, long row);
        void SetValueByIndex(long column, long row, string value);
    }

    /// <summary>Creates the value containers of a test bench.</summary>
    public interface IValueFactory
    {
        /// <summary>
        /// The composite creators take containers built by the scalar, vector and matrix creators,
        /// e.g. CreateMapValue(x, y, CreateFloatMatrixValue(m)). CreateAttributes takes no
        /// arguments, so name, description and unit are set through the IAttributes setters.
        /// </summary>
        IAttributes CreateAttributes();
        IXYValue CreateXYValue(IVectorValue xVector, IVectorValue fcnValues);
        ICurveValue CreateCurveValue(IVectorValue xVector, IVectorValue fcnValues);
        ISignalValue CreateSignalValue(IVectorValue xVector, IVectorValue fcnValues);
        /// <summary>
        /// A signal group takes one X vector and a list of Y vectors, mirroring ISignalGroupValue's
        /// XVector and YVectors.
        /// </summary>
        ISignalGroupValue CreateSignalGroupValue(IVectorValue xVector, IList<IVectorValue> yVectors);
        IMapValue CreateMapValue(IVectorValue xVector, IVectorValue yVector, IMatrixValue fcnValues);
        IBooleanValue CreateBooleanValue(bool value);
        IBooleanVectorValue CreateBooleanVectorValue(IList<bool> value);
        IBooleanMatrixValue CreateBooleanMatrixValue(IList<IList<bool>> value);
        IIntValue CreateIntValue(long value);
        IIntVectorValue CreateIntVectorValue(IList<long> value);
        IIntMatrixValue CreateIntMatrixValue(IList<IList<long>> value);
        IUintValue CreateUintValue(ulong value);
        IUintVectorValue CreateUintVectorValue(IList<ulong> value);
        IUintMatrixValue CreateUintMatrixValue(IList<IList<ulong>> value);
        IFloatValue CreateFloatValue(double value);
        IFloatVectorValue CreateFloatVectorValue(IList<double> value);
        IFloatMatrixValue CreateFloatMatrixValue(IList<IList<double>> value);
        IStringValue CreateStringValue(string value);
        IStringVectorValue CreateStringVectorValue(IList<string> value);
        IStringMatrixValue CreateStringMatrixValue(IList<IList<string>> value);
    }
}
