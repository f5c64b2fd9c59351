/*
 * Connects a framework float variable to one testbench label and converts values and units in both
 * directions. The constructor builds the framework meta data from the framework label and the
 * testbench limits. That meta data's unit is the target of every Read and can be replaced later by
 * SetUnit. Read fetches the current testbench value through the port connector, picks the scalar
 * or the indexed element from the value's data type and the label association, and expresses it in
 * the framework unit. Write goes the other way: it converts to the testbench unit and, for element
 * associations, patches one entry of the whole container read from the testbench before writing it
 * back.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    using System;
    using CYREVIK.XIL.Implementation.Framework.Error;
    using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
    using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
    using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
    using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
    using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
    using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;

    using CYREVIK.XIL.Interfaces.Framework;
    using CYREVIK.XIL.Interfaces.Framework.Variables;
    using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
    using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
    using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
    using CYREVIK.XIL.Interfaces.Testbench;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// Implementation of a float variable
    /// </summary>
    public class FloatVariable : ScalarVariable, IFloatVariable
    {
        #region private members
        /// <summary>
        /// The meta data of the framework variable
        /// </summary>
        private FloatMetaData m_frameworkMetaData;
        #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FloatVariable" /> class.
        /// </summary>
        /// <param name="realFrameworkLabel">The real framework label.</param>
        /// <param name="realTestbenchLabel">The real testbench label.</param>
        /// <param name="smartAccess">The smart access.</param>
        /// <param name="framework">A reference to the framework.</param>
        /// <param name="testbench">The testbench.</param>
        /// <param name="portConnector">The port connector</param>
        /// <param name="realLabelMapping">The real label mapping</param>
        public FloatVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench meta data is fetched first because the min and max limits below are
            // derived from it, not from the framework label.
            TestbenchMetadata tbmd;
            this.ExtractTestbenchMetadata(out tbmd);

            // Readability and writeability come from the framework label, so Read and Write check
            // the framework side, not the testbench side, before touching the port.
            this.m_frameworkMetaData = new FloatMetaData();
            this.m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The unit is resolved by name through the smart access, and the limits below are
            // expressed in this unit, so it must be set before Min and Max.
            this.m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The limits are taken from the function-value axis of the testbench meta data,
            // whatever axis this variable is actually associated with.
            this.m_frameworkMetaData.Min = this.CreateMinQuantity(tbmd, (Unit)this.m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN);
            this.m_frameworkMetaData.Max = this.CreateMaxQuantity(tbmd, (Unit)this.m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN);
            // The signal starts as an empty float-over-float curve from the quantity factory.
            this.Signal = this.QuantityFactory.CreateFloatFloatCurveData();
        }
        #endregion
        #region public methods
        #region property IFloatVariable 
        ///<seealso cref="IFloatVariable.FrameworkMetaData"/>
        public IFloatMetaData FrameworkMetaData
        {
            // Returns the instance held by this variable, not a copy, so a unit switched by
            // SetUnit is visible through it at once.
            get
            {
                return this.m_frameworkMetaData;
            }
        }

        /// <summary>
        /// Reads the value from the testbench and converts it to the framework unit.
        /// </summary>
        /// <returns>The value as float quantity in the framework unit.</returns>
        public IFloatQuantity Read()
        {
            double realValue = 0;

            // The check uses the framework meta data, so a variable marked unreadable throws
            // before any port access.
            if (!this.FrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
            }

            // The whole testbench value is read each time, even when only one element of a vector,
            // matrix, curve or map belongs to this variable.
            var testbenchValue = this.PortConnector.Read(this.RealTestbenchLabel.Id);
            FloatQuantity retVal = null;

            // The runtime data type of the returned value, not the testbench meta data, decides
            // which cast and which index lookup is used.
            switch (testbenchValue.Type)
            {
                // A boolean carries no unit, so the float result is labelled with the framework
                // unit directly instead of being converted.
                case DataType.eBOOLEAN:
                    var boolValueTemp = (IBooleanValue)testbenchValue;
                    var boolValue = (BoolQuantity)this.QuantityFactory.CreateBoolQuantity(boolValueTemp.Value);
                    retVal = (FloatQuantity)boolValue.ConvertToFloat();
                    retVal.Unit = this.FrameworkMetaData.Unit;
                    break;
                case DataType.eINT:
                    var intValueTemp = (IIntValue)testbenchValue;
                    // The source unit comes from the testbench meta data, which is cast to the
                    // matching meta data type and throws if the two disagree.
                    var intValue = (IntQuantity)this.QuantityFactory.CreateIntQuantity(intValueTemp.Value, ((IntMetaData)this.TestbenchMetaData).Unit);
                    // The integer quantity becomes a float before the unit conversion, so the unit
                    // is changed in floating point and no fractional part is lost.
                    retVal = (FloatQuantity)intValue.ConvertToFloat();
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                case DataType.eUINT:
                    var uintValueTemp = (IUintValue)testbenchValue;
                    var uintValue = (UIntQuantity)this.QuantityFactory.CreateUIntQuantity(uintValueTemp.Value, ((UIntMetaData)this.TestbenchMetaData).Unit);
                    retVal = (FloatQuantity)uintValue.ConvertToFloat();
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                case DataType.eFLOAT:
                    var floatValue = (IFloatValue)testbenchValue;
                    retVal = (FloatQuantity)this.QuantityFactory.CreateFloatQuantity(floatValue.Value, ((FloatMetaData)this.TestbenchMetaData).Unit);
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                    
                // For a plain vector only xIndex from the label association is used, so a variable
                // mapped to element 3 reads entry 3 of that vector.
                case DataType.eFLOAT_VECTOR:
                    realValue = ((IFloatVectorValue)testbenchValue).GetValueByIndex(this.LabelAssociation.xIndex);
                    retVal = (FloatQuantity)this.QuantityFactory.CreateFloatQuantity(realValue, ((FloatMetaData)this.TestbenchMetaData).Unit);
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                    
                case DataType.eFLOAT_MATRIX:
                    // A matrix element is addressed by both xIndex and yIndex of the label
                    // association.
                    realValue = ((IFloatMatrixValue)testbenchValue).GetValueByIndex(this.LabelAssociation.xIndex, this.LabelAssociation.yIndex);
                    retVal = (FloatQuantity)this.QuantityFactory.CreateFloatQuantity(realValue, ((FloatMetaData)this.TestbenchMetaData).Unit);
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                    
                // A curve holds function values and an X axis; the axis type of the association
                // chooses which vector is indexed, both by xIndex.
                case DataType.eCURVE:
                    var curveValue = (ICurveValue)testbenchValue;
                    // Any axis type other than the two listed leaves realValue at its initial 0,
                    // which is then converted like a real reading.
                    switch (this.LabelAssociation.axisType)
                    {
                        case Framework.Variables.FrameworkVariable.eAXIS.eFCN:
                            realValue = ((IFloatVectorValue)curveValue.FcnValues).GetValueByIndex(this.LabelAssociation.xIndex);
                            break;
                        case Framework.Variables.FrameworkVariable.eAXIS.eX:
                            realValue = ((IFloatVectorValue)curveValue.XVector).GetValueByIndex(this.LabelAssociation.xIndex);
                            break;
                    }

                    retVal = (FloatQuantity)this.QuantityFactory.CreateFloatQuantity(realValue, ((FloatMetaData)this.TestbenchMetaData).Unit);
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                    
                // A map has a function matrix and two axis vectors; only the function values use
                // both indices, while an axis vector is indexed by xIndex alone.
                case DataType.eMAP:
                    var mapValue = (IMapValue)testbenchValue;
                    switch (this.LabelAssociation.axisType)
                    {
                        case Framework.Variables.FrameworkVariable.eAXIS.eFCN:
                            realValue = ((IFloatMatrixValue)mapValue.FcnValues).GetValueByIndex(this.LabelAssociation.xIndex, this.LabelAssociation.yIndex);
                            break;
                        case Framework.Variables.FrameworkVariable.eAXIS.eX:
                            realValue = ((IFloatVectorValue)mapValue.XVector).GetValueByIndex(this.LabelAssociation.xIndex);
                            break;
                        case Framework.Variables.FrameworkVariable.eAXIS.eY:
                            // As in the other axis cases, any unlisted axis type leaves realValue
                            // at 0 before the conversion below.
                            realValue = ((IFloatVectorValue)mapValue.YVector).GetValueByIndex(this.LabelAssociation.xIndex);
                            break;
                    }

                    retVal = (FloatQuantity)this.QuantityFactory.CreateFloatQuantity(realValue, ((FloatMetaData)this.TestbenchMetaData).Unit);
                    retVal = (FloatQuantity)retVal.ConvertToUnit(this.FrameworkMetaData.Unit);
                    break;
                // Any other data type, such as a string or an integer vector, is rejected as an
                // illegal mapping with no inner exception.
                default:
                    throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_ILLEGAL_DATA_TYPE, null, null);
            }

            return retVal;
        }

        /// <summary>
        /// Converts the value to the testbench unit and writes it to the testbench.
        /// </summary>
        /// <param name="value">The value to write.</param>
        public void Write(IFloatQuantity value)
        {
            // Writeability is taken from the framework meta data, so the check happens before any
            // conversion or port read.
            if (!this.FrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
            }

            // Holds the value container that is finally sent to the port, either built fresh here
            // or read from the testbench and changed in place.
            IBaseValue valueToRead = null;

            // The association decides whether a whole scalar is written or a single element inside
            // a larger testbench container is replaced.
            switch (this.LabelAssociation.association)
            {
                case Framework.Variables.FrameworkVariable.eASSOCIATION.eONE_TO_ONE:

                    // The four type tests are independent ifs; each builds the container for its
                    // own meta data type from the incoming quantity.
                    if (this.TestbenchMetaData is BoolMetaData)
                    {
                        var boolValue = (BoolQuantity)value.ConvertToBool();
                        valueToRead = ValueFactory.CreateBooleanValue(boolValue.Value);
                    }

                    // The unit is converted while the value is still a float, so the scaled value,
                    // not the original one, is what becomes an integer.
                    if (this.TestbenchMetaData is IntMetaData)
                    {
                        value = ((FloatQuantity)value).ConvertToUnit(((IntMetaData)this.TestbenchMetaData).Unit);
                        var intValue = (IntQuantity)value.ConvertToInt();
                        valueToRead = ValueFactory.CreateIntValue(intValue.Value);
                    }

                    if (this.TestbenchMetaData is UIntMetaData)
                    {
                        value = ((FloatQuantity)value).ConvertToUnit(((UIntMetaData)this.TestbenchMetaData).Unit);
                        var uintValue = (UIntQuantity)value.ConvertToUInt();
                        valueToRead = ValueFactory.CreateUintValue(uintValue.Value);
                    }

                    // No range check is applied here against Min or Max; the converted value is
                    // passed to the value factory as it stands.
                    if (this.TestbenchMetaData is FloatMetaData)
                    {
                        value = ((FloatQuantity)value).ConvertToUnit(((FloatMetaData)this.TestbenchMetaData).Unit);
                        valueToRead = ValueFactory.CreateFloatValue(value.Value);
                    }

                    // Attribute states are applied only to a freshly built scalar container, and
                    // the reference lets the call replace that container.
                    this.SetAttributeStates(ref valueToRead);
                    break;

                // Element writes are read-modify-write: the current vector is read, one entry is
                // overwritten, and the whole vector is written back, so the other entries keep
                // their testbench values.
                case Framework.Variables.FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE:
                    // This read hits the testbench immediately before the write; a change made
                    // between the two calls by another writer would be overwritten.
                    valueToRead = this.PortConnector.Read(this.RealTestbenchLabel.Id);
                    value = ((FloatQuantity)value).ConvertToUnit(((FloatMetaData)this.TestbenchMetaData).Unit);
                    // The cast sits inside the try, so a testbench value that is not a float
                    // vector, or a bad index, is reported as an invalid mapping type with the
                    // original exception inside.
                    try
                    {
                        ((IFloatVectorValue)valueToRead).SetValueByIndex(this.LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_TYPE, null, e);
                    }

                    break;

                case Framework.Variables.FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE:
                    valueToRead = this.PortConnector.Read(this.RealTestbenchLabel.Id);
                    value = ((FloatQuantity)value).ConvertToUnit(((FloatMetaData)this.TestbenchMetaData).Unit);
                    try
                    {
                        ((IFloatMatrixValue)valueToRead).SetValueByIndex(this.LabelAssociation.xIndex, this.LabelAssociation.yIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_TYPE, null, e);
                    }

                    break;
                    
                // For curves the axis type chooses whether a function value or an X axis point is
                // changed; both are indexed by xIndex.
                case Framework.Variables.FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE:
                    IFloatVectorValue curveVector = null;
                    valueToRead = this.PortConnector.Read(this.RealTestbenchLabel.Id);
                    value = ((FloatQuantity)value).ConvertToUnit(((FloatMetaData)this.TestbenchMetaData).Unit);
                    // An axis type matching neither case leaves curveVector null, and the
                    // resulting exception in the try below is wrapped the same way as a bad index.
                    switch (this.LabelAssociation.axisType)
                    {
                        case Framework.Variables.FrameworkVariable.eAXIS.eFCN:
                            curveVector = (IFloatVectorValue)((ICurveValue)valueToRead).FcnValues;
                            break;
                        case Framework.Variables.FrameworkVariable.eAXIS.eX:
                            curveVector = (IFloatVectorValue)((ICurveValue)valueToRead).XVector;
                            break;
                    }
                    
                    try
                    {
                        curveVector.SetValueByIndex(this.LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_TYPE, null, e);
                    }

                    break;
                    
                // Only the X and Y axes of a map are handled here; its function values go through
                // the matrix association below.
                case Framework.Variables.FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_MAP:
                    IFloatVectorValue mapAxisVector = null;
                    valueToRead = this.PortConnector.Read(this.RealTestbenchLabel.Id);
                    value = ((FloatQuantity)value).ConvertToUnit(((FloatMetaData)this.TestbenchMetaData).Unit);
                    switch (this.LabelAssociation.axisType)
                    {
                        case Framework.Variables.FrameworkVariable.eAXIS.eX:
                            mapAxisVector = (IFloatVectorValue)((IMapValue)valueToRead).XVector;
                            break;
                        case Framework.Variables.FrameworkVariable.eAXIS.eY:
                            mapAxisVector = (IFloatVectorValue)((IMapValue)valueToRead).YVector;
                            break;
                    }
                    
                    try
                    {
                        mapAxisVector.SetValueByIndex(this.LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_TYPE, null, e);
                    }

                    break;
                    
                // Unlike the vector cases, the casts to the map and its function matrix sit
                // outside the try, so a type mismatch there is not wrapped as a mapping error.
                case Framework.Variables.FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP:
                    IFloatMatrixValue tempMatrix = null;
                    valueToRead = this.PortConnector.Read(this.RealTestbenchLabel.Id);
                    value = ((FloatQuantity)value).ConvertToUnit(((FloatMetaData)this.TestbenchMetaData).Unit); 
                    tempMatrix = (IFloatMatrixValue)((IMapValue)valueToRead).FcnValues;
                    try
                    {
                        tempMatrix.SetValueByIndex(this.LabelAssociation.xIndex, this.LabelAssociation.yIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_TYPE, null, e);
                    }

                    break;
            }

            // Every association path ends here, so element writes send the whole patched container
            // and scalar writes send the single new value.
            this.PortConnector.Write(this.RealTestbenchLabel.Id, valueToRead);
        }

        /// <summary>
        /// Switches the unit of the framework meta data.
        /// </summary>
        /// <param name="unit">The new unit.</param>
        public void SetUnit(IUnit unit)
        {
            // Only the framework side changes; later Read calls convert into the new unit, while
            // Write still converts from the unit the given quantity carries.
            this.m_frameworkMetaData.SwitchUnit((Unit)unit);
        }
        #endregion
        #endregion
    }
}
