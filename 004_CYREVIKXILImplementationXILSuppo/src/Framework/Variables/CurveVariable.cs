/*
 * Wraps a testbench curve label as a framework variable. The constructor reads the curve type from
 * the label's Item and builds read/write metadata for each axis to match that axis's value type;
 * subtypes then expose it through FcnTestbenchMetaData and XTestbenchMetaData. Float and integer
 * function metadata also get a unit, looked up by name through SmartAccess, and min/max quantities
 * from the base class, while bool and string metadata carry only the access flags. Count asks the
 * port connector for the label's X size on every call. SetAttributeStates fills in names,
 * descriptions and units on a curve value before a subtype writes it.
 */
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// CurveVariable.
    /// </summary>
    public class CurveVariable : FrameworkVariable, ICurveVariable
    {
        #region Member

        /// <summary>
        /// Function-axis metadata built in the constructor; it stays null when FcnAxisType is none
        /// of the four vector types handled there.
        /// </summary>
        private IMetaData m_testbenchFcnMetadata = null;
        /// <summary>
        /// X-axis metadata; only float and string X axes get one, so any other XAxisType leaves
        /// this null and subtypes that read its Unit depend on a float X axis.
        /// </summary>
        private IMetaData m_testbenchXMetadata = null;

        #endregion Member

        #region Public Methods and Operators

        public CurveVariable(
           MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
           MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
           SmartAccess smartAccess,
           IFramework framework,
           ITestbench testbench,
           PortConnector portConnector,
           MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The cast throws InvalidCastException if the label's Item is not a curve type, so
            // this class can only be built for curve labels.
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchBaseType =
              (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)RealTestbenchLabel.Item;

            switch (testbenchBaseType.FcnAxisType)
            {
                case TestbenchVectorValueType.BooleanVectorValue:
                    this.m_testbenchFcnMetadata = this.CreateTestbenchBoolMetadata(eAXIS.eFCN, testbenchBaseType);
                    break;
                case TestbenchVectorValueType.IntVectorValue:
                    this.m_testbenchFcnMetadata = this.CreateTestbenchIntMetadata(eAXIS.eFCN, testbenchBaseType);
                    break;
                case TestbenchVectorValueType.FloatVectorValue:
                    this.m_testbenchFcnMetadata = this.CreateTestbenchFloatMetadata(eAXIS.eFCN, testbenchBaseType);
                    break;
                case TestbenchVectorValueType.StringVectorValue:
                    this.m_testbenchFcnMetadata = this.CreateTestbenchStringMetadata(eAXIS.eFCN, testbenchBaseType);
                    break;
            }

            // Unlike the function axis, boolean and integer X axes have no case here.
            switch (testbenchBaseType.XAxisType)
            {
                case TestbenchVectorValueType.FloatVectorValue:
                    this.m_testbenchXMetadata = this.CreateTestbenchFloatMetadata(eAXIS.eX, testbenchBaseType);
                    break;
                case TestbenchVectorValueType.StringVectorValue:
                    this.m_testbenchXMetadata = this.CreateTestbenchStringMetadata(eAXIS.eX, testbenchBaseType);
                    break;
            }
        }

        #region IHasCount Member

        /// <summary>
        /// The curve length comes from the X axis alone and is fetched from the port connector on
        /// each access, not cached.
        /// </summary>
        public long Count
        {
            get
            {
                ulong xSize = PortConnector.GetXSize(RealTestbenchLabel.Id);
                // The ulong-to-long cast is unchecked by default, so a size above long.MaxValue
                // would come back negative; for example, 2^63 maps to long.MinValue.
                return (long)xSize;
            }
        }

        #endregion IHasCount Member

        #region ICurveVariable Members

        public IMetaData FcnTestbenchMetaData
        {
            get { return this.m_testbenchFcnMetadata; }
        }

        public IMetaData XTestbenchMetaData
        {
            get { return this.m_testbenchXMetadata; }
        }

        #endregion ICurveVariable Members

        #endregion

        /// <summary>
        /// Must be called after FcnValues and XVector are set on the value, since their Attributes
        /// are assigned here; only members of the value change, and the reference itself is not
        /// reassigned. The curve carries the label id and description with an empty unit, while the
        /// units sit on the axes: UnitId for the function values and XAxisUnitId for the X vector.
        /// </summary>
        protected void SetAttributeStates(ref ICurveValue testbenchValue)
        {
            //Set Attributes of Curve itself
            testbenchValue.Attributes = ValueFactory.CreateAttributes();
            testbenchValue.Attributes.Name = this.RealTestbenchLabel.Id;
            testbenchValue.Attributes.Unit = string.Empty;
            testbenchValue.Attributes.Description = RealTestbenchLabel.Description;

            //Set Attributes of FCN
            testbenchValue.FcnValues.Attributes = ValueFactory.CreateAttributes();
            testbenchValue.FcnValues.Attributes.Name = string.Empty;
            testbenchValue.FcnValues.Attributes.Description = string.Empty;
            testbenchValue.FcnValues.Attributes.Unit = RealTestbenchLabel.UnitId;

            //Set Attributes of XVector
            testbenchValue.XVector.Attributes = ValueFactory.CreateAttributes();
            testbenchValue.XVector.Attributes.Name = string.Empty;
            testbenchValue.XVector.Attributes.Description = string.Empty;
            testbenchValue.XVector.Attributes.Unit = RealTestbenchLabel.XAxisUnitId;
        }

        #region Create Testbench MetaData

        /// <summary>
        /// Only the function axis is handled; for any other axis the metadata comes back with its
        /// flags left unset.
        /// </summary>
        private MetaData.MetaData CreateTestbenchBoolMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchBaseType)
        {
            BoolMetaData boolMetaData = new BoolMetaData();

            switch (axis)
            {
                case eAXIS.eFCN:
                    boolMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    boolMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    break;
            }

            return boolMetaData;
        }

        /// <summary>
        /// Min and Max are first built as quantities in the label's unit and then converted with
        /// ConvertToInt.
        /// </summary>
        private MetaData.MetaData CreateTestbenchIntMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchBaseType)
        {
            IntMetaData intMetaData = new IntMetaData();

            switch (axis)
            {
                case eAXIS.eFCN:
                    intMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    intMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    // The unit has to be set before Min and Max because both calls cast it back to
                    // Units.Unit; a unit of another type would make that cast throw.
                    intMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);
                    intMetaData.Min = CreateMinQuantity(testbenchBaseType.FcnAxisMetadata, (Units.Unit)intMetaData.Unit, eAXIS.eFCN).ConvertToInt();
                    intMetaData.Max = CreateMaxQuantity(testbenchBaseType.FcnAxisMetadata, (Units.Unit)intMetaData.Unit, eAXIS.eFCN).ConvertToInt();
                    break;
            }

            return intMetaData;
        }

        /// <summary>
        /// The function axis uses UnitId and FcnAxisMetadata, and the X axis uses XAxisUnitId and
        /// XAxisMetadata; any other axis value returns bare metadata.
        /// </summary>
        private MetaData.MetaData CreateTestbenchFloatMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchBaseType)
        {
            FloatMetaData floatMetaData = new FloatMetaData();

            switch (axis)
            {
                case eAXIS.eFCN:
                    floatMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    floatMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    floatMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);
                    floatMetaData.Min = CreateMinQuantity(testbenchBaseType.FcnAxisMetadata, (Units.Unit)floatMetaData.Unit, eAXIS.eFCN);
                    floatMetaData.Max = CreateMaxQuantity(testbenchBaseType.FcnAxisMetadata, (Units.Unit)floatMetaData.Unit, eAXIS.eFCN);
                    break;

                case eAXIS.eX:
                    floatMetaData.IsReadable = testbenchBaseType.XAxisMetadata.IsReadable;
                    floatMetaData.IsWriteable = testbenchBaseType.XAxisMetadata.IsWritable;
                    floatMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.XAxisUnitId);
                    floatMetaData.Min = CreateMinQuantity(testbenchBaseType.XAxisMetadata, (Units.Unit)floatMetaData.Unit, eAXIS.eFCN);
                    floatMetaData.Max = CreateMaxQuantity(testbenchBaseType.XAxisMetadata, (Units.Unit)floatMetaData.Unit, eAXIS.eFCN);
                    break;
            }

            return floatMetaData;
        }

        /// <summary>
        /// String metadata holds only the access flags; no unit or range applies.
        /// </summary>
        private MetaData.MetaData CreateTestbenchStringMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchCurveType testbenchBaseType)
        {
            StringMetaData stringMetaData = new StringMetaData();

            switch (axis)
            {
                case eAXIS.eFCN:
                    stringMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    stringMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    break;
                case eAXIS.eX:
                    stringMetaData.IsReadable = testbenchBaseType.XAxisMetadata.IsReadable;
                    stringMetaData.IsWriteable = testbenchBaseType.XAxisMetadata.IsWritable;
                    break;
            }

            return stringMetaData;
        }
        #endregion
    }
}
