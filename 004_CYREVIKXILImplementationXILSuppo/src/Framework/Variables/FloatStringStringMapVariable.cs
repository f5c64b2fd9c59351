/*
 * Presents a testbench map as framework data whose X axis holds float values with a unit, whose Y
 * axis holds strings and whose function values form a string matrix. The constructor builds one
 * metadata object per part, each with the framework label's readable and writable flags. It also
 * gives the X axis a unit, plus min and max derived from the testbench map's X axis metadata. Read
 * converts the port's map value part by part through ComplexTransformer; Write checks the supplied
 * data against the axis lengths before building and sending a new map value.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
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
    public class FloatStringStringMapVariable : MapVariable, IFloatStringStringMapVariable
    {
        /// <summary>
        /// One metadata object per part of the map; only the X axis entry is given a unit and
        /// limits.
        /// </summary>
        private StringMetaData m_fcnFrameworkMetaData;
        private FloatMetaData m_xFrameworkMetaData;
        private StringMetaData m_yFrameworkMetaData;


        public FloatStringStringMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess,
            IFramework framework,
            ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector,
                realLabelMapping)
        {
            // Item is cast to map type information, so construction throws if the testbench label
            // describes something else.
            var realMetaData =
                (MappingTestbenchLabelListTestbenchLabelTestbenchMapType) realTestbenchLabel.Item;

            m_fcnFrameworkMetaData = new StringMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            m_xFrameworkMetaData = new FloatMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            // The unit is resolved by name from the framework label's X axis unit id. Min and Max
            // are then created in that unit, so the unit has to be assigned first.
            m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
            m_xFrameworkMetaData.Min = CreateMinQuantity(realMetaData.XAxisMetadata,
                (Units.Unit) m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);
            m_xFrameworkMetaData.Max = CreateMaxQuantity(realMetaData.XAxisMetadata,
                (Units.Unit) m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);

            m_yFrameworkMetaData = new StringMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }


        public IFloatStringStringMapData Read()
        {
            // All three metadata objects copy the same flags, so this check throws exactly when
            // the framework label itself is not readable.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable && !YFrameworkMetaData.IsReadable)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }
            var baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // The casts expect function values as a string matrix, a float X vector and a string Y
            // vector; any other layout throws InvalidCastException.
            var value = (IMapValue) baseValue;
            var fcn = (IStringMatrixValue) value.FcnValues;
            var x = (IFloatVectorValue) value.XVector;
            var y = (IStringVectorValue) value.YVector;
            var fcnData = new FloatStringStringMapData();
            fcnData.FcnValues = ComplexTransformer.TransformStringMatrixValue(fcn);
            // Only the X values are converted with framework metadata, so after SetXUnit they come
            // back in the newly chosen unit.
            fcnData.XValues = ComplexTransformer.TransformFloatVectorValue(x, XFrameworkMetaData);
            fcnData.YValues = ComplexTransformer.TransformStringVectorValue(y);
            return fcnData;
        }


        public void Write(IFloatStringStringMapData value)
        {
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable && !YFrameworkMetaData.IsWriteable)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            bool sizeDifference = false;
            // Every row is checked against XCount, and the flag stays set once any row differs, so
            // one short row among many still fails.
            foreach (IList<IStringQuantity> curveRow in value.FcnValues)
            {
                if (XCount != curveRow.Count)
                {
                    sizeDifference = true;
                }
            }
            // Example: with XCount 3 and YCount 2, the data must have 2 rows of 3 function values,
            // 3 X values and 2 Y values; anything else throws an axis length mismatch and nothing
            // is written.
            if (YCount != value.FcnValues.Count || XCount != value.XValues.Count || YCount != value.YValues.Count || sizeDifference)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            // X values are transformed using the unit of XTestbenchMetaData, the testbench side,
            // rather than the framework unit that Read uses.
            var testbenchValue = ValueFactory.CreateMapValue(
                ComplexTransformer.TransformFloatVectorQuantity(value.XValues,
                    ((FloatMetaData) XTestbenchMetaData).Unit), ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                ComplexTransformer.TransformStringMatrixQuantity(value.FcnValues));
            // Attribute states are applied to the new map before it is sent to the port.
            SetAttributeStates(ref testbenchValue);
            PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
        }


        /// <summary>
        /// Changes only the framework X unit, which Read uses to convert X values; Write keeps
        /// using the testbench unit.
        /// </summary>
        public void SetXUnit(IUnit unit)
        {
            m_xFrameworkMetaData.SwitchUnit(unit);
        }


        public IStringMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        public IFloatMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        public IStringMetaData YFrameworkMetaData
        {
            get { return m_yFrameworkMetaData; }
        }
    }
}
