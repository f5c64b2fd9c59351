/*
 * Connects a curve with string X values and integer function values to a testbench port, using the
 * same read and write path as the other curve variables but with mixed axis types. Only the
 * function axis has a unit and limits. The string X axis carries just the readable and writable
 * flags, so there is no call to change its unit. Reads cast the port value into an integer vector
 * and a string vector and convert each one. Writes check both lengths against the base class's
 * Count before building and sending a curve value.
 */
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    public class StringIntCurveVariable : CurveVariable, IStringIntCurveVariable
    {
        private MetaData.IntMetaData m_fcnFrameworkMetaData;
        private MetaData.StringMetaData m_xFrameworkMetaData;
        public StringIntCurveVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label's Item must be a curve type; any other type makes this cast
            // throw during construction.
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType curveType = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;
            m_fcnFrameworkMetaData = new MetaData.IntMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The function axis takes its unit from the label's UnitId. The limits are built from
            // the curve's function-axis metadata in that unit and then converted to integers to
            // fit IntMetaData.
            m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            m_fcnFrameworkMetaData.Min = CreateMinQuantity(curveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            m_fcnFrameworkMetaData.Max = CreateMaxQuantity(curveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            // The X axis gets no unit, Min or Max, only the access flags it shares with the
            // function axis.
            m_xFrameworkMetaData = new MetaData.StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

        }

        public IStringIntCurveData Read()
        {
            // Throws only when neither axis is readable.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            ICurveValue curveValue = (ICurveValue)baseValue;
            // Function values must arrive as an integer vector and X values as a string vector;
            // any other type makes these casts throw.
            IIntVectorValue fcnValue = (IIntVectorValue)curveValue.FcnValues;
            IStringVectorValue xValue = (IStringVectorValue)curveValue.XVector;
            StringIntCurveData data = new StringIntCurveData();
            data.FcnValues = ComplexTransformer.TransformIntVectorValue(fcnValue, FcnFrameworkMetaData);
            // String X values are converted without metadata, because no unit or limit applies to
            // them.
            data.XValues = ComplexTransformer.TransformStringVectorValue(xValue);
            return data;
        }

        public void Write(IStringIntCurveData value)
        {
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            // Both axes must match the base class's Count; for example, with Count 3 the value
            // needs three string keys and three integers, or nothing is written.
            if (Count != value.FcnValues.Count || Count != value.XValues.Count)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            
                // The X strings are converted without a unit, while the function values use the
                // testbench function unit. The X vector is the first argument to CreateCurveValue.
                ICurveValue curveValue = ValueFactory.CreateCurveValue(
                    ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                    ComplexTransformer.TransformIntVectorQuantity(value.FcnValues, ((MetaData.IntMetaData)FcnTestbenchMetaData).Unit));

                // Attribute states are applied to the built value, passed by reference, before it
                // is written to the port.
                SetAttributeStates(ref curveValue);
                PortConnector.Write(RealTestbenchLabel.Id, curveValue);
            
        }

        #region IStringIntCurveVariable Members

        /// <summary>
        /// Changes only the framework unit used when reading function values; writes keep the
        /// testbench unit.
        /// </summary>
        public void SetFcnUnit(IUnit unit)
        {
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        }

        #endregion

        #region IStringIntCurveVariable Members

        public IIntMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }
        #endregion
    }
}
