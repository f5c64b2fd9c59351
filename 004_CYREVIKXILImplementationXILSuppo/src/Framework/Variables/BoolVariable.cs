/*
 * Exposes one testbench signal as a framework-level boolean variable, converting whatever value
 * type the testbench port holds into a bool quantity and back. The constructor copies the
 * framework label's read and write flags into a BoolMetaData, and both Read and Write check those
 * flags before touching the port. Read pulls the raw value through PortConnector and picks a
 * conversion by its data type. Write picks a path by how the label is associated with the
 * testbench variable; for element associations it reads the whole container first, changes one
 * cell and writes the container back.
 */
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Access is gated through m_frameworkMetaData, while the testbench-side type, unit and index
    /// information come from ScalarVariable members such as TestbenchMetaData, LabelAssociation and
    /// RealTestbenchLabel.
    /// </summary>
    public class BoolVariable : ScalarVariable, IBoolVariable
    {
        /// <summary>
        /// Framework-side access rights, set once in the constructor and returned by
        /// FrameworkMetaData, which Read and Write consult on every call.
        /// </summary>
        private BoolMetaData m_frameworkMetaData;


        /// <summary>
        /// All mapping objects are forwarded unchanged to ScalarVariable; this constructor only
        /// adds the framework access flags and the Signal data.
        /// </summary>
        public BoolVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess,
            IFramework framework,
            ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector,
                realLabelMapping)
        {
            TestbenchMetadata realMetaData;
            ExtractTestbenchMetadata(out realMetaData);
            // Readable and writable come straight from the framework label's metadata; no unit or
            // range is set here, unlike the float X axis of FloatStringStringMapVariable.
            m_frameworkMetaData = new BoolMetaData();
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            Signal = QuantityFactory.CreateFloatBoolCurveData();
        }


        /// <summary>
        /// Builds a bool quantity from the current port value on each call; a value type outside
        /// the eight handled cases throws a mapping exception.
        /// </summary>
        public IBoolQuantity Read()
        {
            bool val = false;
            // The check comes before the port is read, so a non-readable variable fails without
            // any testbench access.
            if (!FrameworkMetaData.IsReadable)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }
            // The value is fetched by the testbench label's id, not the framework label, and its
            // runtime Type selects the branch below.
            var baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            BoolQuantity fValue = null;
            switch (baseValue.Type)
            {
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eBOOLEAN:
                    var boolValue = (IBooleanValue) baseValue;
                    // ReSharper disable once PossibleNullReferenceException
                    // ReSharper disable once SuspiciousTypeConversion.Global
                    fValue = (BoolQuantity) QuantityFactory.CreateBoolQuantity(boolValue.Value);
                    break;
                // Numeric values are first wrapped as a quantity in the unit from
                // TestbenchMetaData and then turned into a bool with ConvertToBool. The cast of
                // TestbenchMetaData to the matching metadata class must agree with the port's data
                // type, or an InvalidCastException is thrown.
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eINT:
                    var intValue = (IIntValue) baseValue;
                    var intQu = (IntQuantity) QuantityFactory.CreateIntQuantity(intValue.Value,
                        ((Variables.MetaData.IntMetaData) TestbenchMetaData).Unit);
                    fValue = (BoolQuantity) intQu.ConvertToBool();
                    break;
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eUINT:
                    var uintValue = (IUintValue) baseValue;
                    var uintQu = (UIntQuantity) QuantityFactory.CreateUIntQuantity(uintValue.Value,
                        ((MetaData.UIntMetaData) TestbenchMetaData).Unit);
                    fValue = (BoolQuantity) uintQu.ConvertToBool();
                    break;
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eFLOAT:
                    var floatValue = (IFloatValue) baseValue;
                    var floatQu = (FloatQuantity) QuantityFactory.CreateFloatQuantity(floatValue.Value,
                        ((Variables.MetaData.FloatMetaData) TestbenchMetaData).Unit);
                    fValue = (BoolQuantity) floatQu.ConvertToBool();
                    break;
                // For a label mapped to one element of a boolean vector, only the cell addressed
                // by LabelAssociation.xIndex is returned.
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eBOOLEAN_VECTOR:
                    var boolArrayValue = (IBooleanVectorValue) baseValue;
                    // ReSharper disable once PossibleInvalidOperationException
                    fValue =
                        (BoolQuantity)
                            QuantityFactory.CreateBoolQuantity(boolArrayValue.GetValueByIndex(LabelAssociation.xIndex));
                    break;
                // Matrix cells are addressed by xIndex and yIndex together, in that argument
                // order.
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eBOOLEAN_MATRIX:
                    var boolMatrixValue = (IBooleanMatrixValue) baseValue;
                    fValue =
                        (BoolQuantity)
                            QuantityFactory.CreateBoolQuantity(boolMatrixValue.GetValueByIndex(LabelAssociation.xIndex,
                                // ReSharper disable once PossibleInvalidOperationException
                                LabelAssociation.yIndex));
                    break;
                // For curves and maps only the function values are used; they are cast to a
                // boolean vector or matrix and indexed like the plain vector and matrix cases, and
                // the axis vectors are not read.
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eCURVE:
                    var curveValue = (ICurveValue) baseValue;
                    val = ((IBooleanVectorValue) curveValue.FcnValues).GetValueByIndex(LabelAssociation.xIndex);
                    fValue = (BoolQuantity) QuantityFactory.CreateBoolQuantity(val);
                    break;
                case XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.eMAP:
                    var mapValue = (IMapValue) baseValue;
                    val = ((IBooleanMatrixValue)mapValue.FcnValues).GetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex);
                    fValue = (BoolQuantity)QuantityFactory.CreateBoolQuantity(val);
                    break;
                // Any other data type is reported as an invalid testbench variable type, with no
                // inner exception attached.
                default:
                    throw Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_TESTBENCHVARIABLE_INVALID_VARIABLE_TYPE, null, null);
            }
            return fValue;
        }


        /// <summary>
        /// LabelAssociation.association decides how the new value is built. A one-to-one label gets
        /// a fresh value of the testbench type, while an element label patches one cell of the
        /// current container. In every branch the resulting baseValue is finally passed to
        /// PortConnector.Write.
        /// </summary>
        public void Write(IBoolQuantity value)
        {
            if (!FrameworkMetaData.IsWriteable)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            IBaseValue baseValue = null;
            switch (LabelAssociation.association)
            {
                // The testbench type is found by testing TestbenchMetaData against each metadata
                // class in turn. Numeric targets get the bool converted with ConvertToInt,
                // ConvertToUInt or ConvertToFloat, and the plain value is then taken from that
                // quantity.
                case FrameworkVariable.eASSOCIATION.eONE_TO_ONE:
                    if (TestbenchMetaData is MetaData.BoolMetaData)
                    {
                        baseValue = ValueFactory.CreateBooleanValue(value.Value);
                    }

                    if (TestbenchMetaData is Variables.MetaData.IntMetaData)
                    {
                        var qu = (IntQuantity) value.ConvertToInt();
                        baseValue = ValueFactory.CreateIntValue(qu.Value);
                    }

                    if (TestbenchMetaData is Variables.MetaData.UIntMetaData)
                    {
                        var qu = (UIntQuantity) value.ConvertToUInt();
                        baseValue = ValueFactory.CreateUintValue(qu.Value);
                    }

                    if (TestbenchMetaData is MetaData.FloatMetaData)
                    {
                        var qu = (FloatQuantity) value.ConvertToFloat();
                        baseValue = ValueFactory.CreateFloatValue(qu.Value);
                    }
                    // Only this one-to-one branch passes the new value through SetAttributeStates
                    // before it is written.
                    SetAttributeStates(ref baseValue);
                    break;
                // This is a read-modify-write: the whole vector is read from the port so that
                // every other element keeps its current value when the container is written back.
                // A failed cast or index set is rethrown as an invalid nested data type mapping
                // error that carries the original exception.
                case FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE:
                    baseValue = PortConnector.Read(RealTestbenchLabel.Id);
                    try
                    {
                        var vectorValue = (IBooleanVectorValue)baseValue;
                        vectorValue.SetValueByIndex(LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception ex)
                    {
                        throw Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_TESTBENCHVARIABLE_INVALID_NESTED_DATATYPE, null, ex);
                    }
                    break;
                // Uses the same read-modify-write pattern as the vector case, with the cell chosen
                // by xIndex and yIndex.
                case FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE:
                    baseValue = PortConnector.Read(RealTestbenchLabel.Id);
                    try
                    {
                        var matrixValue = (IBooleanMatrixValue)baseValue;
                        matrixValue.SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                    }
                    catch (Exception ex)
                    {
                        throw Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_TESTBENCHVARIABLE_INVALID_NESTED_DATATYPE, null, ex);
                    }
                    break;
                // The curve is read whole, its function values are changed at xIndex, and the
                // curve object is what gets written. Only SetValueByIndex is inside the try; the
                // casts to ICurveValue and IBooleanVectorValue come before it, so a wrong type
                // there throws InvalidCastException rather than a mapping error.
                case FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE:
                    IBooleanVectorValue array = null;
                    baseValue = PortConnector.Read(RealTestbenchLabel.Id);
                    array = (IBooleanVectorValue)((ICurveValue)baseValue).FcnValues;
                    try
                    {
                        array.SetValueByIndex(LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception ex)
                    {
                        throw Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_TESTBENCHVARIABLE_INVALID_NESTED_DATATYPE, null, ex);
                    }
                    break;
                // This is the map counterpart of the curve case: function values are addressed by
                // xIndex and yIndex, and again only the index set is wrapped into a mapping error.
                case FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP:
                    IBooleanMatrixValue matrix = null;
                    baseValue = PortConnector.Read(RealTestbenchLabel.Id);
                    matrix = (IBooleanMatrixValue)((IMapValue)baseValue).FcnValues;
                    try
                    {
                        matrix.SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                    }
                    catch (Exception ex)
                    {
                        throw Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_TESTBENCHVARIABLE_INVALID_NESTED_DATATYPE, null, ex);
                    }
                    break;
            }

            // ReSharper disable once PossibleNullReferenceException
            PortConnector.Write(RealTestbenchLabel.Id, baseValue);
        }


        /// <summary>
        /// Returns the instance the constructor filled; Read and Write take their access flags
        /// through this property.
        /// </summary>
        public IBoolMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }
    }
}
