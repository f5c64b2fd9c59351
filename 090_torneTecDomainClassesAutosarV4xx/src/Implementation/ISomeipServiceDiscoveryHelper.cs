/*
 * Builds, on first read, a single shared descriptor of the SOME/IP service discovery interface
 * type and caches it in a static field, so every later read returns the same object. The
 * descriptor carries its XSD and qualified names, a description, a life cycle status, the
 * interfaces it realizes and one property descriptor per attribute. Reference properties point at
 * descriptors from other helpers, whose getters run, and so build their own descriptors, the first
 * time this one is built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipServiceDiscoveryHelper
	
	/// <summary>
	/// Helper class providing constant type informations for class ISomeipServiceDiscovery.
	/// </summary>
	public class ISomeipServiceDiscoveryHelper
	{
		//--------------- properties ---------------

		static ITypeDescriptor _typeDescriptor; // the type descriptor

		/// <summary>Gets the type descriptor. The method ensures a prepared descriptor that is fully initialized.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check alone decides whether to build; once the field is set, even while
				// the steps below are still running, further reads skip straight to the return.
				if(_typeDescriptor==null) // ensure a prepared descriptor
				{
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipServiceDiscovery));
					_typeDescriptor.XsdName = "ISomeipServiceDiscovery";
					// The qualified name drops the leading "I" that the type name and XsdName
					// keep.
					_typeDescriptor.QualifiedName = "SomeipServiceDiscovery";
					_typeDescriptor.Description = "This meta-class represents a specialization of the generic service discovery for the SOME/IP case.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 

				
					// Reading TypeDescriptor here re-enters this getter, which finds the field
					// already set and returns the descriptor under construction, so the type lists
					// itself as its first realized interface; assigning the field before this line
					// is what stops endless recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"MulticastSdIpAddressRef";
						desc.XsdName = @"MULTICAST-SD-IP-ADDRESS-REF";
						desc.QualifiedName = @"SomeipServiceDiscovery.multicastSdIpAddress";
						desc.Description = @"This reference identifies the multicast IP address used for service discovery.";
						desc.TypeDescriptors.Add(INetworkEndpointObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						// Lower 0 and upper 1 make this an optional single reference.
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"MulticastSecureComPropsRef";
						desc.XsdName = @"MULTICAST-SECURE-COM-PROPS-REF";
						desc.QualifiedName = @"SomeipServiceDiscovery.multicastSecureComProps";
						desc.Description = @"Reference to a communication security protocol and its configuration settings that will provide communication security for Service Discovery messages that are transmitted using multicast, e.g. FindService message.";
						desc.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"SomeipServiceDiscoveryPort";
						desc.XsdName = @"SOMEIP-SERVICE-DISCOVERY-PORT";
						desc.QualifiedName = @"SomeipServiceDiscovery.someipServiceDiscoveryPort";
						desc.Description = @"This attribute represents the port number reserved for service discovery.";
						// No type descriptor is added for this property, unlike the reference
						// properties around it.
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"UnicastSecureComPropsRefs";
						desc.XsdName = @"UNICAST-SECURE-COM-PROPS-REFS";
						desc.QualifiedName = @"SomeipServiceDiscovery.unicastSecureComProps";
						desc.Description = @"Reference to a communication security protocol and its configuration settings that will provide communication security for Service Discovery messages that are transmitted using unicast, e.g. OfferService as answer to a FindService message. .";
						desc.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						// int.MaxValue serves as an unbounded upper limit, so this reference may
						// repeat any number of times, matching the plural Name and XsdName.
						desc.UpperMultiplicity = int.MaxValue;
						desc.LifeCycleStatus = @"valid";
					}
				} // if
				return _typeDescriptor; // the completed and initialized one
			}
		}
	}
	#endregion
}
