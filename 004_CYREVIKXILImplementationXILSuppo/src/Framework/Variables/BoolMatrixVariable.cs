using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Bool matrix variable that always covers the whole testbench matrix; there is no element
    /// association here.
    /// </summary>
    public class BoolMatrixVariable : MatrixVariable, IBoolMatrixVariable
    {
        /// <summary>Meta data of this variable</summary>
        private BoolMetaData m_frameworkMetaData;

        /// <summary>
        /// Constructor of <see cref="BoolMatrixVariable">BoolMatrixVariable</see>
        /// </summary>
        /// <param name="realFrameworkLabel">Framework Label of this BoolMatrixVariable as held in the GlobalMapping</param>
        /// <param name="realTestbenchLabel">Testbench Label of this BoolMatrixVariable as held in the GlobalMapping</param>
        /// <param name="smartAccess">Instance of SmartAccess to retreive required objects from.</param>
        /// <param name="framework">The framework this variable belongs to</param>
        /// <param name="testbench">The testbench this variable belongs to</param>
        /// <param name="portConnector">The portConnector this variable uses for Read/Write access</param>
        public BoolMatrixVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel
                                    , SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping) 
        {
            // The cast throws if the testbench label is not of simple type; the result is
            // otherwise unused.
            MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

            // instantiate and build up framework meta data
            m_frameworkMetaData = new BoolMetaData();
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }

        #region IBoolMatrixVariable Members

        public IList<IList<IBoolQuantity>> Read()
		{
			if (!FrameworkMetaData.IsReadable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
			}


            IBaseValue label = PortConnector.Read(RealTestbenchLabel.Id);
            // Throws an invalid cast if the testbench label does not hold a bool matrix.
            IBooleanMatrixValue matrixValue = (IBooleanMatrixValue)label;
            IList<IList<IBoolQuantity>> returnValue = new List<IList<IBoolQuantity>>();


            returnValue = ComplexTransformer.TransformBoolMatrixValue(matrixValue);


            return returnValue;
        }

        public void Write(IList<IList<IBoolQuantity>> value)
		{
			if (!FrameworkMetaData.IsWriteable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
			}

            
            // Every row must have XCount entries and there must be YCount rows; for example, with
            // XCount 3 and YCount 2 the input must be two lists of three.
            bool xLengthMismatch = false;

            // Each row may be any IList implementation; a null value throws before the length
            // check.
            foreach (IList<IBoolQuantity> element in value)
            {
                if (this.XCount != element.Count)
                {
                    xLengthMismatch = true;
                }
            }

            // An empty input passes only if YCount is zero.
            if (this.YCount != value.Count || xLengthMismatch)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }


            // The whole matrix is written at once, replacing every element on the testbench.
            IMatrixValue testbenchValue = ValueFactory.CreateBooleanMatrixValue(ComplexTransformer.TransformBoolMatrixQuantity(value).Value);
            SetAttributeStates(ref testbenchValue);
            this.PortConnector.Write(this.RealTestbenchLabel.Id, testbenchValue);
        }

        public IBoolMetaData FrameworkMetaData
        {
            get
            {
                return this.m_frameworkMetaData;
            }
        }
        #endregion
    }
}
