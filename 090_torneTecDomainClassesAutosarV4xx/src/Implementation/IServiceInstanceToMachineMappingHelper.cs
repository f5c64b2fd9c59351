/*
 * Builds, on first access, one shared runtime description of the IServiceInstanceToMachineMapping
 * interface and caches it in a static field. The description holds the type's XSD and qualified
 * names, its text, its life-cycle status, the interface descriptors it realizes and one property
 * descriptor per own property. Other helpers are read through their own static TypeDescriptor
 * getters, so touching this getter may build those descriptors too. The field is set before
 * anything else is added, which lets the self-reference among the realized interfaces resolve to
 * the object under construction instead of recursing. Each property records its XSD element name,
 * target type and multiplicity.
 */
#pragma warning disable 1591 // Disable warning CS1591 (missing XML documentation)

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for API integration.
  /// </summary>
  #region Element visibility attributes
  #endregion
  public class IServiceInstanceToMachineMappingHelper
  {
    #region Type descriptor
    /// <summary>
    /// Cache for the descriptor; it stays null until the first read of TypeDescriptor, and once
    /// set, later reads skip the whole build block.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Null check that makes creation lazy. The build runs only while the cache is empty.
        if (_typeDescriptor is null)
        {
          #region Type creation
          #region Common settings

          // Storing into the field first matters: the self-reference and any re-entrant call
          // during the rest of the build see this partly filled object instead of null, so they do
          // not start a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInstanceToMachineMapping));
          _typeDescriptor.XsdName = "IServiceInstanceToMachineMapping";
          // XsdName keeps the interface prefix and QualifiedName drops it, e.g.
          // "IServiceInstanceToMachineMapping" becomes "ServiceInstanceToMachineMapping".
          _typeDescriptor.QualifiedName = "ServiceInstanceToMachineMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to map one or several AdaptivePlatformServiceInstances to a CommunicationConnector of a Machine.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion
          #region Realized interfaces
          // Re-enters this getter. Because the field was set above, the null check now fails and
          // the call returns the same object, so the descriptor lists itself as its first realized
          // interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each of these getters builds its own descriptor the first time it is read. The list
          // keeps the order in which they are added here.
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
          #endregion
          #region Own properties
          // Property: IServiceInstanceToMachineMapping.CommunicationConnectorRef
          var _CommunicationConnectorRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // AddNew has already put the entry into PropertyDescriptors, so the fields set from here
          // on fill in an entry that is already registered.
          _CommunicationConnectorRefPropertyDescriptor.Name = "CommunicationConnectorRef";
          _CommunicationConnectorRefPropertyDescriptor.XsdName = "COMMUNICATION-CONNECTOR-REF";
          _CommunicationConnectorRefPropertyDescriptor.QualifiedName = "ServiceInstanceToMachineMapping.communicationConnector";
          _CommunicationConnectorRefPropertyDescriptor.Description = "Reference to the Machine to which the ServiceInstance is mapped.";
          // The value type is an object-reference descriptor rather than the connector's own type,
          // so this property holds a reference to the target.
          _CommunicationConnectorRefPropertyDescriptor.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
          _CommunicationConnectorRefPropertyDescriptor.LowerMultiplicity = 0;
          // Lower 0 and upper 1 make this an optional single reference.
          _CommunicationConnectorRefPropertyDescriptor.UpperMultiplicity = 1;
          _CommunicationConnectorRefPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToMachineMapping.SecOcComPropsForMulticastRefs
          var _SecOcComPropsForMulticastRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _SecOcComPropsForMulticastRefsPropertyDescriptor.Name = "SecOcComPropsForMulticastRefs";
          _SecOcComPropsForMulticastRefsPropertyDescriptor.XsdName = "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS";
          _SecOcComPropsForMulticastRefsPropertyDescriptor.QualifiedName = "ServiceInstanceToMachineMapping.secOcComPropsForMulticast";
          // The + pieces are constant strings joined into one description; the splits fall
          // mid-word and do not change the text.
          _SecOcComPropsForMulticastRefsPropertyDescriptor.Description = "Reference to communication security configuration settings that are valid for " +
    "the udp multicast endpoint (Port + Multicast IP Address) defined by the Service" +
    "InstanceToMachineMapping.";
          // The multicast settings point to the SecOc variant of the secure-com-props reference,
          // while the TCP and UDP properties below use ISecureComPropsObjectRefHelper.
          _SecOcComPropsForMulticastRefsPropertyDescriptor.TypeDescriptors.Add(ISecOcSecureComPropsObjectRefHelper.TypeDescriptor);
          _SecOcComPropsForMulticastRefsPropertyDescriptor.LowerMultiplicity = 0;
          // int.MaxValue serves as the upper bound for a list with no fixed limit, so zero or more
          // references are allowed.
          _SecOcComPropsForMulticastRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          _SecOcComPropsForMulticastRefsPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToMachineMapping.SecureComPropsForTcpRef
          var _SecureComPropsForTcpRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _SecureComPropsForTcpRefPropertyDescriptor.Name = "SecureComPropsForTcpRef";
          _SecureComPropsForTcpRefPropertyDescriptor.XsdName = "SECURE-COM-PROPS-FOR-TCP-REF";
          _SecureComPropsForTcpRefPropertyDescriptor.QualifiedName = "ServiceInstanceToMachineMapping.secureComPropsForTcp";
          _SecureComPropsForTcpRefPropertyDescriptor.Description = "Reference to communication security configuration settings that are valid for " +
    "the tcp unicast endpoint (Tcp Port + Unicast IP Address) defined by the ServiceI" +
    "nstanceToMachineMapping.";
          _SecureComPropsForTcpRefPropertyDescriptor.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
          _SecureComPropsForTcpRefPropertyDescriptor.LowerMultiplicity = 0;
          _SecureComPropsForTcpRefPropertyDescriptor.UpperMultiplicity = 1;
          _SecureComPropsForTcpRefPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToMachineMapping.SecureComPropsForUdpRef
          var _SecureComPropsForUdpRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _SecureComPropsForUdpRefPropertyDescriptor.Name = "SecureComPropsForUdpRef";
          _SecureComPropsForUdpRefPropertyDescriptor.XsdName = "SECURE-COM-PROPS-FOR-UDP-REF";
          _SecureComPropsForUdpRefPropertyDescriptor.QualifiedName = "ServiceInstanceToMachineMapping.secureComPropsForUdp";
          _SecureComPropsForUdpRefPropertyDescriptor.Description = "Reference to communication security configuration settings that are valid for " +
    "the udp unicast endpoint (Udp Port + Unicast IP Address) defined by the ServiceI" +
    "nstanceToMachineMapping.";
          // Same target type and 0..1 bounds as the TCP property; only the names and the
          // description tell the two apart.
          _SecureComPropsForUdpRefPropertyDescriptor.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
          _SecureComPropsForUdpRefPropertyDescriptor.LowerMultiplicity = 0;
          _SecureComPropsForUdpRefPropertyDescriptor.UpperMultiplicity = 1;
          _SecureComPropsForUdpRefPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToMachineMapping.ServiceInstanceRefs
          var _ServiceInstanceRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _ServiceInstanceRefsPropertyDescriptor.Name = "ServiceInstanceRefs";
          _ServiceInstanceRefsPropertyDescriptor.XsdName = "SERVICE-INSTANCE-REFS";
          _ServiceInstanceRefsPropertyDescriptor.QualifiedName = "ServiceInstanceToMachineMapping.serviceInstance";
          _ServiceInstanceRefsPropertyDescriptor.Description = "Reference to a ServiceInstance that is mapped to the Machine.";
          _ServiceInstanceRefsPropertyDescriptor.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
          _ServiceInstanceRefsPropertyDescriptor.LowerMultiplicity = 0;
          // Like the multicast property, this is an unbounded list: a mapping can reference any
          // number of service instances, including none.
          _ServiceInstanceRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          _ServiceInstanceRefsPropertyDescriptor.LifeCycleStatus = "valid";

          #endregion
          #endregion
        }
        // Returns the cached instance whether it was just built or already present.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}

#pragma warning restore 1591 // Enable warning CS1591 (missing XML documentation)
