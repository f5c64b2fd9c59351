/*
 * Lets a test bench curve label, with a string X axis and bool function values, be read and
 * written as a framework curve variable. The constructor builds one metadata object per axis from
 * the framework label's access flags, and Read and Write check them before they reach the port
 * connector. Read fetches the label's value by test bench label id and turns both vectors into a
 * StringBoolCurveData. Write checks both list lengths against Count, builds a curve value from the
 * two lists, passes it through SetAttributeStates and writes the result to the same label id.
 */
using System;
using System.Linq;

using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Curve variable whose function values are a bool vector over a string X axis, read from and
    /// written to a single test-bench label through the port connector.
    /// </summary>
    public class StringBoolCurveVariable : CurveVariable, IStringBoolCurveVariable
    {

        #region Private-Attributes
        private BoolMetaData m_fcnFrameworkMetaData;
        private StringMetaData m_xFrameworkMetaData;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Everything but the framework label's metadata goes to the base class;
        /// realFrameworkLabel.Metadata is dereferenced here, so a framework label without a
        /// Metadata element fails at construction.
        /// </summary>
        public StringBoolCurveVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            :
            base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            MappingTestbenchLabelListTestbenchLabelTestbenchCurveType curve = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;

            // Both axes get the same IsReadable and IsWriteable values, taken from one framework
            // label, so the checks in Read and Write pass or fail for the two axes together.
            m_fcnFrameworkMetaData = new BoolMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_xFrameworkMetaData = new StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

        }

        #endregion

        #region IStringBoolCurveVariable Member

        public IStringBoolCurveData Read()
        {

            // Throws only when neither axis is readable; with both flags copied from one source, a
            // single false flag already means both are false.
            if (m_fcnFrameworkMetaData.IsReadable == false
                && m_xFrameworkMetaData.IsReadable == false)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }

            //1. read data from testbench
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // The casts here and below assume the label delivers a curve whose function values are
            // a bool vector and whose X vector is a string vector; any other kind raises
            // InvalidCastException.
            ICurveValue curvevalue = (ICurveValue)baseValue;

            IBooleanVectorValue fcnValuesComplex = (IBooleanVectorValue)curvevalue.FcnValues;
            IStringVectorValue xValuesComplex = (IStringVectorValue)curvevalue.XVector;

            StringBoolCurveData value = new StringBoolCurveData();
            value.FcnValues = ComplexTransformer.TransformBoolVectorValue(fcnValuesComplex);
            value.XValues = ComplexTransformer.TransformStringVectorValue(xValuesComplex);

            return value;
        }

        public void Write(IStringBoolCurveData value)
        {

            if (m_fcnFrameworkMetaData.IsWriteable == false
                && m_xFrameworkMetaData.IsWriteable == false)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }

            // Both lists must match Count exactly: with Count 5, five function values but four X
            // values, the check fails on the X side and the axis-length exception is thrown before
            // anything is written.
            if (Count != value.FcnValues.Count
                || Count != value.XValues.Count)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }

            // CreateCurveValue takes the X axis first and the function values second, the reverse
            // of the order in which Read unpacks them.
            ICurveValue curveValue = ValueFactory.CreateCurveValue(ComplexTransformer.TransformStringVectorQuantity(value.XValues), ComplexTransformer.TransformBoolVectorQuantity(value.FcnValues));

            // Passed by ref, so SetAttributeStates may replace the object; whatever curveValue
            // holds afterwards is what gets written.
            SetAttributeStates(ref curveValue);

            PortConnector.Write(RealTestbenchLabel.Id, curveValue);
        }

        public IBoolMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }

        #endregion
    }
}
