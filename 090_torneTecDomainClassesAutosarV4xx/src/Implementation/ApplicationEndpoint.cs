/*
 * Models an application endpoint as a node in an AUTOSAR object tree. It holds two
 * service-instance collections, optional discovery, remoting and transport-protocol containers,
 * two numeric values kept as text, and three object references. It exposes them to the shared
 * machinery by name lookup, by visitor walk, by deletion and by XML. Collections and references
 * are created on first read with this object passed in, and containers assigned through their
 * setters get this object as ParentElement. The XML writer and reader handle the same elements in
 * the same fixed order after the base class's elements, so the reader can consume what the writer
 * produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// An application endpoint is the endpoint on an Ecu in terms of application addressing (e.g. socket). The application endpoint represents e.g. the listen socket in client-server-based communication.
	/// </summary>
	public class ApplicationEndpoint : AutosarIdentifiableObject, IApplicationEndpoint
	{
		#region Member variables

		/// <summary>
		/// Created on first read of ConsumedServiceInstances and never set back to null here, so
		/// code that goes through the property never sees null.
		/// </summary>
		private IConsumedServiceInstanceCollection _consumedServiceInstances;
		/// <summary>
		/// Optional child container; null means absent, and the setter links a non-null value back
		/// to this endpoint.
		/// </summary>
		private IDiscoveryTechnology _discoveryTechnology;
		/// <summary>
		/// Kept as the raw text of the model value. The setter reports a failed positive-integer
		/// check to the validator but stores the value anyway, so invalid text can still be held
		/// and written out.
		/// </summary>
		private string _maxNumberOfConnections;
		/// <summary>
		/// Lazily created reference object; whether it points anywhere is decided by its
		/// TargetPath, not by this field being non-null.
		/// </summary>
		private INetworkEndpointObjectRef _networkEndpointRef;
		private string _priority;
		private IProvidedServiceInstanceCollection _providedServiceInstances;
		private IRemotingTechnology _remotingTechnology;
		private ISerializationTechnologyObjectRef _serializationTechnologyRef;
		private ITlsCryptoServiceMappingObjectRef _tlsCryptoMappingRef;
		/// <summary>
		/// Holds exactly one transport-protocol variant at a time; the shortcut properties and
		/// CreateTpConfigurationAs methods all read or replace this one field.
		/// </summary>
		private IApplicationEndpoint_TpConfiguration _tpConfiguration;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the ApplicationEndpoint type.
		/// </summary>
		public ApplicationEndpoint()
		{
		}

		/// <summary>
		/// Creates a new instance of the ApplicationEndpoint type.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ApplicationEndpoint(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of the ApplicationEndpoint type.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public ApplicationEndpoint(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Names of properties

		#region ConsumedServiceInstances

		/// <summary>
		/// Collection of consumed service instances of a client-server communication. The link between the corresponding ApplicationEndpoint at the server side and this ConsumedServiceInstance is realized by the consumedProvidedServiceInstanceId.
		/// </summary>
		public IConsumedServiceInstanceCollection ConsumedServiceInstances
		{
			// Creating the collection on demand means that merely reading Count, as the visitor
			// and writer do, allocates an empty collection.
			get
			{
				if (_consumedServiceInstances == null)
				{
					_consumedServiceInstances = new ConsumedServiceInstanceCollection(this);
				}
				return _consumedServiceInstances;
			}
		}

		#endregion

		#region DiscoveryTechnology

		/// <summary>
		/// Container for all discovery-specific properties.
		/// </summary>
		public IDiscoveryTechnology DiscoveryTechnology
		{
			get
			{
				return _discoveryTechnology;
			}
			// Setting null clears the container without touching the old object's ParentElement;
			// only a non-null value is re-parented to this endpoint.
			set
			{
				_discoveryTechnology = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region MaxNumberOfConnections

		/// <summary>
		/// This attribute defines how many connections can be established to this ApplicationEndpoint.
		/// This could be important for client endpoints that provide callback functionality.
		/// </summary>
		public string MaxNumberOfConnections
		{
			get
			{
				return _maxNumberOfConnections;
			}
			// The check only triggers a validation message and never blocks the assignment. For
			// example, "0" or "abc" would be reported if the helper rejects them, yet still become
			// the stored value.
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxNumberOfConnections", value));
				}
				_maxNumberOfConnections = value;
			}
		}

		#endregion

		#region NetworkEndpointRef

		/// <summary>
		/// Back-reference from the ApplicationEndpoint to the CommunicationConnector that represents the NetworkEndpoint where this ApplicationEndpoint is located.
		/// </summary>
		public INetworkEndpointObjectRef NetworkEndpointRef
		{
			// Same lazy pattern as the collections: the reference object exists after the first
			// read, even if it never gets a target path.
			get
			{
				if (_networkEndpointRef == null)
				{
					_networkEndpointRef = new NetworkEndpointObjectRef(this);
				}
				return _networkEndpointRef;
			}
		}

		#endregion

		#region Priority

		/// <summary>
		/// Priority used by server to order service discovery service requests before handling them.
		/// 
		/// Higher values denote higher priority over lower values.
		/// </summary>
		public string Priority
		{
			get
			{
				return _priority;
			}
			// Like MaxNumberOfConnections, a value failing the positive-integer check is reported
			// to the validator and then stored unchanged.
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Priority", value));
				}
				_priority = value;
			}
		}

		#endregion

		#region ProvidedServiceInstances

		/// <summary>
		/// Defines all service instances provided over this endpoint.
		/// </summary>
		public IProvidedServiceInstanceCollection ProvidedServiceInstances
		{
			get
			{
				if (_providedServiceInstances == null)
				{
					_providedServiceInstances = new ProvidedServiceInstanceCollection(this);
				}
				return _providedServiceInstances;
			}
		}

		#endregion

		#region RemotingTechnology

		/// <summary>
		/// Container for all RPC-specific properties.
		/// </summary>
		public IRemotingTechnology RemotingTechnology
		{
			get
			{
				return _remotingTechnology;
			}
			set
			{
				_remotingTechnology = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region SerializationTechnologyRef

		/// <summary>
		/// SerializationTechnology also referred to as SERIALIZER.
		/// </summary>
		public ISerializationTechnologyObjectRef SerializationTechnologyRef
		{
			get
			{
				if (_serializationTechnologyRef == null)
				{
					_serializationTechnologyRef = new SerializationTechnologyObjectRef(this);
				}
				return _serializationTechnologyRef;
			}
		}

		#endregion

		#region TlsCryptoMappingRef

		/// <summary>
		/// Referencing a TLS Cryptographic Service Mapping needed when Ethernet communication is going to {TLS, DTLS} security mode. A TCP / UDP based communication can be still done with a mixture of TLS/DTLS and TCP / UDP.
		/// </summary>
		public ITlsCryptoServiceMappingObjectRef TlsCryptoMappingRef
		{
			get
			{
				if (_tlsCryptoMappingRef == null)
				{
					_tlsCryptoMappingRef = new TlsCryptoServiceMappingObjectRef(this);
				}
				return _tlsCryptoMappingRef;
			}
		}

		#endregion

		#region TpConfiguration

		/// <summary>
		/// Container for all transport protocol (TP) specific configuration properties. The type of the TP is determined by the single transport protocol that is aggregated:
		/// 
		/// * GenericTp: used for e.g. shared memory, Inter-process communication
		/// * HttpTp: used for systems providing access to services via HTTP Server
		/// * Ieee1722Tp: for automotive Ethernet encapsulation
		/// * RtpTp: used in case of Service Discovery
		/// * TcpTp: Ethernet applications using TCP
		/// * UdpTp: Ethernet applications using UDP
		/// </summary>
		public IApplicationEndpoint_TpConfiguration TpConfiguration
		{
			get
			{
				return _tpConfiguration;
			}
			// Replacing the configuration swaps the whole variant. Assigning a UdpTp after a TcpTp
			// leaves only the UdpTp, because all variants share this single field.
			set
			{
				_tpConfiguration = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Virtual shortcut property. Gets or sets the GenericTp object.
		/// </summary>
		public IGenericTp GenericTp
		{
			// Returns null whenever the current configuration is another variant. After
			// CreateTpConfigurationAsTcpTp, TcpTp returns that object while GenericTp, HttpTp and
			// the others return null.
			get
			{
				return this.TpConfiguration as IGenericTp;
			}
			// Writes through TpConfiguration, so any previously set variant of a different kind is
			// replaced and the new value is re-parented.
			set
			{
				this.TpConfiguration = value;
			}
		}

		/// <summary>
		/// Virtual shortcut property. Gets or sets the HttpTp object.
		/// </summary>
		public IHttpTp HttpTp
		{
			get
			{
				return this.TpConfiguration as IHttpTp;
			}
			set
			{
				this.TpConfiguration = value;
			}
		}

		/// <summary>
		/// Virtual shortcut property. Gets or sets the Ieee1722Tp object.
		/// </summary>
		public IIeee1722Tp Ieee1722Tp
		{
			get
			{
				return this.TpConfiguration as IIeee1722Tp;
			}
			set
			{
				this.TpConfiguration = value;
			}
		}

		/// <summary>
		/// Virtual shortcut property. Gets or sets the RtpTp object.
		/// </summary>
		public IRtpTp RtpTp
		{
			get
			{
				return this.TpConfiguration as IRtpTp;
			}
			set
			{
				this.TpConfiguration = value;
			}
		}

		/// <summary>
		/// Virtual shortcut property. Gets or sets the TcpTp object.
		/// </summary>
		public ITcpTp TcpTp
		{
			get
			{
				return this.TpConfiguration as ITcpTp;
			}
			set
			{
				this.TpConfiguration = value;
			}
		}

		/// <summary>
		/// Virtual shortcut property. Gets or sets the UdpTp object.
		/// </summary>
		public IUdpTp UdpTp
		{
			get
			{
				return this.TpConfiguration as IUdpTp;
			}
			set
			{
				this.TpConfiguration = value;
			}
		}


		#endregion

		#endregion

		#region AutosarObject implementation

		/// <summary>
		/// Finds the referred object with the specified short name.
		/// </summary>
		/// <param name="shortName">Short name of the contained object.</param>
		/// <returns>Returns the object.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches children in a fixed order: consumed instances, provided instances, Desc,
			// AdminData, Introduction, then Annotations. The first non-null hit wins, so a name
			// present in both collections resolves to the consumed instance.
			get
			{
				IAutosarReferrableObject result = null;
				// Reading through the property creates the collection if needed, so this lookup
				// never dereferences a null collection.
				result = ConsumedServiceInstances[shortName];
				if (result != null)
					return result;

				result = ProvidedServiceInstances[shortName];
				if (result != null)
					return result;

				// Desc, AdminData and Introduction are optional single children, so each is
				// searched only when present.
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}
				// Annotations is used without a null check here, as in AcceptVisitor and
				// DeleteChild, so the code relies on the inherited property always returning a
				// collection.
				result = Annotations[shortName];
				if (result != null)
					return result;
				return null;
			}
		}

		#endregion

		#region CreateMethods

		/// <summary>
		/// Each call replaces any existing container with a fresh factory object; going through the
		/// setter makes this endpoint its ParentElement before it is returned.
		/// </summary>
		public IDiscoveryTechnology CreateDiscoveryTechnology()
		{
			this.DiscoveryTechnology = V4xxMain.Factory.CreateDiscoveryTechnology();
			return this.DiscoveryTechnology;
		}

		public IRemotingTechnology CreateRemotingTechnology()
		{
			this.RemotingTechnology = V4xxMain.Factory.CreateRemotingTechnology();
			return this.RemotingTechnology;
		}

		/// <summary>
		/// Discards whatever transport-protocol variant was set before, because the new object goes
		/// into the shared TpConfiguration slot; the typed object is returned so callers can fill
		/// it in directly.
		/// </summary>
		public IGenericTp CreateTpConfigurationAsGenericTp()
		{
			IGenericTp newObject = V4xxMain.Factory.CreateGenericTp();
			this.TpConfiguration = newObject;
			return newObject;
		}

		public IHttpTp CreateTpConfigurationAsHttpTp()
		{
			IHttpTp newObject = V4xxMain.Factory.CreateHttpTp();
			this.TpConfiguration = newObject;
			return newObject;
		}

		public IIeee1722Tp CreateTpConfigurationAsIeee1722Tp()
		{
			IIeee1722Tp newObject = V4xxMain.Factory.CreateIeee1722Tp();
			this.TpConfiguration = newObject;
			return newObject;
		}

		public IRtpTp CreateTpConfigurationAsRtpTp()
		{
			IRtpTp newObject = V4xxMain.Factory.CreateRtpTp();
			this.TpConfiguration = newObject;
			return newObject;
		}

		public ITcpTp CreateTpConfigurationAsTcpTp()
		{
			ITcpTp newObject = V4xxMain.Factory.CreateTcpTp();
			this.TpConfiguration = newObject;
			return newObject;
		}

		public IUdpTp CreateTpConfigurationAsUdpTp()
		{
			IUdpTp newObject = V4xxMain.Factory.CreateUdpTp();
			this.TpConfiguration = newObject;
			return newObject;
		}


		#endregion

		#region IAutosarObject implementation

		/// <summary>
		/// Performs a depth-first walk: the visitor sees this node first, then each non-empty child
		/// in a fixed order, each tagged with a role string naming the property it came from.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A node flagged as deleted is skipped together with its whole subtree, and
			// CurrentLevel is left untouched.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered again at the end.
			// With CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1, every child check
			// fails, only this node is visited, and the level returns to 0.
			visitor.CurrentLevel++;
			// The depth check is repeated before every child rather than once, so each child is
			// individually guarded against exceeding MaxLevel.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ConsumedServiceInstances.Count > 0)
				{
					this.ConsumedServiceInstances.AcceptVisitor(visitor, "ConsumedServiceInstances");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.DiscoveryTechnology != null)
				{
					this.DiscoveryTechnology.AcceptVisitor(visitor, "DiscoveryTechnology");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Because the getter creates the reference on first access, this check always
				// passes, and the reference is visited even when it has no target path.
				if (this.NetworkEndpointRef != null)
				{
					this.NetworkEndpointRef.AcceptVisitor(visitor, "NetworkEndpointRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ProvidedServiceInstances.Count > 0)
				{
					this.ProvidedServiceInstances.AcceptVisitor(visitor, "ProvidedServiceInstances");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.RemotingTechnology != null)
				{
					this.RemotingTechnology.AcceptVisitor(visitor, "RemotingTechnology");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.SerializationTechnologyRef != null)
				{
					this.SerializationTechnologyRef.AcceptVisitor(visitor, "SerializationTechnologyRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TlsCryptoMappingRef != null)
				{
					this.TlsCryptoMappingRef.AcceptVisitor(visitor, "TlsCryptoMappingRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TpConfiguration != null)
				{
					this.TpConfiguration.AcceptVisitor(visitor, "TpConfiguration");
				}
			}
			// Restores the level so the caller's remaining siblings are checked against the same
			// depth as this node was.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type descriptor

		/// <summary>
		/// Caches the descriptor for all instances; it is built on the first read of TypeDescriptor
		/// and then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Describes the type 'ApplicationEndpoint'.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// Builds the descriptor once: XML name, qualified name, description, base descriptor,
			// realized interfaces, and the property descriptors borrowed from the interface
			// helper.
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApplicationEndpoint));
					_typeDescriptor.XsdName = "APPLICATION-ENDPOINT";
					_typeDescriptor.QualifiedName = "ApplicationEndpoint";
					_typeDescriptor.Description = "An application endpoint is the endpoint on an Ecu in terms of application addressing (e.g. socket). The application endpoint represents e.g. the listen socket in client-server-based communication.";
					// Linking the base descriptor lets inherited properties be described by
					// AutosarIdentifiableObject rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by name from IApplicationEndpointHelper, so
					// each of these names must exist in that helper's table.
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["ConsumedServiceInstances"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["DiscoveryTechnology"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfConnections"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["NetworkEndpointRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["ProvidedServiceInstances"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["RemotingTechnology"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["SerializationTechnologyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["TlsCryptoMappingRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor.PropertyDescriptors["TpConfiguration"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ApplicationEndpoint.TypeDescriptor;
		}


		/// <summary>
		/// Returns the value of a property given its name. The base class is asked first, so
		/// inherited property names are answered there and never reach the checks below.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// found is passed by reference; the base sets it to true when it recognized the name,
			// and this method then returns the base result unchanged.
			object genericResult = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return genericResult;

			if (propertyName == "ConsumedServiceInstances")
			{
				found = true;
				return this.ConsumedServiceInstances;
			}
			if (propertyName == "DiscoveryTechnology")
			{
				found = true;
				return this.DiscoveryTechnology;
			}
			if (propertyName == "MaxNumberOfConnections")
			{
				found = true;
				return this.MaxNumberOfConnections;
			}
			if (propertyName == "NetworkEndpointRef")
			{
				found = true;
				return this.NetworkEndpointRef;
			}
			if (propertyName == "Priority")
			{
				found = true;
				return this.Priority;
			}
			if (propertyName == "ProvidedServiceInstances")
			{
				found = true;
				return this.ProvidedServiceInstances;
			}
			if (propertyName == "RemotingTechnology")
			{
				found = true;
				return this.RemotingTechnology;
			}
			if (propertyName == "SerializationTechnologyRef")
			{
				found = true;
				return this.SerializationTechnologyRef;
			}
			if (propertyName == "TlsCryptoMappingRef")
			{
				found = true;
				return this.TlsCryptoMappingRef;
			}
			if (propertyName == "TpConfiguration")
			{
				found = true;
				return this.TpConfiguration;
			}
			// An unknown name yields null with found set to false, which lets callers tell a
			// missing property apart from a property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a property by name and returns true when the name was handled. As in
		/// GetPropertyValue, the base class gets the first chance, so inherited names are handled
		/// there.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			// The collection is cleared before the loop, so the new items replace the old contents
			// rather than being appended; value is expected to enumerate IConsumedServiceInstance
			// items.
			if (propertyName == "ConsumedServiceInstances")
			{
				this.ConsumedServiceInstances.Clear();
				foreach (IConsumedServiceInstance item in (value as IEnumerable<IConsumedServiceInstance>))
				{
					this.ConsumedServiceInstances.Add(item);
				}
				return true;
			}
			if (propertyName == "DiscoveryTechnology")
			{
				this.DiscoveryTechnology = value as IDiscoveryTechnology;
				return true;
			}
			if (propertyName == "MaxNumberOfConnections")
			{
				this.MaxNumberOfConnections = value as string;
				return true;
			}
			// The three reference properties have no setter and cannot be replaced; assigning them
			// by name throws, and callers must change the reference object's own target instead.
			if (propertyName == "NetworkEndpointRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationEndpoint.NetworkEndpointRef' is readonly.");
			}
			if (propertyName == "Priority")
			{
				this.Priority = value as string;
				return true;
			}
			if (propertyName == "ProvidedServiceInstances")
			{
				this.ProvidedServiceInstances.Clear();
				foreach (IProvidedServiceInstance item in (value as IEnumerable<IProvidedServiceInstance>))
				{
					this.ProvidedServiceInstances.Add(item);
				}
				return true;
			}
			if (propertyName == "RemotingTechnology")
			{
				this.RemotingTechnology = value as IRemotingTechnology;
				return true;
			}
			if (propertyName == "SerializationTechnologyRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationEndpoint.SerializationTechnologyRef' is readonly.");
			}
			if (propertyName == "TlsCryptoMappingRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationEndpoint.TlsCryptoMappingRef' is readonly.");
			}
			if (propertyName == "TpConfiguration")
			{
				this.TpConfiguration = value as IApplicationEndpoint_TpConfiguration;
				return true;
			}
			return false;
		}


		#endregion

		#region DeleteChild

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children deleted and is flagged IsDeleted; then
			// the member holding it is found and cleared.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch matches, so all listed members are cleared in
			// turn. With a specific object, the first branch that holds it clears it and returns
			// at once.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ConsumedServiceInstances.Contains(objectToBeDeleted as IConsumedServiceInstance))
			{
				this.ConsumedServiceInstances.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.DiscoveryTechnology == objectToBeDeleted)
			{
				DiscoveryTechnology = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ProvidedServiceInstances.Contains(objectToBeDeleted as IProvidedServiceInstance))
			{
				this.ProvidedServiceInstances.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.RemotingTechnology == objectToBeDeleted)
			{
				RemotingTechnology = null;
				if (objectToBeDeleted != null) return;
			}
			// Last branch: in the null case this is where the walk over all members ends, and the
			// method returns without throwing.
			if (objectToBeDeleted == null || this.TpConfiguration == objectToBeDeleted)
			{
				TpConfiguration = null;
				return;
			}
			else
			{
				// Reached only for a non-null object that none of the branches above holds; by
				// then it has already been flagged IsDeleted.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}


		#endregion

		#region XML serialization/deserialization

		/// <summary>
		/// Writes this type's child elements after the base class's elements, in a fixed order that
		/// ReadElementsFromXml expects. Empty collections and null values are left out entirely.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements must come first because the reader also starts by letting the base
			// consume its elements.
			base.WriteElementsAsXml(xmlWriter);
			if (this.ConsumedServiceInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSUMED-SERVICE-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ConsumedServiceInstance item in this.ConsumedServiceInstances)
				{
					xmlWriter.WriteStartElement("CONSUMED-SERVICE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.DiscoveryTechnology != null)
			{
				xmlWriter.WriteStartElement("DISCOVERY-TECHNOLOGY", XmlFormatHelpers.ArNamespaceUrl);
				DiscoveryTechnology.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The fields are tested rather than the properties; any non-null value, even an empty
			// string or text that failed validation, is written as an element.
			if (_maxNumberOfConnections != null)
			{
				xmlWriter.WriteStartElement("MAX-NUMBER-OF-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxNumberOfConnections);
				xmlWriter.WriteEndElement();
			}
			// A reference is written only when its TargetPath is non-empty, so a lazily created
			// but never-targeted reference produces no element.
			if (this.NetworkEndpointRef != null && !string.IsNullOrEmpty(this.NetworkEndpointRef.TargetPath))
			{
				xmlWriter.WriteStartElement("NETWORK-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
				NetworkEndpointRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_priority != null)
			{
				xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Priority);
				xmlWriter.WriteEndElement();
			}
			if (this.ProvidedServiceInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ProvidedServiceInstance item in this.ProvidedServiceInstances)
				{
					xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.RemotingTechnology != null)
			{
				xmlWriter.WriteStartElement("REMOTING-TECHNOLOGY", XmlFormatHelpers.ArNamespaceUrl);
				RemotingTechnology.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SerializationTechnologyRef != null && !string.IsNullOrEmpty(this.SerializationTechnologyRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERIALIZATION-TECHNOLOGY-REF", XmlFormatHelpers.ArNamespaceUrl);
				SerializationTechnologyRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.TlsCryptoMappingRef != null && !string.IsNullOrEmpty(this.TlsCryptoMappingRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TLS-CRYPTO-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
				TlsCryptoMappingRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The TP-CONFIGURATION wrapper holds one inner element whose name is chosen from the
			// runtime class of the configuration, for example TCP-TP for a TcpTp.
			if (this.TpConfiguration != null)
			{
				xmlWriter.WriteStartElement("TP-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
				// These are checks on concrete classes, not on the interfaces. A configuration
				// implementing only the interface would produce an empty TP-CONFIGURATION wrapper.
				if (this.TpConfiguration is GenericTp)
				{
					xmlWriter.WriteStartElement("GENERIC-TP", XmlFormatHelpers.ArNamespaceUrl);
					TpConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.TpConfiguration is HttpTp)
				{
					xmlWriter.WriteStartElement("HTTP-TP", XmlFormatHelpers.ArNamespaceUrl);
					TpConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.TpConfiguration is Ieee1722Tp)
				{
					xmlWriter.WriteStartElement("IEEE-1722-TP", XmlFormatHelpers.ArNamespaceUrl);
					TpConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.TpConfiguration is RtpTp)
				{
					xmlWriter.WriteStartElement("RTP-TP", XmlFormatHelpers.ArNamespaceUrl);
					TpConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.TpConfiguration is TcpTp)
				{
					xmlWriter.WriteStartElement("TCP-TP", XmlFormatHelpers.ArNamespaceUrl);
					TpConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.TpConfiguration is UdpTp)
				{
					xmlWriter.WriteStartElement("UDP-TP", XmlFormatHelpers.ArNamespaceUrl);
					TpConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements in the same order the writer emits them. Each optional element
		/// is checked once at the current reader position, so an element that arrives out of order
		/// is not consumed by this method.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base call the reader is expected to sit on the first element belonging to
			// this type, or past the end of the element list.
			base.ReadElementsFromXml(xmlReader);
			// For a wrapper with children, Read steps onto the first child. The loop then takes
			// items until the matching end tag, and the final Read moves past the wrapper's end
			// tag, or past the element itself when it is empty.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (; ; )
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCE")
						{
							// Each item is added to the collection before it reads itself, so it
							// already sits in the collection while its own content is parsed.
							IConsumedServiceInstance condition = this.ConsumedServiceInstances.AddNew() as IConsumedServiceInstance;
							condition.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						if (xmlReader.NodeType == XmlNodeType.EndElement)
						{
							// Only the end tag of this wrapper stops the loop; any other end tag
							// falls through to the unexpected-node handler.
							if (xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCES")
								break;
						}
						// Any node that is neither an item nor this wrapper's end tag, such as a
						// stray element or whitespace, goes to the shared handler, which must
						// advance the reader for the loop to progress.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSUMED-SERVICE-INSTANCES");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISCOVERY-TECHNOLOGY")
			{
				// The Create method already stores the new container; the object then reads its
				// own element, and the following Read steps past that element's end.
				DiscoveryTechnology = CreateDiscoveryTechnology();
				DiscoveryTechnology.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-CONNECTIONS")
			{
				// An empty element leaves the stored value unchanged. Otherwise Read moves onto
				// the text node, and the check confirms it is text before it is read.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-CONNECTIONS");
					// Assigning through the property runs the positive-integer check, so invalid
					// text read from XML is reported to the validator but still kept.
					MaxNumberOfConnections = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINT-REF")
			{
				// References are filled into the existing lazily created object rather than
				// replaced, which is why these properties need no setter.
				NetworkEndpointRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
					Priority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (; ; )
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCE")
						{
							IProvidedServiceInstance condition = this.ProvidedServiceInstances.AddNew() as IProvidedServiceInstance;
							condition.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						if (xmlReader.NodeType == XmlNodeType.EndElement)
						{
							if (xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCES")
								break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-SERVICE-INSTANCES");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTING-TECHNOLOGY")
			{
				RemotingTechnology = CreateRemotingTechnology();
				RemotingTechnology.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERIALIZATION-TECHNOLOGY-REF")
			{
				SerializationTechnologyRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-CRYPTO-MAPPING-REF")
			{
				TlsCryptoMappingRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// An empty TP-CONFIGURATION leaves the current configuration as it was. Otherwise Read
			// moves onto the single variant element inside the wrapper.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONFIGURATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each variant is tried in turn at the current position. After one has been
					// read, the reader is on the wrapper's end tag, so the later checks do not
					// match.
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERIC-TP")
					{
						this.TpConfiguration = CreateTpConfigurationAsGenericTp();
						TpConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HTTP-TP")
					{
						this.TpConfiguration = CreateTpConfigurationAsHttpTp();
						TpConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP")
					{
						this.TpConfiguration = CreateTpConfigurationAsIeee1722Tp();
						TpConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTP-TP")
					{
						this.TpConfiguration = CreateTpConfigurationAsRtpTp();
						TpConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-TP")
					{
						this.TpConfiguration = CreateTpConfigurationAsTcpTp();
						TpConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-TP")
					{
						this.TpConfiguration = CreateTpConfigurationAsUdpTp();
						TpConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any content left before the wrapper's end tag, such as an unknown variant
					// name, is passed to the unexpected-node handler.
					if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONFIGURATION"))
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONFIGURATION");
					}
				}
				// Moves past the TP-CONFIGURATION end tag, or past the element itself when it was
				// empty, leaving the reader on whatever follows this endpoint's elements.
				xmlReader.Read();
			}
		}

		#endregion

	}
}
