/*
 * Shared base for matrix variables. It picks testbench-side metadata from the testbench label's
 * value type and reports the matrix dimensions by asking PortConnector on every access. Its
 * constructor runs after FrameworkVariable's and reads the RealTestbenchLabel that the base has
 * set. It then calls one of five private builders. Subclasses such as FloatMatrixVariable read
 * TestbenchMetaData for the testbench unit and call SetAttributeStates before writing. Boolean and
 * string metadata hold only the access flags, while integer, unsigned and float metadata also
 * carry the testbench unit and Min/Max limits.
 */
using System;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Testbench;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
	/// <summary>
	/// Class that implements the IMatrixVariable interface.
	/// This class simulates a matrix variable.
	/// </summary>
	public class MatrixVariable : FrameworkVariable, IMatrixVariable
	{

		#region members

		/// <summary>
		/// Metadata for the value as the testbench sees it. It stays null when the label type is
		/// not one of the five matrix types handled below.
		/// </summary>
		private IMetaData m_testbenchMetaData;

		#endregion

		#region constructor

		public MatrixVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, 
			SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) 
			: base (realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
		{
			// Any Item other than the simple type makes this cast throw InvalidCastException.
			MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType simpleTestbenchLabel = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)RealTestbenchLabel.Item;
			// There is no default branch, so scalar or vector types leave m_testbenchMetaData
			// null.
			switch(simpleTestbenchLabel.Type)
			{
				case TestbenchValueType.BooleanMatrixValue:
					{
						m_testbenchMetaData = CreateTestbenchBoolMetadata(simpleTestbenchLabel);
						break;
					}
				case TestbenchValueType.IntMatrixValue:
					{
						m_testbenchMetaData = CreateTestbenchIntMetadata(simpleTestbenchLabel);
						break;
					}
				case TestbenchValueType.UintMatrixValue:
					{
						m_testbenchMetaData = CreateTestbenchUIntMetadata(simpleTestbenchLabel);
						break;
					}
				case TestbenchValueType.FloatMatrixValue:
					{
						m_testbenchMetaData = CreateTestbenchFloatMetadata(simpleTestbenchLabel);
						break;
					}
				case TestbenchValueType.StringMatrixValue:
					{
						m_testbenchMetaData = CreateTestbenchStringMetadata(simpleTestbenchLabel);
						break;
					}
			}
		}

		#endregion

		#region IMatrixVariable Members

		public IMetaData TestbenchMetaData
		{
			get { return m_testbenchMetaData; }
		}

		/// <summary>
		/// Entry count of each inner list, as reported by PortConnector for the testbench label. It
		/// is not cached, so every read makes a fresh query.
		/// </summary>
		public long XCount
		{
			get 
			{
				return (long)PortConnector.GetXSize(RealTestbenchLabel.Id); 
			}
		}

		/// <summary>
		/// Number of inner lists reported by PortConnector. FloatMatrixVariable.Write compares it
		/// with the outer list count.
		/// </summary>
		public long YCount
		{
			get
			{
				return (long)PortConnector.GetYSize(RealTestbenchLabel.Id);
			}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Replaces any existing attributes with a fresh set from ValueFactory and fills in the
		/// testbench label's id, unit id and description. The value must not be null, because its
		/// Attributes property is assigned directly.
		/// </summary>
		protected void SetAttributeStates(ref CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMatrixValue testbenchValue)
		{
			testbenchValue.Attributes = ValueFactory.CreateAttributes();
			testbenchValue.Attributes.Name = RealTestbenchLabel.Id;
			testbenchValue.Attributes.Unit = RealTestbenchLabel.UnitId;
			testbenchValue.Attributes.Description = RealTestbenchLabel.Description;
		}

		/// <summary>
		/// Boolean values have no unit or range, so only the testbench read/write flags are copied.
		/// </summary>
		private MetaData.MetaData CreateTestbenchBoolMetadata(MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchBaseType)
		{
			var boolMetaData = new BoolMetaData()
			                   	{
			                   		IsReadable = testbenchBaseType.Metadata.IsReadable,
			                   		IsWriteable = testbenchBaseType.Metadata.IsWritable
			                   	};

			return boolMetaData;
		}

		/// <summary>
		/// The unit comes from the testbench label's UnitId, not the framework label's, so these
		/// limits are in testbench units.
		/// </summary>
		private MetaData.MetaData CreateTestbenchIntMetadata(MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchBaseType)
		{
			var intMetaData = new IntMetaData
			                  	{
			                  		IsReadable = testbenchBaseType.Metadata.IsReadable,
			                  		IsWriteable = testbenchBaseType.Metadata.IsWritable,
			                  		Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId),
			                  	};
			// The created limits are converted with ConvertToInt for integer metadata. They use
			// the unit set in the initializer, which therefore has to exist first.
			intMetaData.Min = CreateMinQuantity(testbenchBaseType.Metadata, (Units.Unit)intMetaData.Unit, eAXIS.eFCN).ConvertToInt();
			intMetaData.Max = CreateMaxQuantity(testbenchBaseType.Metadata, (Units.Unit)intMetaData.Unit, eAXIS.eFCN).ConvertToInt();

			return intMetaData;
		}

		private MetaData.MetaData CreateTestbenchUIntMetadata(MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchBaseType)
		{
			var uintMetaData = new UIntMetaData
			                   	{
			                   		IsReadable = testbenchBaseType.Metadata.IsReadable,
			                   		IsWriteable = testbenchBaseType.Metadata.IsWritable,
			                   		Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId),
			                   	};
			// The same limit creation as for integers, converted with ConvertToUInt for unsigned
			// metadata.
			uintMetaData.Min = CreateMinQuantity(testbenchBaseType.Metadata, (Units.Unit)uintMetaData.Unit, eAXIS.eFCN).ConvertToUInt();
			uintMetaData.Max = CreateMaxQuantity(testbenchBaseType.Metadata, (Units.Unit)uintMetaData.Unit, eAXIS.eFCN).ConvertToUInt();

			return uintMetaData;

		}

		private MetaData.MetaData CreateTestbenchFloatMetadata(MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchBaseType)
		{
			var floatMetaData = new FloatMetaData
			                    	{
			                    		IsReadable = testbenchBaseType.Metadata.IsReadable,
			                    		IsWriteable = testbenchBaseType.Metadata.IsWritable,
			                    		Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId),
			                    	};
			// Float metadata keeps the created Min and Max quantities without any conversion.
			floatMetaData.Min = CreateMinQuantity(testbenchBaseType.Metadata, (Units.Unit)floatMetaData.Unit, eAXIS.eFCN);
			floatMetaData.Max = CreateMaxQuantity(testbenchBaseType.Metadata, (Units.Unit)floatMetaData.Unit, eAXIS.eFCN);

			return floatMetaData;
		}

		private MetaData.MetaData CreateTestbenchStringMetadata(MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType testbenchBaseType)
		{
			// Strings, like booleans, get only the access flags and no unit or limits.
			var stringMetaData = new StringMetaData
			                     	{
			                     		IsReadable = testbenchBaseType.Metadata.IsReadable,
			                     		IsWriteable = testbenchBaseType.Metadata.IsWritable
			                     	};

			return stringMetaData;
		}

		#endregion

	}
}
