using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.Framework.Error;
using FullMappingAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// AK 5.1.0 - IComplexMapData implementation for float x Axis, float y Axis and String fcn values
    /// </summary> 
    public class FloatFloatStringMapVariable
        : MapVariable
        , IFloatFloatStringMapVariable
    {
        #region members
        /// <summary>
        /// The function values are strings, so only the access flags apply to them.
        /// </summary>
        StringMetaData m_fcnFrameworkMetaData;
        /// <summary>
        /// Both axes are float axes, so each one gets its own unit and its own limits.
        /// </summary>
        FloatMetaData m_xFrameworkMetaData;
        FloatMetaData m_yFrameworkMetaData;
        #endregion

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="FloatFloatStringMapVariable"/> class.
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
        public FloatFloatStringMapVariable(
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
            // Throws an invalid cast exception if the label item is not a map type.
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabelTestbenchMapType realMapping
                = (FullMappingAccess.MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;
            //init fcn MetaData
            m_fcnFrameworkMetaData = new StringMetaData();
            // All three parts copy the same framework label flags, so they are always readable or
            // writable together.
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            //init xMetaData
            m_xFrameworkMetaData = new FloatMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The unit is set before Min and Max because both limits are created in it. The x and
            // y axes can use different units.
            m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            // The limits are taken from the axis metadata of the test bench map.
            m_xFrameworkMetaData.Min = CreateMinQuantity(realMapping.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
            m_xFrameworkMetaData.Max = CreateMaxQuantity(realMapping.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
            //init yMetaData
            m_yFrameworkMetaData = new FloatMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            m_yFrameworkMetaData.Min = CreateMinQuantity(realMapping.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
            m_yFrameworkMetaData.Max = CreateMaxQuantity(realMapping.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
        }

        #region IComplexMapVariable<string,float,float> Members

        /// <summary>
        /// AK 5.2.0 - Reads the stringmatrix-floatvector-floatvector map from the connected test bench port.
        /// To do so the stringmatrix-floatvector-floatvector map label id from the extended mapping information
        /// is used to read from the connected test bench port.
        /// </summary>
        /// <returns>FloatFloatStringMapData object</returns>
        public IFloatFloatStringMapData Read()
        {
            // Throws only when all three parts are unreadable, which given the constructor means
            // the label is not readable.
            if ( false == FcnFrameworkMetaData.IsReadable
                && false == XFrameworkMetaData.IsReadable 
                && false == YFrameworkMetaData.IsReadable )
            {
                // tried to read a not readable map
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            // The read goes to the test bench label id, not to the framework name.
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);

            // The port value is assumed to be a map with string function values and float x and y
            // vectors. Any other shape makes one of these casts throw.
            IMapValue baseValueMap = (IMapValue)baseValue;
            IStringMatrixValue fcnMatrixValue = (IStringMatrixValue)baseValueMap.FcnValues;
            IFloatVectorValue xVectorValue = (IFloatVectorValue)baseValueMap.XVector;
            IFloatVectorValue yVectorValue = (IFloatVectorValue)baseValueMap.YVector;

            FloatFloatStringMapData floatFloatStringMapData = new FloatFloatStringMapData();
            floatFloatStringMapData.FcnValues = ComplexTransformer.TransformStringMatrixValue(fcnMatrixValue);
            // Both float axes are converted with their own framework metadata.
            floatFloatStringMapData.XValues = ComplexTransformer.TransformFloatVectorValue(xVectorValue, XFrameworkMetaData);
            floatFloatStringMapData.YValues = ComplexTransformer.TransformFloatVectorValue(yVectorValue, YFrameworkMetaData);
            
            return floatFloatStringMapData;
        }//end Read

        /// <summary>
        /// AK 5.3.0 - Writes the stringmatrix-floatvector-floatvector map to the connected test bench port.
        /// To do so the stringmatrix-floatvector-floatvector map label id from the extended mapping information 
        /// is used to write to the connected test bench port.
        /// </summary>
        /// <param name="value">The stringmatrix-floatvector-floatvector map which should be written</param>
        public void Write(IFloatFloatStringMapData value)
        {
            // Throws only when none of the three parts is writable.
            if (false == FcnFrameworkMetaData.IsWriteable
                && false == XFrameworkMetaData.IsWriteable
                && false == YFrameworkMetaData.IsWriteable)
            {
                // tried to write a not writeable map
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            //check for fcn mismatch
            bool fcnValueMismatch = false;
            // Every row must contain exactly XCount entries; each row may be any IList.
            foreach (IList<IStringQuantity> fcnValue in value.FcnValues)
            {
                // One mismatching row is enough to reject the whole map.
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
                // the count of axis points must match the count of response in fcn axis
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // Each axis is converted into its own test bench unit, regardless of the framework
            // units chosen with SetXUnit and SetYUnit.
            IVectorValue xValues = ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((FloatMetaData)XTestbenchMetaData).Unit);
            IVectorValue yValues = ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)YTestbenchMetaData).Unit);
            // All conversion happens only after the length checks, so a rejected map is never
            // written.
            IMatrixValue fcnValues = ComplexTransformer.TransformStringMatrixQuantity(value.FcnValues);

            IMapValue map = ValueFactory.CreateMapValue(xValues, yValues, fcnValues);
       
            //add labelmapping attribute input states
            SetAttributeStates(ref map);

            PortConnector.Write(RealTestbenchLabel.Id, map);
        }//end Write

         /// <summary>
        /// AK 5.2.0 - SetXUnit
        /// </summary>
        /// <param name="unit">X unit</param>
        public void SetXUnit(IUnit unit)
        {
            // Changes only the framework-side x unit, not the unit used on the test bench.
            m_xFrameworkMetaData.SwitchUnit(unit);
        }

        /// <summary>
        /// AK 5.2.0 - SetYUnit
        /// </summary>
        /// <param name="unit">yAxis unit</param>
        public void SetYUnit(IUnit unit)
        {
            // Changes only the framework-side y unit, not the unit used on the test bench.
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
        public IFloatMetaData XFrameworkMetaData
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
