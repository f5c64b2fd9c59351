/*
 * Exposes a curve label with string X points and float function values, translating between the
 * framework and testbench forms. The constructor builds separate metadata: the function axis gets
 * access flags, a unit and a range; the X axis gets only the access flags. Read pulls a curve
 * value from PortConnector by the testbench label id and transforms both vectors. Write checks
 * lengths, converts the quantities into the testbench unit, applies the attribute states and sends
 * the value back through PortConnector. SetFcnUnit changes only the function axis's framework
 * unit.
 */
using System;
using System.Linq;

using CYREVIK.XIL.Interfaces;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using Error = CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    public class StringFloatCurveVariable : CurveVariable, IStringFloatCurveVariable
    {
        /// <summary>
        /// Kept as the concrete FloatMetaData so that SetFcnUnit can call SwitchUnit on it; callers
        /// see only the IFloatMetaData interface.
        /// </summary>
        private FloatMetaData m_fcnFrameworkMetaData;

        public IFloatMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        private StringMetaData m_xFrameworkMetaData;

        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        public StringFloatCurveVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
                                 MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
                                 SmartAccess smartAccess,
                                 IFramework framework,
                                 ITestbench testbench,
                                 PortConnector portConnector,
                                 MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label's Item must be the curve-type element; for any other kind of
            // label this cast throws InvalidCastException before any metadata is built.
            var testbenchCurveType = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;

            m_fcnFrameworkMetaData = new FloatMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The range comes from the testbench curve's function-axis metadata and is expressed
            // in the framework unit; the cast assumes GetUnitByName returned a concrete
            // Units.Unit.
            m_fcnFrameworkMetaData.Min = CreateMinQuantity(testbenchCurveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);
            m_fcnFrameworkMetaData.Max = CreateMaxQuantity(testbenchCurveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);

            // X points are strings, so they get no unit or range. Their access flags come from the
            // same framework label as the function axis, so both flag pairs always match.
            m_xFrameworkMetaData = new StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }

        public IStringFloatCurveData Read()
        {
            // Reading fails only if both axes deny it. Because both flags are copied from one
            // label, this is the label's readable flag.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);

            // The port value must be a curve value whose vectors are a float vector and a string
            // vector; any other shape throws InvalidCastException.
            var value = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ICurveValue)PortConnector.Read(RealTestbenchLabel.Id);

            var floatVectorValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatVectorValue)value.FcnValues;
            var xVectorValue = (CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringVectorValue)value.XVector;
            var returnValue = new StringFloatCurveData();

            // Function values are transformed with the framework metadata, which carries the
            // current framework unit and range; X strings need no metadata.
            returnValue.FcnValues = ComplexTransformer.TransformFloatVectorValue(floatVectorValue, FcnFrameworkMetaData);
            returnValue.XValues = ComplexTransformer.TransformStringVectorValue(xVectorValue);

            return returnValue;
        }

        public void Write(IStringFloatCurveData value)
        {
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);

            // Both lists must have exactly Count entries. For example, with Count 5, a write of 5
            // function values and 4 X points fails here, before anything reaches the port. A null
            // value or list throws NullReferenceException.
            if (Count != value.FcnValues.Count || Count != value.XValues.Count)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();

            // Function quantities are converted into the unit held by FcnTestbenchMetaData, which
            // must be a FloatMetaData, so the written data is in the testbench unit whatever unit
            // the framework side uses.
            var toWrite = ValueFactory.CreateCurveValue(ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                ComplexTransformer.TransformFloatVectorQuantity(value.FcnValues, ((FloatMetaData)FcnTestbenchMetaData).Unit));

            // toWrite is passed by ref, so SetAttributeStates may replace the instance before it
            // is written.
            SetAttributeStates(ref toWrite);

            PortConnector.Write(RealTestbenchLabel.Id, toWrite);
        }

        /// <summary>
        /// This delegates to SwitchUnit on the function-axis metadata only; the X axis has no unit
        /// to switch.
        /// </summary>
        public void SetFcnUnit(CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
        {
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        }
    }
}
