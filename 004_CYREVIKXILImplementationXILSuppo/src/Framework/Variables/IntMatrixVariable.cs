using System.Collections.Generic;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{

    /// <summary>
    /// Integer matrix variable for framework labels
    /// </summary>
    public class IntMatrixVariable : MatrixVariable, IIntMatrixVariable
    {
        /// <summary>
        /// Integer meta data used for unit switching
        /// </summary>
        private IntMetaData m_frameworkMetaData;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="realFrameworkLabel">Mapping framework label description</param>
        /// <param name="realTestbenchLabel">Mapping testbench label description</param>
        /// <param name="smartAccess">Smart access object with easier access to lists</param>
        /// <param name="framework">Framework object</param>
        /// <param name="testbench">Testbench object</param>
        /// <param name="portConnector">PortConnector</param>
        /// <param name="realLabelMapping">real mapping access</param>
        public IntMatrixVariable(
            MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess,
            IFramework framework,
            ITestbench testbench,
            PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            //The testbench label has to be of an appropriate type to be able to create this
            MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchSimpleType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

            //Set the meta datas
            m_frameworkMetaData = new IntMetaData();
            // Read and write permissions are taken from the framework label, not from the
            // testbench label.
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);

            // Limits come from the function axis of the testbench metadata and are converted to
            // the framework unit before being narrowed to integers.
            m_frameworkMetaData.Min = CreateMinQuantity(testbenchSimpleType.Metadata, (Unit)m_frameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            m_frameworkMetaData.Max = CreateMaxQuantity(testbenchSimpleType.Metadata, (Unit)m_frameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();

        }

        #region IIntMatrixVariable Members



        /// <summary>
        /// Reads values from the framework variable
        /// </summary>
        /// <returns>Framework view of the variable's values, list of lists containing all values must have the same length</returns>
        public IList<IList<IIntQuantity>> Read()
        {
            // A write-only label is rejected before the port is read.
            if (!FrameworkMetaData.IsReadable)
            {
                //The variable is write only and thus is not readable
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
            }

            IBaseValue testbenchValue = this.PortConnector.Read(this.RealTestbenchLabel.Id);
            // The port is expected to return an int matrix for this label; any other value type
            // makes this cast throw.
            IIntMatrixValue intMatrixValue = (IIntMatrixValue)testbenchValue;
            //XCount and YCount are guaranteed to be correct because we retrieved the test bench value using a port(with a defined XCount and YCount)
            IList<IList<IIntQuantity>> intQuantities = new List<IList<IIntQuantity>>();
            // The result is a list of rows in the framework unit, using whichever unit SetUnit
            // last selected.
            intQuantities = this.ComplexTransformer.TransformIntMatrixValue(intMatrixValue, FrameworkMetaData);
            
            return intQuantities;
        }

        /// <summary>
        /// Writes values to the framework variable
        /// </summary>
        /// <param name="value">Value to be written to the framework variable, list of lists and the lists inside, must have the same length respectively</param>
        public void Write(IList<IList<IIntQuantity>> value)
        {
            if (!FrameworkMetaData.IsWriteable)
            {
                //The variable is read only and thus not writable
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
            }

            //check whether the length of the distinct lists inside the list of lists are identical
            bool isUnequal = false;
            // Every row is checked instead of stopping at the first mismatch; the outcome is the
            // same either way. A null row throws NullReferenceException here.
            foreach (IList<IIntQuantity> single in value)
            {
                // Each inner list is one row and must hold exactly XCount elements.
                if (this.XCount != single.Count)
                {
                    isUnequal = true;
                }
            }

            // The outer list must hold YCount rows. For example, with XCount 3 and YCount 2, the
            // input {{1,2,3},{4,5,6}} passes, while {{1,2,3},{4,5}} or a third row throws.
            if ((this.YCount != value.Count) || isUnequal)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH(); //Well mhm, there is not good fitting ExceptionType to use here, I think, but this comes closest, since the length of a variable is only given by the axis
            }

            // Values are converted into the testbench unit only after both dimensions have been
            // validated, so malformed input never reaches the transformer.
            IMatrixValue testbenchMatrixValue = ValueFactory.CreateIntMatrixValue(this.ComplexTransformer.TransformIntMatrixQuantity(value, ((IntMetaData)TestbenchMetaData).Unit).Value);
            // Attribute states are applied to the matrix value before it is written to the port.
            SetAttributeStates(ref testbenchMatrixValue);

            // The port write happens only after the permission, dimension and unit steps have all
            // succeeded.
            this.PortConnector.Write(this.RealTestbenchLabel.Id, testbenchMatrixValue);
        }

        public void SetUnit(IUnit unit)
        {
            // Switching the unit affects later reads, and the limits held in the framework
            // metadata. The testbench unit used by Write stays unchanged.
            m_frameworkMetaData.SwitchUnit(unit);
        }

        #endregion

        #region IIntMatrixVariable Properties

        /// <summary>
        /// This exposes the framework-side metadata, which holds permissions, unit and limits.
        /// </summary>
        public IIntMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }
        
        #endregion
    }
}
