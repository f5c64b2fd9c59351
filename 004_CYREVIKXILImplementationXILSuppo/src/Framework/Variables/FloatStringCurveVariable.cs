/*
 * Specialises the curve variable for curves with string function values and float X values. The
 * constructor builds framework-side metadata from the framework label: a float X metadata whose
 * unit comes from the framework label's XAxisUnitId and whose range comes from the testbench
 * X-axis metadata. Read takes the raw curve value from the port connector and turns it into
 * framework data, converting X quantities against the framework X metadata. Write checks access
 * and lengths, converts X values into the testbench X unit, fills the attributes through
 * SetAttributeStates, and passes the value to the port connector. SetXUnit changes the framework X
 * unit that later reads use.
 */
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;
using System.Collections.Generic;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Implements the IFloatStringCurveVariable.
    /// </summary>
    public class FloatStringCurveVariable : CurveVariable, IFloatStringCurveVariable
    {

        #region Member

        /// <summary>
        /// Framework-side metadata for the string function values; only its readable and writeable
        /// flags are set.
        /// </summary>
        private StringMetaData m_fcnFrameworkMetaData =null;
        /// <summary>
        /// Framework-side metadata for the X axis; its unit can change after construction through
        /// SetXUnit.
        /// </summary>
        private FloatMetaData m_xFrameworkMetaData =null;

        #endregion Member

        #region Public Methods and Operators

        public FloatStringCurveVariable(
           MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
           MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
           SmartAccess smartAccess,
           IFramework framework,
           ITestbench testbench,
           PortConnector portConnector,
           MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // Same cast as in the base constructor; it throws if the label's Item is not a curve
            // type.
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchBaseType =
              (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;

            //Create FrameworkMetaData
            this.m_fcnFrameworkMetaData = new StringMetaData();
            // Both axes copy the same flags from the framework label, so they start with identical
            // access rights.
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            this.m_xFrameworkMetaData = new FloatMetaData();
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            this.m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            // The unit is assigned first because it is cast to Units.Unit and passed on to build
            // the range.
            this.m_xFrameworkMetaData.Min = CreateMinQuantity(testbenchBaseType.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
            this.m_xFrameworkMetaData.Max = CreateMaxQuantity(testbenchBaseType.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
        }

        #region IFloatStringCurveVariable Members

        public IFloatStringCurveData Read()
        {
            // Reading is refused only when neither axis is readable.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // These casts assume the port returns a curve value with a string function vector and
            // a float X vector; any other shape throws InvalidCastException.
            ICurveValue curveValue = (ICurveValue)baseValue;
            IStringVectorValue stringVectorValue = (IStringVectorValue)curveValue.FcnValues;
            IFloatVectorValue floatVectorValue = (IFloatVectorValue)curveValue.XVector;

            FloatStringCurveData floatStringCurveData = new FloatStringCurveData();
            floatStringCurveData.FcnValues = ComplexTransformer.TransformStringVectorValue(stringVectorValue);
            //Convert List of floatQuantity with Testbench Unit --> list of floatQuantity with Framework Unit
            floatStringCurveData.XValues = ComplexTransformer.TransformFloatVectorValue(floatVectorValue, XFrameworkMetaData);
            return floatStringCurveData;
        }

        public void Write(IFloatStringCurveData value)
        {
            // Writing is refused only when neither axis is writeable.
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            // Both lists must match the X size reported by the port. For example, with Count 5,
            // five function values and four X values raise the axis-length mismatch error. A null
            // value or null list throws before this check completes.
            if (Count != value.FcnValues.Count || Count != value.XValues.Count)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // X quantities are converted into the testbench X unit, which requires the base
            // constructor to have built FloatMetaData for a float X axis; X is passed before the
            // function values.
            ICurveValue curveValue = ValueFactory.CreateCurveValue(
                ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((FloatMetaData)XTestbenchMetaData).Unit),
                ComplexTransformer.TransformStringVectorQuantity(value.FcnValues));
            // Attributes are filled in before the write so the port receives the name, description
            // and units.
            SetAttributeStates(ref curveValue);

            PortConnector.Write(RealTestbenchLabel.Id, curveValue);
        }

        /// <summary>
        /// Only the framework X metadata is switched, and Read passes that metadata to the
        /// transformer; the testbench unit used by Write stays the same.
        /// </summary>
        public void SetXUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            m_xFrameworkMetaData.SwitchUnit(unit);
        }

        public IStringMetaData FcnFrameworkMetaData
        {
            get { return this.m_fcnFrameworkMetaData; }
        }

        public IFloatMetaData XFrameworkMetaData
        {
            get { return this.m_xFrameworkMetaData; }
        }

        #endregion IFloatStringCurveVariable Members

        #endregion
    }
}
