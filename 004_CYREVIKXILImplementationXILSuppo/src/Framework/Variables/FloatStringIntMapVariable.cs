using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Map with numeric X axis, text Y axis and integer function values; only the Fcn and X axes
    /// carry a unit and a range.
    /// </summary>
    public class FloatStringIntMapVariable : MapVariable, IFloatStringIntMapVariable
    {
        /// <summary>Meta Data of Fcn axis of this variable</summary>
        private IntMetaData m_fcnFrameworkMetaData;
        /// <summary>Meta Data of x axis of this variable</summary>
        private FloatMetaData m_xFrameworkMetaData;
        /// <summary>Meta Data of y axis of this variable</summary>
        private StringMetaData m_yFrameworkMetaData;


        /// <summary>
        /// Constructor of <see cref="FloatStringIntMapVariable">FloatStringIntMapVariable</see>
        /// </summary>
        /// <param name="realFrameworkLabel">Framework Label of this FloatStringIntMapVariable as held in the GlobalMapping</param>
        /// <param name="realTestbenchLabel">Testbench Label of this FloatStringIntMapVariable as held in the GlobalMapping</param>
        /// <param name="smartAccess">Instance of SmartAccess to retreive required objects from.</param>
        /// <param name="framework">The framework this variable belongs to</param>
        /// <param name="testbench">The testbench this variable belongs to</param>
        /// <param name="portConnector">The portConnector this variable uses for Read/Write access</param>
        public FloatStringIntMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel
                        , SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The cast requires the testbench label to be a map type; its per-axis metadata
            // supplies the ranges below.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType testbenchType = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;

            // instantiate and build up Fcn framework meta data
            m_fcnFrameworkMetaData = new IntMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The unit must be set before Min and Max, since the limits are built in that unit.
            m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The range is built as a general quantity and then converted to int to match the
            // integer function axis.
            m_fcnFrameworkMetaData.Min = CreateMinQuantity(testbenchType.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            m_fcnFrameworkMetaData.Max = CreateMaxQuantity(testbenchType.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();

            // instantiate and build up x framework meta data
            m_xFrameworkMetaData = new FloatMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            m_xFrameworkMetaData.Min = CreateMinQuantity(testbenchType.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
            m_xFrameworkMetaData.Max = CreateMaxQuantity(testbenchType.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);

            // instantiate and build up y framework meta data
            m_yFrameworkMetaData = new StringMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }

        #region IFloatStringIntMapVariable Members

        /// <summary>
        /// Reads the current value of this variable from the testbench.
        /// </summary>
        /// <returns>Returns the current value of this variable instance as currently in the testbench.</returns>
        public IFloatStringIntMapData Read()
		{
			// Reading fails only if none of the three axes is readable; since all three take the
			// same framework flag, they are either all readable or all not.
			if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable && !YFrameworkMetaData.IsReadable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
			}

            IBaseValue labelValue = PortConnector.Read(RealTestbenchLabel.Id);
            IMapValue mapValue = (IMapValue)labelValue;
            // The casts throw if the testbench map stores other element types than int values,
            // float X and text Y.
            IIntMatrixValue intMatrixValue = (IIntMatrixValue)mapValue.FcnValues;
            IFloatVectorValue floatVectorValue = (IFloatVectorValue)mapValue.XVector;
            IStringVectorValue stringVectorValue = (IStringVectorValue)mapValue.YVector;
            FloatStringIntMapData mapData = new FloatStringIntMapData();
            // Fcn and X values pass through the framework metadata so that they come back in the
            // unit currently chosen there.
            mapData.FcnValues = ComplexTransformer.TransformIntMatrixValue(intMatrixValue, FcnFrameworkMetaData);
            mapData.XValues = ComplexTransformer.TransformFloatVectorValue(floatVectorValue, XFrameworkMetaData);
            mapData.YValues = ComplexTransformer.TransformStringVectorValue(stringVectorValue);
            

            return mapData;
        }

        /// <summary>
        /// Writes a value to the testbench.
        /// </summary>
        /// <param name="value">The value to write as currently contained in this variable instance.
        /// </param>
        public void Write(IFloatStringIntMapData value)
		{
			// As in Read, write permission is refused only when no axis is writeable.
			if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable && !YFrameworkMetaData.IsWriteable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
			}


            bool xLengthMismatch = false;

            // Each Fcn row must be an IList with XCount entries; for example, with XCount 4 and
            // YCount 3 there must be three rows of four, four X values and three Y values.
            foreach (IList<IIntQuantity> element in value.FcnValues)
            {
                if (this.XCount != element.Count)
                {
                    xLengthMismatch = true;
                }
            }

            if (this.YCount != value.FcnValues.Count || this.XCount != value.XValues.Count || this.YCount != value.YValues.Count || xLengthMismatch)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }


            // Fcn and X values are converted to the testbench units taken from the testbench
            // metadata; the text Y axis needs no unit.
            IMapValue testbenchValue = ValueFactory.CreateMapValue(ComplexTransformer.TransformFloatVectorQuantity(value.XValues,((FloatMetaData)this.XTestbenchMetaData).Unit),
                ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                ComplexTransformer.TransformIntMatrixQuantity(value.FcnValues,((IntMetaData)this.FcnTestbenchMetaData).Unit));
            // Attribute states must be set before the write so that they go to the testbench with
            // the value.
            SetAttributeStates(ref testbenchValue);
            this.PortConnector.Write(this.RealTestbenchLabel.Id, testbenchValue);
        }

        /// <summary>
        /// Sets the currently used unit for this variables function axis.
        /// </summary>
        /// <param name="unit">The unit to use on re-/write</param>
        public void SetFcnUnit(IUnit unit)
        {
            // Affects only later reads and writes; values already read keep their unit.
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        } 

        /// <summary>
        /// Sets the currently used unit for this variables x axis.
        /// </summary>
        /// <param name="unit">The unit to use on re-/write</param>
		public void SetXUnit(IUnit unit)
        {
            // There is no matching setter for the Y axis, since text values have no unit.
            m_xFrameworkMetaData.SwitchUnit(unit);
        }

        /// <summary>
        /// Returns the MetaData of the function axis as currently set on framework level.
        /// </summary>
        public IIntMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        /// <summary>
        /// Returns the MetaData of the x axis as currently set on framework level.
        /// </summary>
		public IFloatMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }
        /// <summary>
        /// Returns the MetaData of the y axis as currently set on framework level.
        /// </summary>
        public IStringMetaData YFrameworkMetaData
        {
            get { return m_yFrameworkMetaData; }
        }
        #endregion
    }
}
