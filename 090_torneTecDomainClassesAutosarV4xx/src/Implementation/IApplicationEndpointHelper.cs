/*
 * Builds and caches, on first read, the descriptor for the application endpoint interface,
 * realizing itself plus five identifiable and referrable interfaces. It then declares ten
 * properties in alphabetical order. Each property gets a name, schema name, qualified name,
 * description, a lower and upper multiplicity and a life-cycle status, and most also get one or
 * more allowed type descriptors. Those types come from other helpers' TypeDescriptor getters, so
 * the first read here also builds the descriptors for service instances, technologies, references
 * and six transport protocols. Two properties are marked obsolete and three removed, yet all ten
 * remain in the list.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides information about the object type IApplicationEndpoint.
	/// </summary>
	public class IApplicationEndpointHelper
	{
		
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it is the one descriptor
		/// returned to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor server for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before anything else so that the self reference in the first
					// realized-interface Add returns this object instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IApplicationEndpoint));
					_typeDescriptor.XsdName = "IApplicationEndpoint";
					_typeDescriptor.QualifiedName="ApplicationEndpoint";
					_typeDescriptor.Description = "An application endpoint is the endpoint on an Ecu in terms of application addressing (e.g. socket). The application endpoint represents e.g. the listen socket in client-server-based communication.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Every property below follows the same steps: AddNew hands back a descriptor,
					// and the local variable holds it only while its fields are set.
					IPropertyDescriptor iPropertyDescriptorConsumedServiceInstances;
					iPropertyDescriptorConsumedServiceInstances = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorConsumedServiceInstances.Name = "ConsumedServiceInstances";
					iPropertyDescriptorConsumedServiceInstances.XsdName = "CONSUMED-SERVICE-INSTANCES";
					iPropertyDescriptorConsumedServiceInstances.QualifiedName="ApplicationEndpoint.consumedServiceInstance";
					// The bracketed note in this text repeats the "obsolete" status set a few
					// lines below; keep the two in step when changing either one.
					iPropertyDescriptorConsumedServiceInstances.Description = "Consumed service instances. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = OBSOLETE!!!]";
					iPropertyDescriptorConsumedServiceInstances.TypeDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor);
					iPropertyDescriptorConsumedServiceInstances.LowerMultiplicity=0;
					// An upper bound of Int32.MaxValue with a lower bound of 0 sets no practical
					// limit on the count: the collection may hold none or any number of instances.
					iPropertyDescriptorConsumedServiceInstances.UpperMultiplicity=System.Int32.MaxValue;
					iPropertyDescriptorConsumedServiceInstances.LifeCycleStatus="obsolete";
					IPropertyDescriptor iPropertyDescriptorDiscoveryTechnology;
					iPropertyDescriptorDiscoveryTechnology = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorDiscoveryTechnology.Name = "DiscoveryTechnology";
					iPropertyDescriptorDiscoveryTechnology.XsdName = "DISCOVERY-TECHNOLOGY";
					iPropertyDescriptorDiscoveryTechnology.QualifiedName="ApplicationEndpoint.discoveryTechnology";
					iPropertyDescriptorDiscoveryTechnology.Description = "Defines the used Service-Discovery protocol. [LifeCycleStatus = REMOVED!!!]";
					// Removed properties still get a type descriptor and a 0..1 multiplicity. Only
					// the status string and the note in the description mark them as removed.
					iPropertyDescriptorDiscoveryTechnology.TypeDescriptors.Add(IDiscoveryTechnologyHelper.TypeDescriptor);
					iPropertyDescriptorDiscoveryTechnology.LowerMultiplicity=0;
					iPropertyDescriptorDiscoveryTechnology.UpperMultiplicity=1;
					iPropertyDescriptorDiscoveryTechnology.LifeCycleStatus="removed";
					IPropertyDescriptor iPropertyDescriptorMaxNumberOfConnections;
					iPropertyDescriptorMaxNumberOfConnections = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorMaxNumberOfConnections.Name = "MaxNumberOfConnections";
					iPropertyDescriptorMaxNumberOfConnections.XsdName = "MAX-NUMBER-OF-CONNECTIONS";
					iPropertyDescriptorMaxNumberOfConnections.QualifiedName="ApplicationEndpoint.maxNumberOfConnections";
					// Neither MaxNumberOfConnections nor Priority adds any entry to
					// TypeDescriptors, unlike the reference and aggregate properties around them.
					iPropertyDescriptorMaxNumberOfConnections.Description = "This attribute defines the maximal number of clients the Server is able to deal with in case of Service Discovery.";
					iPropertyDescriptorMaxNumberOfConnections.LowerMultiplicity=0;
					iPropertyDescriptorMaxNumberOfConnections.UpperMultiplicity=1;
					iPropertyDescriptorMaxNumberOfConnections.LifeCycleStatus="valid";
					IPropertyDescriptor iPropertyDescriptorNetworkEndpointRef;
					iPropertyDescriptorNetworkEndpointRef = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorNetworkEndpointRef.Name = "NetworkEndpointRef";
					iPropertyDescriptorNetworkEndpointRef.XsdName = "NETWORK-ENDPOINT-REF";
					iPropertyDescriptorNetworkEndpointRef.QualifiedName="ApplicationEndpoint.networkEndpoint";
					iPropertyDescriptorNetworkEndpointRef.Description = "Reference to the network address.";
					// Typed by the ObjectRef helper rather than by a network endpoint helper, in
					// line with the Ref suffix in its XsdName and the other Ref properties here.
					iPropertyDescriptorNetworkEndpointRef.TypeDescriptors.Add(INetworkEndpointObjectRefHelper.TypeDescriptor);
					iPropertyDescriptorNetworkEndpointRef.LowerMultiplicity=0;
					iPropertyDescriptorNetworkEndpointRef.UpperMultiplicity=1;
					iPropertyDescriptorNetworkEndpointRef.LifeCycleStatus="valid";
					IPropertyDescriptor iPropertyDescriptorPriority;
					iPropertyDescriptorPriority = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorPriority.Name = "Priority";
					iPropertyDescriptorPriority.XsdName = "PRIORITY";
					iPropertyDescriptorPriority.QualifiedName="ApplicationEndpoint.priority";
					// The 0 to 7 range exists only in this text; no bound is set on the
					// descriptor, so nothing here checks a value against it.
					iPropertyDescriptorPriority.Description = "Defines the frame priority where values from 0 (best effort) to 7 (highest) are allowed.";
					// Lower 0 and upper 1 make Priority optional: an endpoint carries one value or
					// none.
					iPropertyDescriptorPriority.LowerMultiplicity=0;
					iPropertyDescriptorPriority.UpperMultiplicity=1;
					iPropertyDescriptorPriority.LifeCycleStatus="valid";
					IPropertyDescriptor iPropertyDescriptorProvidedServiceInstances;
					iPropertyDescriptorProvidedServiceInstances = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorProvidedServiceInstances.Name = "ProvidedServiceInstances";
					iPropertyDescriptorProvidedServiceInstances.XsdName = "PROVIDED-SERVICE-INSTANCES";
					iPropertyDescriptorProvidedServiceInstances.QualifiedName="ApplicationEndpoint.providedServiceInstance";
					// Same shape as ConsumedServiceInstances: unbounded, obsolete, and typed by
					// the provided service instance helper instead.
					iPropertyDescriptorProvidedServiceInstances.Description = "Provided service instances. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = OBSOLETE!!!]";
					iPropertyDescriptorProvidedServiceInstances.TypeDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor);
					iPropertyDescriptorProvidedServiceInstances.LowerMultiplicity=0;
					iPropertyDescriptorProvidedServiceInstances.UpperMultiplicity=System.Int32.MaxValue;
					iPropertyDescriptorProvidedServiceInstances.LifeCycleStatus="obsolete";
					IPropertyDescriptor iPropertyDescriptorRemotingTechnology;
					iPropertyDescriptorRemotingTechnology = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorRemotingTechnology.Name = "RemotingTechnology";
					iPropertyDescriptorRemotingTechnology.XsdName = "REMOTING-TECHNOLOGY";
					iPropertyDescriptorRemotingTechnology.QualifiedName="ApplicationEndpoint.remotingTechnology";
					iPropertyDescriptorRemotingTechnology.Description = "Defines the used remoting Technology. [LifeCycleStatus = REMOVED!!!]";
					iPropertyDescriptorRemotingTechnology.TypeDescriptors.Add(IRemotingTechnologyHelper.TypeDescriptor);
					iPropertyDescriptorRemotingTechnology.LowerMultiplicity=0;
					iPropertyDescriptorRemotingTechnology.UpperMultiplicity=1;
					iPropertyDescriptorRemotingTechnology.LifeCycleStatus="removed";
					IPropertyDescriptor iPropertyDescriptorSerializationTechnologyRef;
					iPropertyDescriptorSerializationTechnologyRef = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorSerializationTechnologyRef.Name = "SerializationTechnologyRef";
					iPropertyDescriptorSerializationTechnologyRef.XsdName = "SERIALIZATION-TECHNOLOGY-REF";
					iPropertyDescriptorSerializationTechnologyRef.QualifiedName="ApplicationEndpoint.serializationTechnology";
					iPropertyDescriptorSerializationTechnologyRef.Description = "Defines the used serialization technology. [LifeCycleStatus = REMOVED!!!]";
					// Like NetworkEndpointRef, this is typed by an ObjectRef helper; its removed
					// state is recorded only in the status string and the description.
					iPropertyDescriptorSerializationTechnologyRef.TypeDescriptors.Add(ISerializationTechnologyObjectRefHelper.TypeDescriptor);
					iPropertyDescriptorSerializationTechnologyRef.LowerMultiplicity=0;
					iPropertyDescriptorSerializationTechnologyRef.UpperMultiplicity=1;
					iPropertyDescriptorSerializationTechnologyRef.LifeCycleStatus="removed";
					IPropertyDescriptor iPropertyDescriptorTlsCryptoMappingRef;
					iPropertyDescriptorTlsCryptoMappingRef = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorTlsCryptoMappingRef.Name = "TlsCryptoMappingRef";
					iPropertyDescriptorTlsCryptoMappingRef.XsdName = "TLS-CRYPTO-MAPPING-REF";
					iPropertyDescriptorTlsCryptoMappingRef.QualifiedName="ApplicationEndpoint.tlsCryptoMapping";
					iPropertyDescriptorTlsCryptoMappingRef.Description = "This reference identifies the applicable TlsCryptoServiceMapping that adds the ability for TLS-based encryption on the enclosing ApplicationEndpoint.";
					// Optional single reference with status valid, one of five properties in this
					// type still marked valid.
					iPropertyDescriptorTlsCryptoMappingRef.TypeDescriptors.Add(ITlsCryptoServiceMappingObjectRefHelper.TypeDescriptor);
					iPropertyDescriptorTlsCryptoMappingRef.LowerMultiplicity=0;
					iPropertyDescriptorTlsCryptoMappingRef.UpperMultiplicity=1;
					iPropertyDescriptorTlsCryptoMappingRef.LifeCycleStatus="valid";
					IPropertyDescriptor iPropertyDescriptorTpConfiguration;
					iPropertyDescriptorTpConfiguration = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorTpConfiguration.Name = "TpConfiguration";
					iPropertyDescriptorTpConfiguration.XsdName = "TP-CONFIGURATION";
					iPropertyDescriptorTpConfiguration.QualifiedName="ApplicationEndpoint.tpConfiguration";
					iPropertyDescriptorTpConfiguration.Description = "Configuration of the used transport protocol.";
					// TpConfiguration accepts any of six protocol descriptors, the same six that
					// IApplicationEndpoint_TpConfigurationHelper names in its description. Reading
					// each one may build that helper's descriptor at this point.
					iPropertyDescriptorTpConfiguration.TypeDescriptors.Add(IGenericTpHelper.TypeDescriptor);
					iPropertyDescriptorTpConfiguration.TypeDescriptors.Add(IHttpTpHelper.TypeDescriptor);
					iPropertyDescriptorTpConfiguration.TypeDescriptors.Add(IIeee1722TpHelper.TypeDescriptor);
					iPropertyDescriptorTpConfiguration.TypeDescriptors.Add(IRtpTpHelper.TypeDescriptor);
					iPropertyDescriptorTpConfiguration.TypeDescriptors.Add(ITcpTpHelper.TypeDescriptor);
					iPropertyDescriptorTpConfiguration.TypeDescriptors.Add(IUdpTpHelper.TypeDescriptor);
					// Lower 0 and upper 1: an endpoint has at most one transport protocol
					// configuration, of whichever of the six types is used.
					iPropertyDescriptorTpConfiguration.LowerMultiplicity=0;
					iPropertyDescriptorTpConfiguration.UpperMultiplicity=1;
					iPropertyDescriptorTpConfiguration.LifeCycleStatus="valid";

				}
				// Later reads skip the block and return this same cached object with all ten
				// properties.
				return _typeDescriptor;
			}
		}
		
	}
	
}
