/*
 * Connects a two-dimensional map to a testbench port, where the X axis, the Y axis and the
 * function values are all strings. None of the three axes has a unit or limits, so each metadata
 * object holds only the readable and writable flags copied from the framework label. Reads cast
 * the port value into a string matrix and two string vectors and convert each one without
 * metadata. Writes check the matrix shape against the base class's XCount and YCount, then build a
 * map value and send it through the port connector.
 */
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using System;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    public class StringStringStringMapVariable : MapVariable, IStringStringStringMapVariable
    {
        private MetaData.StringMetaData m_fcnFrameworkMetaData;
        private MetaData.StringMetaData m_xFrameworkMetaData;
        private MetaData.StringMetaData m_yFrameworkMetaData;
        /// <summary>
        /// All three axes get the same two access flags from the framework label and no unit or
        /// limits.
        /// </summary>
        public StringStringStringMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
            : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            MappingTestbenchLabelListTestbenchLabelTestbenchMapType mapType = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;
            m_fcnFrameworkMetaData = new MetaData.StringMetaData();
            m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_xFrameworkMetaData = new MetaData.StringMetaData();
            m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_yFrameworkMetaData = new MetaData.StringMetaData();
            m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
        }

        public IStringStringStringMapData Read()
        {
            // Throws only when none of the three axes is readable.
            if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable && !YFrameworkMetaData.IsReadable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
            }
            IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
            IMapValue mapValue = (IMapValue)baseValue;
            // The function values must be a string matrix and both axis vectors must be string
            // vectors; any other type makes these casts throw.
            IStringMatrixValue fcnValue = (IStringMatrixValue)mapValue.FcnValues;
            IStringVectorValue xValue = (IStringVectorValue)mapValue.XVector;
            IStringVectorValue yValue = (IStringVectorValue)mapValue.YVector;
            StringStringStringMapData data = new StringStringStringMapData();
            data.FcnValues = ComplexTransformer.TransformStringMatrixValue(fcnValue);
            data.XValues = ComplexTransformer.TransformStringVectorValue(xValue);
            data.YValues = ComplexTransformer.TransformStringVectorValue(yValue);
            return data;
        }

        public void Write(IStringStringStringMapData value)
        {
            if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable && !YFrameworkMetaData.IsWriteable)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
            }
            // Set when any row of the function matrix has a length other than XCount. The loop
            // keeps running after the first mismatch, but the result is the same.
            bool maxXCount = false;
            // Each element of FcnValues is taken as one row, and the foreach converts it to a list
            // of string quantities.
            foreach(System.Collections.Generic.List<IStringQuantity> listy in value.FcnValues)
            {
                if (XCount != listy.Count)
                {
                    maxXCount = true;
                }
            }
            // The matrix must have YCount rows of XCount entries each, with XCount X values and
            // YCount Y values. For example, XCount 3 and YCount 2 need two rows of three, three X
            // strings and two Y strings, and a single row of length 4 is enough to fail.
            if (YCount != value.FcnValues.Count ||  XCount != value.XValues.Count || YCount != value.YValues.Count || maxXCount)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
            }
            
                // Arguments go in the order X vector, Y vector, then function matrix, and all
                // three are converted without units.
                IMapValue mapValue = ValueFactory.CreateMapValue(
                    ComplexTransformer.TransformStringVectorQuantity(value.XValues),
                    ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                    ComplexTransformer.TransformStringMatrixQuantity(value.FcnValues));

                // Attribute states are applied to the map value, passed by reference, before it is
                // written to the port.
                SetAttributeStates(ref mapValue);
                PortConnector.Write(RealTestbenchLabel.Id, mapValue);
            
        }

        #region IStringStringStringMapVariable Members

        public IStringMetaData FcnFrameworkMetaData
        {
            get { return m_fcnFrameworkMetaData; }
        }

        public IStringMetaData XFrameworkMetaData
        {
            get { return m_xFrameworkMetaData; }
        }
        #endregion

        public IStringMetaData YFrameworkMetaData
        {
            get { return m_yFrameworkMetaData; }
        }
    }
}
