using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipSdClientServiceInstanceConfigHelper
	/// <summary>
	/// Client specific settings that are relevant for the configuration of SOME/IP Service-Discovery.
	/// </summary>
	public class ISomeipSdClientServiceInstanceConfigHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read and shared by all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			// Field is set first so that the self-add below and any nested reads resolve to this
			// instance.
			get {
				if (_typeDescriptor == null) {
					// Client-side service instance settings. Realizes the same chain of element
					// interfaces as the timing config.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipSdClientServiceInstanceConfig));
					_typeDescriptor.XsdName = "ISomeipSdClientServiceInstanceConfig";  // Abstract type ISomeipSdClientServiceInstanceConfig can be used in meta-model autosar url http://autosar.org/schema/r4.0
					_typeDescriptor.QualifiedName = "SomeipSdClientServiceInstanceConfig";
					_typeDescriptor.Description = "Client specific settings that are relevant for the configuration of SOME/IP Service-Discovery.";
					_typeDescriptor.IsInterface = true;  // Class is an interface
					_typeDescriptor.LifeCycleStatus = "valid";  // Class is currently in status "valid" 
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from ISomeipSdClientServiceInstanceConfig interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IUploadableDesignElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IUploadablePackageElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from GalroDorElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IPackageableElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from ICollectableElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IIdentifiable interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IMultilanguageReferrable interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IReferrable interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IAutosarReferrableObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IAutosarObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfig realizes/inherits from IHasVariationPoint interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// InitialFindBehavior
					IPropertyDescriptor newProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty0.Name = "InitialFindBehavior";  // Property InitialFindBehavior has name InitialFindBehavior in .NET interfaces
					newProperty0.XsdName = "INITIAL-FIND-BEHAVIOR";  // Property InitialFindBehavior Element INITIAL-FIND-BEHAVIOR in Schema 
					newProperty0.QualifiedName = "SomeipSdClientServiceInstanceConfig.initialFindBehavior";  // Full qualified name looks like SomeipSdClientServiceInstanceConfig.initialFindBehavior
					// The only property here with a registered element type, which is a structured
					// initial delay config.
					newProperty0.Description = "Controls initial find behavior of clients.";  // Description of property InitialFindBehavior
					// Allowed types are InitialSdDelayConfig which are in relation to property InitialFindBehavior
					newProperty0.TypeDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor);
					// Property InitialFindBehavior has lower multiplicity 0 and upper multiplicity 1
					newProperty0.LowerMultiplicity = 0;
					// Optional. When it is absent, no initial find behaviour is recorded in the
					// model.
					newProperty0.UpperMultiplicity = 1;
					newProperty0.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
					// Priority
					IPropertyDescriptor newProperty1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty1.Name = "Priority";  // Property Priority has name Priority in .NET interfaces
					newProperty1.XsdName = "PRIORITY";  // Property Priority Element PRIORITY in Schema 
					newProperty1.QualifiedName = "SomeipSdClientServiceInstanceConfig.priority";  // Full qualified name looks like SomeipSdClientServiceInstanceConfig.priority
					// The description allows values 0 to 7. No range is recorded on the descriptor
					// itself.
					newProperty1.Description = "This attribute defines the VLAN frame priority for Service Discovery messages that result from RequiredSomeipServiceInstances that are referncing this SomeipSdClientServiceInstanceConfig (Find, SubscribeEventGroup, StopSubscribeEventgroup). Values from 0 (best effort) to 7 (highest) are allowed.";  // Description of property Priority
					// Property Priority has lower multiplicity 0 and upper multiplicity 1
					newProperty1.LowerMultiplicity = 0;
					// Optional single value with no element type registered.
					newProperty1.UpperMultiplicity = 1;
					newProperty1.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
					// ServiceFindTimeToLive
					IPropertyDescriptor newProperty2 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty2.Name = "ServiceFindTimeToLive";  // Property ServiceFindTimeToLive has name ServiceFindTimeToLive in .NET interfaces
					newProperty2.XsdName = "SERVICE-FIND-TIME-TO-LIVE";  // Property ServiceFindTimeToLive Element SERVICE-FIND-TIME-TO-LIVE in Schema 
					newProperty2.QualifiedName = "SomeipSdClientServiceInstanceConfig.serviceFindTimeToLive";  // Full qualified name looks like SomeipSdClientServiceInstanceConfig.serviceFindTimeToLive
					// The description gives 0xFFFFFF as the value to assume when this is absent,
					// and says servers ignore it. The descriptor stores no default.
					newProperty2.Description = "This attribute represents the ability to define the time in seconds the service find is valid. Note! The TTL value for FindService entries is not used and shall be ignored by the server service. This configuration is only kept for backward compatibility. Default value if not specified shall be 0xFFFFFF.";  // Description of property ServiceFindTimeToLive
					// Property ServiceFindTimeToLive has lower multiplicity 0 and upper multiplicity 1
					newProperty2.LowerMultiplicity = 0;
					// 0..1, so files without this element still match.
					newProperty2.UpperMultiplicity = 1;
					newProperty2.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
				}
				// A shared instance. Changes made after the build affect every user of this type.
				return _typeDescriptor;
			}
		}
	} // ISomeipSdClientServiceInstanceConfigHelper
	#endregion

}
