/*
 * Represents an integer framework variable bound to one testbench label and moves values across
 * that binding. The constructor first extracts the testbench metadata, then builds the framework
 * metadata, whose Min and Max are derived from the testbench side in the framework unit. Read
 * fetches the testbench value through the PortConnector and chooses how to extract it from the
 * value's runtime data type. It then returns an int quantity in the framework unit. Write picks
 * its path from the label association instead. It converts into the testbench unit, and for
 * element associations it patches one element of the current container before writing it back.
 */
using System;
using Quantity = CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;

using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

using CYREVIK.XIL.Implementation.Framework.Error;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Representation of an framework variable of type long (Int)
    /// </summary>
    public class IntVariable :
        ScalarVariable,
        CYREVIK.XIL.Interfaces.Framework.Variables.IIntVariable
    {
        /// <summary>
        /// FrameworkMetadata of this framework variable
        /// </summary>
        MetaData.IntMetaData m_frameworkMetaData;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="realFrameworkLabel">internal representation of a framework label</param>
        /// <param name="realTestbenchLabel">internal representation of a testbench label</param>
        /// <param name="smartAccess">instance of a MappingObjectProvider</param>
        /// <param name="framework">framework for this framework variable</param>
        /// <param name="testbench">testbench for this framework variable</param>
        /// <param name="portConnector">portconnector for this framework variable</param>
        /// <param name="realLabelMapping">internal represenation of a functional label mapping</param>
        public IntVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, CYREVIK.XIL.Interfaces.Framework.IFramework framework, CYREVIK.XIL.Interfaces.Testbench.ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench metadata has to exist before Min and Max are computed, because both
            // derivations take it as input.
            TestbenchMetadata testbenchMetadata;
            ExtractTestbenchMetadata(out testbenchMetadata);

            m_frameworkMetaData = new Framework.Variables.MetaData.IntMetaData();
            // The access flags come straight from the framework label. Read and Write check them
            // before touching the port.
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // Unit must be set before Min and Max, because both calls receive it. The cast to
            // Units.Unit throws if the unit object is some other IUnit implementation.
            m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // Min is derived on the eFCN axis from the testbench metadata in the framework unit,
            // then narrowed to an int quantity. Max below follows the same steps.
            m_frameworkMetaData.Min = CreateMinQuantity(testbenchMetadata, (Units.Unit)m_frameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            m_frameworkMetaData.Max = CreateMaxQuantity(testbenchMetadata, (Units.Unit)m_frameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            // Signal gets a fresh float/int curve data object from the factory.
            Signal = QuantityFactory.CreateFloatIntCurveData();
        }

        /// <summary>
        /// Read the framework variable's current value
        /// </summary>
        /// <returns>the current value</returns>
        public Quantity.IIntQuantity Read()
        {
            // This is used only as a temporary by the curve and map cases. Every other case builds
            // its quantity directly.
            long value = 0;
            // The check comes before any port access, so a non-readable variable fails without
            // reading the testbench.
            if (!FrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            // The runtime Type of the returned value selects the case. Each case casts the value
            // to the matching interface and casts TestbenchMetaData to the matching metadata
            // class. A mismatch between the two throws InvalidCastException.
            IBaseValue testbenchRead = PortConnector.Read(RealTestbenchLabel.Id);
            Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity intQuantity = null;
            switch (testbenchRead.Type)
            {
                // Booleans carry no testbench unit. The converted int quantity simply gets the
                // framework unit assigned, with no unit conversion.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_BOOLEAN:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IBooleanValue boolValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IBooleanValue)testbenchRead;
                        Implementation.XILSupportLibrary.Framework.Variables.Quantities.BoolQuantity boolQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.BoolQuantity)QuantityFactory.CreateBoolQuantity(boolValue.Value);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)boolQuantity.ConvertToInt();
                        intQuantity.Unit = FrameworkMetaData.Unit;
                        break;
                    }
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_INT:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntValue intValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntValue)testbenchRead;
                        // The quantity is created in the testbench unit and only then converted,
                        // so ConvertToUnit knows both units.
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)QuantityFactory.CreateIntQuantity(intValue.Value, ((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)intQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        break;
                    }
                // The unit conversion is done on the unsigned quantity, and narrowing to int
                // happens after it.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_UINT:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintValue uintValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintValue)testbenchRead;
                        Implementation.XILSupportLibrary.Framework.Variables.Quantities.UIntQuantity uintQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.UIntQuantity)QuantityFactory.CreateUIntQuantity(uintValue.Value, ((MetaData.UIntMetaData)TestbenchMetaData).Unit);
                        uintQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.UIntQuantity)uintQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)uintQuantity.ConvertToInt();
                        break;
                    }
                // The unit conversion happens in floating point before ConvertToInt, so the
                // narrowing acts on the already rescaled value.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_FLOAT:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatValue floatValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatValue)testbenchRead;
                        Implementation.XILSupportLibrary.Framework.Variables.Quantities.FloatQuantity floatQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.FloatQuantity)QuantityFactory.CreateFloatQuantity(floatValue.Value, ((MetaData.FloatMetaData)TestbenchMetaData).Unit);
                        floatQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.FloatQuantity)floatQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)floatQuantity.ConvertToInt();
                        break;
                    }
                // Only the element at xIndex of the vector becomes this variable's value.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_INT_VECTOR:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue intVectorValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue)testbenchRead;
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)QuantityFactory.CreateIntQuantity(intVectorValue.GetValueByIndex(LabelAssociation.xIndex), ((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)intQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        break;
                    }
                // The matrix element is addressed by xIndex and yIndex from the label association.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_INT_MATRIX:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue intMatrixValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue)testbenchRead;
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)QuantityFactory.CreateIntQuantity(intMatrixValue.GetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex), ((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)intQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        break;
                    }
                // Only the curve's function values are used, read as an int vector at xIndex. The
                // cast to IIntVectorValue throws if the curve holds another element type.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_CURVE:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ICurveValue curveValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ICurveValue)testbenchRead;
                        value = ((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue)curveValue.FcnValues).GetValueByIndex(LabelAssociation.xIndex);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)QuantityFactory.CreateIntQuantity(value, ((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)intQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        break;
                    }
                // As with the curve, the map's function values are taken as an int matrix and read
                // at xIndex and yIndex.
                case CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType.DT_MAP:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMapValue mapValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMapValue)testbenchRead;
                        value = ((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue)mapValue.FcnValues).GetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)QuantityFactory.CreateIntQuantity(value, ((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        intQuantity = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)intQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                        break;
                    }
                // Any other data type, such as a string or a float vector, is treated as an
                // association this variable cannot serve.
                default:
                    throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eINCOMPATIBLE_ASSOCIATION, null, null);
            }


            // In every non-bool case the returned quantity is in the framework unit, because each
            // case ends with ConvertToUnit(FrameworkMetaData.Unit).
            return intQuantity;
        }

        /// <summary>
        /// Write a new value to the framework variable
        /// </summary>
        /// <param name="value">value to be written</param>
        public void Write(Quantity.IIntQuantity value)
        {
            // The writeable check comes before any port read. The element cases below read the
            // testbench too, so a rejected write does neither.
            if (!FrameworkMetaData.IsWriteable)
            {
                // the FrameworkVariable is not writable!
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            IBaseValue testbenchIn = null;

            // The association decides whether the whole testbench value is rebuilt (one-to-one) or
            // one element of the current container is replaced.
            switch (LabelAssociation.association)
            {
                // For one-to-one, the target type comes from the class of the testbench metadata,
                // not from the incoming quantity.
                case eASSOCIATION.eONE_TO_ONE:
                    {
                        // convert value
                        if (TestbenchMetaData is MetaData.BoolMetaData)
                        {
                            // No unit conversion is done for booleans. The quantity is converted
                            // to bool directly.
                            Implementation.XILSupportLibrary.Framework.Variables.Quantities.BoolQuantity b = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.BoolQuantity)value.ConvertToBool();

                            testbenchIn = ValueFactory.CreateBooleanValue(b.Value);
                        }
                        if (TestbenchMetaData is MetaData.IntMetaData)
                        {
                            // The parameter is overwritten with the quantity in the testbench
                            // unit, and its Value becomes the raw int sent to the testbench.
                            value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.IntMetaData)TestbenchMetaData).Unit);
                            testbenchIn = ValueFactory.CreateIntValue(value.Value);
                        }
                        if (TestbenchMetaData is MetaData.UIntMetaData)
                        {
                            // The unit conversion happens in the int domain first. The result is
                            // then converted to an unsigned quantity for the uint value.
                            value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.UIntMetaData)TestbenchMetaData).Unit);
                            Implementation.XILSupportLibrary.Framework.Variables.Quantities.UIntQuantity u = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.UIntQuantity)((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUInt();
                            testbenchIn = ValueFactory.CreateUintValue(u.Value);
                        }
                        if (TestbenchMetaData is MetaData.FloatMetaData)
                        {
                            // The quantity is moved into the testbench unit before the float value
                            // is created.
                            value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.FloatMetaData)TestbenchMetaData).Unit);
                            Implementation.XILSupportLibrary.Framework.Variables.Quantities.FloatQuantity f = (Implementation.XILSupportLibrary.Framework.Variables.Quantities.FloatQuantity)((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToFloat();
                            testbenchIn = ValueFactory.CreateFloatValue(value.Value);
                        }


                        // Attributes
                        SetAttributeStates(ref testbenchIn);
                        break;
                    }

                // This is read-modify-write. The current vector is read, one element at xIndex is
                // replaced, and the whole vector is sent back by the common write at the end.
                // Other elements keep the values they had at the read.
                case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE:
                    {
                        testbenchIn = PortConnector.Read(RealTestbenchLabel.Id);
                        value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        try
                        {
                            ((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue)testbenchIn).SetValueByIndex(LabelAssociation.xIndex, value.Value);
                        }
                        catch (Exception e)
                        {
                            // Any failure inside the try, including a cast to the wrong container
                            // type or a bad index, surfaces as eSETTING_VALUES_FAILD with the
                            // original exception as inner cause.
                            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eSETTING_VALUES_FAILD, null, e);
                        }

                        break;
                    }
                // This works like the array case, but the element is addressed by xIndex and
                // yIndex in an int matrix.
                case eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE:
                    {
                        testbenchIn = PortConnector.Read(RealTestbenchLabel.Id);
                        value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        try
                        {
                            ((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue)testbenchIn).SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                        }
                        catch (Exception e)
                        {
                            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eSETTING_VALUES_FAILD, null, e);
                        }
                        break;
                    }
                // Only the curve's function values change. The rest of the curve is written back
                // as read.
                case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue iArray = null;
                        testbenchIn = PortConnector.Read(RealTestbenchLabel.Id);
                        value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        // This cast is outside the try, so a container that is not a curve with
                        // int function values throws InvalidCastException rather than the mapping
                        // exception.
                        iArray = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue)((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ICurveValue)testbenchIn).FcnValues;

                        try
                        {
                            iArray.SetValueByIndex(LabelAssociation.xIndex, value.Value);
                        }
                        catch (Exception e)
                        {
                            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eSETTING_VALUES_FAILD, null, e);
                        }

                        break;
                    }
                // This is the map counterpart of the curve case. Only the element at xIndex and
                // yIndex of the function matrix changes.
                case eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP:
                    {
                        CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue iArray = null;
                        testbenchIn = PortConnector.Read(RealTestbenchLabel.Id);
                        value = ((Implementation.XILSupportLibrary.Framework.Variables.Quantities.IntQuantity)value).ConvertToUnit(((MetaData.IntMetaData)TestbenchMetaData).Unit);
                        iArray = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue)((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMapValue)testbenchIn).FcnValues;

                        try
                        {
                            iArray.SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                        }
                        catch (Exception e)
                        {
                            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eSETTING_VALUES_FAILD, null, e);
                        }
                        break;
                    }
            }


            // There is a single write for every case. The element cases send the container they
            // read and patched in place.
            PortConnector.Write(RealTestbenchLabel.Id, testbenchIn);
        }

        /// <summary>
        /// Set  new unit to vraible
        /// </summary>
        /// <param name="unit">new unit</param>
        public void SetUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            // Read and Write convert to the unit held in this same metadata object. The cast
            // requires the unit to be a Units.Unit.
            m_frameworkMetaData.SwitchUnit((Units.Unit)unit);
        }

        /// <summary>
        /// get the framework metadata
        /// </summary>
        public new Interfaces.Framework.Variables.MetaData.IIntMetaData FrameworkMetaData
        {
            // The new modifier hides the base property. Code that reaches the variable through the
            // base type gets the base property, not this int-typed metadata.
            get
            {
                return m_frameworkMetaData;
            }
        }
    }
}
