/*
 * Connects a curve whose X axis and function values are both floats to a testbench port. Reads
 * take a curve value from the port connector and convert it into float quantities using the
 * framework-side metadata. Writes are checked first, then converted using the testbench-side units
 * and sent back through the same connector. The constructor builds one metadata object per axis,
 * and both Read and Write depend on those objects. SetFcnUnit and SetXUnit change only the
 * framework-side units, so they affect later reads but not the testbench units used when writing.
 */
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;
using CYREVIK.XIL.Implementation.Framework.Error;


namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Adds float metadata for each axis to the shared curve behaviour of CurveVariable; the length
    /// that Write checks against comes from the base class's Count.
    /// </summary>
    public class FloatFloatCurveVariable : CurveVariable, IFloatFloatCurveVariable
    {
        /// <summary>
        /// Framework-side metadata for the function values; SetFcnUnit can replace its unit after
        /// construction.
        /// </summary>
        private MetaData.FloatMetaData m_fcnFrameworkMetaData;
        private MetaData.FloatMetaData m_xFrameworkMetaData;
        public FloatFloatCurveVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench,
                portConnector, realLabelMapping)
        {
            // The testbench label's Item must be a curve type here; any other type makes this cast
            // throw and stops construction.
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType curveType = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;
            m_fcnFrameworkMetaData = new MetaData.FloatMetaData();
            // Both axes copy the same readable and writable flags from the framework label, but
            // they get different units: UnitId for the function axis and XAxisUnitId for the X
            // axis.
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // Limits are built from the testbench curve's metadata for this axis in the unit just
            // resolved, so the unit has to be assigned before Min and Max.
            m_fcnFrameworkMetaData.Min = CreateMinQuantity(curveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);
            m_fcnFrameworkMetaData.Max = CreateMaxQuantity(curveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);
            m_xFrameworkMetaData = new MetaData.FloatMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            m_xFrameworkMetaData.Min = CreateMinQuantity(curveType.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
            m_xFrameworkMetaData.Max = CreateMaxQuantity(curveType.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);

        }

        public IFloatFloatCurveData Read()
        {
            // Throws only when neither axis is readable.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // The port value must be a curve with float vectors on both axes; a value of any other
            // type makes these casts throw.
            ICurveValue curveValue = (ICurveValue)baseValue;
            IFloatVectorValue fcnValue = (IFloatVectorValue)curveValue.FcnValues;
            IFloatVectorValue xValue = (IFloatVectorValue)curveValue.XVector;
            FloatFloatCurveData data = new FloatFloatCurveData();
            // Each axis is converted with its own framework metadata, so a unit chosen through
            // SetFcnUnit or SetXUnit shapes the returned quantities.
            data.FcnValues = ComplexTransformer.TransformFloatVectorValue(fcnValue, FcnFrameworkMetaData);
            data.XValues = ComplexTransformer.TransformFloatVectorValue(xValue, XFrameworkMetaData);
            return data;
        }

        public void Write(IFloatFloatCurveData value)
        {
            if(!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            // Both axes must hold exactly Count entries, so nothing is written on a mismatch; for
            // example, with Count 5, five X values and four function values fail here.
            if (Count != value.FcnValues.Count ||  Count != value.XValues.Count)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            
                // Quantities are converted into the testbench units rather than the framework
                // ones, and the X vector is passed before the function vector.
                ICurveValue curveValue = ValueFactory.CreateCurveValue(
                    ComplexTransformer.TransformFloatVectorQuantity(
                    value.XValues, ((MetaData.FloatMetaData)XTestbenchMetaData).Unit),
                    ComplexTransformer.TransformFloatVectorQuantity(
                    value.FcnValues, ((MetaData.FloatMetaData)FcnTestbenchMetaData).Unit));
                // Attribute states are applied to the built value, passed by reference, before it
                // reaches the port.
                SetAttributeStates(ref curveValue);
                PortConnector.Write(RealTestbenchLabel.Id, curveValue);
            
        }


        #region IFloatFloatCurveVariable Members

        /// <summary>
        /// Only the framework-side unit changes; Write still converts into the testbench unit.
        /// </summary>
        public void SetFcnUnit(IUnit unit)
        {
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        }

        #endregion

        #region IFloatFloatCurveVariable Members

        public IFloatMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        public IFloatMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        public void SetXUnit(IUnit unit)
        {
            m_xFrameworkMetaData.SwitchUnit(unit);
        }
        #endregion
    }
}
