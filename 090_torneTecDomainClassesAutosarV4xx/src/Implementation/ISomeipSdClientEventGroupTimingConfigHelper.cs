using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipSdClientEventGroupTimingConfigHelper
	/// <summary>
	/// This meta-class is used to specify configuration related to service discovery in the context of an event group on SOME/IP.
	/// </summary>
	public class ISomeipSdClientEventGroupTimingConfigHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor and returned unchanged on every
		/// later read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			// The descriptor is assigned to the field before any of its parts are filled in. A
			// nested read of TypeDescriptor during the build therefore gets this same, still
			// partly built instance instead of starting a second build.
			get {
				if (_typeDescriptor == null) {
					// The CLR interface type is the key that ties this descriptor to model
					// objects. XsdName and QualifiedName carry the names used in model files.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipSdClientEventGroupTimingConfig));
					_typeDescriptor.XsdName = "ISomeipSdClientEventGroupTimingConfig";  // Abstract type ISomeipSdClientEventGroupTimingConfig can be used in meta-model autosar url http://autosar.org/schema/r4.0
					_typeDescriptor.QualifiedName = "SomeipSdClientEventGroupTimingConfig";
					_typeDescriptor.Description = "This meta-class is used to specify configuration related to service discovery in the context of an event group on SOME/IP.";
					// Marked as an interface, so readers treat it as an abstract element kind and
					// not a concrete class to instantiate.
					_typeDescriptor.IsInterface = true;  // Class is an interface
					_typeDescriptor.LifeCycleStatus = "valid";  // Class is currently in status "valid" 
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from ISomeipSdClientEventGroupTimingConfig interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IUploadableDesignElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IUploadablePackageElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from GalroDorElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IPackageableElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from ICollectableElement interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IIdentifiable interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IMultilanguageReferrable interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IReferrable interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IAutosarReferrableObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IAutosarObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfig realizes/inherits from IHasVariationPoint interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// RequestResponseDelay
					IPropertyDescriptor newProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name must match the .NET interface property, because values are read and
					// written under this name.
					newProperty0.Name = "RequestResponseDelay";  // Property RequestResponseDelay has name RequestResponseDelay in .NET interfaces
					// Schema element name used when reading and writing model files. Renaming it
					// breaks round trips of existing files.
					newProperty0.XsdName = "REQUEST-RESPONSE-DELAY";  // Property RequestResponseDelay Element REQUEST-RESPONSE-DELAY in Schema 
					newProperty0.QualifiedName = "SomeipSdClientEventGroupTimingConfig.requestResponseDelay";  // Full qualified name looks like SomeipSdClientEventGroupTimingConfig.requestResponseDelay
					// Only a type descriptor is registered for this property. It holds a
					// structured delay element, not a plain number like the other timing values.
					newProperty0.Description = "The Service Discovery shall delay answers to unicast messages triggered by multicast messages (e.g. Subscribe Eventgroup after Offer Service).";  // Description of property RequestResponseDelay
					// Allowed types are RequestResponseDelay which are in relation to property RequestResponseDelay
					newProperty0.TypeDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor);
					// Property RequestResponseDelay has lower multiplicity 0 and upper multiplicity 1
					newProperty0.LowerMultiplicity = 0;
					// 0..1 means the element may be left out of a model file. A missing value is a
					// normal case, not an error.
					newProperty0.UpperMultiplicity = 1;
					newProperty0.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
					// SubscribeEventgroupRetryDelay
					IPropertyDescriptor newProperty1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty1.Name = "SubscribeEventgroupRetryDelay";  // Property SubscribeEventgroupRetryDelay has name SubscribeEventgroupRetryDelay in .NET interfaces
					newProperty1.XsdName = "SUBSCRIBE-EVENTGROUP-RETRY-DELAY";  // Property SubscribeEventgroupRetryDelay Element SUBSCRIBE-EVENTGROUP-RETRY-DELAY in Schema 
					newProperty1.QualifiedName = "SomeipSdClientEventGroupTimingConfig.subscribeEventgroupRetryDelay";  // Full qualified name looks like SomeipSdClientEventGroupTimingConfig.subscribeEventgroupRetryDelay
					// The retry delay only has an effect when SubscribeEventgroupRetryMax is above
					// 0. Nothing here enforces that link between the two properties.
					newProperty1.Description = "This attribute defines the interval in seconds to re-trigger a subscription to a Eventgroup, if a retry to subscribe to a Eventgroup is configured (subscribeEventgroupRetryMax &gt; 0).";  // Description of property SubscribeEventgroupRetryDelay
					// Property SubscribeEventgroupRetryDelay has lower multiplicity 0 and upper multiplicity 1
					newProperty1.LowerMultiplicity = 0;
					// Optional, like the other timing values. No allowed type is added, so no
					// element type is registered for it.
					newProperty1.UpperMultiplicity = 1;
					newProperty1.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
					// SubscribeEventgroupRetryMax
					IPropertyDescriptor newProperty2 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty2.Name = "SubscribeEventgroupRetryMax";  // Property SubscribeEventgroupRetryMax has name SubscribeEventgroupRetryMax in .NET interfaces
					newProperty2.XsdName = "SUBSCRIBE-EVENTGROUP-RETRY-MAX";  // Property SubscribeEventgroupRetryMax Element SUBSCRIBE-EVENTGROUP-RETRY-MAX in Schema 
					newProperty2.QualifiedName = "SomeipSdClientEventGroupTimingConfig.subscribeEventgroupRetryMax";  // Full qualified name looks like SomeipSdClientEventGroupTimingConfig.subscribeEventgroupRetryMax
					// The description gives two special values: 0 means no retry and 255 means
					// retry until acknowledged. The descriptor itself records no range check.
					newProperty2.Description = "This attribute define the maximum counts of retries to subscribe to an Eventgroup. If the value is set to 0 no retry shall be done. If the value is set to 255 the retry shall be done as along as the Eventgroup is requested and no SubscribeEventGroupAck was received.";  // Description of property SubscribeEventgroupRetryMax
					// Property SubscribeEventgroupRetryMax has lower multiplicity 0 and upper multiplicity 1
					newProperty2.LowerMultiplicity = 0;
					// Optional. When it is left out, the descriptor says nothing about which retry
					// behaviour applies.
					newProperty2.UpperMultiplicity = 1;
					newProperty2.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
					// TimeToLive
					IPropertyDescriptor newProperty3 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty3.Name = "TimeToLive";  // Property TimeToLive has name TimeToLive in .NET interfaces
					newProperty3.XsdName = "TIME-TO-LIVE";  // Property TimeToLive Element TIME-TO-LIVE in Schema 
					newProperty3.QualifiedName = "SomeipSdClientEventGroupTimingConfig.timeToLive";  // Full qualified name looks like SomeipSdClientEventGroupTimingConfig.timeToLive
					// The value is given in seconds and is sent from client to server in the
					// subscribe message.
					newProperty3.Description = "Defines the time in seconds the subscription of this event is expected by the client. this value is sent from the client to the server in the SD-subscribeEvent message.";  // Description of property TimeToLive
					// Property TimeToLive has lower multiplicity 0 and upper multiplicity 1
					newProperty3.LowerMultiplicity = 0;
					// Optional single value with no registered element type.
					newProperty3.UpperMultiplicity = 1;
					newProperty3.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
				}
				// Every caller gets the same shared instance, so changing it after the build
				// affects all users of this type.
				return _typeDescriptor;
			}
		}
	} // ISomeipSdClientEventGroupTimingConfigHelper
	#endregion

}
