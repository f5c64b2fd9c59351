/*
 * Wraps a testbench map label that has a string X axis, a float Y axis and boolean function
 * values, and exposes it as a framework variable. The constructor builds metadata for each axis
 * from the framework label's access flags, and only the float Y axis also gets a unit and a
 * min/max range. Read fetches the map from the port connector and converts each part, using
 * metadata only for the Y axis. Write checks access and axis lengths, converts the quantities and
 * sends the map back through the same port. SetYUnit is the only unit setter, matching the single
 * axis that has a unit.
 */
using System;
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
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    public class StringFloatBoolMapVariable : MapVariable, IStringFloatBoolMapVariable
    {
        #region Members
        /// <summary>
        /// The boolean function values get access flags only, with no unit or range, and Read
        /// converts them without metadata.
        /// </summary>
        private BoolMetaData m_fcnFrameworkMetaData;
        private StringMetaData m_xFrameworkMetaData;
        private FloatMetaData m_yFrameworkMetaData;
        #endregion

        #region Public Methods

        public StringFloatBoolMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // Item must be a map label type, or this throws InvalidCastException; only its Y-axis
            // metadata is used below.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType realTestbenchMap = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;

            this.m_fcnFrameworkMetaData = new CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData.BoolMetaData();
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            this.m_xFrameworkMetaData = new StringMetaData();
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            this.m_yFrameworkMetaData = new FloatMetaData();
            this.m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The Y unit is set before Min and Max, which are created in that unit from the
            // testbench Y-axis metadata.
            this.m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            this.m_yFrameworkMetaData.Min = this.CreateMinQuantity(realTestbenchMap.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
            this.m_yFrameworkMetaData.Max = this.CreateMaxQuantity(realTestbenchMap.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
        }

        public IStringFloatBoolMapData Read()
        {
            // Reading fails only when no axis is readable.
            if (!this.FcnFrameworkMetaData.IsReadable && !this.XFrameworkMetaData.IsReadable && !this.YFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
            }

            // The value read must be a map holding a boolean matrix, a string vector and a float
            // vector, or the casts below throw InvalidCastException.
            IBaseValue val = this.PortConnector.Read(this.RealTestbenchLabel.Id);
            IMapValue mapVal = (IMapValue)val;

            IBooleanMatrixValue fcnValue = (IBooleanMatrixValue)mapVal.FcnValues;
            IStringVectorValue xValue = (IStringVectorValue)mapVal.XVector;
            IFloatVectorValue yValue = (IFloatVectorValue)mapVal.YVector;

            StringFloatBoolMapData mapData = new StringFloatBoolMapData();
            mapData.FcnValues = this.ComplexTransformer.TransformBoolMatrixValue(fcnValue);
            mapData.XValues = this.ComplexTransformer.TransformStringVectorValue(xValue);
            // Only the Y values pass through metadata, so a unit chosen with SetYUnit affects this
            // part alone.
            mapData.YValues = this.ComplexTransformer.TransformFloatVectorValue(yValue, this.m_yFrameworkMetaData);

            return mapData;
        }

        public void Write(IStringFloatBoolMapData value)
        {
            if (!this.FcnFrameworkMetaData.IsWriteable && !this.XFrameworkMetaData.IsWriteable && !this.YFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
            }

            // There must be YCount boolean rows of XCount entries each, with XValues and YValues
            // of lengths XCount and YCount. For example, XCount 4 and YCount 2 need two rows of
            // four booleans.
            bool fcnInvalid = false;
            foreach (IList<IBoolQuantity> fcnList in value.FcnValues)
            {
                if (this.XCount != fcnList.Count)
                {
                    fcnInvalid = true;
                }
            }

            if ((this.YCount != value.FcnValues.Count) || (this.XCount != value.XValues.Count) || (this.YCount != value.YValues.Count) || (fcnInvalid))
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // The string and boolean parts are converted without units, and only Y is converted
            // into the testbench unit. The factory takes X, then Y, then the function values.
            IMapValue mapVal = this.ValueFactory.CreateMapValue(
                this.ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                this.ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)this.YTestbenchMetaData).Unit),
                this.ComplexTransformer.TransformBoolMatrixQuantity(value.FcnValues));

            // Passed by ref, so the map written below is whatever SetAttributeStates leaves in
            // mapVal.
            SetAttributeStates(ref mapVal);

            this.PortConnector.Write(this.RealTestbenchLabel.Id, mapVal);
        }
        #endregion

        #region IMapVariable Member

        public IBoolMetaData FcnFrameworkMetaData
        {
            get { return this.m_fcnFrameworkMetaData; }
        }

        public IStringMetaData XFrameworkMetaData
        {
            get { return this.m_xFrameworkMetaData; }
        }

        public IFloatMetaData YFrameworkMetaData
        {
            get { return this.m_yFrameworkMetaData; }
        }

        #endregion

        #region IMapVariable Member

        /// <summary>
        /// Later Read calls convert Y values into this unit, while Write converts into the
        /// testbench unit regardless.
        /// </summary>
        public void SetYUnit(IUnit unit)
        {
            m_yFrameworkMetaData.SwitchUnit(unit);
        }

        #endregion
    }
}
