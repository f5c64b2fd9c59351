/*
 * Wraps a testbench map label whose function values, X axis and Y axis are all floats, and exposes
 * it as a framework variable. The constructor builds one metadata object per axis: access flags
 * and unit come from the framework label, and min and max come from the testbench map's axis
 * metadata. Read pulls the raw map from the port connector and converts each part through that
 * framework metadata. Write checks access and axis lengths, converts the quantities into the
 * testbench units and sends the map back through the same port connector. SetFcnUnit, SetXUnit and
 * SetYUnit change the metadata that later Read calls convert into.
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
    public class FloatFloatFloatMapVariable : MapVariable, IFloatFloatFloatMapVariable
    {
        #region Members

        /// <summary>
        /// Function-value metadata. Read hands it to the transformer, and SetFcnUnit switches its
        /// unit.
        /// </summary>
        private FloatMetaData m_fcnFrameworkMetaData;
        private FloatMetaData m_xFrameworkMetaData;
        private FloatMetaData m_yFrameworkMetaData;
        #endregion
        #region Public Methods

        public FloatFloatFloatMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The testbench label's Item must be a map type; any other kind of item throws
            // InvalidCastException here, before any metadata is built.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType realTestbenchMap = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;

            // All three axis metadata objects copy the same readable and writable flags from the
            // framework label.
            this.m_fcnFrameworkMetaData = new FloatMetaData();
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // Each axis gets its own unit: UnitId here, then XAxisUnitId and YAxisUnitId. The unit
            // is assigned before Min and Max because they are created in it, and the cast requires
            // GetUnitByName to return a Unit instance.
            this.m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            this.m_fcnFrameworkMetaData.Min = this.CreateMinQuantity(realTestbenchMap.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);
            this.m_fcnFrameworkMetaData.Max = this.CreateMaxQuantity(realTestbenchMap.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);

            this.m_xFrameworkMetaData = new FloatMetaData();
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            this.m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            this.m_xFrameworkMetaData.Min = this.CreateMinQuantity(realTestbenchMap.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
            this.m_xFrameworkMetaData.Max = this.CreateMaxQuantity(realTestbenchMap.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);

            this.m_yFrameworkMetaData = new FloatMetaData();
            this.m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            this.m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            this.m_yFrameworkMetaData.Min = this.CreateMinQuantity(realTestbenchMap.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
            this.m_yFrameworkMetaData.Max = this.CreateMaxQuantity(realTestbenchMap.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
        }
        #endregion

        #region IMapVariable Members

        /// <summary>
        /// Later Read calls convert function values into this unit; Write ignores it and converts
        /// into the testbench unit.
        /// </summary>
        public void SetFcnUnit(IUnit unit)
        {
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        }

        public void SetXUnit(IUnit unit)
        {
            m_xFrameworkMetaData.SwitchUnit(unit);
        }

        public void SetYUnit(IUnit unit)
        {
            m_yFrameworkMetaData.SwitchUnit(unit);
        }
        #endregion

        #region IMapVariable Members
        public IFloatFloatFloatMapData Read()
        {
            // Throws only when none of the three axes is readable, so one readable axis is enough
            // to read the whole map.
            if (!this.FcnFrameworkMetaData.IsReadable && !this.XFrameworkMetaData.IsReadable && !this.YFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
            }

            // The port returns a generic value that must be a map holding a float matrix and two
            // float vectors; otherwise the casts below throw InvalidCastException.
            IBaseValue val = this.PortConnector.Read(this.RealTestbenchLabel.Id);
            IMapValue mapVal = (IMapValue)val;

            IFloatMatrixValue fcnValue = (IFloatMatrixValue)mapVal.FcnValues;
            IFloatVectorValue xValue = (IFloatVectorValue)mapVal.XVector;
            IFloatVectorValue yValue = (IFloatVectorValue)mapVal.YVector;

            FloatFloatFloatMapData mapData = new FloatFloatFloatMapData();
            // Each part is converted with its own framework metadata, so a unit chosen through the
            // Set...Unit methods applies here.
            mapData.FcnValues = this.ComplexTransformer.TransformFloatMatrixValue(fcnValue, this.FcnFrameworkMetaData);
            mapData.XValues = this.ComplexTransformer.TransformFloatVectorValue(xValue, XFrameworkMetaData);
            mapData.YValues = this.ComplexTransformer.TransformFloatVectorValue(yValue, YFrameworkMetaData);

            return mapData;
        }

        public void Write(IFloatFloatFloatMapData value)
        {
            // As in Read, the write is rejected only when no axis is writeable.
            if (!this.FcnFrameworkMetaData.IsWriteable && !this.XFrameworkMetaData.IsWriteable && !this.YFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
            }

            // The function values must have YCount rows of XCount entries. For example, with
            // XCount 3 and YCount 2, FcnValues needs two lists of three, XValues three entries and
            // YValues two; a row of two entries sets fcnInvalid. The loop keeps going after a bad
            // row and only records the failure.
            bool fcnInvalid = false;
            foreach (IList<IFloatQuantity> fcnList in value.FcnValues)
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

            // Quantities are converted into the testbench metadata units, not the framework ones.
            // The factory takes X, then Y, then the function values. The casts require the base
            // class's testbench metadata to be FloatMetaData.
            IMapValue mapVal = this.ValueFactory.CreateMapValue(
                this.ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((FloatMetaData)this.XTestbenchMetaData).Unit),
                this.ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)this.YTestbenchMetaData).Unit),
                this.ComplexTransformer.TransformFloatMatrixQuantity(value.FcnValues, ((FloatMetaData)this.FcnTestbenchMetaData).Unit));

            // mapVal is passed by ref, so whatever SetAttributeStates leaves in it, possibly
            // another instance, is what gets written.
            SetAttributeStates( ref mapVal);


            this.PortConnector.Write(this.RealTestbenchLabel.Id, mapVal);
        }

        #endregion
        #region IMapVariable Member

        public IFloatMetaData FcnFrameworkMetaData
        {
            get { return this.m_fcnFrameworkMetaData; }
        }

        public IFloatMetaData XFrameworkMetaData
        {
            get { return this.m_xFrameworkMetaData; }
        }

        public IFloatMetaData YFrameworkMetaData
        {
            get { return this.m_yFrameworkMetaData; }
        }

        #endregion
    }
}
