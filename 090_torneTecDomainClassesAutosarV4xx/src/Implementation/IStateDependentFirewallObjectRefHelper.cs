/*
 * Lazily builds and caches the descriptor for IStateDependentFirewallObjectRef, a reference
 * interface with a single mandatory Dest property whose type is IStateDependentFirewallHelper's
 * descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
	public class IStateDependentFirewallObjectRefHelper{
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor{
			get {
				if ((((object) _typeDescriptor) == null))
				{
					// Set before the descriptor is filled in, so the self-entry below yields this
					// instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IStateDependentFirewallObjectRef));
					_typeDescriptor.XsdName = "IStateDependentFirewallObjectRef";
					_typeDescriptor.QualifiedName = "StateDependentFirewallRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     StateDependentFirewall";
					_typeDescriptor.IsInterface = true;
					// The status is valid, although the referenced StateDependentFirewall
					// descriptor is candidate.
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "Dest";
						propertyDesc.XsdName = "DEST";
						propertyDesc.Description = "Attribute DEST.";
						// First use starts the firewall helper's build, which may in turn read
						// other helpers' getters.
						propertyDesc.TypeDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor);
						// Exactly one destination is required (1..1); no QualifiedName is assigned
						// here.
						propertyDesc.LowerMultiplicity = 1;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}

				}
				return _typeDescriptor;
			}
		}

	}
}
