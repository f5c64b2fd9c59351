/*
 * Lazily builds and caches the descriptor of the interface type that maps a SOME/IP service
 * instance to a machine, as one static object returned on every read. Besides its names,
 * description and valid status it lists thirteen realized interfaces, itself first, and five
 * property descriptors: two unbounded remote address references marked candidate, two optional
 * local port references and one optional threshold value. Reading this getter the first time also
 * forces every helper it names to build its own descriptor, in the order they appear.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipServiceInstanceToMachineMappingHelper
	
	/// <summary>
	/// Helper class providing constant type informations for class ISomeipServiceInstanceToMachineMapping.
	/// </summary>
	public class ISomeipServiceInstanceToMachineMappingHelper
	{
		//--------------- properties ---------------

		static ITypeDescriptor _typeDescriptor; // the type descriptor

		/// <summary>Gets the type descriptor. The method ensures a prepared descriptor that is fully initialized.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Building happens only while the field is null; a second read during construction
				// sees the assigned field and gets the partial descriptor back.
				if(_typeDescriptor==null) // ensure a prepared descriptor
				{
					// The field must be assigned before the self-reference below reads
					// TypeDescriptor, or that read would start another build and recurse without
					// end.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipServiceInstanceToMachineMapping));
					_typeDescriptor.XsdName = "ISomeipServiceInstanceToMachineMapping";
					_typeDescriptor.QualifiedName = "SomeipServiceInstanceToMachineMapping";
					_typeDescriptor.Description = "This meta-class allows to map SomeipServiceInstances to a CommunicationConnector of a Machine. In this step the network configuration (IP Address, Transport Protocol, Port Number) for the ServiceInstance is defined.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 

				
					// Self entry first, then the other realized interface descriptors in a fixed
					// order, each built on first access by its own helper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor);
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
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"RemoteMulticastConfigRefs";
						desc.XsdName = @"REMOTE-MULTICAST-CONFIG-REFS";
						// The qualified name uses the singular attribute name without the Refs
						// suffix that Name and XsdName carry.
						desc.QualifiedName = @"SomeipServiceInstanceToMachineMapping.remoteMulticastConfig";
						desc.Description = @"This reference defines a remote multicast Address (IP Address, Port) that is used in a static configuration to setup the communication path between a service provider and service consumer. This reference shall ONLY be used if the remote address is determined from the configuration and not at runtime from the Service Discovery. [LifeCycleStatus = CANDIDATE!!!]";
						desc.TypeDescriptors.Add(ISomeipRemoteMulticastConfigObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						// With int.MaxValue as upper bound and zero as lower, the list of remote
						// multicast references may be empty or hold any count.
						desc.UpperMultiplicity = int.MaxValue;
						// Attention: the LifeCycleStatus is different from the parent LifeCycleStatus!
						desc.LifeCycleStatus = @"candidate";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"RemoteUnicastConfigRefs";
						desc.XsdName = @"REMOTE-UNICAST-CONFIG-REFS";
						desc.QualifiedName = @"SomeipServiceInstanceToMachineMapping.remoteUnicastConfig";
						desc.Description = @"In case that a static service connection is used and a single peer exists this element is used to statically configure the remote peers address. [LifeCycleStatus = CANDIDATE!!!]";
						desc.TypeDescriptors.Add(ISomeipRemoteUnicastConfigObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						// Unbounded like the multicast list, and likewise given candidate status
						// rather than the type's valid status.
						desc.UpperMultiplicity = int.MaxValue;
						// Attention: the LifeCycleStatus is different from the parent LifeCycleStatus!
						desc.LifeCycleStatus = @"candidate";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"TcpPortRef";
						desc.XsdName = @"TCP-PORT-REF";
						desc.QualifiedName = @"SomeipServiceInstanceToMachineMapping.tcpPort";
						desc.Description = @"local TcpPort that will be used by the ServiceInstance for the communication.";
						// TcpPortRef and UdpPortRef both point at the same application endpoint
						// reference descriptor; only their names tell them apart.
						desc.TypeDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"UdpCollectionBufferSizeThreshold";
						desc.XsdName = @"UDP-COLLECTION-BUFFER-SIZE-THRESHOLD";
						desc.QualifiedName = @"SomeipServiceInstanceToMachineMapping.udpCollectionBufferSizeThreshold";
						desc.Description = @"Specifies the amount of data in bytes that shall be buffered for data transmission over the udp connection specified by this SomeipServiceInstanceToMachineMapping. If this attribute is set to a value, then the data collection feature is enabled.";
						// No type descriptor is attached to this value property, and lower
						// multiplicity 0 lets it be absent, which the description ties to the data
						// collection feature staying off.
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"UdpPortRef";
						desc.XsdName = @"UDP-PORT-REF";
						desc.QualifiedName = @"SomeipServiceInstanceToMachineMapping.udpPort";
						desc.Description = @"local UdpPort that will be used by the ServiceInstance for the communication.";
						desc.TypeDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
				} // if
				// Every read after the first returns this same cached instance, so changes made to
				// it through one caller are seen by all.
				return _typeDescriptor; // the completed and initialized one
			}
		}
	}
	#endregion
}
