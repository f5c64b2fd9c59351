using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using XSLAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider.SmartAccess;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// a variable providing scalar uint values
    /// </summary>
    public class UIntVariable : ScalarVariable, IUIntVariable
    {

        #region Attributes

        /// <summary>
        /// the unit member which is suggested for framework-internal variable considerations
        /// </summary>
        UIntMetaData m_frameworkMetaData;

        #endregion

        #region Constructor

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="realFrameworkLabel">the framework label of the mapping</param>
        /// <param name="realTestbenchLabel">the testbench label of the mapping</param>
        /// <param name="smartAccess">smart access mechanism to mapping</param>
        /// <param name="framework">framework instance</param>
        /// <param name="testbench">testbench instance</param>
        /// <param name="portConnector">port connector</param>
        public UIntVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, XSLAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) :
            base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            //extract the testbench metadata for easier handling
            TestbenchMetadata realTestbenchMetadata;
            // The testbench metadata is needed before the framework metadata is built, because min
            // and max are derived from it.
            ExtractTestbenchMetadata(out realTestbenchMetadata);

            //initialize the metadata
            m_frameworkMetaData = new UIntMetaData();
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The unit must be set before min and max below, because they are created in this
            // unit.
            m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            //minimum metadata
            m_frameworkMetaData.Min = CreateMinQuantity(realTestbenchMetadata, (Unit)m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN).ConvertToUInt();
            //maximum metadata
            m_frameworkMetaData.Max = CreateMaxQuantity(realTestbenchMetadata, (Unit)m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN).ConvertToUInt();

            // This variable starts with no signal attached.
            Signal = null;
        }

        #endregion

        #region IUIntVariable Members

        /// <summary>
        /// Property for meatadata
        /// </summary>
        public IUIntMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }

        /// <summary>
        /// reads the variable value ( "get" )
        /// </summary>
        /// <returns>the current read value as IUIntQuantity</returns>
        public IUIntQuantity Read()
        {
            //check readability
            if (!(((IMetaData)this.FrameworkMetaData).IsReadable))
            {
                // Nothing is read from the port when the variable is not readable, so no testbench
                // access happens.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            //read the value
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            //initialize the return value
            UIntQuantity uintQuantity = null;

            //branch for testbench data type
            switch (baseValue.Type)
            {
                // A boolean testbench value has no unit; it is converted to a uint and simply
                // given the framework unit.
                case DataType.eBOOLEAN:
                    //convert from bool
                    IBooleanValue boolValue = (IBooleanValue)baseValue;
                    BoolQuantity boolQuantity = (BoolQuantity)QuantityFactory.CreateBoolQuantity(boolValue.Value);
                    uintQuantity = (UIntQuantity)boolQuantity.ConvertToUInt();
                    uintQuantity.Unit = FrameworkMetaData.Unit;
                    break;
                // Int and float values are first converted to the framework unit and only then to
                // uint, so unit scaling happens before any rounding or truncation to an unsigned
                // value.
                case DataType.eINT:
                    //convert from int in framework unit
                    IIntValue intValue = (IIntValue)baseValue;
                    IntQuantity intQuantity = (IntQuantity)QuantityFactory.CreateIntQuantity(intValue.Value, ((IntMetaData)TestbenchMetaData).Unit);
                    intQuantity = (IntQuantity)intQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                    uintQuantity = (UIntQuantity)intQuantity.ConvertToUInt();
                    break;
                case DataType.eUINT:
                    //convert to framework unit
                    IUintValue uintValue = (IUintValue)baseValue;
                    // Uint values stay unsigned; only the unit changes, from the testbench unit to
                    // the framework unit.
                    uintQuantity = (UIntQuantity)QuantityFactory.CreateUIntQuantity(uintValue.Value, ((UIntMetaData)TestbenchMetaData).Unit);
                    uintQuantity = (UIntQuantity)uintQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                    break;
                case DataType.eFLOAT:
                    //convert from float in framework unit
                    IFloatValue floatValue = (IFloatValue)baseValue;
                    FloatQuantity floatQuantity = (FloatQuantity)QuantityFactory.CreateFloatQuantity(floatValue.Value, ((FloatMetaData)TestbenchMetaData).Unit);
                    floatQuantity = (FloatQuantity)floatQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                    uintQuantity = (UIntQuantity)floatQuantity.ConvertToUInt();
                    break;
                //ELEMENT_OF_ARRAY : take the mapped element of the vector
                case DataType.eUINT_VECTOR:
                    // For a vector mapping only the element at xIndex is read; an out-of-range
                    // index is not caught here and surfaces from GetValueByIndex.
                    uintQuantity = (UIntQuantity)QuantityFactory.CreateUIntQuantity(((IUintVectorValue)baseValue).GetValueByIndex(LabelAssociation.xIndex), ((UIntMetaData)TestbenchMetaData).Unit);
                    uintQuantity = (UIntQuantity)uintQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                    break;
                //ELEMENT_OF_MATRIX: take the mapped element of the matrix
                case DataType.eUINT_MATRIX:
                    // For a matrix mapping the element at xIndex and yIndex is taken, with the
                    // same unit conversion as a plain uint.
                    uintQuantity = (UIntQuantity)QuantityFactory.CreateUIntQuantity(((IUintMatrixValue)baseValue).GetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex), ((UIntMetaData)TestbenchMetaData).Unit);
                    uintQuantity = (UIntQuantity)uintQuantity.ConvertToUnit(FrameworkMetaData.Unit);
                    break;
                // Any other testbench data type, such as an int vector, is reported as an invalid
                // mapping rather than converted.
                default:
                    //invalid case
                    throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_ERROR_REASON_INVALID_DATATYPE, null, null);
            }
            // Every non-throwing branch assigns the quantity, so the result here is never null.
            return uintQuantity;
        }
        
        /// <summary>
        /// writes the variable value ( "set" )
        /// </summary>
        /// <param name="value">the value to write</param>
        public void Write(IUIntQuantity value)
        {
            //check writeability
            if (!(((IMetaData)this.FrameworkMetaData).IsWriteable))
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            IBaseValue valueToWrite = null;

            //branch for use case
            switch (LabelAssociation.association)
            {
                // The testbench type is checked with separate if statements rather than else-if;
                // if none of the four metadata types match, valueToWrite stays null.
                case FrameworkVariable.eASSOCIATION.eONE_TO_ONE:
                    //check whether testbench type is bool
                    if (TestbenchMetaData is BoolMetaData)
                    {
                        //convert to bool
                        BoolQuantity quantity = (BoolQuantity)(((UIntQuantity)value).ConvertToBool());
                        //write the bool
                        valueToWrite = ValueFactory.CreateBooleanValue(quantity.Value);
                    }
                    //check whether testbench type is int
                    if (TestbenchMetaData is IntMetaData)
                    {
                        //convert to testbench unit
                        value = ((UIntQuantity)value).ConvertToUnit(((IntMetaData)TestbenchMetaData).Unit);
                        //convert to int
                        IntQuantity quantity = (IntQuantity)(((UIntQuantity)value).ConvertToInt());
                        //write the int
                        valueToWrite = ValueFactory.CreateIntValue(quantity.Value);
                    }
                    //check whether testbench type is uint
                    if (TestbenchMetaData is UIntMetaData)
                    {
                        //convert to testbench unit
                        value = ((UIntQuantity)value).ConvertToUnit(((UIntMetaData)TestbenchMetaData).Unit);
                        //write the uint
                        valueToWrite = ValueFactory.CreateUintValue(value.Value);
                    }
                    //check whether testbench type is float
                    if (TestbenchMetaData is FloatMetaData)
                    {
                        //convert to testbench unit
                        value = ((UIntQuantity)value).ConvertToUnit(((FloatMetaData)TestbenchMetaData).Unit);
                        // Conversion to float happens after the unit change, so the testbench
                        // receives the scaled value in its own unit.
                        FloatQuantity quantity = (FloatQuantity)value.ConvertToFloat();
                        //write the float
                        valueToWrite = ValueFactory.CreateFloatValue(quantity.Value);
                    }
                    //set attributes
                    SetAttributeStates(ref valueToWrite);
                    // Attribute states are set only in the one-to-one case; the array and matrix
                    // cases write without calling SetAttributeStates.
                    break;

                //ELEMENT_OF_ARRAY : use element to assemble complete writable vector
                case FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE:
                    // The whole vector is read first so that only one element changes and the
                    // others are written back unchanged; this is a read-modify-write and is not
                    // atomic against other writers.
                    valueToWrite = PortConnector.Read(RealTestbenchLabel.Id);
                    // Only uint testbench metadata is assumed for array elements; other metadata
                    // types throw an InvalidCastException here.
                    value = ((UIntQuantity)value).ConvertToUnit(((UIntMetaData)TestbenchMetaData).Unit);
                    
                    // Any failure while setting the element, including a bad index or a non-uint
                    // vector, is reported as invalid mapped indices, with the original exception
                    // kept as the inner exception.
                    try
                    {
                        ((IUintVectorValue)valueToWrite).SetValueByIndex(LabelAssociation.xIndex, value.Value);
                    }
                    catch (System.Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_ERROR_REASON_MAPPED_INDICES_INVALID, null, e);
                    }

                    break;
                //ELEMENT_OF_MATRIX: use row/col to assemble complete writable matrix
                case FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE:
                    // As for arrays, the full matrix is read and only the mapped cell is replaced
                    // before writing it back.
                    valueToWrite = PortConnector.Read(RealTestbenchLabel.Id);
                    value = ((UIntQuantity)value).ConvertToUnit(((UIntMetaData)TestbenchMetaData).Unit);
                    try
                    {
                        ((IUintMatrixValue)valueToWrite).SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                    }
                    catch (System.Exception e)
                    {
                        // Failures on the matrix cell are reported the same way as array failures.
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_ERROR_REASON_MAPPED_INDICES_INVALID, null, e);
                    }
                    
                    break;
                // An unknown association leaves valueToWrite null, and that null is still passed
                // to the port write.
                default:
                    //invalid case
                    break;
            }
            //write prepared value to labelContainer
            PortConnector.Write(RealTestbenchLabel.Id, valueToWrite);
        }

        /// <summary>
        /// sets the unit for this variable
        /// </summary>
        /// <param name="unit">the new unit of the variable</param>
        public void SetUnit(IUnit unit)
        {
            // The unit is cast to the concrete Unit type, so an IUnit from another implementation
            // throws an InvalidCastException here.
            m_frameworkMetaData.SwitchUnit((Unit)unit);
        }

        #endregion

    }
}
