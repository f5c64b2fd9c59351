/*
 * Holds one platform-module Ethernet endpoint configuration in the object tree. It stores a
 * variation point, IPv4 and IPv6 multicast address strings, a collection of remote endpoint
 * configurations and five object references, and exposes them through typed properties, name-based
 * get and set, a depth-limited visitor walk, child deletion and XML read and write. The reference
 * objects and the remote-config collection are created lazily by their getters with this object as
 * parent, so those getters never return null. WriteElementsAsXml and ReadElementsFromXml both
 * follow one fixed element order after the base elements, and the reader only recognises elements
 * in that order. The address setters report malformed values to the shared validator but still
 * store them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The implementation of the subclasses of <c>IPlatformModuleEthernetEndpointConfiguration</c> interface.
  /// </summary>
  public class PlatformModuleEthernetEndpointConfiguration: AutosarIdentifiableObject,IPlatformModuleEthernetEndpointConfiguration
  {
        #region Constructor

    /// <summary>
    /// <c>PlatformModuleEthernetEndpointConfiguration</c> default constructor.
    /// </summary>
    public PlatformModuleEthernetEndpointConfiguration():base()
    {
    }

    /// <summary>
    /// <c>PlatformModuleEthernetEndpointConfiguration</c> constructor. 
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object, see <c>IAutosarObjectBase</c> interface.</param>
    public PlatformModuleEthernetEndpointConfiguration(IAutosarObjectBase parent): base(parent)
    {
    }

    /// <summary>
    /// <c>PlatformModuleEthernetEndpointConfiguration</c> constructor. 
    /// </summary>
    /// <param name="shortName">The short name of the element.</param>
     public PlatformModuleEthernetEndpointConfiguration(string shortName): base(shortName)
    {
    }

    #endregion

    #region Interface IPlatformModuleEthernetEndpointConfiguration

    #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.VariationPoint

    /// <summary>
    /// Backing field for the optional variation point; it stays null until it is assigned, created
    /// through CreateVariationPoint or read from XML.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Gets or sets the value of element <c>VARIATION-POINT</c> as object.
    /// </summary>
    public IVariationPoint VariationPoint
    {
         get
         {
            return _variationPoint;
         }
         set
         {
                // The value is stored before the parent link is set. A non-null value is
                // re-parented to this object, while null only clears the field and leaves the
                // previous object's parent untouched.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
    }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.CommunicationConnectorRef

        /// <summary>
        /// Null until the getter is first called; after that the same ref object is kept for the
        /// lifetime of this configuration.
        /// </summary>
        private IEthernetCommunicationConnectorObjectRef _communicationConnectorRef;

        /// <summary>
        /// Gets the value of reference <c>COMMUNICATION-CONNECTOR-REF</c>.
        /// </summary>
        public IEthernetCommunicationConnectorObjectRef CommunicationConnectorRef
        {
            get
            {
                if(_communicationConnectorRef == null)
                {
                    // Created with this object as parent, so any read of the property creates the
                    // ref, including reads made while visiting, writing XML or getting a property
                    // by name.
                    _communicationConnectorRef = new EthernetCommunicationConnectorObjectRef(this);
                }

                return _communicationConnectorRef;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.Ipv4MulticastIpAddress

        /// <summary>
        /// Raw address text. Null means the element is absent and is skipped on write, while an
        /// empty string still produces an element.
        /// </summary>
        private string _ipv4MulticastIpAddress;

        /// <summary>
        /// Gets or sets the value of element <c>IPV-4-MULTICAST-IP-ADDRESS</c>.
        /// </summary>
        public string Ipv4MulticastIpAddress
        {
            get
            {
                return _ipv4MulticastIpAddress;
            }

            set
            {
                // A value that fails the IPv4 facet check is only reported as a pattern-constraint
                // failure, tagged with this element's path and the property name. The assignment
                // below still happens, so an invalid string is kept and later written to XML.
                if( !DomainClassHelpers.CheckIp4AddressStringFacets( value) )
                {
                    FoundationMain.Validator.SubmitMessage(
                        this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "Ipv4MulticastIpAddress", value, null));
                }
                
                _ipv4MulticastIpAddress = value;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.Ipv6MulticastIpAddress

        private string _ipv6MulticastIpAddress;

        /// <summary>
        /// Gets or sets the value of element <c>IPV-6-MULTICAST-IP-ADDRESS</c>.
        /// </summary>
        public string Ipv6MulticastIpAddress
        {
            get
            {
                return _ipv6MulticastIpAddress;
            }

            set
            {
                // Same rule as the IPv4 setter, using the IPv6 facet check: a failure is reported
                // to the validator, but the value is still stored.
                if( !DomainClassHelpers.CheckIp6AddressStringFacets( value) )
                {
                    FoundationMain.Validator.SubmitMessage(
                        this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "Ipv6MulticastIpAddress", value, null));
                }
                
                _ipv6MulticastIpAddress = value;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.RemoteConfigs

        /// <summary>
        /// The collection is created on first access with this object as owner. Because of that,
        /// count checks elsewhere never meet a null collection.
        /// </summary>
        private IRemoteEndpointConfigurationCollection _remoteConfigs;

        /// <summary>
        /// Gets the collection of elements <c>/REMOTE-CONFIGS/REMOTE-ENDPOINT-CONFIGURATION</c>.
        /// </summary>
        public IRemoteEndpointConfigurationCollection RemoteConfigs
        {
            get
            {
                if(_remoteConfigs == null)
                {
                    _remoteConfigs = new RemoteEndpointConfigurationCollection(this);
                }

                return _remoteConfigs;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.SecureComPropsForTcpRef

        /// <summary>
        /// The TCP and UDP secure-com refs share one type but are separate instances, each created
        /// lazily by its own getter.
        /// </summary>
        private ISecureComPropsObjectRef _secureComPropsForTcpRef;

        /// <summary>
        /// Gets the value of reference <c>SECURE-COM-PROPS-FOR-TCP-REF</c>.
        /// </summary>
        public ISecureComPropsObjectRef SecureComPropsForTcpRef
        {
            get
            {
                if(_secureComPropsForTcpRef == null)
                {
                    _secureComPropsForTcpRef = new SecureComPropsObjectRef(this);
                }

                return _secureComPropsForTcpRef;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.SecureComPropsForUdpRef

        private ISecureComPropsObjectRef _secureComPropsForUdpRef;

        /// <summary>
        /// Gets the value of reference <c>SECURE-COM-PROPS-FOR-UDP-REF</c>.
        /// </summary>
        public ISecureComPropsObjectRef SecureComPropsForUdpRef
        {
            get
            {
                if(_secureComPropsForUdpRef == null)
                {
                    _secureComPropsForUdpRef = new SecureComPropsObjectRef(this);
                }

                return _secureComPropsForUdpRef;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.TcpPortRef

        /// <summary>
        /// Lazily created port reference, following the same pattern as the other refs.
        /// </summary>
        private IApApplicationEndpointObjectRef _tcpPortRef;

        /// <summary>
        /// Gets the value of reference <c>TCP-PORT-REF</c>.
        /// </summary>
        public IApApplicationEndpointObjectRef TcpPortRef
        {
            get
            {
                if(_tcpPortRef == null)
                {
                    _tcpPortRef = new ApApplicationEndpointObjectRef(this);
                }

                return _tcpPortRef;
            }
        }
        #endregion

        #region Implementation of interface property IPlatformModuleEthernetEndpointConfiguration.UdpPortRef

        /// <summary>
        /// Lazily created port reference, following the same pattern as the other refs.
        /// </summary>
        private IApApplicationEndpointObjectRef _udpPortRef;

        /// <summary>
        /// Gets the value of reference <c>UDP-PORT-REF</c>.
        /// </summary>
        public IApApplicationEndpointObjectRef UdpPortRef
        {
            get
            {
                if(_udpPortRef == null)
                {
                    _udpPortRef = new ApApplicationEndpointObjectRef(this);
                }

                return _udpPortRef;
            }
        }
        #endregion
    #endregion

    #region Implementation of IContainer interface

        /// <summary>
        /// Navigates to the AUTOSAR object which has the passed <c>shortName</c> value. The argument <c>shortName</c>
        /// must be assigned to an AUTOSAR object in the current object context.
        /// 
        /// <para>For some meta-models an argument <c>shortName</c> may be ambiguous in the current object context.
        /// The returned found object is chosen internally.</para>
        /// </summary>
        /// <returns>The AUTOSAR object or <c>null</c> if argument <c>shortName</c> is not associated to an AUTOSAR object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Asks Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
            // returns the first match. A short name present in two of them therefore resolves to
            // the earlier one. The remote configs and the refs are not searched.
            get
            {
                IAutosarReferrableObject foundElement;
                if (Desc != null)
                {
                    foundElement = ((IAutosarObject)Desc)[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                if (AdminData != null)
                {
                    foundElement = ((IAutosarObject)AdminData)[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                if (Introduction != null)
                {
                    foundElement = ((IAutosarObject)Introduction)[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }
                // Annotations is queried with no null test, unlike the optional single children
                // above.
                foundElement = Annotations[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }
                
            if (VariationPoint != null)
            {
                foundElement = ((IAutosarObject)VariationPoint)[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }
            }
                return null;
            }
        }

        #endregion

        #region CREATE methods
        /// <summary>
        /// Creates the <c>IVariationPoint</c> element <c>VARIATION-POINT</c>.
        /// </summary>
        /// <returns> The created <c>IVariationPoint</c> element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property re-parents the new object and replaces any existing
            // variation point. The returned value is read back from the property.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Visitor pattern

        /// <summary>
        /// Objects flagged as deleted are skipped together with their whole subtree. Otherwise this
        /// object is visited first, then the level is raised and each child is visited in a fixed
        /// order while the level is still within MaxLevel. For example, with CurrentLevel 0 and
        /// MaxLevel 0 the level becomes 1 after the visit, every child test fails, and only this
        /// object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if(IsDeleted)
            {
                return;
            }

            visitor.Visit<PlatformModuleEthernetEndpointConfiguration>(this, role);
            visitor.CurrentLevel++;

            // Collections are visited only when they are non-empty, so an empty fragment list
            // produces no visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // The lazy getters make the refs non-null, so each ref is visited whenever the level
            // allows, even when it targets nothing.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectorRef != null)
            {
                ((IAutosarObjectBase)CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IRemoteEndpointConfiguration>)RemoteConfigs).Count > 0)
            {
                ((IAutosarObjectBase)RemoteConfigs).AcceptVisitor(visitor, "RemoteConfigs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SecureComPropsForTcpRef != null)
            {
                ((IAutosarObjectBase)SecureComPropsForTcpRef).AcceptVisitor(visitor, "SecureComPropsForTcpRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SecureComPropsForUdpRef != null)
            {
                ((IAutosarObjectBase)SecureComPropsForUdpRef).AcceptVisitor(visitor, "SecureComPropsForUdpRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TcpPortRef != null)
            {
                ((IAutosarObjectBase)TcpPortRef).AcceptVisitor(visitor, "TcpPortRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UdpPortRef != null)
            {
                ((IAutosarObjectBase)UdpPortRef).AcceptVisitor(visitor, "UdpPortRef");
            }

            // Restores the level that was raised above, so the caller's next sibling is visited at
            // the correct depth.
            visitor.CurrentLevel--;
        }

        #endregion

    #region Type descriptors

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Provides a type descriptor of <c>PlatformModuleEthernetEndpointConfiguration</c>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
         get
         {
            if (_typeDescriptor == null)
            {
            // From here down, the descriptor is filled with XML name, qualified name, description,
            // recommended package, base type, life-cycle status, realized interfaces and property
            // descriptors.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PlatformModuleEthernetEndpointConfiguration));
                _typeDescriptor.XsdName = "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION";
                _typeDescriptor.QualifiedName = "PlatformModuleEthernetEndpointConfiguration";
                _typeDescriptor.Description = "This meta-class defines the attributes for the configuration of a port, protocol type and IP address (local address) of the communication on a VLAN.";
                _typeDescriptor.RecommendedPackage = "PlatformModuleEndpointConfigurations";
                // Links to the identifiable base descriptor, so inherited properties come from
                // there and are not listed in this descriptor.
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                // Realized interface descriptors are added in a fixed order.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformModuleEndpointConfigurationHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                // Property descriptors are reused from the interface helper descriptors by name.
                // Each name used here must exist in those helper descriptors.
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv4MulticastIpAddress"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["Ipv6MulticastIpAddress"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["RemoteConfigs"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForTcpRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForUdpRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["TcpPortRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor.PropertyDescriptors["UdpPortRef"]);
            }
            return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so every instance reports the same descriptor object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Searches an element with the passed <c>propertyName</c> and returns the value of this element.
        /// </summary>
        /// <param name="propertyName">Name of the element which is searched.</param>
        /// <param name="found">Tells the caller whether an element with the name <c>propertyName</c> has been found. </param>
        /// <returns>Value of the found element.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first. A name the base recognises never reaches the
            // checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Names are matched by exact, case-sensitive string equality.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "CommunicationConnectorRef")
            {
                found = true;
                // Reading a ref property by name creates the ref if it does not exist yet.
                return CommunicationConnectorRef;
            }
            if (propertyName == "Ipv4MulticastIpAddress")
            {
                found = true;
                return Ipv4MulticastIpAddress;
            }
            if (propertyName == "Ipv6MulticastIpAddress")
            {
                found = true;
                return Ipv6MulticastIpAddress;
            }
            if (propertyName == "RemoteConfigs")
            {
                found = true;
                return RemoteConfigs;
            }
            if (propertyName == "SecureComPropsForTcpRef")
            {
                found = true;
                return SecureComPropsForTcpRef;
            }
            if (propertyName == "SecureComPropsForUdpRef")
            {
                found = true;
                return SecureComPropsForUdpRef;
            }
            if (propertyName == "TcpPortRef")
            {
                found = true;
                return TcpPortRef;
            }
            if (propertyName == "UdpPortRef")
            {
                found = true;
                return UdpPortRef;
            }

            // Unknown names report not found and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Searches an element with the passed <c>propertyName</c> and sets the value of this element with the passed <c>value</c> if present.
        /// </summary>
        /// <param name="propertyName">Name of the element which is searched.</param>
        /// <param name="value">New Value of the found element. Expected type of the value must be checked in each case. If an element
        /// type does not match the expected type <c>value</c> is ignored.</param>
        /// <returns><c>true</c> if an element has been found and the value of this element has been set with the passed <c>value</c>. Otherwise <c>false</c>, also
        /// if an element type does not match the expected type of element <c>value</c>.</returns>
        public override Boolean SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name; only names it rejects fall
            // through to the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // Because of the as cast, a value of another type arrives as null. The variation
                // point is then cleared and true is still returned.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "CommunicationConnectorRef")
            {
                // The reference properties cannot be replaced by name. Asking to set any of them
                // throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'PlatformModuleEthernetEndpointConfiguration.CommunicationConnectorRef' is readonly.");
            }

            if (propertyName == "Ipv4MulticastIpAddress")
            {
                // A non-string value becomes null through the cast and still passes through the
                // setter, including its validation.
                Ipv4MulticastIpAddress = value as string;
                return true;
            }
            if (propertyName == "Ipv6MulticastIpAddress")
            {
                Ipv6MulticastIpAddress = value as string;
                return true;
            }
            // Replaces the whole collection: it is cleared first, then refilled from the supplied
            // sequence in enumeration order.
            if (propertyName == "RemoteConfigs")
            {
                ((ICollection<IRemoteEndpointConfiguration>) RemoteConfigs).Clear();
                // A value that is not an enumerable of IRemoteEndpointConfiguration leaves
                // elements null. The GetEnumerator call then throws after the collection has
                // already been cleared.
                var elements = value as IEnumerable<IRemoteEndpointConfiguration>;
                var elementsEnumerator = elements.GetEnumerator();
                while (elementsEnumerator.MoveNext())
                {
                    ((ICollection<IRemoteEndpointConfiguration>) RemoteConfigs).Add(elementsEnumerator.Current);
                }
                return true;
            }
            if (propertyName == "SecureComPropsForTcpRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'PlatformModuleEthernetEndpointConfiguration.SecureComPropsForTcpRef' is readonly.");
            }

            if (propertyName == "SecureComPropsForUdpRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'PlatformModuleEthernetEndpointConfiguration.SecureComPropsForUdpRef' is readonly.");
            }

            if (propertyName == "TcpPortRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'PlatformModuleEthernetEndpointConfiguration.TcpPortRef' is readonly.");
            }

            if (propertyName == "UdpPortRef")
            {
                throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'PlatformModuleEthernetEndpointConfiguration.UdpPortRef' is readonly.");
            }

            // Reached only for names that neither the base class nor this class recognises.
            return false;
        }

        #endregion
            
        /// <summary>
        /// With a non-null argument, deletes one child. That object's own subtree is deleted first
        /// and the object is flagged as deleted, then it is removed from the first slot that holds
        /// it. Only the slots tested below can hold a deletable child; any other object, including
        /// the refs, reaches the exception at the end.
        /// </summary>
        public override  void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
                ((IAutosarObjectBase) objectToBeDeleted).DeleteChild(null);
                // The IsDeleted flag makes AcceptVisitor skip this object from then on.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                 ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                 // A specific child has been found and removed, so no further slot is checked.
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)LongName == objectToBeDeleted))
            {
                 // Clearing the property is how a single-valued child is detached.
                 LongName = null;
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)Desc == objectToBeDeleted))
            {
                 Desc = null;
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)AdminData == objectToBeDeleted))
            {
                 AdminData = null;
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)Introduction == objectToBeDeleted))
            {
                 Introduction = null;
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                 ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                 // A specific annotation has been removed, so no further slot is checked.
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)VariationPoint == objectToBeDeleted))
            {
                 // Setting the property to null does not change the parent link of the removed
                 // variation point.
                 VariationPoint = null;
                 if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((ICollection<IRemoteEndpointConfiguration>)RemoteConfigs).Contains(objectToBeDeleted as IRemoteEndpointConfiguration))
            {
                 ((IAutosarObjectBase)RemoteConfigs).DeleteChild(objectToBeDeleted);
                 // This return is unconditional, so it also ends the delete-all pass for a null
                 // argument.
                 return;
            }

            // Reached only for a non-null object that none of the slots above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
     
        #region Methods of the IXmlFormat Interface

        /// <summary>
        /// The base elements are written first, then this class's elements in the same order that
        /// ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // The wrapper element is written here, and the child writes only its own content
                // inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the ref. What decides the
            // output is the TargetPath: a ref with an empty or null path writes nothing.
            if ((CommunicationConnectorRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)CommunicationConnectorRef).TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CommunicationConnectorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested so that only null suppresses the element. An empty
            // string is still written as an empty element.
            if (_ipv4MulticastIpAddress != null)
            {
                xmlWriter.WriteStartElement("IPV-4-MULTICAST-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv4MulticastIpAddress);
                xmlWriter.WriteEndElement();
            }
            if (_ipv6MulticastIpAddress != null)
            {
                xmlWriter.WriteStartElement("IPV-6-MULTICAST-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv6MulticastIpAddress);
                xmlWriter.WriteEndElement();
            }
            // No REMOTE-CONFIGS wrapper is written for an empty collection.
            if (((ICollection<IRemoteEndpointConfiguration>)RemoteConfigs).Count > 0)
            {
               xmlWriter.WriteStartElement("REMOTE-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
               IEnumerable<IRemoteEndpointConfiguration> collection = RemoteConfigs;
               var enumerator = collection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                 // Each item is cast to the concrete RemoteEndpointConfiguration class. An item of
                 // another IRemoteEndpointConfiguration implementation makes this cast throw
                 // InvalidCastException.
                 RemoteEndpointConfiguration element = (RemoteEndpointConfiguration) enumerator.Current;
                 xmlWriter.WriteStartElement("REMOTE-ENDPOINT-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                 element.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
                }
               xmlWriter.WriteEndElement();
            }
            // Like the other refs, this one is written only when it has a non-empty TargetPath.
            if ((SecureComPropsForTcpRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)SecureComPropsForTcpRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SecureComPropsForTcpRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((SecureComPropsForUdpRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)SecureComPropsForUdpRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SecureComPropsForUdpRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((TcpPortRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)TcpPortRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TCP-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TcpPortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((UdpPortRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)UdpPortRef).TargetPath))
            {
                xmlWriter.WriteStartElement("UDP-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)UdpPortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be positioned just after the base elements. Each optional element
        /// is matched only in the writer's order, and an element that appears out of that order is
        /// not consumed here. Every matched branch ends with a Read that moves to the next sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint has already assigned the property, so this assignment
                // stores the same object again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances past the child element so that the next test sees the following
                // sibling.
                xmlReader.Read();
            }
            // The ref object is created on demand by its getter and fills itself from the element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF"))
            {
                ((IXmlFormat)CommunicationConnectorRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IPV-4-MULTICAST-IP-ADDRESS"))
            {
                // A self-closing element has no text, so the property keeps its previous value.
                // For example, an empty IPV-4-MULTICAST-IP-ADDRESS element leaves it null.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node, which CheckTextNode then inspects before the
                    // content is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-MULTICAST-IP-ADDRESS");
                    // ReadContentAsString stops on the end tag. The value goes through the setter,
                    // so the validator also checks addresses read from XML.
                    Ipv4MulticastIpAddress = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing element when it was empty.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IPV-6-MULTICAST-IP-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-MULTICAST-IP-ADDRESS");
                    // The IPv6 text also goes through its setter, so its facet check runs on read.
                    Ipv6MulticastIpAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-CONFIGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves to the first child inside REMOTE-CONFIGS.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each child element adds a new item to RemoteConfigs, which then reads
                        // its own content. The Read afterwards moves on to the next sibling.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-ENDPOINT-CONFIGURATION"))
                        {
                            ((IXmlFormat)RemoteConfigs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The closing REMOTE-CONFIGS tag ends the loop; the Read after the loop
                        // steps past it.
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REMOTE-CONFIGS"))
                        {
                           break;
                        }
                        // Any other node is passed to HandleUnexpectedXmlNode. The loop depends on
                        // that call to move the reader, because nothing else here advances it for
                        // such nodes.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-CONFIGS");
                    }
                }
                // Steps past the closing tag, or past the self-closing element when the collection
                // was empty.
                xmlReader.Read();
            }
            // As with the other refs, the lazy getter supplies the object that reads the element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURE-COM-PROPS-FOR-TCP-REF"))
            {
                ((IXmlFormat)SecureComPropsForTcpRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURE-COM-PROPS-FOR-UDP-REF"))
            {
                ((IXmlFormat)SecureComPropsForUdpRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-PORT-REF"))
            {
                ((IXmlFormat)TcpPortRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The last optional element. Anything still left is handled by the caller.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UDP-PORT-REF"))
            {
                ((IXmlFormat)UdpPortRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
