/*
 * Builds, on first read, one cached ITypeDescriptor that records metadata for the
 * ISocketConnection interface: its XML and qualified names, description, life-cycle status, the
 * interface descriptors it realizes, and one property descriptor per modelled property. The static
 * getter fills the cached field only while it is null and returns that same instance on every
 * later call. Several property descriptors take their allowed types from other helpers'
 * TypeDescriptor getters, so the first read here can also build those descriptors. The entries
 * describe names, allowed types, multiplicities and life-cycle states; nothing here checks model
 * data against them.
 */
using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///The SoAd serves as a (De)Multiplexer between different PDU sources and the TCP/IP stack.
  ///</summary>
  public class ISocketConnectionHelper
  {

    /// <summary>
    /// The ITypeDescriptor describing the interface ISocketConnection.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Yields the ITypeDescriptor describing the interface ISocketConnection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Lazily builds the descriptor; the whole body below the null check runs at most once per
      // non-null cache, and every call after that returns the stored object unchanged.
      get
      { 
        // The cached field is the only state; once assigned it is never cleared in this class, so
        // later calls skip straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any further setup so that a call back into this getter
          // while it is still being filled (see the self-reference below) finds a non-null field
          // and returns this same, partly filled object instead of recursing without end.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISocketConnection));
          // XsdName keeps the interface name with its "I" prefix, while QualifiedName on the next
          // line uses the model name without it.
          _typeDescriptor.XsdName = "ISocketConnection";
          _typeDescriptor.QualifiedName = "SocketConnection";
          // The same text as the class summary, stored on the descriptor so it is readable at run
          // time.
          _typeDescriptor.Description = "The SoAd serves as a (De)Multiplexer between different PDU sources and the TCP/IP stack.";
          _typeDescriptor.IsInterface = true;
          // The type itself is "valid"; individual properties below carry "removed" or "obsolete"
          // where their descriptions are tagged that way.
          _typeDescriptor.LifeCycleStatus = "valid";

         // Adds the descriptor to its own realized-interface list; this works only because the
         // field was already set above, so the nested getter call returns the current object
         // rather than building a second one.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionHelper.TypeDescriptor);
        // The remaining base descriptors come from other helpers; each of these calls may build
        // that helper's descriptor on first use.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        #region TypeDescriptor - Init Properties  - ISocketConnection
          // AddNew appends a fresh descriptor to the property list and returns it for filling;
          // properties are added in alphabetical order of Name.
          IPropertyDescriptor propertyDescriptor_AllowedIPv6ExtHeadersRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_AllowedIPv6ExtHeadersRef.Name = "AllowedIPv6ExtHeadersRef";
          // The XML tag upper-cases the name and puts a hyphen at each word and digit boundary, so
          // "AllowedIPv6ExtHeadersRef" becomes "ALLOWED-I-PV-6-EXT-HEADERS-REF".
          propertyDescriptor_AllowedIPv6ExtHeadersRef.XsdName = "ALLOWED-I-PV-6-EXT-HEADERS-REF";
          // The qualified name is the model role name: the "Ref" suffix is dropped and the first
          // letter lower-cased, giving "allowedIPv6ExtHeaders".
          propertyDescriptor_AllowedIPv6ExtHeadersRef.QualifiedName = "SocketConnection.allowedIPv6ExtHeaders";
          propertyDescriptor_AllowedIPv6ExtHeadersRef.Description = "Reference to a list of IPv6 Extension Headers allowed for this SocketConnection. If no list is referenced all IPv6 Extension Headers are allowed and processed. [LifeCycleStatus = REMOVED!!!]";
          // The allowed value type is the object-reference descriptor for the filter list, not the
          // filter list itself.
          propertyDescriptor_AllowedIPv6ExtHeadersRef.TypeDescriptors.Add(IIPv6ExtHeaderFilterListObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 together mark an optional single value; the same pair is used for
          // every single-valued property in this descriptor.
          propertyDescriptor_AllowedIPv6ExtHeadersRef.LowerMultiplicity = 0;
          propertyDescriptor_AllowedIPv6ExtHeadersRef.UpperMultiplicity = 1;
          // Stored as the lower-case form of the REMOVED tag in the description; the property
          // stays in the metadata even though it is no longer current.
          propertyDescriptor_AllowedIPv6ExtHeadersRef.LifeCycleStatus = "removed";

          IPropertyDescriptor propertyDescriptor_AllowedTcpOptionsRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_AllowedTcpOptionsRef.Name = "AllowedTcpOptionsRef";
          propertyDescriptor_AllowedTcpOptionsRef.XsdName = "ALLOWED-TCP-OPTIONS-REF";
          propertyDescriptor_AllowedTcpOptionsRef.QualifiedName = "SocketConnection.allowedTcpOptions";
          propertyDescriptor_AllowedTcpOptionsRef.Description = "Reference to a list of TCP options allowed for this SocketConnection. [LifeCycleStatus = REMOVED!!!]";
          // Same shape as the IPv6 header reference above, but pointing at the TCP option filter
          // list reference type.
          propertyDescriptor_AllowedTcpOptionsRef.TypeDescriptors.Add(ITcpOptionFilterListObjectRefHelper.TypeDescriptor);
          propertyDescriptor_AllowedTcpOptionsRef.LowerMultiplicity = 0;
          propertyDescriptor_AllowedTcpOptionsRef.UpperMultiplicity = 1;
          propertyDescriptor_AllowedTcpOptionsRef.LifeCycleStatus = "removed";

          // No entry is added to TypeDescriptors for this property, so its value type is not
          // recorded in this descriptor.
          IPropertyDescriptor propertyDescriptor_AutosarConnector = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_AutosarConnector.Name = "AutosarConnector";
          propertyDescriptor_AutosarConnector.XsdName = "AUTOSAR-CONNECTOR";
          propertyDescriptor_AutosarConnector.QualifiedName = "SocketConnection.autosarConnector";
          propertyDescriptor_AutosarConnector.Description = "This attribute is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_AutosarConnector.LowerMultiplicity = 0;
          propertyDescriptor_AutosarConnector.UpperMultiplicity = 1;
          propertyDescriptor_AutosarConnector.LifeCycleStatus = "removed";

          // A valid, optional property that, like AutosarConnector, gets no type descriptor here.
          IPropertyDescriptor propertyDescriptor_ClientIpAddrFromConnectionRequest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ClientIpAddrFromConnectionRequest.Name = "ClientIpAddrFromConnectionRequest";
          propertyDescriptor_ClientIpAddrFromConnectionRequest.XsdName = "CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST";
          propertyDescriptor_ClientIpAddrFromConnectionRequest.QualifiedName = "SocketConnection.clientIpAddrFromConnectionRequest";
          propertyDescriptor_ClientIpAddrFromConnectionRequest.Description = "If set to true the Server \"learns\" the client IP address on connection request. This means that the statically configured IP Address of the related client shall be ignored. If set to false the Server only accepts statically configured IP address, e.g. 192.168.1.2. This means that the statically configured IP Address of the Client shall be used.";
          propertyDescriptor_ClientIpAddrFromConnectionRequest.LowerMultiplicity = 0;
          propertyDescriptor_ClientIpAddrFromConnectionRequest.UpperMultiplicity = 1;
          propertyDescriptor_ClientIpAddrFromConnectionRequest.LifeCycleStatus = "valid";

          // Mirrors the IP address property just above, for the client port.
          IPropertyDescriptor propertyDescriptor_ClientPortFromConnectionRequest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ClientPortFromConnectionRequest.Name = "ClientPortFromConnectionRequest";
          propertyDescriptor_ClientPortFromConnectionRequest.XsdName = "CLIENT-PORT-FROM-CONNECTION-REQUEST";
          propertyDescriptor_ClientPortFromConnectionRequest.QualifiedName = "SocketConnection.clientPortFromConnectionRequest";
          propertyDescriptor_ClientPortFromConnectionRequest.Description = "If set to true the Server \"learns\" the client Port on connection request. This means that the statically configured Port of the related client shall be ignored. If set to false the Server only accepts statically configured Port. This means that the statically configured Port of the Client shall be used.";
          propertyDescriptor_ClientPortFromConnectionRequest.LowerMultiplicity = 0;
          propertyDescriptor_ClientPortFromConnectionRequest.UpperMultiplicity = 1;
          propertyDescriptor_ClientPortFromConnectionRequest.LifeCycleStatus = "valid";

          // Marked "obsolete", a different status from "removed"; the same socket address
          // reference type is also used by LocalPortRef and RemotePortRef.
          IPropertyDescriptor propertyDescriptor_ClientPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ClientPortRef.Name = "ClientPortRef";
          propertyDescriptor_ClientPortRef.XsdName = "CLIENT-PORT-REF";
          propertyDescriptor_ClientPortRef.QualifiedName = "SocketConnection.clientPort";
          propertyDescriptor_ClientPortRef.Description = "Client Port for TCP/UDP connection in an abstract communication sense. The client is the major requester of the communication. Please note that the client may also produce data. [LifeCycleStatus = OBSOLETE!!!]";
          // One shared reference descriptor serves all three port references, so any change to
          // ISocketAddressObjectRefHelper affects each of them.
          propertyDescriptor_ClientPortRef.TypeDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor);
          propertyDescriptor_ClientPortRef.LowerMultiplicity = 0;
          propertyDescriptor_ClientPortRef.UpperMultiplicity = 1;
          propertyDescriptor_ClientPortRef.LifeCycleStatus = "obsolete";

          // The source and target address references both take the logic address reference type
          // and are both marked removed.
          IPropertyDescriptor propertyDescriptor_DoIpSourceAddressRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_DoIpSourceAddressRef.Name = "DoIpSourceAddressRef";
          propertyDescriptor_DoIpSourceAddressRef.XsdName = "DO-IP-SOURCE-ADDRESS-REF";
          propertyDescriptor_DoIpSourceAddressRef.QualifiedName = "SocketConnection.doIpSourceAddress";
          propertyDescriptor_DoIpSourceAddressRef.Description = "The logical DoIP address of the source entity. This optional reference shall only be used for DoIP (Diagnosis over IP). [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_DoIpSourceAddressRef.TypeDescriptors.Add(ILogicAddressObjectRefHelper.TypeDescriptor);
          propertyDescriptor_DoIpSourceAddressRef.LowerMultiplicity = 0;
          propertyDescriptor_DoIpSourceAddressRef.UpperMultiplicity = 1;
          propertyDescriptor_DoIpSourceAddressRef.LifeCycleStatus = "removed";

          IPropertyDescriptor propertyDescriptor_DoIpTargetAddressRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_DoIpTargetAddressRef.Name = "DoIpTargetAddressRef";
          propertyDescriptor_DoIpTargetAddressRef.XsdName = "DO-IP-TARGET-ADDRESS-REF";
          propertyDescriptor_DoIpTargetAddressRef.QualifiedName = "SocketConnection.doIpTargetAddress";
          propertyDescriptor_DoIpTargetAddressRef.Description = "The logical DoIP address of the target entity. This optional reference shall only be used for DoIP (Diagnosis over IP). [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_DoIpTargetAddressRef.TypeDescriptors.Add(ILogicAddressObjectRefHelper.TypeDescriptor);
          propertyDescriptor_DoIpTargetAddressRef.LowerMultiplicity = 0;
          propertyDescriptor_DoIpTargetAddressRef.UpperMultiplicity = 1;
          propertyDescriptor_DoIpTargetAddressRef.LifeCycleStatus = "removed";

          // Unlike the other references, Ident takes ITpConnectionIdentHelper's descriptor
          // directly rather than an object-reference descriptor.
          IPropertyDescriptor propertyDescriptor_Ident = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Ident.Name = "Ident";
          propertyDescriptor_Ident.XsdName = "IDENT";
          propertyDescriptor_Ident.QualifiedName = "SocketConnection.ident";
          propertyDescriptor_Ident.Description = "This adds the ability to become referrable to SocketConnection. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_Ident.TypeDescriptors.Add(ITpConnectionIdentHelper.TypeDescriptor);
          propertyDescriptor_Ident.LowerMultiplicity = 0;
          propertyDescriptor_Ident.UpperMultiplicity = 1;
          propertyDescriptor_Ident.LifeCycleStatus = "removed";

          // The description points to the bundle's serverPort, which the bundle descriptor models
          // as ServerPortRef.
          IPropertyDescriptor propertyDescriptor_LocalPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_LocalPortRef.Name = "LocalPortRef";
          propertyDescriptor_LocalPortRef.XsdName = "LOCAL-PORT-REF";
          propertyDescriptor_LocalPortRef.QualifiedName = "SocketConnection.localPort";
          propertyDescriptor_LocalPortRef.Description = "This reference is obsolete and will be removed in the future. The serverPort reference in SocketConnectionBundle shall be used instead. Old description: Local Port for TCP/UDP connection. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_LocalPortRef.TypeDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor);
          propertyDescriptor_LocalPortRef.LowerMultiplicity = 0;
          propertyDescriptor_LocalPortRef.UpperMultiplicity = 1;
          propertyDescriptor_LocalPortRef.LifeCycleStatus = "removed";

          // The qualified name again drops the "Ref" suffix, giving "nPdu".
          IPropertyDescriptor propertyDescriptor_NPduRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_NPduRef.Name = "NPduRef";
          propertyDescriptor_NPduRef.XsdName = "N-PDU-REF";
          propertyDescriptor_NPduRef.QualifiedName = "SocketConnection.nPdu";
          propertyDescriptor_NPduRef.Description = "Reference to data packets that are transmitted over Ethernet. Each data packet can contain multiple IPdus. Please note that this reference is deprecated. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_NPduRef.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
          propertyDescriptor_NPduRef.LowerMultiplicity = 0;
          propertyDescriptor_NPduRef.UpperMultiplicity = 1;
          propertyDescriptor_NPduRef.LifeCycleStatus = "removed";

          // Name is plural while the qualified name is the singular role "pdu"; the same pairing
          // appears on the bundle descriptor.
          IPropertyDescriptor propertyDescriptor_Pdus = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Pdus.Name = "Pdus";
          propertyDescriptor_Pdus.XsdName = "PDUS";
          propertyDescriptor_Pdus.QualifiedName = "SocketConnection.pdu";
          propertyDescriptor_Pdus.Description = "PDUs handed over by the PDU Router (Transmission over the Ethernet) or PDUs handed over by SoAd (Reception over Ethernet). Multiple IPdus can be transmitted over one socket connection. [LifeCycleStatus = OBSOLETE!!!]";
          propertyDescriptor_Pdus.TypeDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor);
          propertyDescriptor_Pdus.LowerMultiplicity = 0;
          // int.MaxValue as the upper bound marks an unbounded list; with lower bound 0 the list
          // may also be empty.
          propertyDescriptor_Pdus.UpperMultiplicity = int.MaxValue;
          propertyDescriptor_Pdus.LifeCycleStatus = "obsolete";

          // A valid numeric setting with no type descriptor added; the unit, bytes, is stated only
          // in the description text.
          IPropertyDescriptor propertyDescriptor_PduCollectionMaxBufferSize = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_PduCollectionMaxBufferSize.Name = "PduCollectionMaxBufferSize";
          propertyDescriptor_PduCollectionMaxBufferSize.XsdName = "PDU-COLLECTION-MAX-BUFFER-SIZE";
          propertyDescriptor_PduCollectionMaxBufferSize.QualifiedName = "SocketConnection.pduCollectionMaxBufferSize";
          propertyDescriptor_PduCollectionMaxBufferSize.Description = "Defines the maximum buffer size in Byte which shall be filled before a socket with Pdu collection enabled shall be transmitted to the lower layer.";
          propertyDescriptor_PduCollectionMaxBufferSize.LowerMultiplicity = 0;
          propertyDescriptor_PduCollectionMaxBufferSize.UpperMultiplicity = 1;
          propertyDescriptor_PduCollectionMaxBufferSize.LifeCycleStatus = "valid";

          // Also has no type descriptor; its unit, seconds, likewise lives only in the
          // description.
          IPropertyDescriptor propertyDescriptor_PduCollectionTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_PduCollectionTimeout.Name = "PduCollectionTimeout";
          propertyDescriptor_PduCollectionTimeout.XsdName = "PDU-COLLECTION-TIMEOUT";
          propertyDescriptor_PduCollectionTimeout.QualifiedName = "SocketConnection.pduCollectionTimeout";
          propertyDescriptor_PduCollectionTimeout.Description = "Defines the time in seconds which shall pass before a socket with Pdu collection enabled shall be transmitted to the lower layer after the first Pdu has been put into the socket buffer.";
          propertyDescriptor_PduCollectionTimeout.LowerMultiplicity = 0;
          propertyDescriptor_PduCollectionTimeout.UpperMultiplicity = 1;
          propertyDescriptor_PduCollectionTimeout.LifeCycleStatus = "valid";

          // Its description names clientPort as the replacement, which is ClientPortRef above and
          // is itself marked obsolete.
          IPropertyDescriptor propertyDescriptor_RemotePortRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_RemotePortRef.Name = "RemotePortRef";
          propertyDescriptor_RemotePortRef.XsdName = "REMOTE-PORT-REF";
          propertyDescriptor_RemotePortRef.QualifiedName = "SocketConnection.remotePort";
          propertyDescriptor_RemotePortRef.Description = "This reference is obsolete and will be removed in the future. The clientPort reference shall be used instead. Old description: Remote Port for TCP/UDP connection. May be different for each Frame or use the same remote port. In second case headerId attribute needs to be considered. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_RemotePortRef.TypeDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor);
          propertyDescriptor_RemotePortRef.LowerMultiplicity = 0;
          propertyDescriptor_RemotePortRef.UpperMultiplicity = 1;
          propertyDescriptor_RemotePortRef.LifeCycleStatus = "removed";

          // Valid and optional, with no type descriptor; its description defines the case where
          // the value is none.
          IPropertyDescriptor propertyDescriptor_RuntimeIpAddressConfiguration = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_RuntimeIpAddressConfiguration.Name = "RuntimeIpAddressConfiguration";
          propertyDescriptor_RuntimeIpAddressConfiguration.XsdName = "RUNTIME-IP-ADDRESS-CONFIGURATION";
          propertyDescriptor_RuntimeIpAddressConfiguration.QualifiedName = "SocketConnection.runtimeIpAddressConfiguration";
          propertyDescriptor_RuntimeIpAddressConfiguration.Description = "This attribute determines which protocol is used by the client to obtain the IP Address information. If this attribute is not set to none the value determines the service used by the client to obtain the IP Address information for the SocketConnection. If this attribute is set to none the client used the statically configured IP Address information.";
          propertyDescriptor_RuntimeIpAddressConfiguration.LowerMultiplicity = 0;
          propertyDescriptor_RuntimeIpAddressConfiguration.UpperMultiplicity = 1;
          propertyDescriptor_RuntimeIpAddressConfiguration.LifeCycleStatus = "valid";

          // Port counterpart of the IP address configuration above, with the same multiplicity and
          // status.
          IPropertyDescriptor propertyDescriptor_RuntimePortConfiguration = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_RuntimePortConfiguration.Name = "RuntimePortConfiguration";
          propertyDescriptor_RuntimePortConfiguration.XsdName = "RUNTIME-PORT-CONFIGURATION";
          propertyDescriptor_RuntimePortConfiguration.QualifiedName = "SocketConnection.runtimePortConfiguration";
          propertyDescriptor_RuntimePortConfiguration.Description = "This attribute determines which protocol is used by the client to obtain the Port information. If this attribute is not set to none the value determines the service used by the client to obtain the Port information for the SocketConnection. If this attribute is set to none the client uses the statically configured Port information.";
          propertyDescriptor_RuntimePortConfiguration.LowerMultiplicity = 0;
          propertyDescriptor_RuntimePortConfiguration.UpperMultiplicity = 1;
          propertyDescriptor_RuntimePortConfiguration.LifeCycleStatus = "valid";

          // The only valid property in this descriptor that records a value type.
          IPropertyDescriptor propertyDescriptor_ShortLabel = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ShortLabel.Name = "ShortLabel";
          propertyDescriptor_ShortLabel.XsdName = "SHORT-LABEL";
          propertyDescriptor_ShortLabel.QualifiedName = "SocketConnection.shortLabel";
          propertyDescriptor_ShortLabel.Description = "This attribute specifies an identifying shortName for the SocketConnection. It shall be unique within its context.";
          // Value type is the identifier descriptor from IIdentifierHelper.
          propertyDescriptor_ShortLabel.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
          propertyDescriptor_ShortLabel.LowerMultiplicity = 0;
          propertyDescriptor_ShortLabel.UpperMultiplicity = 1;
          propertyDescriptor_ShortLabel.LifeCycleStatus = "valid";

          // Last property in alphabetical order; removed, and like AutosarConnector it has no type
          // descriptor.
          IPropertyDescriptor propertyDescriptor_SocketProtocol = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_SocketProtocol.Name = "SocketProtocol";
          propertyDescriptor_SocketProtocol.XsdName = "SOCKET-PROTOCOL";
          propertyDescriptor_SocketProtocol.QualifiedName = "SocketConnection.socketProtocol";
          propertyDescriptor_SocketProtocol.Description = "This attribute is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_SocketProtocol.LowerMultiplicity = 0;
          propertyDescriptor_SocketProtocol.UpperMultiplicity = 1;
          propertyDescriptor_SocketProtocol.LifeCycleStatus = "removed";

        #endregion //TypeDescriptor - Init Properties  - ISocketConnection

        }
        // Returns the cached descriptor, which is fully filled unless this call came from inside
        // the setup above.
        return _typeDescriptor;
      }
    }
  }
}
