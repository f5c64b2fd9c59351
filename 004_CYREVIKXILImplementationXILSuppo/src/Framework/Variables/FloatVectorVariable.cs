/*
 * Exposes a testbench float vector as a list of framework quantities that have their own unit and
 * limits. Testbench metadata already exists from the base constructor when this constructor builds
 * the framework metadata. Read pulls the raw vector through PortConnector and converts it with the
 * framework metadata. Write checks the length, converts the quantities into the testbench unit,
 * stamps the attributes and passes the value to PortConnector. SetUnit changes the unit that later
 * reads return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
	/// <summary>
	/// Class that implements the IFloatVectorVariable interface.
	/// This class simulates a float vector variable.
	/// </summary>
	public class FloatVectorVariable : VectorVariable, IFloatVectorVariable
	{
		#region members

		/// <summary>
		/// The read/write flags and the unit come from the framework label, and Min and Max are
		/// taken from the testbench label's metadata.
		/// </summary>
		private FloatMetaData m_frameworkMetaData;

		#endregion

		#region constructor

		public FloatVectorVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, 
			SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) 
			: base (realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
		{
			// Item must be the simple label type, otherwise the cast throws InvalidCastException.
			var testbenchBaseType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

			m_frameworkMetaData = new FloatMetaData();
			m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
			m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
			m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
			// The limits depend on the framework unit assigned two lines up, so that order must be
			// kept.
			m_frameworkMetaData.Min = CreateMinQuantity(testbenchBaseType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, eAXIS.eFCN);
			m_frameworkMetaData.Max = CreateMaxQuantity(testbenchBaseType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, eAXIS.eFCN);
		}

		#endregion

		#region IFloatVectorVariable Members

		public IList<IFloatQuantity> Read()
		{
			if(!FrameworkMetaData.IsReadable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
			}

			var realValue = PortConnector.Read(RealTestbenchLabel.Id);
			var floatVectorValue = (IFloatVectorValue)realValue;

			IList<IFloatQuantity> result = new List<IFloatQuantity>();
			// The current framework unit, possibly switched by SetUnit, decides the unit of the
			// returned quantities.
			result = ComplexTransformer.TransformFloatVectorValue(floatVectorValue, this.FrameworkMetaData);

			return result;
		}

		public void Write(IList<IFloatQuantity> value)
		{
			if(!FrameworkMetaData.IsWriteable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
			}

			// Count asks PortConnector for the current size. For example, with a testbench size of
			// 5, a list of 4 or 6 quantities throws here and nothing is sent.
			if(Count != value.Count)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
			}

			// The quantities are converted into the unit held by TestbenchMetaData. The cast to
			// FloatMetaData holds only when the testbench label type is FloatVectorValue.
			IVectorValue testbenchValue = ValueFactory.CreateFloatVectorValue( ComplexTransformer.TransformFloatVectorQuantity(value, ((FloatMetaData) TestbenchMetaData).Unit).Value);

			// Attributes are set before the write so the outgoing value carries the label id, unit
			// id and description.
			SetAttributeStates(ref testbenchValue);

			PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
		}

		public void SetUnit(CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
		{
			m_frameworkMetaData.SwitchUnit(unit);
		}

		public IFloatMetaData FrameworkMetaData
		{
			get { return m_frameworkMetaData; }
		}

		#endregion

	}
}
