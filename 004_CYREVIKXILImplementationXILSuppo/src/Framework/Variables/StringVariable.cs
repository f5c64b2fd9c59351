/*
 * Reads and writes one string value whose testbench label may be a plain string or a single
 * element of a string vector, a string matrix, a curve vector or a map vector or matrix. Read
 * checks the framework meta data and reads the label through the PortConnector. It then switches
 * on the runtime data type and uses the inherited LabelAssociation indices to pick the element.
 * Write first checks writability. For a one-to-one association it builds a fresh string value. For
 * every element association it reads the whole current label, replaces one element in place, and
 * sends the whole label back through a single PortConnector.Write at the end.
 */
using System;
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Scalar string variable. Beyond the base class, its only state is the framework meta data
    /// whose flags gate Read and Write.
    /// </summary>
    public class StringVariable : ScalarVariable, IStringVariable
    {
        /// <summary>Meta data of this variable</summary>
        private StringMetaData m_frameworkMetaData;


        /// <summary>
        /// Constructor of <see cref="StringVariable">StringVariable</see>
        /// </summary>
        /// <param name="realFrameworkLabel">Framework Label of this StringVariable as held in the GlobalMapping</param>
        /// <param name="realTestbenchLabel">Testbench Label of this StringVariable as held in the GlobalMapping</param>
        /// <param name="smartAccess">Instance of SmartAccess to retreive required objects from.</param>
        /// <param name="framework">The framework this variable belongs to</param>
        /// <param name="testbench">The testbench this variable belongs to</param>
        /// <param name="portConnector">The portConnector this variable uses for Read/Write access</param>
        public StringVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping) 
        {
            TestbenchMetadata testbenchMetadata;
            ExtractTestbenchMetadata(out testbenchMetadata);


            // instantiate and build up framework meta data
            m_frameworkMetaData = new StringMetaData();
            // Read and Write check only these two flags, copied from the framework label's
            // metadata, before they touch the port connector.
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;


            // instantiate and initialize Signal

            this.Signal = QuantityFactory.CreateFloatStringCurveData();
        }


        #region IStringVariable Members

        /// <summary>
        /// Reads the current value of this variable from the testbench.
        /// </summary>
        /// <returns>Returns the current value of this variable instance as currently in the testbench.</returns>
        public IStringQuantity Read()
        {
            // Only the dtCURVE case fills this. If the association's axis is neither eFCN nor eX,
            // it keeps this initial value, and that value is what gets wrapped and returned.
            string readValue = String.Empty;

			// The check comes before any port access, so a variable that is not readable never
			// causes a testbench read.
			if (!FrameworkMetaData.IsReadable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
			}


            // requesting current value from testbench
            IBaseValue labelValue = PortConnector.Read(RealTestbenchLabel.Id);

            StringQuantity returnValue = null;


            // evaluating data type of labelValue and creating result based on it
            switch (labelValue.Type)
            {
                // A whole string label: the association indices are not consulted.
                case(DataType.dtSTRING):

                    IStringValue stringValue = (IStringValue)labelValue;
                    returnValue = (StringQuantity)QuantityFactory.CreateStringQuantity(stringValue.Value);
                    break;


                // One element of a string vector label, selected by xIndex alone.
                case(DataType.dtSTRING_VECTOR):

                    returnValue = (StringQuantity)QuantityFactory.CreateStringQuantity(((IStringVectorValue)labelValue).GetValueByIndex(LabelAssociation.xIndex));
                    break;


                // A matrix element needs both indices, passed as xIndex first and yIndex second.
                case(DataType.dtSTRING_MATRIX):

                    returnValue = (StringQuantity)QuantityFactory.CreateStringQuantity(((IStringMatrixValue)labelValue).GetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex));
                    break;


                case(DataType.dtCURVE):

                    // The chosen curve vector is cast to a string vector, so a curve whose
                    // selected vector holds another element type throws on the cast.
                    ICurveValue curveValue = (ICurveValue)labelValue;

                    if (LabelAssociation.axisType == eAXIS.eFCN)
                    {
                        readValue = ((IStringVectorValue)curveValue.FcnValues).GetValueByIndex(LabelAssociation.xIndex);
                    }
                    else if (LabelAssociation.axisType == eAXIS.eX)
                    {
                        readValue = ((IStringVectorValue)curveValue.XVector).GetValueByIndex(LabelAssociation.xIndex);
                    }

                    returnValue = (StringQuantity)QuantityFactory.CreateStringQuantity(readValue);
                    break;


                case(DataType.dtMAP):

                    string readValue2 = String.Empty;
                    IMapValue mapValue = (IMapValue)labelValue;

                    // A map's fcn values form a matrix and take both indices, while its axis
                    // vectors take a single index.
                    if (LabelAssociation.axisType == eAXIS.eFCN)
                    {
                        readValue2 = ((IStringMatrixValue)mapValue.FcnValues).GetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex);
                    }
                    else if (LabelAssociation.axisType == eAXIS.eX)
                    {
                        readValue2 = ((IStringVectorValue)mapValue.XVector).GetValueByIndex(LabelAssociation.xIndex);
                    }
                    else if (LabelAssociation.axisType == eAXIS.eY)
                    {
                        readValue2 = ((IStringVectorValue)mapValue.YVector).GetValueByIndex(LabelAssociation.xIndex);
                    }

                    returnValue = (StringQuantity)QuantityFactory.CreateStringQuantity(readValue2);
                    break;


                // Any other data type, such as a numeric scalar, is not converted. It is reported
                // as a mapping mismatch.
                default:
                    throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.ERROR_REASON_MAPPING_MISMATCH);
            }


            return returnValue;            
        }

        /// <summary>
        /// Writes a value to the testbench. 
        /// </summary>
        /// <param name="value">The value to write as currently contained in this variable instance.
        /// </param>
        public void Write(IStringQuantity value)
        {
			// The check comes before the testbench is read, so a variable that is not writeable
			// causes no port access at all.
			if (!FrameworkMetaData.IsWriteable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
			}


            IBaseValue testbenchValue = null;


            // determine association between framework label and testbench label
            switch(LabelAssociation.association)
            {
                // Only this case builds a new value and applies SetAttributeStates. The element
                // cases below send back the label exactly as read, with just one element changed.
                case (FrameworkVariable.eASSOCIATION.eONE_TO_ONE):

                    testbenchValue = ValueFactory.CreateStringValue(value.Value);
                    SetAttributeStates(ref testbenchValue);
                    break;


                case(FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE):

                    // Reading first keeps every other element of the vector at its current
                    // testbench value when the whole vector is written back.
                    testbenchValue = PortConnector.Read(RealTestbenchLabel.Id);

                    // Any exception from the cast or the setter is rethrown as a mapping error
                    // with reason ERROR_REASON_WRITE_ACCESS_UNDEFINED, and the original exception
                    // is kept as the inner exception.
                    try
                    {
                        ((IStringVectorValue)testbenchValue).SetValueByIndex(LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception ex)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.ERROR_REASON_WRITE_ACCESS_UNDEFINED, null, ex);
                    }                    
                    break;


                case(FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE):

                    // As with the vector case, the full matrix is read so that only the element at
                    // xIndex, yIndex changes.
                    testbenchValue = PortConnector.Read(RealTestbenchLabel.Id);

                    try
                    {
                        ((IStringMatrixValue)testbenchValue).SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.ERROR_REASON_WRITE_ACCESS_UNDEFINED, null, e); 
                    }                                        
                    break;


                case(FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE):

                    IStringVectorValue curveVector = null;
                    testbenchValue = PortConnector.Read(RealTestbenchLabel.Id);

                    // The casts that choose the curve vector sit outside the try, so a label of
                    // another shape throws its cast exception unwrapped. Only the setter failure
                    // is turned into a mapping error.
                    if (LabelAssociation.axisType == eAXIS.eFCN)
                    {
                        curveVector = (IStringVectorValue)((ICurveValue)testbenchValue).FcnValues;
                    }
                    else if (LabelAssociation.axisType == eAXIS.eX)
                    {
                        curveVector = (IStringVectorValue)((ICurveValue)testbenchValue).XVector;
                    }

                    try
                    {
                        curveVector.SetValueByIndex(LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.ERROR_REASON_WRITE_ACCESS_UNDEFINED, null, e); 
                    }
                    break;


                case (FrameworkVariable.eASSOCIATION.eELEMENT_OF_ARRAY_FROM_MAP):

                    IStringVectorValue mapAxisVector = null;
                    testbenchValue = PortConnector.Read(RealTestbenchLabel.Id);

                    // This case handles only the map's axis vectors. The map's fcn matrix is
                    // handled by the eELEMENT_OF_MATRIX_FROM_MAP case.
                    if (LabelAssociation.axisType == eAXIS.eX)
                    {
                        mapAxisVector = (IStringVectorValue)((IMapValue)testbenchValue).XVector;
                    }
                    else if (LabelAssociation.axisType == eAXIS.eY)
                    {
                        mapAxisVector = (IStringVectorValue)((IMapValue)testbenchValue).YVector;
                    }

                    try
                    {
                        mapAxisVector.SetValueByIndex(LabelAssociation.xIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.ERROR_REASON_WRITE_ACCESS_UNDEFINED, null, e); 
                    }
                    break;


                case (FrameworkVariable.eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP):

                    IStringMatrixValue fcnMatrix = null;
                    testbenchValue = PortConnector.Read(RealTestbenchLabel.Id);
                    // A map's fcn values are always treated as a string matrix and addressed by
                    // both indices.
                    fcnMatrix = (IStringMatrixValue)((IMapValue)testbenchValue).FcnValues;

                    try
                    {
                        fcnMatrix.SetValueByIndex(LabelAssociation.xIndex, LabelAssociation.yIndex, value.Value);
                    }
                    catch (Exception e)
                    {
                        throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.ERROR_REASON_WRITE_ACCESS_UNDEFINED, null, e); 
                    }
                    break;
            }

            // This single write serves every case. For element associations it sends the whole
            // label as read above with one element replaced, so the element write costs one full
            // read and one full write of the label.
            PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
        }

        #endregion


        #region IStringVariable Members


        /// <summary>
        /// Exposes the framework meta data whose IsReadable and IsWriteable flags gate Read and
        /// Write.
        /// </summary>
        public IStringMetaData FrameworkMetaData
        {
            get
            {
                return this.m_frameworkMetaData;
            }
        }

        #endregion
    }
}
