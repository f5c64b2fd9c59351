/*
 * Lazily builds the cached descriptor for IStateDependentFirewall, a candidate-status meta-class,
 * with its realized interfaces and four properties. These are a default action, an ordered
 * collection of firewall rule properties, and two unbounded collections that refer to firewall
 * states, one through an instance reference and one through a mode-declaration reference. As in
 * the other helpers, the getter sets the static field before filling it in. The self-entry and any
 * cross-helper lookups therefore return this object rather than rebuilding it.
 * IStateDependentFirewallObjectRefHelper reads this getter to type its Dest property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
	public class IStateDependentFirewallHelper{
		
		/// <summary>
		/// Shared, lazily created descriptor; it stays null until first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor{
			get {
				if ((((object) _typeDescriptor) == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IStateDependentFirewall));
					_typeDescriptor.XsdName = "IStateDependentFirewall";
					_typeDescriptor.QualifiedName = "StateDependentFirewall";
					_typeDescriptor.Description = "Firewall rules that are defined in a firewall state";
					_typeDescriptor.IsInterface = true;
					// The type and each of its properties here are candidate, while the
					// object-reference descriptor for this type is valid.
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Returns the field that is already assigned, so the type lists itself without
					// starting construction again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "DefaultAction";
						propertyDesc.XsdName = "DEFAULT-ACTION";
						propertyDesc.QualifiedName = "StateDependentFirewall.defaultAction";
						propertyDesc.Description = "This attribute defines a defaultAction in case that the VehicleMode is not yet set. [LifeCycleStatus = CANDIDATE!!!]";
						// An optional single value with no type descriptor attached here, unlike
						// the three collections below.
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "candidate";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "FirewallRulePropss";
						propertyDesc.XsdName = "FIREWALL-RULE-PROPSS";
						propertyDesc.QualifiedName = "StateDependentFirewall.firewallRuleProps";
						propertyDesc.Description = "Collection of firewall rules that apply in the vehicle mode [LifeCycleStatus = CANDIDATE!!!]";
						propertyDesc.TypeDescriptors.Add(IFirewallRulePropsHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = System.Int32.MaxValue;
						// Rule order is flagged as significant; the two state collections below
						// are not marked as ordered.
						propertyDesc.IsOrdered = true;
						propertyDesc.LifeCycleStatus = "candidate";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "FirewallStateIrefs";
						propertyDesc.XsdName = "FIREWALL-STATE-IREFS";
						propertyDesc.QualifiedName = "StateDependentFirewall.firewallState";
						propertyDesc.Description = "Reference to firewall states in which the Firewall is active. If one of the referenced ModeDeclarations is the current firewall state then the firewall rule shall be considered as active. [LifeCycleStatus = CANDIDATE!!!]";
						// This is the instance-reference form of the firewall state link. The next
						// block gives the same meaning through a plain ModeDeclaration object
						// reference, and both descriptions read the same.
						propertyDesc.TypeDescriptors.Add(IFirewallStateInFirwallStateSwitchInterfaceInstanceRefHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = System.Int32.MaxValue;
						propertyDesc.LifeCycleStatus = "candidate";
					}
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "FirewallStateModeDeclarationRefs";
						propertyDesc.XsdName = "FIREWALL-STATE-MODE-DECLARATION-REFS";
						propertyDesc.QualifiedName = "StateDependentFirewall.firewallStateModeDeclaration";
						propertyDesc.Description = "Reference to firewall states in which the Firewall is active. If one of the referenced ModeDeclarations is the current firewall state then the firewall rule shall be considered as active. [LifeCycleStatus = CANDIDATE!!!]";
						propertyDesc.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						// Int32.MaxValue stands for an unbounded upper multiplicity, so any number
						// of states, including none, is allowed.
						propertyDesc.UpperMultiplicity = System.Int32.MaxValue;
						propertyDesc.LifeCycleStatus = "candidate";
					}

				}
				return _typeDescriptor;
			}
		}

	}
}
