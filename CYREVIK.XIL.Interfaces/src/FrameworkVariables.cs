// XIL API framework interfaces (variables, quantities, meta data, units, mapping info), written from the
// support library that implements and calls them.
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Interfaces.Framework.Configuration
{
    /// <summary>
    /// Declares no members, so code holding an IPortDef can reach only object members; any real use
    /// needs a cast or a runtime type test.
    /// </summary>
    public interface IPortDef
    {
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI
{
    /// <summary>
    /// IXMLMetaData, IConversionTable, IFrameworkMapping, IFrameworkMappingInfo and
    /// ITestbenchMappingInfo declare no members, so any class satisfies them, and code holding one
    /// can only pass it on or test its runtime type.
    /// </summary>
    public interface IXMLMetaData
    {
    }

    public interface IConversionTable
    {
    }

    public interface IFrameworkMapping
    {
    }

    public interface IFrameworkMappingInfo
    {
    }

    /// <summary>
    /// Pairs one name on the framework side with one on the test bench side; both are get-only, so
    /// the pair cannot be changed through this interface.
    /// </summary>
    public interface IStringMappingInfo
    {
        string FrameworkName { get; }
        string TestBenchName { get; }
    }

    public interface ITestbenchMappingInfo
    {
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.Variables
{
    /// <summary>
    /// None of the variable interfaces in this namespace declares a member or a base interface, so
    /// to the compiler IFloatVariable is not an IScalarVariable, and a cast between the two
    /// succeeds only when the object's class implements both.
    /// </summary>
    public interface IBoolMatrixVariable
    {
    }

    public interface IBoolVariable
    {
    }

    public interface IBoolVectorVariable
    {
    }

    public interface ICurveVariable
    {
    }

    public interface IFloatBoolCurveVariable
    {
    }

    public interface IFloatFloatBoolMapVariable
    {
    }

    public interface IFloatFloatCurveVariable
    {
    }

    public interface IFloatFloatFloatMapVariable
    {
    }

    public interface IFloatFloatIntMapVariable
    {
    }

    public interface IFloatFloatStringMapVariable
    {
    }

    public interface IFloatIntCurveVariable
    {
    }

    public interface IFloatMatrixVariable
    {
    }

    public interface IFloatStringBoolMapVariable
    {
    }

    public interface IFloatStringCurveVariable
    {
    }

    public interface IFloatStringFloatMapVariable
    {
    }

    public interface IFloatStringIntMapVariable
    {
    }

    public interface IFloatStringStringMapVariable
    {
    }

    public interface IFloatVariable
    {
    }

    public interface IFloatVectorVariable
    {
    }

    public interface IFrameworkVariable
    {
    }

    public interface IIntMatrixVariable
    {
    }

    public interface IIntVariable
    {
    }

    public interface IIntVectorVariable
    {
    }

    /// <summary>
    /// IMapVariable is unrelated by inheritance to the named map interfaces such as
    /// IFloatFloatFloatMapVariable, so a list of IMapVariable can hold one of them only if its
    /// class also implements IMapVariable.
    /// </summary>
    public interface IMapVariable
    {
    }

    public interface IMatrixVariable
    {
    }

    public interface IScalarVariable
    {
    }

    public interface IStringBoolCurveVariable
    {
    }

    public interface IStringFloatBoolMapVariable
    {
    }

    public interface IStringFloatCurveVariable
    {
    }

    public interface IStringFloatFloatMapVariable
    {
    }

    public interface IStringFloatIntMapVariable
    {
    }

    public interface IStringFloatStringMapVariable
    {
    }

    public interface IStringIntCurveVariable
    {
    }

    public interface IStringMatrixVariable
    {
    }

    public interface IStringStringBoolMapVariable
    {
    }

    public interface IStringStringCurveVariable
    {
    }

    public interface IStringStringFloatMapVariable
    {
    }

    public interface IStringStringIntMapVariable
    {
    }

    public interface IStringStringStringMapVariable
    {
    }

    public interface IStringVariable
    {
    }

    public interface IStringVectorVariable
    {
    }

    public interface IUIntMatrixVariable
    {
    }

    public interface IUIntVariable
    {
    }

    public interface IUIntVectorVariable
    {
    }

    public interface IVectorVariable
    {
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.Variables.MetaData
{
    /// <summary>
    /// Each meta data interface here declares its own IsReadable and IsWriteable instead of
    /// deriving from IMetaData, so an IBoolMetaData cannot be passed where an IMetaData is expected
    /// unless its class implements both.
    /// </summary>
    public interface IBoolMetaData
    {
        Boolean IsReadable { get; set; }
        Boolean IsWriteable { get; set; }
    }

    public interface IFloatMetaData
    {
        Boolean IsReadable { get; set; }
        Boolean IsWriteable { get; set; }
        /// <summary>
        /// A unit appears only on float, int and uint meta data; bool and string meta data carry
        /// the two access flags alone, and the setter lets the unit be replaced later.
        /// </summary>
        IUnit Unit { get; set; }
    }

    public interface IIntMetaData
    {
        Boolean IsReadable { get; set; }
        Boolean IsWriteable { get; set; }
        IUnit Unit { get; set; }
    }

    public interface IMetaData
    {
        Boolean IsReadable { get; set; }
        Boolean IsWriteable { get; set; }
    }

    public interface IStringMetaData
    {
        Boolean IsReadable { get; set; }
        Boolean IsWriteable { get; set; }
    }

    public interface IUIntMetaData
    {
        Boolean IsReadable { get; set; }
        Boolean IsWriteable { get; set; }
        IUnit Unit { get; set; }
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.Variables.Quantities
{
    /// <summary>
    /// Converts to float, int and uint, but declares no Unit of its own, unlike the three numeric
    /// quantities it converts to.
    /// </summary>
    public interface IBoolQuantity
    {
        IFloatQuantity ConvertToFloat();
        IIntQuantity ConvertToInt();
        IUIntQuantity ConvertToUInt();
        bool Value { get; set; }
    }

    /// <summary>
    /// Of the quantity interfaces, only this one declares conversions to bool, int and uint and
    /// also to another unit; every conversion hands its result back as a return value.
    /// </summary>
    public interface IFloatQuantity
    {
        IBoolQuantity ConvertToBool();
        IFloatQuantity ConvertToUnit(IUnit targetUnit);
        IIntQuantity ConvertToInt();
        IUIntQuantity ConvertToUInt();
        IUnit Unit { get; set; }
        double Value { get; set; }
    }

    /// <summary>
    /// Declares conversions only to bool and to another unit, with no ConvertToFloat or
    /// ConvertToUInt. A long turned into a double by hand for CreateFloatQuantity loses exactness
    /// above 2^53; for example, 9007199254740993 becomes 9007199254740992.
    /// </summary>
    public interface IIntQuantity
    {
        IBoolQuantity ConvertToBool();
        IIntQuantity ConvertToUnit(IUnit targetUnit);
        IUnit Unit { get; set; }
        long Value { get; set; }
    }

    /// <summary>
    /// Creates the five scalar quantities and the four float-keyed curve data types; it declares no
    /// creator for string-keyed curve data or for any map data.
    /// </summary>
    public interface IQuantityFactory
    {
        /// <summary>
        /// Curve data creators take no arguments, so the XValues and FcnValues lists are supplied
        /// through their setters.
        /// </summary>
        IFloatBoolCurveData CreateFloatBoolCurveData();
        IFloatFloatCurveData CreateFloatFloatCurveData();
        IFloatIntCurveData CreateFloatIntCurveData();
        IFloatStringCurveData CreateFloatStringCurveData();
        IBoolQuantity CreateBoolQuantity(bool value);
        /// <summary>
        /// Float, int and uint quantities take their unit at creation, while bool and string
        /// quantities have none.
        /// </summary>
        IFloatQuantity CreateFloatQuantity(double value, IUnit unit);
        IIntQuantity CreateIntQuantity(long value, IUnit unit);
        IStringQuantity CreateStringQuantity(string value);
        IUIntQuantity CreateUIntQuantity(ulong value, IUnit unit);
    }

    public interface IStringQuantity
    {
        string Value { get; set; }
    }

    /// <summary>
    /// Converts only to float and to another unit. A ulong Value above 2^53, such as 2^53 + 1,
    /// cannot come back exactly in the double Value of the float quantity that ConvertToFloat
    /// returns.
    /// </summary>
    public interface IUIntQuantity
    {
        IFloatQuantity ConvertToFloat();
        IUIntQuantity ConvertToUnit(IUnit targetUnit);
        IUnit Unit { get; set; }
        ulong Value { get; set; }
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// ICurveData and IMapData declare no members, so code holding one must cast to a named type
    /// such as IFloatFloatCurveData to reach the value lists.
    /// </summary>
    public interface ICurveData
    {
    }

    /// <summary>
    /// Every curve data type pairs an XValues list with an FcnValues list, and the two type words
    /// in the interface name give their element types in that order: here X is float and the
    /// function value is bool.
    /// </summary>
    public interface IFloatBoolCurveData : ICurveData
    {
        IList<IBoolQuantity> FcnValues { get; set; }
        IList<IFloatQuantity> XValues { get; set; }
    }

    /// <summary>
    /// Map data names read X type, then Y type, then function type: here X and Y are float and
    /// FcnValues is a list of lists of bool. Property order differs between these interfaces, but
    /// in C# that order has no effect.
    /// </summary>
    public interface IFloatFloatBoolMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IFloatQuantity> YValues { get; set; }
        /// <summary>
        /// Function values nest one list inside another; which index runs along X and which along Y
        /// is not fixed by the types.
        /// </summary>
        IList<IList<IBoolQuantity>> FcnValues { get; set; }
    }

    public interface IFloatFloatCurveData : ICurveData
    {
        IList<IFloatQuantity> FcnValues { get; set; }
        IList<IFloatQuantity> XValues { get; set; }
    }

    public interface IFloatFloatFloatMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IFloatQuantity> YValues { get; set; }
        IList<IList<IFloatQuantity>> FcnValues { get; set; }
    }

    public interface IFloatFloatIntMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IFloatQuantity> YValues { get; set; }
        IList<IList<IIntQuantity>> FcnValues { get; set; }
    }

    public interface IFloatFloatStringMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IFloatQuantity> YValues { get; set; }
        IList<IList<IStringQuantity>> FcnValues { get; set; }
    }

    public interface IFloatIntCurveData : ICurveData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IIntQuantity> FcnValues { get; set; }
    }

    /// <summary>
    /// In this example of the naming rule with a string axis, XValues is float, YValues is string
    /// and the function values are bool, while IStringFloatBoolMapData swaps the two axis types.
    /// </summary>
    public interface IFloatStringBoolMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IList<IBoolQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IFloatStringCurveData : ICurveData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IStringQuantity> FcnValues { get; set; }
    }

    public interface IFloatStringFloatMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IList<IFloatQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IFloatStringIntMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IList<IIntQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IFloatStringStringMapData : IMapData
    {
        IList<IFloatQuantity> XValues { get; set; }
        IList<IList<IStringQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IMapData
    {
    }

    public interface IStringBoolCurveData : ICurveData
    {
        IList<IBoolQuantity> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringFloatBoolMapData : IMapData
    {
        IList<IFloatQuantity> YValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
        IList<IList<IBoolQuantity>> FcnValues { get; set; }
    }

    public interface IStringFloatCurveData : ICurveData
    {
        IList<IFloatQuantity> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringFloatFloatMapData : IMapData
    {
        IList<IFloatQuantity> YValues { get; set; }
        IList<IList<IFloatQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringFloatIntMapData : IMapData
    {
        IList<IFloatQuantity> YValues { get; set; }
        IList<IList<IIntQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringFloatStringMapData : IMapData
    {
        IList<IFloatQuantity> YValues { get; set; }
        IList<IList<IStringQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringIntCurveData : ICurveData
    {
        IList<IIntQuantity> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringStringBoolMapData : IMapData
    {
        IList<IList<IBoolQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IStringStringCurveData : ICurveData
    {
        IList<IStringQuantity> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
    }

    public interface IStringStringFloatMapData : IMapData
    {
        IList<IList<IFloatQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IStringStringIntMapData : IMapData
    {
        IList<IList<IIntQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

    public interface IStringStringStringMapData : IMapData
    {
        IList<IList<IStringQuantity>> FcnValues { get; set; }
        IList<IStringQuantity> XValues { get; set; }
        IList<IStringQuantity> YValues { get; set; }
    }

}

namespace CYREVIK.XIL.Interfaces.Framework.Variables.Units
{
    /// <summary>
    /// Holds a name and one signed whole number for each of eight base quantities; all are
    /// get-only, so a dimension cannot be changed through this interface.
    /// </summary>
    public interface IPhysicalDimension
    {
        long Angle { get; }
        long Current { get; }
        long Length { get; }
        long LuminousIntensity { get; }
        long Mass { get; }
        long MolarAmount { get; }
        long Temperature { get; }
        long Time { get; }
        string Name { get; }
    }

    /// <summary>
    /// Everything here is get-only, so a unit's dimension, factor, offset and absoluteness cannot
    /// change through it; quantities change unit only by setting their Unit property or calling
    /// ConvertToUnit.
    /// </summary>
    public interface IUnit
    {
        IPhysicalDimension PhysicalDimension { get; }
        bool IsAbsolute { get; }
        double Factor { get; }
        double Offset { get; }
        string Name { get; }
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum
{
    /// <summary>Type of a framework variable as a mapping defines it.</summary>
    public enum FrameworkVariableType
    {
        /// <summary>
        /// Members take implicit values counting up from 0: eUNDEFINED is 0, eUINT_VARIABLE 1,
        /// eSTRING_VARIABLE 5, eSTRING_MATRIX_VARIABLE 15 and eSTRING_STRING_STRING_MAP_VARIABLE
        /// 39. Inserting or moving a member renumbers every later one and breaks any stored number.
        /// </summary>
        eUNDEFINED,
        /// <summary>
        /// The scalar, vector and matrix groups order their elements as uint, int, float, bool,
        /// string, which differs from TestbenchValueType: (int)eFLOAT_VARIABLE is 3, while
        /// TestbenchValueType value 3 is UintValue. Map between the two enums by name or by switch,
        /// never by casting the number.
        /// </summary>
        eUINT_VARIABLE,
        eINT_VARIABLE,
        eFLOAT_VARIABLE,
        eBOOL_VARIABLE,
        eSTRING_VARIABLE,
        eUINT_VECTOR_VARIABLE,
        eINT_VECTOR_VARIABLE,
        eFLOAT_VECTOR_VARIABLE,
        eBOOL_VECTOR_VARIABLE,
        eSTRING_VECTOR_VARIABLE,
        eUINT_MATRIX_VARIABLE,
        eINT_MATRIX_VARIABLE,
        eFLOAT_MATRIX_VARIABLE,
        eBOOL_MATRIX_VARIABLE,
        eSTRING_MATRIX_VARIABLE,
        /// <summary>
        /// Curve members run from 16 to 23, float-keyed first and then string-keyed, each with
        /// function types in the order int, float, bool, string; this enum has no uint curves or
        /// maps.
        /// </summary>
        eFLOAT_INT_CURVE_VARIABLE,
        eFLOAT_FLOAT_CURVE_VARIABLE,
        eFLOAT_BOOL_CURVE_VARIABLE,
        eFLOAT_STRING_CURVE_VARIABLE,
        eSTRING_INT_CURVE_VARIABLE,
        eSTRING_FLOAT_CURVE_VARIABLE,
        eSTRING_BOOL_CURVE_VARIABLE,
        eSTRING_STRING_CURVE_VARIABLE,
        /// <summary>
        /// Map members run from 24 to 39, and the type words give X, Y and function types; for
        /// example, eFLOAT_STRING_BOOL_MAP_VARIABLE is 30, with the same type words as
        /// IFloatStringBoolMapData.
        /// </summary>
        eFLOAT_FLOAT_INT_MAP_VARIABLE,
        eFLOAT_FLOAT_FLOAT_MAP_VARIABLE,
        eFLOAT_FLOAT_BOOL_MAP_VARIABLE,
        eFLOAT_FLOAT_STRING_MAP_VARIABLE,
        eFLOAT_STRING_INT_MAP_VARIABLE,
        eFLOAT_STRING_FLOAT_MAP_VARIABLE,
        eFLOAT_STRING_BOOL_MAP_VARIABLE,
        eFLOAT_STRING_STRING_MAP_VARIABLE,
        eSTRING_FLOAT_INT_MAP_VARIABLE,
        eSTRING_FLOAT_FLOAT_MAP_VARIABLE,
        eSTRING_FLOAT_BOOL_MAP_VARIABLE,
        eSTRING_FLOAT_STRING_MAP_VARIABLE,
        eSTRING_STRING_INT_MAP_VARIABLE,
        eSTRING_STRING_FLOAT_MAP_VARIABLE,
        eSTRING_STRING_BOOL_MAP_VARIABLE,
        eSTRING_STRING_STRING_MAP_VARIABLE,
    }

    /// <summary>Type of the test bench value that a framework variable is mapped to.</summary>
    public enum TestbenchValueType
    {
        /// <summary>
        /// Invalid is 0, so default(TestbenchValueType) and an unassigned field read as Invalid.
        /// </summary>
        Invalid,
        /// <summary>
        /// Scalars run from FloatValue 1 to BooleanValue 5, in the order float, int, uint, string,
        /// bool.
        /// </summary>
        FloatValue, IntValue, UintValue, StringValue, BooleanValue,
        /// <summary>
        /// Vectors run from 6 to 10 with int first and float second, an element order different
        /// from the scalar line, so a vector number cannot be found by adding a fixed offset to a
        /// scalar number.
        /// </summary>
        IntVectorValue, FloatVectorValue, UintVectorValue, StringVectorValue, BooleanVectorValue,
        /// <summary>
        /// Matrices run from 11 to 15 with uint before float, so each of the three groups orders
        /// its element types differently.
        /// </summary>
        IntMatrixValue, UintMatrixValue, FloatMatrixValue, StringMatrixValue, BooleanMatrixValue,
    }
}
