using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using XSLAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider.SmartAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// BoolVectorVariable = fcn: bool
    /// </summary>
    public class BoolVectorVariable : VectorVariable, IBoolVectorVariable
    {
        #region Attributes

        /// <summary>
        /// the meta data of the framework for the fcn axis
        /// </summary>
        BoolMetaData m_frameworkMetaData;

        #endregion

        #region Constructor

        /// <summary>
        /// constructor for bool
        /// </summary>
        /// <param name="realFrameworkLabel">the framework label of the mapping</param>
        /// <param name="realTestbenchLabel">the testbench label of the mapping</param>
        /// <param name="smartAccess">smart access mechanism to mapping</param>
        /// <param name="framework">framework instance</param>
        /// <param name="testbench">testbench instance</param>
        /// <param name="portConnector">port connector</param>
        public BoolVectorVariable(
            MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            XSLAccess smartAccess,
            IFramework framework,
            ITestbench testbench,
            PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping) :
            base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // The cast requires a simple-type testbench item; a different item type throws here
            // even though the result is not used later in the constructor.
            MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchSimpleType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

            //create the meta data for the fcn axis
            m_frameworkMetaData = new BoolMetaData();
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            // Strings have no unit or range, so only the access flags are set.
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }

        #endregion

        #region IBoolVectorVariable Members

        /// <summary>
        /// reads the bool data from the variable
        /// </summary>
        /// <returns>the read bool values</returns>
        public System.Collections.Generic.IList<IBoolQuantity> Read()
        {
            //check readability
            if (!(FrameworkMetaData.IsReadable))
            {
                // Nothing is read from the port when the variable is not readable.
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }
           
            //read the value
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            // A testbench value that is not a bool vector causes an InvalidCastException here.
            IBooleanVectorValue fcnValue = (IBooleanVectorValue)baseValue;

            IList<IBoolQuantity> value = new List<IBoolQuantity>();
            // The list created above is replaced at once by the transformer result.
            value = ComplexTransformer.TransformBoolVectorValue(fcnValue);

            return value;
        }

        /// <summary>
        /// writes the bool data to the variable
        /// </summary>
        /// <param name="value">value to write</param>
        public void Write(System.Collections.Generic.IList<IBoolQuantity> value)
        {
            //check writeability
            if (!(FrameworkMetaData.IsWriteable))
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            //check axis length
            if (Count != value.Count)
            {
                // The list must have exactly Count entries, so an empty list is accepted only when
                // Count is zero; a null list throws a NullReferenceException before this check.
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            // The quantities are converted to a bool vector value and then rebuilt as a new
            // vector value, so the port receives a freshly created container.
            IVectorValue fcnValue = ValueFactory.CreateBooleanVectorValue(ComplexTransformer.TransformBoolVectorQuantity(value).Value);
            // Attribute states must be applied before the write so the port receives them.
            SetAttributeStates(ref fcnValue);

            PortConnector.Write(RealTestbenchLabel.Id, fcnValue);
        }

       /// <summary>
        /// Property for meatadata
        /// </summary>
        public IBoolMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }

        #endregion

    }
}
