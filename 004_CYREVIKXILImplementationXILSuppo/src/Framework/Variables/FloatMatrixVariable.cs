/*
 * Exposes a testbench float matrix as nested lists of framework quantities that have their own
 * unit and limits. The base constructors run first and build the testbench metadata, and this
 * constructor then builds the framework metadata. Read fetches the raw matrix through
 * PortConnector and converts it with the framework metadata. Write checks the shape, converts the
 * quantities into the testbench unit, sets the attributes and hands the value to PortConnector.
 * SetUnit switches the framework unit that later reads convert into.
 */
using System;
using System.Collections.Generic;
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
	/// Class that implements the IFloatMatrixVariable interface.
	/// This class simulates a float matrix variable.
	/// </summary>
	public class FloatMatrixVariable : MatrixVariable, IFloatMatrixVariable
	{
		#region members

		/// <summary>
		/// Framework-side metadata: the read/write flags and the unit come from the framework
		/// label, while Min and Max come from the testbench label's metadata.
		/// </summary>
		private FloatMetaData m_frameworkMetaData;

		#endregion

		#region constructor

		public FloatMatrixVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, 
			SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) 
			: base (realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
		{
			// The testbench label's Item must be the simple type, or this cast throws
			// InvalidCastException.
			var testbenchBaseType = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)realTestbenchLabel.Item;

			m_frameworkMetaData = new FloatMetaData();
			m_frameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
			m_frameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
			m_frameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
			// The limits are created with the framework unit assigned just above, so that
			// assignment has to stay ahead of these two lines.
			m_frameworkMetaData.Min = CreateMinQuantity(testbenchBaseType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, eAXIS.eFCN);
			m_frameworkMetaData.Max = CreateMaxQuantity(testbenchBaseType.Metadata, (Units.Unit)m_frameworkMetaData.Unit, eAXIS.eFCN);

		}

		#endregion

		#region IFloatMatrixVariable Members

		public void SetUnit(CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
		{
			m_frameworkMetaData.SwitchUnit(unit);
		}

		public IList<IList<IFloatQuantity>> Read()
		{
			if(!FrameworkMetaData.IsReadable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(this.AbstractIdentifier);
			}

			var realValue = PortConnector.Read(RealTestbenchLabel.Id);
			var floatMatrixValue = (IFloatMatrixValue)realValue;

			IList<IList<IFloatQuantity>> result = new List<IList<IFloatQuantity>>();
			// The conversion is given FrameworkMetaData, so the returned quantities follow
			// whatever unit SetUnit last switched to.
			result = ComplexTransformer.TransformFloatMatrixValue(floatMatrixValue, this.FrameworkMetaData);

			return result;
		}

		public void Write(IList<IList<IFloatQuantity>> value)
		{
			if(!FrameworkMetaData.IsWriteable)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(this.AbstractIdentifier);
			}

			var xLengthMismatch = false;

			// Every row is checked, with no early exit, so a single row of the wrong length is
			// enough to fail. XCount queries PortConnector again for each row.
			foreach(var list in value)
			{
				if(XCount != list.Count)
				{
					xLengthMismatch = true;
				}
			}

			// Example: with XCount 3 and YCount 2, the value must be 2 rows of 3 entries each.
			// Passing 3 rows, or a row of 4, throws the mismatch error before anything is
			// converted or written.
			if(YCount != value.Count || xLengthMismatch)
			{
				throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
			}

			{
				// The target unit is taken from TestbenchMetaData cast to FloatMetaData, and that
				// cast holds only when the testbench label type is FloatMatrixValue.
				IMatrixValue testbenchValue = ValueFactory.CreateFloatMatrixValue(ComplexTransformer.TransformFloatMatrixQuantity(value, ((FloatMetaData) TestbenchMetaData).Unit).Value);

				// This must run before the write so the value sent carries the label's name, unit
				// and description.
				SetAttributeStates(ref testbenchValue);

				PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
			}
		}

		public IFloatMetaData FrameworkMetaData
		{
			get { return m_frameworkMetaData; }
		}

		#endregion
	}
}
