/*
 * Builds, on first read, one cached ITypeDescriptor describing the ISocketConnectionBundle
 * interface, following the same lazy pattern as the socket connection descriptor: set the field,
 * fill names and status, list realized interfaces, then add property descriptors. Unlike the
 * connection descriptor it realizes the referrable interfaces, so bundles can be targets of
 * references such as ISocketConnectionBundleObjectRef. Its BundledConnections property reads
 * ISocketConnectionHelper.TypeDescriptor, so the first read here may also build the connection
 * descriptor. Two reference properties are obsolete; the rest are valid single settings.
 */
using System.Runtime.CompilerServices;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///This elements groups SocketConnections, i.e. specifies socket connections belonging to the bundle and describes properties which are common for all socket connections in the bundle.
  ///</summary>
  public class ISocketConnectionBundleHelper
  {

    /// <summary>
    /// The ITypeDescriptor describing the interface ISocketConnectionBundle.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Yields the ITypeDescriptor describing the interface ISocketConnectionBundle.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Runs the setup at most once while the cached field is null and returns the stored object
      // on every call.
      get
      { 
        // Only a null field triggers construction; nothing in this class resets it.
        if (_typeDescriptor == null)
        {
          // Assigned first so that the self-reference below, and any other getter that calls back
          // here during setup, sees this object instead of starting a new build.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISocketConnectionBundle));
          _typeDescriptor.XsdName = "ISocketConnectionBundle";
          _typeDescriptor.QualifiedName = "SocketConnectionBundle";
          _typeDescriptor.Description = "This elements groups SocketConnections, i.e. specifies socket connections belonging to the bundle and describes properties which are common for all socket connections in the bundle.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

         // Self-reference that relies on the field already being set; the nested getter returns
         // this same object.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor);
        // The referrable descriptors appear here but not on ISocketConnection, which realizes the
        // describable descriptor instead.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        #region TypeDescriptor - Init Properties  - ISocketConnectionBundle
          // Properties are added in alphabetical order of Name, as in the connection descriptor.
          IPropertyDescriptor propertyDescriptor_BundledConnections = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_BundledConnections.Name = "BundledConnections";
          propertyDescriptor_BundledConnections.XsdName = "BUNDLED-CONNECTIONS";
          propertyDescriptor_BundledConnections.QualifiedName = "SocketConnectionBundle.bundledConnection";
          propertyDescriptor_BundledConnections.Description = "Collection of SocketConnections in the connectionGroup. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = OBSOLETE!!!]";
          // The element type is the full connection descriptor, not an object reference, so
          // connections are held in the bundle rather than pointed to.
          propertyDescriptor_BundledConnections.TypeDescriptors.Add(ISocketConnectionHelper.TypeDescriptor);
          propertyDescriptor_BundledConnections.LowerMultiplicity = 0;
          // Unbounded and possibly empty list, marked obsolete in line with the OBSOLETE tag in
          // its description.
          propertyDescriptor_BundledConnections.UpperMultiplicity = int.MaxValue;
          propertyDescriptor_BundledConnections.LifeCycleStatus = "obsolete";

          // Valid optional setting with no type descriptor; its description gives zero as the
          // value when unset.
          IPropertyDescriptor propertyDescriptor_DifferentiatedServiceField = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_DifferentiatedServiceField.Name = "DifferentiatedServiceField";
          propertyDescriptor_DifferentiatedServiceField.XsdName = "DIFFERENTIATED-SERVICE-FIELD";
          propertyDescriptor_DifferentiatedServiceField.QualifiedName = "SocketConnectionBundle.differentiatedServiceField";
          propertyDescriptor_DifferentiatedServiceField.Description = "The 6-bit Differentiated Service Field in the IP headers may be used for classifying network traffic. If not set a value of zero is used to indicate packets that have not been classified.";
          propertyDescriptor_DifferentiatedServiceField.LowerMultiplicity = 0;
          propertyDescriptor_DifferentiatedServiceField.UpperMultiplicity = 1;
          propertyDescriptor_DifferentiatedServiceField.LifeCycleStatus = "valid";

          // Also untyped here; its description gives zero as the value when unset.
          IPropertyDescriptor propertyDescriptor_FlowLabel = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_FlowLabel.Name = "FlowLabel";
          propertyDescriptor_FlowLabel.XsdName = "FLOW-LABEL";
          propertyDescriptor_FlowLabel.QualifiedName = "SocketConnectionBundle.flowLabel";
          propertyDescriptor_FlowLabel.Description = "The 20-bit Flow Label field in the IPv6 header may be used by a source to label sequences of packets for which it requests special handling by the IPv6 routers, such as non-default quality of service. If not set a Flow Label of zero is used to indicate packets that have not been labeled.";
          propertyDescriptor_FlowLabel.LowerMultiplicity = 0;
          propertyDescriptor_FlowLabel.UpperMultiplicity = 1;
          propertyDescriptor_FlowLabel.LifeCycleStatus = "valid";

          // Boolean-style switch per its description, recorded without a type descriptor.
          IPropertyDescriptor propertyDescriptor_PathMtuDiscoveryEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_PathMtuDiscoveryEnabled.Name = "PathMtuDiscoveryEnabled";
          propertyDescriptor_PathMtuDiscoveryEnabled.XsdName = "PATH-MTU-DISCOVERY-ENABLED";
          propertyDescriptor_PathMtuDiscoveryEnabled.QualifiedName = "SocketConnectionBundle.pathMtuDiscoveryEnabled";
          propertyDescriptor_PathMtuDiscoveryEnabled.Description = "Defines whether the Path MTU Discovery shall be performed for the related socket.";
          propertyDescriptor_PathMtuDiscoveryEnabled.LowerMultiplicity = 0;
          propertyDescriptor_PathMtuDiscoveryEnabled.UpperMultiplicity = 1;
          propertyDescriptor_PathMtuDiscoveryEnabled.LifeCycleStatus = "valid";

          // Same Name, element type and obsolete status as the Pdus property on the connection
          // descriptor, but qualified as "SocketConnectionBundle.pdu".
          IPropertyDescriptor propertyDescriptor_Pdus = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Pdus.Name = "Pdus";
          propertyDescriptor_Pdus.XsdName = "PDUS";
          propertyDescriptor_Pdus.QualifiedName = "SocketConnectionBundle.pdu";
          propertyDescriptor_Pdus.Description = "With this aggregation SocketConnectionIpduIdentifier elements are assigned to all SocketConnections that are available in this SocketConnetionBundle. [LifeCycleStatus = OBSOLETE!!!]";
          propertyDescriptor_Pdus.TypeDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor);
          propertyDescriptor_Pdus.LowerMultiplicity = 0;
          propertyDescriptor_Pdus.UpperMultiplicity = int.MaxValue;
          propertyDescriptor_Pdus.LifeCycleStatus = "obsolete";

          // The server-side counterpart of the connection's ClientPortRef; both use the socket
          // address reference type and are obsolete.
          IPropertyDescriptor propertyDescriptor_ServerPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ServerPortRef.Name = "ServerPortRef";
          propertyDescriptor_ServerPortRef.XsdName = "SERVER-PORT-REF";
          propertyDescriptor_ServerPortRef.QualifiedName = "SocketConnectionBundle.serverPort";
          propertyDescriptor_ServerPortRef.Description = "Server Port for TCP/UDP connection in an abstract communication sense. The server is the major provider of the communication. Please note that the server may also consume data. [LifeCycleStatus = OBSOLETE!!!]";
          propertyDescriptor_ServerPortRef.TypeDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor);
          propertyDescriptor_ServerPortRef.LowerMultiplicity = 0;
          propertyDescriptor_ServerPortRef.UpperMultiplicity = 1;
          propertyDescriptor_ServerPortRef.LifeCycleStatus = "obsolete";

          // Optional and untyped here; the two allowed values appear only in the description text.
          IPropertyDescriptor propertyDescriptor_UdpChecksumHandling = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_UdpChecksumHandling.Name = "UdpChecksumHandling";
          propertyDescriptor_UdpChecksumHandling.XsdName = "UDP-CHECKSUM-HANDLING";
          propertyDescriptor_UdpChecksumHandling.QualifiedName = "SocketConnectionBundle.udpChecksumHandling";
          propertyDescriptor_UdpChecksumHandling.Description = "Specifies if UDP checksum handling shall be enabled (udpChecksumEnabled) or skipped (udpChecksumDisabled) on the related socket connection.";
          propertyDescriptor_UdpChecksumHandling.LowerMultiplicity = 0;
          propertyDescriptor_UdpChecksumHandling.UpperMultiplicity = 1;
          propertyDescriptor_UdpChecksumHandling.LifeCycleStatus = "valid";

        #endregion //TypeDescriptor - Init Properties  - ISocketConnectionBundle

        }
        // Returns the cached descriptor.
        return _typeDescriptor;
      }
    }
  }
}
