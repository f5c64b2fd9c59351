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
    public class FloatFloatBoolMapVariable : MapVariable, IFloatFloatBoolMapVariable
    {
        #region Fields
        /// <summary>
        /// Holds the quantity of the fcn-axis.
        /// </summary>
        private BoolMetaData m_fcnFrameworkMetaData;

        /// <summary>
        /// Holds the quantity of the x-axis.
        /// </summary>
        private FloatMetaData m_xFrameworkMetaData;

        /// <summary>
        /// Holds the quantity of the y-axis.
        /// </summary>
        private FloatMetaData m_yFrameworkMetaData;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FloatFloatBoolMapVariable"/> class.
        /// </summary>
        /// <param name="realFrameworkLabel">The real framework label.</param>
        /// <param name="realTestbenchLabel">The real testbench label.</param>
        /// <param name="smartAccess">The smart access.</param>
        /// <param name="framework">The framework.</param>
        /// <param name="testbench">The testbench.</param>
        /// <param name="portConnector">The port connector.</param>
        /// <param name="realLabelMapping">The real label mapping.</param>
        public FloatFloatBoolMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label's item is cast straight to the map type, so a label of any other
            // kind fails here with an invalid cast before any axis metadata exists.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType m_mapping = ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item);

            // Instantiate the meta data for each axis
            this.m_fcnFrameworkMetaData = new BoolMetaData();
            // Readability and writability come from the one framework label and are copied to
            // every axis, so the three axes always start with the same flags.
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // Instantiate the meta data for the x-axis...
            this.m_xFrameworkMetaData = new FloatMetaData();
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // ...including the unit and min/max value
            this.m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            // Min and max are built in the unit just resolved for the x-axis, so the unit has to
            // be set before these two calls.
            this.m_xFrameworkMetaData.Min = CreateMinQuantity(m_mapping.XAxisMetadata, (Unit)this.m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);
            this.m_xFrameworkMetaData.Max = CreateMaxQuantity(m_mapping.XAxisMetadata, (Unit)this.m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);

            // Instantiate the meta data for the y-axis...
            this.m_yFrameworkMetaData = new FloatMetaData();
            this.m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            // ...including the unit and min/max value.
            this.m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            // The y-axis limits use the y-axis unit, resolved from its own unit id, which can
            // differ from the x-axis unit.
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
        public IFloatFloatBoolMapData Read()
        {
            // Check for eVARIABLES_NOT_READABLE
            if (!FcnFrameworkMetaData.IsReadable 
                && !XFrameworkMetaData.IsReadable 
                && !YFrameworkMetaData.IsReadable)
            {
                // Reading is refused only when no axis at all is readable; one readable axis is
                // enough to read the whole table.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            // Declare value container for the read value
            IBaseValue tmpBaseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // These casts assume the port returns a map whose function values are a boolean matrix
            // and whose axes are float vectors; any other shape throws an invalid cast.
            IMapValue tmpMapValue = (IMapValue)tmpBaseValue;
            IBooleanMatrixValue tmpFcnVector = (IBooleanMatrixValue)tmpMapValue.FcnValues;
            IFloatVectorValue tmpXVector = (IFloatVectorValue)tmpMapValue.XVector;
            IFloatVectorValue tmpYVector = (IFloatVectorValue)tmpMapValue.YVector;

            // Create the result
            FloatFloatBoolMapData result = new FloatFloatBoolMapData();
            // The boolean function values take no metadata, since they have no unit to convert.
            result.FcnValues = ComplexTransformer.TransformBoolMatrixValue(tmpFcnVector);
            // The float axes are converted using the framework metadata, so the values come back
            // in whatever unit the axis currently holds after any unit switch.
            result.XValues = ComplexTransformer.TransformFloatVectorValue(tmpXVector, this.XFrameworkMetaData);
            result.YValues = ComplexTransformer.TransformFloatVectorValue(tmpYVector, this.YFrameworkMetaData);

            // return the value
            return result;
        }

        /// <summary>
        /// Writes the complex quantity value.
        /// </summary>
        /// <param name="value">Complex quantity value that should be written.</param>
        public void Write(IFloatFloatBoolMapData value)
        {
            // Check for eVARIABLES_NOT_WRITEABLE
            if (!FcnFrameworkMetaData.IsWriteable
                && !XFrameworkMetaData.IsWriteable
                && !YFrameworkMetaData.IsWriteable)
            {
                // As with reading, writing is refused only when every axis is non-writable.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            // Check for eVARIABLES_AXIS_LENGTH_MISMATCH
            bool m_FcnValuesMatch = false;

            // Every row of the function matrix must hold XCount entries; one short or long row is
            // enough to fail the whole write.
            foreach (IList<IBoolQuantity> list in value.FcnValues)
            {
                // Despite its name, the flag is set to true when a row length does not match.
                if (XCount !=list.Count)
                    m_FcnValuesMatch = true;
            }

            // The matrix must have YCount rows, with XCount and YCount points on the axes. For
            // example, with XCount 3 and YCount 2, the data needs 2 rows of 3 values, 3 x-values
            // and 2 y-values. All checks run before anything is sent to the port.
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
                ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)this.YTestbenchMetaData).Unit),
                ComplexTransformer.TransformBoolMatrixQuantity(value.FcnValues));

            // Attribute states are applied to the container before it is written, and the
            // container is passed by reference so the call can replace it.
            this.SetAttributeStates(ref tmpBaseValue);

            // The write goes to the same testbench label id that Read uses, so a write followed by
            // a read addresses the same table.
            this.PortConnector.Write(this.RealTestbenchLabel.Id, tmpBaseValue);
        }
        #endregion // IMapVariable

               #region IFloatFloatBoolMapVariable Members

        ///<summary>
        ///Profile metadata of the fcn axis.
        ///</summary>
        public IBoolMetaData FcnFrameworkMetaData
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
        public IFloatMetaData YFrameworkMetaData
        {
            get { return this.m_yFrameworkMetaData; }
        }
        /// <summary>
        /// Sets a new unit for x axis.
        /// </summary>
        /// <param name="unit">New unit for the x axis of this variable.</param>
        public void SetXUnit(Interfaces.Framework.Variables.Units.IUnit unit)
        {
            // Only the x and y axes can change unit. The boolean function axis has no unit, so
            // there is no matching setter for it.
            this.m_xFrameworkMetaData.SwitchUnit(unit);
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
