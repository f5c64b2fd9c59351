#region Disable compiler warnings

// Field or property is never used
#pragma warning disable 169

// The Field <field name> is never assigned to
#pragma warning disable 649

// Non-nullable field is uninitialized
#pragma warning disable 8618

// Dereference of a possibly null reference
#pragma warning disable 8602

#endregion

using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEthTSynSubTlvConfigHelper

	/// <summary>
	/// Builds and caches the ITypeDescriptor for IEthTSynSubTlvConfig, with four optional
	/// properties for the Ofs, Status, Time and UserData Sub-TLV kinds.
	/// </summary>
	public class IEthTSynSubTlvConfigHelper
    {

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check is the only guard, and nothing here resets the field, so once it
				// is set later reads skip the whole block.
				if (_typeDescriptor == null)
				{
					// Assigning first is required by the self-referencing Add below; moving this
					// assignment after it would make the getter recurse without end.
					_typeDescriptor = new TypeDescriptor(typeof(IEthTSynSubTlvConfig));
						_typeDescriptor.XsdName = "IEthTSynSubTlvConfig";
						_typeDescriptor.QualifiedName = "EthTSynSubTlvConfig";
						_typeDescriptor.Description = "Defines the subTLV fields which shall be included in the time sync message.";
						_typeDescriptor.IsInterface = ((Boolean)true);
						_typeDescriptor.LifeCycleStatus = @"valid";
						// Re-enters the getter and gets back the instance already assigned, so the
						// type counts itself among its realized interfaces.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						// The realized list ends here with two entries in total: this descriptor
						// and the Foundation IAutosarObject descriptor.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Example of the naming pattern: Name OfsSubTlv pairs with XsdName OFS-SUB-TLV
					// and QualifiedName EthTSynSubTlvConfig.ofsSubTlv.
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor1.Name = "OfsSubTlv";
						propertyDescriptor1.XsdName = "OFS-SUB-TLV";
						propertyDescriptor1.QualifiedName = "EthTSynSubTlvConfig.ofsSubTlv";
						propertyDescriptor1.Description = "Defines whether an AUTOSAR Follow_Up TLV OFS Sub-TLV is used.";
						// Multiplicity 0..1 means the property may be absent or present once, and
						// all four properties here use these same bounds.
						propertyDescriptor1.LowerMultiplicity = ((Int32)0);
						propertyDescriptor1.UpperMultiplicity = ((Int32)1);
						propertyDescriptor1.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor2.Name = "StatusSubTlv";
						propertyDescriptor2.XsdName = "STATUS-SUB-TLV";
						propertyDescriptor2.QualifiedName = "EthTSynSubTlvConfig.statusSubTlv";
						propertyDescriptor2.Description = "Defines whether an AUTOSAR Follow_Up TLV Status Sub-TLV is used.";
						propertyDescriptor2.LowerMultiplicity = ((Int32)0);
						propertyDescriptor2.UpperMultiplicity = ((Int32)1);
						propertyDescriptor2.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor3.Name = "TimeSubTlv";
						propertyDescriptor3.XsdName = "TIME-SUB-TLV";
						propertyDescriptor3.QualifiedName = "EthTSynSubTlvConfig.timeSubTlv";
						propertyDescriptor3.Description = "Defines whether an AUTOSAR Follow_Up TLV Time Sub-TLV is used.";
						propertyDescriptor3.LowerMultiplicity = ((Int32)0);
						propertyDescriptor3.UpperMultiplicity = ((Int32)1);
						propertyDescriptor3.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor4.Name = "UserDataSubTlv";
						propertyDescriptor4.XsdName = "USER-DATA-SUB-TLV";
						propertyDescriptor4.QualifiedName = "EthTSynSubTlvConfig.userDataSubTlv";
						propertyDescriptor4.Description = "Defines whether an AUTOSAR Follow_Up TLV UserData Sub-TLV is used.";
						propertyDescriptor4.LowerMultiplicity = ((Int32)0);
						propertyDescriptor4.UpperMultiplicity = ((Int32)1);
						propertyDescriptor4.LifeCycleStatus = @"valid";
				}

				// Returns the shared instance, so any change a caller makes to it is seen by every
				// later caller.
				return _typeDescriptor;
			}
		}

		#endregion
	
    }
	#endregion IEthTSynSubTlvConfigHelper
}
