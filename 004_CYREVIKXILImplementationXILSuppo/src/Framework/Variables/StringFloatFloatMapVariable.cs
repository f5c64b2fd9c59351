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
    public class StringFloatFloatMapVariable : MapVariable, IStringFloatFloatMapVariable
    {
        #region Fields
        /// <summary>
        /// Holds the quantity of the fcn-axis.
        /// </summary>
        private FloatMetaData m_fcnFrameworkMetaData;

        /// <summary>
        /// Holds the quantity of the x-axis.
        /// </summary>
        private StringMetaData m_xFrameworkMetaData;

        /// <summary>
        /// Holds the quantity of the y-axis.
        /// </summary>
        private FloatMetaData m_yFrameworkMetaData;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StringFloatFloatMapVariable"/> class.
        /// </summary>
        /// <param name="realFrameworkLabel">The real framework label.</param>
        /// <param name="realTestbenchLabel">The real testbench label.</param>
        /// <param name="smartAccess">The smart access.</param>
        /// <param name="framework">The framework.</param>
        /// <param name="testbench">The testbench.</param>
        /// <param name="portConnector">The port connector.</param>
        /// <param name="realLabelMapping">The real label mapping.</param>
        public StringFloatFloatMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label's item is cast straight to the map type, so a label of any other
            // kind fails here with an invalid cast.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType m_mapping = ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item);

            // Instantiate the meta data for each axis
            this.m_fcnFrameworkMetaData = new FloatMetaData();
            // Readability and writability come from the single framework label and are the same
            // for all three axes.
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // Instantiate the meta data for the fcn-axis...
            this.m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The function-axis limits are built in the unit resolved from the label's own unit
            // id, not from an axis unit id.
            this.m_fcnFrameworkMetaData.Min = CreateMinQuantity(m_mapping.FcnAxisMetadata, (Unit)this.m_fcnFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN);
            this.m_fcnFrameworkMetaData.Max = CreateMaxQuantity(m_mapping.FcnAxisMetadata, (Unit)this.m_fcnFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN);

            // Instantiate the meta data for the x-axis...
            this.m_xFrameworkMetaData = new StringMetaData();
            // The string x-axis gets only its access flags; it has no unit or limits.
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // Instantiate the meta data for the y-axis...
            this.m_yFrameworkMetaData = new FloatMetaData();
            this.m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // ...including the unit and min/max value.
            this.m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            // The y-axis limits use the unit resolved from the y-axis unit id, so that unit must
            // be set first.
            this.m_yFrameworkMetaData.Min = CreateMinQuantity(m_mapping.YAxisMetadata, (Unit)this.m_yFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eY);
            this.m_yFrameworkMetaData.Max = CreateMaxQuantity(m_mapping.YAxisMetadata, (Unit)this.m_yFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eY);

        }
        #endregion // Constructor

        #region IMapVariable
        /// <summary>
        /// Reads the quantity value in synchronous mode.
        /// </summary>
        /// <returns>
        /// Quantity value
        /// </returns>
        public IStringFloatFloatMapData Read()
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
            // These casts assume the port returns a float matrix with a string x-vector and a
            // float y-vector; any other layout throws an invalid cast.
            IMapValue tmpMapValue = (IMapValue)tmpBaseValue;
            IFloatMatrixValue tmpFcnVector = (IFloatMatrixValue)tmpMapValue.FcnValues;
            IStringVectorValue tmpXVector = (IStringVectorValue)tmpMapValue.XVector;
            IFloatVectorValue tmpYVector = (IFloatVectorValue)tmpMapValue.YVector;

            // Create the result
            StringFloatFloatMapData result = new StringFloatFloatMapData();
            // The function values and the y-axis are converted with their framework metadata, so
            // they reflect any unit switch. The string x-axis takes no metadata.
            result.FcnValues = ComplexTransformer.TransformFloatMatrixValue(tmpFcnVector, this.FcnFrameworkMetaData);
            result.XValues = ComplexTransformer.TransformStringVectorValue(tmpXVector);
            result.YValues = ComplexTransformer.TransformFloatVectorValue(tmpYVector, this.YFrameworkMetaData);

            // return the value
            return result;
        }

        /// <summary>
        /// Writes the complex quantity value.
        /// </summary>
        /// <param name="value">Complex quantity value that should be written.</param>
        public void Write(IStringFloatFloatMapData value)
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

            // Every row of the function matrix must have XCount entries; the flag turns true when
            // any row differs.
            foreach (IList<IFloatQuantity> list in value.FcnValues)
            {
                if (XCount != list.Count)
                    m_FcnValuesMatch = true;
            }

            // The matrix needs YCount rows, XCount x-labels and YCount y-values. For example, with
            // XCount 4 and YCount 2, that is 2 rows of 4, 4 strings and 2 floats. Nothing is
            // written unless all checks pass.
            if (YCount != value.FcnValues.Count || 
                XCount != value.XValues.Count ||
                YCount != value.YValues.Count ||
                m_FcnValuesMatch)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // Create the value-container that should be written.
            IMapValue tmpBaseValue = ValueFactory.CreateMapValue(
                ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)this.YTestbenchMetaData).Unit),
                ComplexTransformer.TransformFloatMatrixQuantity(value.FcnValues, ((FloatMetaData)this.FcnTestbenchMetaData).Unit));

            // Attribute states are set on the container before the write, and the reference lets
            // the call replace the container.
            this.SetAttributeStates(ref tmpBaseValue);

            // The write targets the same label id that Read uses.
            this.PortConnector.Write(this.RealTestbenchLabel.Id, tmpBaseValue);
        }
        #endregion // IMapVariable

               #region IStringFloatFloatMapVariable Members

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
        public IStringMetaData XFrameworkMetaData
        {
            get { return this.m_xFrameworkMetaData; }
        }
        ///<summary>
        ///Profile metadata of the y axis.
        ///</summary>
        public IFloatMetaData YFrameworkMetaData
        {
            get { return this.m_yFrameworkMetaData; }
        }
        /// <summary>
        /// Sets a new unit for fcn axis.
        /// </summary>
        /// <param name="unit">New unit for the fcn axis of this variable.</param>
        public void SetFcnUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            // The x-axis holds strings and cannot switch unit, so only the function and y axes
            // have setters.
            this.m_fcnFrameworkMetaData.SwitchUnit(unit);
        }
        /// <summary>
        /// Sets a new unit for y axis.
        /// </summary>
        /// <param name="unit">New unit for the y axis of this variable.</param>
        public void SetYUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            this.m_yFrameworkMetaData.SwitchUnit(unit);
        }
        #endregion
    }
}
