using System.Collections.Generic;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    ///<summary>
    /// Implementation of framework variable.
    ///</summary>
    public class FloatStringFloatMapVariable : MapVariable, IFloatStringFloatMapVariable
    {
        #region Fields
        /// <summary>
        /// Holds the quantity of the fcn-axis.
        /// </summary>
        private FloatMetaData m_fcnFrameworkMetaData;

        /// <summary>
        /// Holds the quantity of the x-axis.
        /// </summary>
        private FloatMetaData m_xFrameworkMetaData;

        /// <summary>
        /// Holds the quantity of the y-axis.
        /// </summary>
        private StringMetaData m_yFrameworkMetaData;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FloatStringFloatMapVariable"/> class.
        /// </summary>
        /// <param name="realFrameworkLabel">The real framework label.</param>
        /// <param name="realTestbenchLabel">The real testbench label.</param>
        /// <param name="smartAccess">The smart access.</param>
        /// <param name="framework">The framework.</param>
        /// <param name="testbench">The testbench.</param>
        /// <param name="portConnector">The port connector.</param>
        /// <param name="realLabelMapping">The real label mapping.</param>
        public FloatStringFloatMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label's item is cast straight to the map type, so a label of any other
            // kind fails here with an invalid cast.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType m_mapping = ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item);

            // Instantiate the meta data for each axis
            this.m_fcnFrameworkMetaData = new FloatMetaData();
            // All three axes share the framework label's readability and writability.
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // Instantiate the meta data for the fcn-axis...
            this.m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The function-axis limits use the unit resolved from the label's general unit id.
            this.m_fcnFrameworkMetaData.Min = CreateMinQuantity(m_mapping.FcnAxisMetadata, (Unit)this.m_fcnFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN);
            this.m_fcnFrameworkMetaData.Max = CreateMaxQuantity(m_mapping.FcnAxisMetadata, (Unit)this.m_fcnFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN);

            // Instantiate the meta data for the x-axis...
            this.m_xFrameworkMetaData = new FloatMetaData();
            // The float x-axis takes its unit from its own unit id, and its limits are built in
            // that unit.
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // ...including the unit and min/max value
            this.m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            // The limits depend on the unit just assigned, so the unit must be set first.
            this.m_xFrameworkMetaData.Min = CreateMinQuantity(m_mapping.XAxisMetadata, (Unit)this.m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);
            this.m_xFrameworkMetaData.Max = CreateMaxQuantity(m_mapping.XAxisMetadata, (Unit)this.m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);

            // Instantiate the meta data for the y-axis...
            this.m_yFrameworkMetaData = new StringMetaData();
            // The string y-axis gets only access flags; it has no unit or limits.
            this.m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }
        #endregion // Constructor

        #region IMapVariable
        /// <summary>
        /// Reads the quantity value in synchronous mode.
        /// </summary>
        /// <returns>
        /// Quantity value
        /// </returns>
        public IFloatStringFloatMapData Read()
        {
            // Check for eVARIABLES_NOT_READABLE
            if (!FcnFrameworkMetaData.IsReadable 
                && !XFrameworkMetaData.IsReadable 
                && !YFrameworkMetaData.IsReadable)
            {
                // Reading is refused only when none of the three axes is readable.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            // Declare value container for the read value
            IBaseValue tmpBaseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // These casts assume the port returns a float matrix with a float x-vector and a
            // string y-vector; any other layout throws an invalid cast.
            IMapValue tmpMapValue = (IMapValue)tmpBaseValue;
            IFloatMatrixValue tmpFcnVector = (IFloatMatrixValue)tmpMapValue.FcnValues;
            IFloatVectorValue tmpXVector = (IFloatVectorValue)tmpMapValue.XVector;
            IStringVectorValue tmpYVector = (IStringVectorValue)tmpMapValue.YVector;

            // Create the result
            FloatStringFloatMapData result = new FloatStringFloatMapData();
            // The float parts are converted with their current framework metadata, while the
            // string y-axis is taken without conversion.
            result.FcnValues = ComplexTransformer.TransformFloatMatrixValue(tmpFcnVector, this.FcnFrameworkMetaData);
            result.XValues = ComplexTransformer.TransformFloatVectorValue(tmpXVector, this.XFrameworkMetaData);
            result.YValues = ComplexTransformer.TransformStringVectorValue(tmpYVector);

            // return the value
            return result;
        }

        /// <summary>
        /// Writes the complex quantity value.
        /// </summary>
        /// <param name="value">Complex quantity value that should be written.</param>
        public void Write(IFloatStringFloatMapData value)
        {
            // Check for eVARIABLES_NOT_WRITEABLE
            if (!FcnFrameworkMetaData.IsWriteable
                && !XFrameworkMetaData.IsWriteable
                && !YFrameworkMetaData.IsWriteable)
            {
                // Writing is refused only when none of the three axes is writable.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            // Check for eVARIABLES_AXIS_LENGTH_MISMATCH
            bool m_FcnValuesMatch = false;

            // Each row must hold XCount entries; a mismatch in any row sets the flag.
            foreach (IList<IFloatQuantity> list in value.FcnValues)
            {
                if (XCount != list.Count)
                    m_FcnValuesMatch = true;
            }

            // The matrix needs YCount rows, XCount x-values and YCount y-labels. For example, with
            // XCount 5 and YCount 3, that is 3 rows of 5, 5 floats and 3 strings.
            if (YCount != value.FcnValues.Count || 
                XCount != value.XValues.Count ||
                YCount != value.YValues.Count ||
                m_FcnValuesMatch)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // Create the value-container that should be written.
            IMapValue tmpBaseValue = ValueFactory.CreateMapValue(
                ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((FloatMetaData)this.XTestbenchMetaData).Unit),
                ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                ComplexTransformer.TransformFloatMatrixQuantity(value.FcnValues, ((FloatMetaData)this.FcnTestbenchMetaData).Unit));

            // Attribute states are set on the container before the write, and the reference lets
            // the call replace the container.
            this.SetAttributeStates(ref tmpBaseValue);

            // The write goes to the same label id that Read uses.
            this.PortConnector.Write(this.RealTestbenchLabel.Id, tmpBaseValue);
        }
        #endregion // IMapVariable

               #region IFloatStringFloatMapVariable Members

        ///<summary>
        ///Profile metadata of the fcn axis.
        ///</summary>
        public IFloatMetaData FcnFrameworkMetaData
        {
            get { return this.m_fcnFrameworkMetaData; }
        }
        ///<summary>
        ///Profile metadata of the x axis.
        ///</summary>
        public IFloatMetaData XFrameworkMetaData
        {
            get { return this.m_xFrameworkMetaData; }
        }
        ///<summary>
        ///Profile metadata of the y axis.
        ///</summary>
        public IStringMetaData YFrameworkMetaData
        {
            get { return this.m_yFrameworkMetaData; }
        }
        /// <summary>
        /// Sets a new unit for fcn axis.
        /// </summary>
        /// <param name="unit">New unit for the fcn axis of this variable.</param>
        public void SetFcnUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            this.m_fcnFrameworkMetaData.SwitchUnit(unit);
        }
        /// <summary>
        /// Sets a new unit for x axis.
        /// </summary>
        /// <param name="unit">New unit for the x axis of this variable.</param>
        public void SetXUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            // The y-axis holds strings and has no unit, so only the function and x axes have unit
            // setters.
            this.m_xFrameworkMetaData.SwitchUnit(unit);
        }
        #endregion
    }
}
