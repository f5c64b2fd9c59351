/*
 * Presents a testbench map whose X and Y axes are string vectors and whose function values are a
 * boolean matrix as framework map data. Three metadata objects, one per part, take their readable
 * and writable flags from the framework label, and Read and Write check them before using the
 * port. Read casts the port value to a map and converts each part with ComplexTransformer. Write
 * validates the row and axis lengths against XCount and YCount, builds a new map value and sends
 * it after SetAttributeStates.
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
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    public class StringStringBoolMapVariable : MapVariable, IStringStringBoolMapVariable
    {
        private BoolMetaData m_fcnFrameworkMetaData;
        private StringMetaData m_xFrameworkMetaData;
        private StringMetaData m_yFrameworkMetaData;


        public StringStringBoolMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess,
            IFramework framework,
            ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector,
                realLabelMapping)
        {
            // Item is cast to map type information, so construction throws if the testbench label
            // does not describe a map.
            var realMetaData =
                (MappingTestbenchLabelListTestbenchLabelTestbenchMapType) realTestbenchLabel.Item;

            // No part of this map needs a unit or limits, so each metadata object gets only the
            // access flags.
            m_fcnFrameworkMetaData = new BoolMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            m_xFrameworkMetaData = new StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

            m_yFrameworkMetaData = new StringMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }


        public IStringStringBoolMapData Read()
        {
            // Throws only when none of the three parts is readable; since all three share the
            // label's flags, that happens when the label is not readable.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable && !YFrameworkMetaData.IsReadable)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }
            var baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            var value = (IMapValue) baseValue;
            // Expects boolean function values and string axes; any other element type makes these
            // casts throw InvalidCastException.
            var fcn = (IBooleanMatrixValue) value.FcnValues;
            var x = (IStringVectorValue) value.XVector;
            var y = (IStringVectorValue) value.YVector;
            var fcnData = new StringStringBoolMapData();
            fcnData.FcnValues = ComplexTransformer.TransformBoolMatrixValue(fcn);
            fcnData.XValues = ComplexTransformer.TransformStringVectorValue(x);
            fcnData.YValues = ComplexTransformer.TransformStringVectorValue(y);
            return fcnData;
        }


        public void Write(IStringStringBoolMapData value)
        {
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable && !YFrameworkMetaData.IsWriteable)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            bool sizeDifference=false;
            // Rows are compared with XCount, the X axis length, so each row must hold one value
            // per X entry.
            foreach (IList<IBoolQuantity> curveRow in value.FcnValues)
            {
                if(XCount != curveRow.Count)
                {
                    sizeDifference = true;
                }
            }
            // Example: with XCount 2 and YCount 3, three rows of two booleans plus 2 X strings and
            // 3 Y strings pass; if any row has length 1, the write fails through sizeDifference.
            if (YCount != value.FcnValues.Count || XCount != value.XValues.Count || YCount != value.YValues.Count || sizeDifference)
            {
                throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            // Neither axis carries a unit, so all three parts are transformed without metadata,
            // unlike the float X axis in FloatStringStringMapVariable.
            var testbenchValue = ValueFactory.CreateMapValue(
                ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                ComplexTransformer.TransformBoolMatrixQuantity(value.FcnValues));
            // Attribute states are set on the new map before it goes to the port.
            SetAttributeStates(ref testbenchValue);
            PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
        }


        public IBoolMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        public IStringMetaData YFrameworkMetaData
        {
            get { return m_yFrameworkMetaData; }
        }
    }
}
