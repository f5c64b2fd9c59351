using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Integer vector variable that maps a framework label onto a testbench vector label and
    /// converts values between the framework unit and the testbench unit.
    /// </summary>
    public class IntVectorVariable : VectorVariable, IIntVectorVariable
    {
        private IntMetaData m_frameworkMetaData;

        public IntVectorVariable(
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
            m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
            m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
            m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);

            // Min and max come from the testbench label's function-axis metadata, expressed in the
            // framework unit and then narrowed to integers.
            m_frameworkMetaData.Min = CreateMinQuantity(testbenchSimpleType.Metadata, (Unit)m_frameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
            m_frameworkMetaData.Max = CreateMaxQuantity(testbenchSimpleType.Metadata, (Unit)m_frameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
        }

        #region IIntVectorVariable Members

        public IList<IIntQuantity> Read()
        {
            // The permission check comes from the framework label's metadata, so a write-only
            // label throws here before any port access.
            if (!FrameworkMetaData.IsReadable)
            {
                //The variable is write only and thus is not readable
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
            }

            IBaseValue testbenchValue = this.PortConnector.Read(this.RealTestbenchLabel.Id);
            // The cast assumes the port delivers an int vector for this label; any other value
            // type throws InvalidCastException.
            IIntVectorValue intVectorValue = (IIntVectorValue)testbenchValue;
            //XCount is guaranteed to be correct because we retrieved the test bench value using a port(with a defined XCount)
            IList<IIntQuantity> intQuantities = new List<IIntQuantity>();
            // Conversion to the framework unit uses FrameworkMetaData, so a unit set through
            // SetUnit takes effect on the next read.
            intQuantities = this.ComplexTransformer.TransformIntVectorValue(intVectorValue, FrameworkMetaData);
            
            return intQuantities;
        }

        public void Write(IList<IIntQuantity> value)
        {
            if (!FrameworkMetaData.IsWriteable)
            {
                //The variable is read only and thus not writable
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
            }

            // The length must equal this variable's Count exactly. An empty list is accepted only
            // when Count is zero, and a null list throws before any conversion.
            if (this.Count != value.Count)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH(); //Well mhm, there is not good fitting ExceptionType to use here, I think, but this comes closest, since the length of a variable is only given by the axis
            }
            // Quantities are converted into the testbench unit before they are wrapped, so the
            // port always receives testbench-side values.
            IVectorValue testbenchVectorValue = ValueFactory.CreateIntVectorValue(this.ComplexTransformer.TransformIntVectorQuantity(value, ((IntMetaData)TestbenchMetaData).Unit).Value);
            // Attribute states must be set on the value before it is handed to the port.
            SetAttributeStates(ref testbenchVectorValue);
            this.PortConnector.Write(this.RealTestbenchLabel.Id, testbenchVectorValue);
        }

        public void SetUnit(IUnit unit)
        {
            // Only the framework-side unit changes; the testbench metadata and the port value stay
            // as they are.
            m_frameworkMetaData.SwitchUnit(unit);
        }

        #endregion

        #region IIntVectorVariable Properties

        public IIntMetaData FrameworkMetaData
        {
            get { return m_frameworkMetaData; }
        }
        
        #endregion
    }
}
