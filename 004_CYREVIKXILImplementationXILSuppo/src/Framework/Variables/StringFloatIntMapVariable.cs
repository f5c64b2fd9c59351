/*
 * Wraps a testbench map label that has a string X axis, a float Y axis and integer function
 * values, and exposes it as a framework variable. The constructor gives the function values and
 * the Y axis a unit and a min/max range, while the string X axis gets only access flags. Read
 * fetches the map from the port connector and converts the integer matrix and the Y vector through
 * their framework metadata. Write checks access and axis lengths, converts into the testbench
 * units and sends the map back. SetFcnUnit and SetYUnit change the units that later reads convert
 * into.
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

    public class StringFloatIntMapVariable : MapVariable, IStringFloatIntMapVariable
    {
        #region Members

        /// <summary>
        /// Integer metadata for the function values; its range is built as a quantity in the
        /// function unit and then turned into integers.
        /// </summary>
        private IntMetaData m_fcnFrameworkMetaData;
        private StringMetaData m_xFrameworkMetaData;
        private FloatMetaData m_yFrameworkMetaData;


        #endregion
        #region Public Methods

        public StringFloatIntMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // Item must be a map label type, or this cast throws InvalidCastException before any
            // metadata is set.
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType realTestbenchMap = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;

            this.m_fcnFrameworkMetaData = new CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData.IntMetaData();
            this.m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            this.m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // CreateMinQuantity and CreateMaxQuantity return quantities that ConvertToInt turns
            // into integer bounds. The unit is assigned just before so that the bounds are created
            // in it.
            this.m_fcnFrameworkMetaData.Min = this.CreateMinQuantity(realTestbenchMap.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            this.m_fcnFrameworkMetaData.Max = this.CreateMaxQuantity(realTestbenchMap.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();

            // The string X axis has no unit or range, only the access flags shared with the other
            // axes.
            this.m_xFrameworkMetaData = new StringMetaData();
            this.m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            this.m_yFrameworkMetaData = new FloatMetaData();
            this.m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            this.m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            this.m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
            this.m_yFrameworkMetaData.Min = this.CreateMinQuantity(realTestbenchMap.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
            this.m_yFrameworkMetaData.Max = this.CreateMaxQuantity(realTestbenchMap.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
        }

        public IStringFloatIntMapData Read()
        {
            // Throws only if none of the three axes is readable.
            if (!this.FcnFrameworkMetaData.IsReadable && !this.XFrameworkMetaData.IsReadable && !this.YFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
            }

            IBaseValue val = this.PortConnector.Read(this.RealTestbenchLabel.Id);
            IMapValue mapVal = (IMapValue)val;

            // The map must hold an integer matrix, a string vector and a float vector, or these
            // casts throw InvalidCastException.
            IIntMatrixValue fcnValue = (IIntMatrixValue)mapVal.FcnValues;
            IStringVectorValue xValue = (IStringVectorValue)mapVal.XVector;
            IFloatVectorValue yValue = (IFloatVectorValue)mapVal.YVector;

            StringFloatIntMapData mapData = new StringFloatIntMapData();
            // The function values and Y values go through their framework metadata, so units set
            // by SetFcnUnit and SetYUnit apply; the string X values need no metadata.
            mapData.FcnValues = this.ComplexTransformer.TransformIntMatrixValue(fcnValue, this.m_fcnFrameworkMetaData);
            mapData.XValues = this.ComplexTransformer.TransformStringVectorValue(xValue);
            mapData.YValues = this.ComplexTransformer.TransformFloatVectorValue(yValue, this.m_yFrameworkMetaData);

            return mapData;
        }

        public void Write(IStringFloatIntMapData value)
        {
            if (!this.FcnFrameworkMetaData.IsWriteable && !this.XFrameworkMetaData.IsWriteable && !this.YFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
            }

            // Each integer row must hold XCount entries, and the matrix must have YCount rows. For
            // example, XCount 2 and YCount 3 need three rows of two, two X strings and three Y
            // values; any row of another length fails the whole write.
            bool fcnInvalid = false;
            foreach (IList<IIntQuantity> fcnList in value.FcnValues)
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

            // The integer function values and the Y values are converted into the testbench
            // metadata units, which must be IntMetaData and FloatMetaData or the casts throw. The
            // factory order is X, then Y, then the function values.
            IMapValue mapVal = this.ValueFactory.CreateMapValue(
                this.ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                this.ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)this.YTestbenchMetaData).Unit),
                this.ComplexTransformer.TransformIntMatrixQuantity(value.FcnValues, ((IntMetaData)this.FcnTestbenchMetaData).Unit));

            // Passed by ref, so the map sent to the port is whatever SetAttributeStates leaves in
            // mapVal.
            SetAttributeStates(ref mapVal);

            this.PortConnector.Write(this.RealTestbenchLabel.Id, mapVal);
        }

        #endregion

        #region IMapVariable Members

        /// <summary>
        /// Switches the function-value unit used by later Read calls; Write converts into the
        /// testbench unit instead.
        /// </summary>
        public void SetFcnUnit(IUnit unit)
        {
            m_fcnFrameworkMetaData.SwitchUnit(unit);
        }

        public void SetYUnit(IUnit unit)
        {
            m_yFrameworkMetaData.SwitchUnit(unit);
        }
        #endregion

        #region IMapVariable Member

        public IIntMetaData FcnFrameworkMetaData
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


    }

}
