using System;
using System.Linq;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using XSLAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider.SmartAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// FloatBoolCurveVariable = x: floats, y: bools
    /// </summary>
    public class FloatBoolCurveVariable : CurveVariable, IFloatBoolCurveVariable
    {
        #region Attributes

        /// <summary>
        /// the framework metadata for fcn-axis
        /// </summary>
        BoolMetaData m_fcnFrameworkMetaData;
        /// <summary>
        /// the framework metadata for x-axis
        /// </summary>
        FloatMetaData m_xFrameworkMetaData;

        #endregion

        #region Constructor

        /// <summary>
        /// constructor for FloatBoolCurve
        /// </summary>
        /// <param name="realFrameworkLabel">the framework label of the mapping</param>
        /// <param name="realTestbenchLabel">the testbench label of the mapping</param>
        /// <param name="smartAccess">smart access mechanism to mapping</param>
        /// <param name="framework">framework instance</param>
        /// <param name="testbench">testbench instance</param>
        /// <param name="portConnector">port connector</param>
        public FloatBoolCurveVariable(
            MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            XSLAccess smartAccess,
            IFramework framework,
            ITestbench testbench,
            PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping) :
            base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label must carry a curve type here; any other item type makes this
            // cast throw an InvalidCastException before any metadata is built.
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchCurveType = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;

            //create the framework meta data for the fcn axis
            m_fcnFrameworkMetaData = new BoolMetaData();
            // Both axes take the same readable and writable flags from the one framework label, so
            // the two axes can never differ in access unless changed elsewhere.
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            //create the framework meta data for the x axis
            m_xFrameworkMetaData = new FloatMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // Only the x axis gets a unit; the fcn axis holds booleans and has no unit, min or
            // max.
            m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);

            //create the meta data for the x axis 
            m_xFrameworkMetaData.Min = CreateMinQuantity(testbenchCurveType.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);
            // Min and max come from the testbench x-axis metadata but are expressed in the
            // framework unit looked up above, so this must run after the unit is set.
            m_xFrameworkMetaData.Max = CreateMaxQuantity(testbenchCurveType.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);
        }

        #endregion

        #region IFloatBoolCurveVariable Members

        /// <summary>
        /// reads the curve, consisting of floats (x) and bools (fcn)
        /// </summary>
        /// <returns>the read FloatBoolCurveData</returns>
        public IFloatBoolCurveData Read()
        {
            //check readability
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable)
            {
                // The check throws only when both axes are unreadable, so a curve with one
                // readable axis still reads both axes.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            //read the value
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // The port value is cast without a type check; a testbench value that is not a curve
            // fails here with an InvalidCastException, not a mapping error.
            ICurveValue curveValue = (ICurveValue)baseValue;

            IBooleanVectorValue fcnValue = (IBooleanVectorValue)curveValue.FcnValues;
            IFloatVectorValue xValue = (IFloatVectorValue)curveValue.XVector;

            FloatBoolCurveData floatBoolCurveData = new FloatBoolCurveData();
            floatBoolCurveData.FcnValues = ComplexTransformer.TransformBoolVectorValue(fcnValue);
            // Only the x values are converted with the framework metadata, which carries the unit;
            // the boolean values pass through without any unit conversion.
            floatBoolCurveData.XValues = ComplexTransformer.TransformFloatVectorValue(xValue, XFrameworkMetaData);

            return floatBoolCurveData;
        }

        /// <summary>
        /// writes the curve, consisting of floats (x) and bools (fcn)
        /// </summary>
        /// <param name="value">the FloatBoolCurveData to write</param>
        public void Write(IFloatBoolCurveData value)
        {
            //check writeability
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable)
            {
                // As in Read, writing is refused only when neither axis is writable.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            //check axis length
            if ((Count != value.FcnValues.Count)
                || (Count != value.XValues.Count))
            {
                // Both axes must have exactly Count elements; a curve with equal but
                // different-length axes is still rejected, and a null value or null axis throws
                // before this exception.
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            
            //convert the x axis and the fcn axis
            IFloatVectorValue floatVectorValue = ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((FloatMetaData)XTestbenchMetaData).Unit);
            // The x values are converted to the testbench unit taken from the testbench metadata,
            // not from the framework metadata, so a unit switched with SetXUnit does not change
            // the written unit.
            IBooleanVectorValue boolVectorValue = ComplexTransformer.TransformBoolVectorQuantity(value.FcnValues);
            //merge the axes
            ICurveValue curveValue = ValueFactory.CreateCurveValue(floatVectorValue, boolVectorValue); ;
            // Attribute states are applied to the merged curve before the write, so they cover
            // both axes at once.
            SetAttributeStates(ref curveValue);

            PortConnector.Write(RealTestbenchLabel.Id, curveValue);
        }

        /// <summary>
        /// sets the unit for the x axis
        /// </summary>
        /// <param name="unit">the new unit of the x axis</param>
        public void SetXUnit(IUnit unit)
        {
            // Switching the unit changes how later reads convert x values; min and max are handled
            // by SwitchUnit.
            m_xFrameworkMetaData.SwitchUnit(unit);
        }

        /// <summary>
        /// Property for fcn meatadata
        /// </summary>
        public IBoolMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }
        /// <summary>
        /// Property for x meatadata
        /// </summary>
        public IFloatMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }
        #endregion
    }
}
