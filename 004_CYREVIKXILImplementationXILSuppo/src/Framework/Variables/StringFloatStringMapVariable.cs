using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.Framework.Error;
using FullMappingAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// AK 5.1.0 - IComplexMapData implementation for string x Axis, Float y Axis and String fcn values
    /// </summary> 
    public class StringFloatStringMapVariable 
        : MapVariable
        , IStringFloatStringMapVariable
    {
        #region members
        /// <summary>
        /// The function values are strings and carry no unit or limits, so only the access flags
        /// are set on them.
        /// </summary>
        StringMetaData m_fcnFrameworkMetaData;
        /// <summary>
        /// The x axis is a string axis, so it has no unit and no limits.
        /// </summary>
        StringMetaData m_xFrameworkMetaData;
        /// <summary>
        /// The y axis is the only axis with a unit, a minimum and a maximum.
        /// </summary>
        FloatMetaData m_yFrameworkMetaData;
        #endregion
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="StringFloatStringMapVariable"/> class.
        /// </summary>
        /// <param name="realFrameworkLabel">The mapping source.
        /// This Framework labels stores the metadata for the mapping.</param>
        /// <param name="realTestbenchLabel">The testbench label to connect to.</param>
        /// <param name="smartAccess">The smart access object of this model.</param>
        /// <param name="framework">An instance of the framework.
        /// Needed to access other instances.</param>
        /// <param name="testbench">The testbench interface.</param>
        /// <param name="portConnector">A connector to the expected test bench.</param>
        /// <param name="realLabelMapping">The label mapping for this mapping.
        /// Holds name convention informations.</param>
        public StringFloatStringMapVariable(
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel realFrameworkLabel
            , FullMappingAccess.MappingTestbenchLabelListTestbenchLabel realTestbenchLabel
            , SmartAccess smartAccess
            , IFramework framework
            , ITestbench testbench
            , PortConnector portConnector
            , FullMappingAccess.MappingMappingTableLabelMapping realLabelMapping)
            : base( realFrameworkLabel
                , realTestbenchLabel
                , smartAccess
                , framework
                , testbench
                , portConnector
                , realLabelMapping)
        {
            // The label item is cast directly, so a label whose item is not a map type throws an
            // invalid cast exception during construction.
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabelTestbenchMapType realMapping
                = (FullMappingAccess.MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;
            //init fcn MetaData
            m_fcnFrameworkMetaData = new StringMetaData();
            // All three parts take their access flags from the same framework label, so they are
            // always readable or writable together.
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            //init xMetaData
            m_xFrameworkMetaData = new StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            //init yMetaData
            m_yFrameworkMetaData = new FloatMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The unit has to be assigned before Min and Max, because both are created in this
            // unit.
            m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            // The double cast goes through IUnit to reach the concrete Unit that CreateMinQuantity
            // expects. It throws if GetUnitByName returned any other IUnit implementation.
            m_yFrameworkMetaData.Min = CreateMinQuantity(realMapping.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
            m_yFrameworkMetaData.Max = CreateMaxQuantity(realMapping.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
        }

        #region IComplexMapVariable<string,float,string> Members

        /// <summary>
        /// AK 5.2.0 - Reads the stringmatrix-floatvector-stringvector map from the connected test bench port.
        /// To do so the stringmatrix-floatvector-stringvector map label id from the extended mapping information
        /// is used to read from the connected test bench port.
        /// </summary>
        /// <returns>StringFloatStringMapData object</returns>
        public IStringFloatStringMapData Read()
        {
            // Throws only when all three parts are unreadable. Because the flags are set
            // identically in the constructor, this amounts to the framework label not being
            // readable.
            if ( false == FcnFrameworkMetaData.IsReadable
                && false == XFrameworkMetaData.IsReadable 
                && false == YFrameworkMetaData.IsReadable )
            {
                // tried to read a not readable map
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            // The read goes to the test bench label id, not to the framework name.
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);

            // The port value is assumed to be a map with string function values, a string x vector
            // and a float y vector. Any other shape makes one of these casts throw.
            IMapValue baseValueMap = (IMapValue)baseValue;

            IStringMatrixValue fcnMatrixValue = (IStringMatrixValue)baseValueMap.FcnValues;
            IStringVectorValue xVectorValue = (IStringVectorValue)baseValueMap.XVector;
            IFloatVectorValue yVectorValue = (IFloatVectorValue)baseValueMap.YVector;

            StringFloatStringMapData stringFloatStringMapData = new StringFloatStringMapData();
            stringFloatStringMapData.FcnValues = ComplexTransformer.TransformStringMatrixValue(fcnMatrixValue);
            stringFloatStringMapData.XValues = ComplexTransformer.TransformStringVectorValue(xVectorValue);
            // Only the y axis is converted with metadata, since it is the one axis that carries a
            // unit; the strings are converted as they are.
            stringFloatStringMapData.YValues = ComplexTransformer.TransformFloatVectorValue(yVectorValue, YFrameworkMetaData);
            
            return stringFloatStringMapData;
        }//end Read

        /// <summary>
        /// AK 5.3.0 - Writes the stringmatrix-floatvector-stringvector map to the connected test bench port.
        /// To do so the stringmatrix-floatvector-stringvector map label id from the extended mapping information 
        /// is used to write to the connected test bench port.
        /// </summary>
        /// <param name="value">The stringmatrix-floatvector-stringvector map which should be written</param>
        public void Write(IStringFloatStringMapData value)
        {
            // Like Read, this throws only when none of the three parts is writable.
            if (false == FcnFrameworkMetaData.IsWriteable
                && false == XFrameworkMetaData.IsWriteable
                && false == YFrameworkMetaData.IsWriteable)
            {
                // tried to write a not writeable map
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            //check for fcn mismatch
            bool fcnValueMismatch = false;
            // Every row has to contain exactly XCount entries; each row may be any IList.
            foreach (IList<IStringQuantity> fcnValue in value.FcnValues)
            {
                // The flag is only ever set, never cleared, so one short or long row is enough to
                // reject the whole map.
                if (XCount != fcnValue.Count)
                {
                    fcnValueMismatch = true;
                }
            }

            //check for axis mismatch
            if (YCount != value.FcnValues.Count
                || XCount != value.XValues.Count
                || YCount != value.YValues.Count
                || true == fcnValueMismatch)
            {
                // axis length does not match number of values
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // Nothing is sent until every length check has passed, so a rejected map leaves the
            // test bench unchanged.
            IVectorValue xValues = ComplexTransformer.TransformStringVectorQuantity(value.XValues);
            // The y values are converted into the test bench unit, which can differ from the
            // framework unit chosen through SetYUnit.
            IVectorValue yValues = ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)YTestbenchMetaData).Unit);
            IMatrixValue fcnValues = ComplexTransformer.TransformStringMatrixQuantity(value.FcnValues);

            IMapValue map = ValueFactory.CreateMapValue(xValues, yValues, fcnValues);
       
            //add labelmapping attribute input states
            SetAttributeStates(ref map);

            PortConnector.Write(RealTestbenchLabel.Id, map);
        }

        /// <summary>
        /// AK 5.2.0 - SetYUnit
        /// </summary>
        /// <param name="unit">yAxis unit</param>
        public void SetYUnit(IUnit unit)
        {
            // Changes only the framework-side unit. Values written later are still converted into
            // the test bench y unit.
            m_yFrameworkMetaData.SwitchUnit(unit);
        }
        #endregion
       
        #region IFrameworkVariable members
        /// <summary>
        /// AK 5.3.0 - The meta data of stringmatrix
        /// </summary>
        public IStringMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        /// <summary>
        /// AK 5.3.0 - The meta data of x axis
        /// </summary>
        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        /// <summary>
        /// AK 5.3.0 - The meta data of y axis
        /// </summary>
        public IFloatMetaData YFrameworkMetaData
        {
            get { return m_yFrameworkMetaData; }
        }
        #endregion
    }
}
