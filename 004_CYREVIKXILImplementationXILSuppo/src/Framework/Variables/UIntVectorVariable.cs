/*
 * Exposes a vector label of unsigned integer quantities. The constructor takes the access flags
 * and unit from the framework label, and takes the range from the testbench simple-type metadata,
 * converting it to unsigned quantities. Read fetches a uint vector from PortConnector and
 * transforms it with the framework metadata. Write requires exactly Count elements, converts them
 * into the testbench unit, applies the attribute states and writes. SetUnit changes the framework
 * unit and range.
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
    public class UIntVectorVariable : VectorVariable, IUIntVectorVariable
    {
        /// <summary>
        /// Kept as the concrete UIntMetaData so that SetUnit can call SwitchUnit; callers see only
        /// IUIntMetaData.
        /// </summary>
        private UIntMetaData m_frameworkMetaData;

        public IUIntMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }

        /// <exclude/>
        public UIntVectorVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
                                 MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
                                 SmartAccess smartAccess,
                                 IFramework framework,
                                 ITestbench testbench,
                                 PortConnector portConnector,
                                 MappingMappingTableLabelMapping realLabelMapping)
        : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
        {
            // A vector label here must carry the simple-type element; any other Item type throws
            // InvalidCastException.
            var testbenchSimpleType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

            m_frameworkMetaData = new UIntMetaData();
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
            // The bounds are built on the function axis (eFCN) in the framework unit, then
            // converted with ConvertToUInt to fit UIntMetaData.
            m_frameworkMetaData.Min = CreateMinQuantity(testbenchSimpleType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN)
                .ConvertToUInt();
            m_frameworkMetaData.Max = CreateMaxQuantity(testbenchSimpleType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, FrameworkVariable.eAXIS.eFCN)
                .ConvertToUInt();
        }

        public IList<IUIntQuantity> Read()
        {
            // One readable flag from the framework label decides access.
            if (!FrameworkMetaData.IsReadable)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);

            var value = PortConnector.Read(RealTestbenchLabel.Id);
            IList<IUIntQuantity> returnValue = new List<IUIntQuantity>();
            // The port value must be a uint vector; another shape throws InvalidCastException.
            returnValue = ComplexTransformer.TransformUIntVectorValue((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintVectorValue)value, FrameworkMetaData);

            return returnValue;
        }

        public void Write(IList<IUIntQuantity> value)
        {
            if (!FrameworkMetaData.IsWriteable)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);

            // The element count must equal Count exactly. For example, with Count 4, a 3-element
            // list is rejected here, before any conversion. A null list throws
            // NullReferenceException.
            if (Count != value.Count)
                throw Error.VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();

            // Quantities are converted into the unit of TestbenchMetaData, which must be a
            // UIntMetaData, and the raw Value of the result builds the vector written to the port.
            CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IVectorValue toWrite = ValueFactory.CreateUintVectorValue(ComplexTransformer.TransformUIntVectorQuantity(value, ((UIntMetaData)TestbenchMetaData).Unit).Value);
            // toWrite is passed by ref, so SetAttributeStates may replace the instance before it
            // is written.
            SetAttributeStates(ref toWrite);

            PortConnector.Write(RealTestbenchLabel.Id, toWrite);
        }

        /// <summary>
        /// This changes only the framework-side unit and bounds; Write still converts into the
        /// testbench unit.
        /// </summary>
        public void SetUnit(CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
        {
            m_frameworkMetaData.SwitchUnit(unit);
        }
    }
}
