/*
 * Exposes a matrix label of unsigned integer quantities. The constructor takes the access flags
 * and unit from the framework label, and takes the range from the testbench simple-type metadata,
 * converting it to unsigned quantities. Read fetches a uint matrix from PortConnector and turns it
 * into nested lists with the framework metadata. Write checks every row against XCount and the row
 * count against YCount, converts the values into the testbench unit, applies the attribute states
 * and writes. SetUnit switches the framework unit and range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CYREVIK.XIL.Interfaces;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using Error = CYREVIK.XIL.Implementation.Framework.Error;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    public class UIntMatrixVariable : MatrixVariable, IUIntMatrixVariable
    {
        /// <summary>
        /// Kept as the concrete UIntMetaData so that SetUnit can call SwitchUnit on it; callers see
        /// only IUIntMetaData.
        /// </summary>
        private UIntMetaData m_frameworkMetaData;

        public IUIntMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }

        /// <exclude/>
        public UIntMatrixVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
                                 MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
                                 SmartAccess smartAccess,
                                 IFramework framework,
                                 ITestbench testbench,
                                 PortConnector portConnector,
                                 MappingMappingTableLabelMapping realLabelMapping)
        : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // A matrix label here must carry the simple-type element; any other Item type throws
            // InvalidCastException.
            var testbenchSimpleType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

            m_frameworkMetaData = new UIntMetaData();
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The bounds are built with the function axis (eFCN) in the framework unit, then
            // converted with ConvertToUInt so that their type matches UIntMetaData.
            m_frameworkMetaData.Min = CreateMinQuantity(testbenchSimpleType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN)
                .ConvertToUInt();
            m_frameworkMetaData.Max = CreateMaxQuantity(testbenchSimpleType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN)
                .ConvertToUInt();
        }

        public IList<IList<IUIntQuantity>> Read()
        {
            // A matrix has a single value axis, so one readable flag decides access.
            if (!FrameworkMetaData.IsReadable)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);

            var value = PortConnector.Read(RealTestbenchLabel.Id);
            IList<IList<IUIntQuantity>> returnValue = new List<IList<IUIntQuantity>>();
            // The port value must be a uint matrix; another value shape throws
            // InvalidCastException.
            returnValue = ComplexTransformer.TransformUIntMatrixValue((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintMatrixValue)value, FrameworkMetaData);

            return returnValue;
        }

        public void Write(IList<IList<IUIntQuantity>> value)
        {
            if (!FrameworkMetaData.IsWriteable)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);

            // The outer list is the rows (the Y direction) and each row holds XCount entries.
            // Every row is checked before any error is raised. For example, with XCount 3 and
            // YCount 2, [[1,2,3],[4,5]] sets wrongCount and is rejected.
            bool wrongCount = false;
            // Each row may be any IList implementation.
            foreach (IList<IUIntQuantity> axisY in value)
            {
                // A null row throws NullReferenceException here rather than raising the mismatch
                // error.
                if (XCount != axisY.Count) wrongCount = true;
            }

            // A wrong row count and a wrong row length both raise the same axis-length mismatch,
            // before anything is converted or sent.
            if (YCount != value.Count || wrongCount)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();

            // Quantities are converted into the unit of TestbenchMetaData, which must be a
            // UIntMetaData. The raw Value of the result feeds the port's matrix value.
            CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMatrixValue toWrite = ValueFactory.CreateUintMatrixValue(ComplexTransformer.TransformUIntMatrixQuantity(value, ((UIntMetaData)TestbenchMetaData).Unit).Value);

            // toWrite is passed by ref, so SetAttributeStates may replace the instance before the
            // write.
            SetAttributeStates(ref toWrite);

            PortConnector.Write(RealTestbenchLabel.Id, toWrite);
        }

        /// <summary>
        /// This switches the framework unit and converts the Min and Max bounds through SwitchUnit;
        /// the testbench unit used by Write is unaffected.
        /// </summary>
        public void SetUnit(CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
        {
            m_frameworkMetaData.SwitchUnit(unit);
        }
    }
}
