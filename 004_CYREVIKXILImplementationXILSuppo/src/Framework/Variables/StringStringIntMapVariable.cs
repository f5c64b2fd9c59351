/*
 * Exchanges a table between the framework and the testbench port: X and Y are string vectors and
 * the function values are an integer matrix. The constructor builds the framework-side metadata;
 * the int function metadata takes its unit from the framework label and its limits from the
 * testbench function-axis metadata. Read pulls a map value from the PortConnector and converts
 * each part through ComplexTransformer. Write checks the data's shape against XCount and YCount
 * before converting back and sending. SetFcnUnit changes the metadata that Read hands to the
 * function-value conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Testbench.Common.Error;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.Framework.Error;

using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;


namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Map object which provides exchanging of table data between framework und testbench
    /// </summary>
    public class StringStringIntMapVariable : MapVariable, IStringStringIntMapVariable
    {
        /// <summary>
        /// Framework-side function metadata; it is the only field here that SetFcnUnit changes
        /// after construction.
        /// </summary>
        private IntMetaData m_fcnFrameworkMetaData;
        private StringMetaData m_xFrameworkMetaData;
        private StringMetaData m_yFrameworkMetaData;

        /// <summary>
        /// Constructor to create an Map
        /// </summary>
        public StringStringIntMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
                           MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
                           SmartAccess smartAccess,
                           IFramework framework,
                           ITestbench testbench,
                           PortConnector portConnector,
                           MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel,
                                realTestbenchLabel,
                                smartAccess,
                                framework,
                                testbench,
                                portConnector,
                                realLabelMapping)
        {
            // The mapping entry is read again here to reach the testbench function-axis metadata,
            // which supplies the limits below.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType realVariable = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;
            m_fcnFrameworkMetaData = new IntMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The limits come from the testbench function-axis metadata but are expressed in the
            // framework label's unit, then converted to int.
            m_fcnFrameworkMetaData.Min = CreateMinQuantity(realVariable.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            m_fcnFrameworkMetaData.Max = CreateMaxQuantity(realVariable.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();

            // Both string axes copy the same framework flag pair as the function values, so all
            // three metadata objects start with equal access flags.
            m_xFrameworkMetaData = new StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            m_yFrameworkMetaData = new StringMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }

        /// <summary>
        /// Read out values from real testbench
        /// </summary>
        public IStringStringIntMapData Read()
        {
            // Throws only when none of the three parts is readable; if at least one is readable,
            // the whole map is read.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable && !YFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            // The port value must be an IMapValue with an int matrix and two string vectors, or
            // the casts below throw InvalidCastException.
            IBaseValue tempTestbenchValue = PortConnector.Read(RealTestbenchLabel.Id);

            IMapValue testbenchValue = (IMapValue)tempTestbenchValue;
            IIntMatrixValue fcnValues = (IIntMatrixValue)testbenchValue.FcnValues;
            IStringVectorValue xValues = (IStringVectorValue)testbenchValue.XVector;
            IStringVectorValue yValues = (IStringVectorValue)testbenchValue.YVector;

            StringStringIntMapData frameworkValue = new StringStringIntMapData();
            // Function values are converted using the framework metadata, including any unit set
            // by SetFcnUnit; the axes are converted without metadata.
            frameworkValue.FcnValues = ComplexTransformer.TransformIntMatrixValue(fcnValues, FcnFrameworkMetaData);
            frameworkValue.XValues = ComplexTransformer.TransformStringVectorValue(xValues);
            frameworkValue.YValues = ComplexTransformer.TransformStringVectorValue(yValues);

            return frameworkValue;
        }

        /// <summary>
        /// Write in testbench
        /// </summary>
        public void Write(IStringStringIntMapData value)
        {
            // Like Read, this refuses only when no part is writeable.
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable  && !YFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            // Example: with XCount 3 and YCount 2, FcnValues must hold 2 rows of 3 entries each,
            // XValues 3 entries and YValues 2. A single row of length 4 sets checkFcn.
            bool checkFcn=false;
            foreach (IList<IIntQuantity> fcnValML in value.FcnValues)
            {
                if (XCount != fcnValML.Count)
                    checkFcn = true;
            }
            if (YCount != value.FcnValues.Count
                || XCount != value.XValues.Count || YCount != value.YValues.Count 
                || checkFcn)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }


            // Function quantities are converted into the unit of the testbench function metadata.
            // This cast works only when the base constructor built an IntMetaData, that is when
            // the testbench FcnAxisType is IntMatrixValue.
            IMapValue testbenchValue = ValueFactory.CreateMapValue(
                ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                ComplexTransformer.TransformIntMatrixQuantity(value.FcnValues, ((IntMetaData)FcnTestbenchMetaData).Unit));

            // Attributes are filled only after CreateMapValue, because SetAttributeStates needs
            // the vectors and the matrix to exist.
            SetAttributeStates(ref testbenchValue);

            PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
        }

        /// <summary>
        /// Set the unit for the fcnValues per variable
        /// </summary>
        /// <param name="unit">fcn unit</param>
        public void SetFcnUnit(IUnit unit)
        {
            // Only the framework function metadata changes; the testbench metadata and both axes
            // keep their units.
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        }

        /// <summary>
        /// Returns the meta data of the fcnValues of the framework variable
        /// </summary>
        public IIntMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        /// <summary>
        /// Returns the meta data of the axisX values of the framework variable
        /// </summary>
        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        /// <summary>
        /// Returns the meta data of the axisY values of the framework variable
        /// </summary>
        public IStringMetaData YFrameworkMetaData
        {
            get { return m_yFrameworkMetaData; }
        }

  
    }
}
