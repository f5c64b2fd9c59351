/*
 * Builds, once at construction, the testbench-side metadata for the function values and the X and
 * Y axes of a mapped table label. It picks the metadata kind from the axis value types stored in
 * the mapping entry. Each Create...Metadata helper copies the readable and writable flags from the
 * matching axis section of that entry. For number kinds it also resolves the unit by name through
 * SmartAccess and derives Min and Max from the axis metadata. XCount and YCount ask the
 * PortConnector for the label's size on every access, and SetAttributeStates labels a map value
 * before a derived class such as StringStringIntMapVariable writes it.
 */
using System;

using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Testbench.Common.Error;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Generic map object which provides exchanging of table data with testbench
    /// </summary>
    public class MapVariable : FrameworkVariable, IMapVariable
    {
        /// <summary>
        /// Metadata of the function values, set by the constructor's first switch; it stays null
        /// when FcnAxisType matches none of the four matrix cases.
        /// </summary>
        private IMetaData m_fcnTestbenchMetaData;
        /// <summary>
        /// X-axis metadata; only float and string vector types create one, so any other X type
        /// leaves this null.
        /// </summary>
        private IMetaData m_xTestbenchMetaData;
        /// <summary>
        /// Y-axis metadata; a UintVectorValue Y axis, or any type not listed below, leaves this
        /// null.
        /// </summary>
        private IMetaData m_yTestbenchMetaData;

        /// <summary>
        /// Constructor to create an Map
        /// </summary>
        public MapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
                           MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
                           SmartAccess smartAccess,
                           IFramework framework,
                           ITestbench testbench,
                           PortConnector portConnector,
                           MappingMappingTableLabelMapping realLabelMapping) : 
                            base(realFrameworkLabel,
                                realTestbenchLabel,
                                smartAccess,
                                framework,
                                testbench,
                                portConnector,
                                realLabelMapping)
        {

            // The testbench label's Item must be a map-type mapping entry, because the cast throws
            // InvalidCastException for any other kind of entry.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType realVariable = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item;

            // Each of the four matrix kinds maps to the metadata class of the same element type.
            // The bool and string kinds carry only access flags, while int and float also get a
            // unit and limits.
            switch(realVariable.FcnAxisType)
            {
                case TestbenchMatrixValueType.BooleanMatrixValue:
                    m_fcnTestbenchMetaData = CreateTestbenchBoolMetadata(eAXIS.eFCN, realVariable);
                    break;
                case TestbenchMatrixValueType.IntMatrixValue:
                    m_fcnTestbenchMetaData = CreateTestbenchIntMetadata(eAXIS.eFCN, realVariable);
                    break;
                case TestbenchMatrixValueType.FloatMatrixValue:
                    m_fcnTestbenchMetaData = CreateTestbenchFloatMetadata(eAXIS.eFCN, realVariable);
                    break;
                case TestbenchMatrixValueType.StringMatrixValue:
                    m_fcnTestbenchMetaData = CreateTestbenchStringMetadata(eAXIS.eFCN, realVariable);
                    break;
            }

            // The X axis accepts only float or string vectors here; the axis type decides which
            // helper fills the metadata.
            TestbenchVectorValueType xType = realVariable.XAxisType;
            switch (xType)
            {
                case TestbenchVectorValueType.FloatVectorValue:
                    m_xTestbenchMetaData = CreateTestbenchFloatMetadata(eAXIS.eX, realVariable);
                    break;
                case TestbenchVectorValueType.StringVectorValue:
                    m_xTestbenchMetaData = CreateTestbenchStringMetadata(eAXIS.eX, realVariable);
                    break;
            }

            switch (realVariable.YAxisType)
            {
                case TestbenchVectorValueType.FloatVectorValue:
                    m_yTestbenchMetaData = CreateTestbenchFloatMetadata(eAXIS.eY, realVariable);
                    break;
                case TestbenchVectorValueType.StringVectorValue:
                    m_yTestbenchMetaData = CreateTestbenchStringMetadata(eAXIS.eY, realVariable);
                    break;
                // A Uint Y axis is accepted without error, but no metadata object is created for
                // it, so YTestbenchMetaData returns null for such maps.
                case TestbenchVectorValueType.UintVectorValue:
                    break;
            }
        }
        /// <summary>
        /// Returns the Matrix Length-Information
        /// </summary>
        public long XCount
        {
            // Not cached, so each call asks the port connector for the label's current X size.
            // StringStringIntMapVariable.Write uses it as the required length of every
            // function-value row and of the X values.
            get { return (long)PortConnector.GetXSize(RealTestbenchLabel.Id); }
        }

        /// <summary>
        /// Returns the Matrix Height-Information
        /// </summary>
        public long YCount
        {
            // Also queried on each access; in StringStringIntMapVariable.Write it is the required
            // number of function-value rows and of Y values.
            get { return (long)PortConnector.GetYSize(RealTestbenchLabel.Id); }
        }

        /// <summary>
        /// Returns the meta data of the fcnValues of the testbench
        /// </summary>
        public IMetaData FcnTestbenchMetaData
        {
            get
            {
                return m_fcnTestbenchMetaData;
            }
        }

        /// <summary>
        /// Returns the meta data of the axisX values of the testbench
        /// </summary>
        public IMetaData XTestbenchMetaData
        {
            get
            {
                return m_xTestbenchMetaData;
            }
        }

        /// <summary>
        /// Returns the meta data of the axisY values of the testbench.
        /// </summary>
        public IMetaData YTestbenchMetaData
        {
            get
            {
                return m_yTestbenchMetaData;
            }
        }


        /// <summary>
        /// Set Meta-Descriptions
        /// </summary>
        protected void SetAttributeStates(ref IMapValue testbenchValue)
        {
            // For testbench
            testbenchValue.Attributes = ValueFactory.CreateAttributes();
            // The value's FcnValues, XVector and YVector must already exist, since their
            // Attributes are replaced below. The label's Id and Description go on the map as a
            // whole, and that top-level unit stays empty.
            testbenchValue.Attributes.Name = RealTestbenchLabel.Id;
            testbenchValue.Attributes.Unit = string.Empty;
            testbenchValue.Attributes.Description = RealTestbenchLabel.Description;

            // Function values carry only the label's UnitId as their unit; their name and
            // description stay empty.
            testbenchValue.FcnValues.Attributes = ValueFactory.CreateAttributes();
            testbenchValue.FcnValues.Attributes.Name = string.Empty;
            testbenchValue.FcnValues.Attributes.Description = string.Empty;
            testbenchValue.FcnValues.Attributes.Unit = RealTestbenchLabel.UnitId;

            // The X vector's unit comes from XAxisUnitId.
            testbenchValue.XVector.Attributes = ValueFactory.CreateAttributes();
            testbenchValue.XVector.Attributes.Name = string.Empty;
            testbenchValue.XVector.Attributes.Description = string.Empty;
            testbenchValue.XVector.Attributes.Unit = RealTestbenchLabel.XAxisUnitId;

            // The Y vector's unit comes from YAxisUnitId.
            testbenchValue.YVector.Attributes = ValueFactory.CreateAttributes();
            testbenchValue.YVector.Attributes.Name = string.Empty;
            testbenchValue.YVector.Attributes.Description = string.Empty;
            testbenchValue.YVector.Attributes.Unit = RealTestbenchLabel.YAxisUnitId;
        }

        /// <summary>
        /// Creates the bool metadate
        /// </summary>
        /// <param name="axis">Axis id</param>
        /// <param name="testbenchBaseType">Object with Mapping information</param>
        private BoolMetaData CreateTestbenchBoolMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchMapType testbenchBaseType)
        {
            // Only the function axis sets the flags; called with eX or eY, this returns a
            // BoolMetaData with its default flags. The constructor calls it only for eFCN.
            BoolMetaData testbenchMetaData = new BoolMetaData();
            switch (axis)
            {
                case eAXIS.eFCN:
                    testbenchMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    break;
            }
            return testbenchMetaData;
        }

        /// <summary>
        /// Creates the int metadata
        /// </summary>
        /// <param name="axis">Axis id</param>
        /// <param name="testbenchBaseType">Object with Mapping information</param>
        private IntMetaData CreateTestbenchIntMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchMapType testbenchBaseType)
        {
            // As with bool, only eFCN fills the object; other axes get an IntMetaData with default
            // values.
            IntMetaData testbenchMetaData = new IntMetaData();
            switch(axis)
            {
                case eAXIS.eFCN:
                    testbenchMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    // The unit is looked up by its name in UnitId. The casts to Unit below require
                    // the lookup to return that concrete class, or they throw
                    // InvalidCastException.
                    testbenchMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);
                    // Min and Max are built as quantities in the function unit and then converted
                    // to int with ConvertToInt.
                    testbenchMetaData.Min = CreateMinQuantity(testbenchBaseType.FcnAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN).ConvertToInt();
                    testbenchMetaData.Max = CreateMaxQuantity(testbenchBaseType.FcnAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN).ConvertToInt();
                    break;
            }
            return testbenchMetaData;
        }

        /// <summary>
        /// Create the testbench float metadata
        /// </summary>
        /// <param name="axis">Axis id</param>
        /// <param name="testbenchBaseType">Object with Mapping information</param>
        private FloatMetaData CreateTestbenchFloatMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchMapType testbenchBaseType)
        {
            // Float is the only kind handled for all three axes; each case reads its own axis
            // section of the mapping entry and its own unit id.
            FloatMetaData testbenchMetaData = new FloatMetaData();

            switch (axis)
            {
                case eAXIS.eFCN:
                    testbenchMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    testbenchMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);
                    testbenchMetaData.Min = CreateMinQuantity(testbenchBaseType.FcnAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN);
                    testbenchMetaData.Max = CreateMaxQuantity(testbenchBaseType.FcnAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN);
                    break;

                case eAXIS.eX:
                    testbenchMetaData.IsReadable = testbenchBaseType.XAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.XAxisMetadata.IsWritable;
                    // The X axis uses XAxisUnitId rather than the function unit, so its limits are
                    // expressed in the X unit.
                    testbenchMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.XAxisUnitId);
                    testbenchMetaData.Min = CreateMinQuantity(testbenchBaseType.XAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN);
                    testbenchMetaData.Max = CreateMaxQuantity(testbenchBaseType.XAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN);
                    break;

                case eAXIS.eY:
                    testbenchMetaData.IsReadable = testbenchBaseType.YAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.YAxisMetadata.IsWritable;
                    // The Y axis likewise resolves its unit from YAxisUnitId.
                    testbenchMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.YAxisUnitId);
                    testbenchMetaData.Min = CreateMinQuantity(testbenchBaseType.YAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN);
                    testbenchMetaData.Max = CreateMaxQuantity(testbenchBaseType.YAxisMetadata, (Unit)testbenchMetaData.Unit, eAXIS.eFCN);
                    break;
            }
            return testbenchMetaData;
        }

        /// <summary>
        /// Create the testbench string metadata
        /// </summary>
        /// <param name="axis">Axis id</param>
        /// <param name="testbenchBaseType">Object with Mapping information</param>
        private StringMetaData CreateTestbenchStringMetadata(eAXIS axis, MappingTestbenchLabelListTestbenchLabelTestbenchMapType testbenchBaseType)
        {
            // String metadata receives only the access flags; no unit or limits are set for any
            // axis.
            StringMetaData testbenchMetaData = new StringMetaData();

            switch (axis)
            {
                case eAXIS.eFCN:
                    testbenchMetaData.IsReadable = testbenchBaseType.FcnAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.FcnAxisMetadata.IsWritable;
                    break;

                case eAXIS.eX:
                    testbenchMetaData.IsReadable = testbenchBaseType.XAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.XAxisMetadata.IsWritable;
                    break;

                case eAXIS.eY:
                    testbenchMetaData.IsReadable = testbenchBaseType.YAxisMetadata.IsReadable;
                    testbenchMetaData.IsWriteable = testbenchBaseType.YAxisMetadata.IsWritable;
                    break;
            }
            return testbenchMetaData;
        }
    }
}
