using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region IIpSecRuleHelper
  // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Klasse
  public class IIpSecRuleHelper
  {
    #region type descriptor
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Property (case ignored)
    {
      get
      {
        // The descriptor is built once, on first read, and every later read returns the same
        // instance. Nothing is rebuilt if a helper changes.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any other step so that the self-reference below and any
          // helper that points back here get this same, partly built descriptor. If this
          // assignment moved after those calls, the getter would recurse without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpSecRule)); // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
                                                                    // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          _typeDescriptor.XsdName = @"IIpSecRule";
          // The qualified name follows the schema model's spelling, IPSecRule. It is not the .NET
          // interface name, so lookups by qualified name must use this exact casing.
          _typeDescriptor.QualifiedName = @"IPSecRule";
          _typeDescriptor.Description = @"This element defines an IPsec rule that describes communication traffic that is monitored, protected and filtered.";
          // Marks the described type as an interface. The realized-interface list below is built
          // on that basis.
          _typeDescriptor.IsInterface = true; //Wird für das Flüggen auf weitere Klasse verwendet.
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor lists itself as a realized interface. This only works because the field
          // was already set above, so the getter returns the current object instead of starting a
          // new build.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecRuleHelper.TypeDescriptor);
          // The realized interfaces run from the most specific to the most general base. Consumers
          // that walk this list see the same order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // $CodeRuleBeginPropertyForDefault = PropertyDescriptoren Zuweisung Default (case ignored)
          // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          IPropertyDescriptor direction = _typeDescriptor.PropertyDescriptors.AddNew();
          direction.Name = @"Direction";
          direction.XsdName = @"DIRECTION";
          direction.QualifiedName = @"IPSecRule.direction";
          direction.Description = @"This attribute defines the direction in which the traffic is monitored. If this attribute is not set a bidirectional traffic monitoring is assumed.";
          // A lower bound of 0 with an upper bound of 1 makes the attribute optional and
          // single-valued. An absent direction is read as bidirectional, as the description
          // states.
          direction.LowerMultiplicity = 0;
          direction.UpperMultiplicity = 1;
          direction.LifeCycleStatus = @"valid";
          IPropertyDescriptor headerType = _typeDescriptor.PropertyDescriptors.AddNew();
          headerType.Name = @"HeaderType";
          headerType.XsdName = @"HEADER-TYPE";
          headerType.QualifiedName = @"IPSecRule.headerType";
          headerType.Description = @"Header type specifying the IPsec security mechanism.";
          headerType.LowerMultiplicity = 0;
          headerType.UpperMultiplicity = 1;
          headerType.LifeCycleStatus = @"valid";
          IPropertyDescriptor ikeAuthenticationMethod = _typeDescriptor.PropertyDescriptors.AddNew();
          ikeAuthenticationMethod.Name = @"IkeAuthenticationMethod";
          ikeAuthenticationMethod.XsdName = @"IKE-AUTHENTICATION-METHOD";
          ikeAuthenticationMethod.QualifiedName = @"IPSecRule.ikeAuthenticationMethod";
          // The removal marker in the description matches the lifecycle status set below. The
          // attribute is still described so that existing configurations can be read.
          ikeAuthenticationMethod.Description = @"This attribute defines the IKE authentication method that is used locally and is expected on the remote side. [LifeCycleStatus = REMOVED!!!]";
          ikeAuthenticationMethod.LowerMultiplicity = 0;
          ikeAuthenticationMethod.UpperMultiplicity = 1;
          // This is the only attribute in the rule with the status "removed". All the others are
          // "valid", so tools can filter on this value.
          ikeAuthenticationMethod.LifeCycleStatus = @"removed";
          IPropertyDescriptor ipProtocol = _typeDescriptor.PropertyDescriptors.AddNew();
          ipProtocol.Name = @"IpProtocol";
          ipProtocol.XsdName = @"IP-PROTOCOL";
          ipProtocol.QualifiedName = @"IPSecRule.ipProtocol";
          ipProtocol.Description = @"This attribute defines the relevant IP protocol used in the Security Policy Database (SPD) entry.";
          ipProtocol.LowerMultiplicity = 0;
          ipProtocol.UpperMultiplicity = 1;
          ipProtocol.LifeCycleStatus = @"valid";
          IPropertyDescriptor localCertificateRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          localCertificateRefs.Name = @"LocalCertificateRefs";
          localCertificateRefs.XsdName = @"LOCAL-CERTIFICATE-REFS";
          // The qualified name drops the Refs suffix that Name and XsdName carry. Matching between
          // the model name and the element name has to allow for that difference.
          localCertificateRefs.QualifiedName = @"IPSecRule.localCertificate";
          localCertificateRefs.Description = @"This reference identifies the applicable certificate used for a local authentication.";
          // Reading this property forces the certificate reference helper to build its own
          // descriptor, if it has not already done so.
          localCertificateRefs.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
          localCertificateRefs.LowerMultiplicity = 0;
          // Int32.MaxValue is used as an unbounded upper limit, so the attribute takes zero or
          // more certificate references.
          localCertificateRefs.UpperMultiplicity = Int32.MaxValue;
          localCertificateRefs.LifeCycleStatus = @"valid";
          IPropertyDescriptor localId = _typeDescriptor.PropertyDescriptors.AddNew();
          localId.Name = @"LocalId";
          localId.XsdName = @"LOCAL-ID";
          localId.QualifiedName = @"IPSecRule.localId";
          localId.Description = @"This attribute defines how the local participant should be identified for authentication.";
          localId.LowerMultiplicity = 0;
          localId.UpperMultiplicity = 1;
          localId.LifeCycleStatus = @"valid";
          IPropertyDescriptor localPortRangeEnd = _typeDescriptor.PropertyDescriptors.AddNew();
          localPortRangeEnd.Name = @"LocalPortRangeEnd";
          localPortRangeEnd.XsdName = @"LOCAL-PORT-RANGE-END";
          localPortRangeEnd.QualifiedName = @"IPSecRule.localPortRangeEnd";
          // Start and end are separate optional values. Per the description, leaving them unset
          // covers all local ports, and for AP systems start and end name a single port.
          localPortRangeEnd.Description = @"This attribute restricts the traffic monitoring and defines an end value for the local port range. If this attribute is not set then this rule shall be effective for all local ports. Please note that port ranges are currently not supported in the AUTOSAR APs operating system backend. If AP systems are involved, each IPsec rule may only contain a single port.";
          localPortRangeEnd.LowerMultiplicity = 0;
          localPortRangeEnd.UpperMultiplicity = 1;
          localPortRangeEnd.LifeCycleStatus = @"valid";
          IPropertyDescriptor localPortRangeStart = _typeDescriptor.PropertyDescriptors.AddNew();
          localPortRangeStart.Name = @"LocalPortRangeStart";
          localPortRangeStart.XsdName = @"LOCAL-PORT-RANGE-START";
          localPortRangeStart.QualifiedName = @"IPSecRule.localPortRangeStart";
          localPortRangeStart.Description = @"This attribute restricts the traffic monitoring and defines a start value for the local port range. If this attribute is not set then this rule shall be effective for all local ports. Please note that port ranges are currently not supported in the AUTOSAR APs operating system backend. If AP systems are involved, each IPsec rule may only contain a single port.";
          localPortRangeStart.LowerMultiplicity = 0;
          localPortRangeStart.UpperMultiplicity = 1;
          localPortRangeStart.LifeCycleStatus = @"valid";
          IPropertyDescriptor mode = _typeDescriptor.PropertyDescriptors.AddNew();
          mode.Name = @"Mode";
          mode.XsdName = @"MODE";
          mode.QualifiedName = @"IPSecRule.mode";
          mode.Description = @"This attribute defines the type of the connection.";
          mode.LowerMultiplicity = 0;
          mode.UpperMultiplicity = 1;
          mode.LifeCycleStatus = @"valid";
          IPropertyDescriptor policy = _typeDescriptor.PropertyDescriptors.AddNew();
          policy.Name = @"Policy";
          policy.XsdName = @"POLICY";
          policy.QualifiedName = @"IPSecRule.policy";
          policy.Description = @"An IPsec policy defines the rules that determine which type of IP traffic needs to be secured using IPsec and how that traffic is secured.";
          policy.LowerMultiplicity = 0;
          policy.UpperMultiplicity = 1;
          policy.LifeCycleStatus = @"valid";
          IPropertyDescriptor preSharedKeyRef = _typeDescriptor.PropertyDescriptors.AddNew();
          preSharedKeyRef.Name = @"PreSharedKeyRef";
          preSharedKeyRef.XsdName = @"PRE-SHARED-KEY-REF";
          // Unlike the certificate lists, the key reference is single-valued, with at most one
          // entry. Its qualified name also drops the Ref suffix.
          preSharedKeyRef.QualifiedName = @"IPSecRule.preSharedKey";
          preSharedKeyRef.Description = @"This reference identifies the applicable cryptograhic key used for authentication.";
          preSharedKeyRef.TypeDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
          preSharedKeyRef.LowerMultiplicity = 0;
          preSharedKeyRef.UpperMultiplicity = 1;
          preSharedKeyRef.LifeCycleStatus = @"valid";
          IPropertyDescriptor priority = _typeDescriptor.PropertyDescriptors.AddNew();
          priority.Name = @"Priority";
          priority.XsdName = @"PRIORITY";
          priority.QualifiedName = @"IPSecRule.priority";
          // Per the description, lower numbers rank higher, and 0 is the highest priority. The
          // descriptor itself sets no range on the value.
          priority.Description = @"This attribute defines the priority of the IPSecRule (SPD entry). The processing of entries is based on priority, starting with the highest priority ""0"".";
          priority.LowerMultiplicity = 0;
          priority.UpperMultiplicity = 1;
          priority.LifeCycleStatus = @"valid";
          IPropertyDescriptor remoteCertificateRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          remoteCertificateRefs.Name = @"RemoteCertificateRefs";
          remoteCertificateRefs.XsdName = @"REMOTE-CERTIFICATE-REFS";
          remoteCertificateRefs.QualifiedName = @"IPSecRule.remoteCertificate";
          remoteCertificateRefs.Description = @"This reference identifies the applicable certificate used for a remote authentication.";
          // This uses the same certificate reference helper as the local list, so both properties
          // share one referenced type descriptor.
          remoteCertificateRefs.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
          remoteCertificateRefs.LowerMultiplicity = 0;
          remoteCertificateRefs.UpperMultiplicity = Int32.MaxValue;
          remoteCertificateRefs.LifeCycleStatus = @"valid";
          IPropertyDescriptor remoteId = _typeDescriptor.PropertyDescriptors.AddNew();
          remoteId.Name = @"RemoteId";
          remoteId.XsdName = @"REMOTE-ID";
          remoteId.QualifiedName = @"IPSecRule.remoteId";
          remoteId.Description = @"This attribute defines how the remote participant should be identified for authentication.";
          remoteId.LowerMultiplicity = 0;
          remoteId.UpperMultiplicity = 1;
          remoteId.LifeCycleStatus = @"valid";
          IPropertyDescriptor remoteIpAddressRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          remoteIpAddressRefs.Name = @"RemoteIpAddressRefs";
          remoteIpAddressRefs.XsdName = @"REMOTE-IP-ADDRESS-REFS";
          remoteIpAddressRefs.QualifiedName = @"IPSecRule.remoteIpAddress";
          remoteIpAddressRefs.Description = @"Definition of the remote NetworkEndpoint. With this reference the connection between the local NetworkEndpoint and the remote NetworkEndpoint is described on which the traffic is monitored.";
          // The remote addresses are references to network endpoints, and any number may be given.
          // Only the remote side is modelled here.
          remoteIpAddressRefs.TypeDescriptors.Add(INetworkEndpointObjectRefHelper.TypeDescriptor);
          remoteIpAddressRefs.LowerMultiplicity = 0;
          remoteIpAddressRefs.UpperMultiplicity = Int32.MaxValue;
          remoteIpAddressRefs.LifeCycleStatus = @"valid";
          IPropertyDescriptor remotePortRangeEnd = _typeDescriptor.PropertyDescriptors.AddNew();
          remotePortRangeEnd.Name = @"RemotePortRangeEnd";
          remotePortRangeEnd.XsdName = @"REMOTE-PORT-RANGE-END";
          remotePortRangeEnd.QualifiedName = @"IPSecRule.remotePortRangeEnd";
          // This description says "local ports" although the attribute is the remote range end.
          // The text is stored as it is written.
          remotePortRangeEnd.Description = @"This attribute restricts the traffic monitoring and defines an end value for the remote port range. If this attribute is not set then this rule shall be effective for all local ports. Please note that port ranges are currently not supported in the AUTOSAR APs operating system backend. If AP systems are involved, each IPsec rule may only contain a single port.";
          remotePortRangeEnd.LowerMultiplicity = 0;
          remotePortRangeEnd.UpperMultiplicity = 1;
          remotePortRangeEnd.LifeCycleStatus = @"valid";
          IPropertyDescriptor remotePortRangeStart = _typeDescriptor.PropertyDescriptors.AddNew();
          remotePortRangeStart.Name = @"RemotePortRangeStart";
          remotePortRangeStart.XsdName = @"REMOTE-PORT-RANGE-START";
          remotePortRangeStart.QualifiedName = @"IPSecRule.remotePortRangeStart";
          remotePortRangeStart.Description = @"This attribute restricts the traffic monitoring and defines a start value for the remote port range. If this attribute is not set then this rule shall be effective for all local ports. Please note that port ranges are currently not supported in the AUTOSAR APs operating system backend. If AP systems are involved, each IPsec rule may only contain a single port.";
          remotePortRangeStart.LowerMultiplicity = 0;
          remotePortRangeStart.UpperMultiplicity = 1;
          remotePortRangeStart.LifeCycleStatus = @"valid";                    // $CodeRuleEndPropertyForDefault
                                                                              // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
        }
        return _typeDescriptor; // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
      }
    }
    #endregion
  }
  #endregion

  #region IIpSecRuleObjectRefHelper
  // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Klasse
  public class IIpSecRuleObjectRefHelper
  {
    #region type descriptor
    /// <summary>
    /// This field is separate from the rule helper's field, so each helper caches its own
    /// descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Property (case ignored)
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first so that the self-reference below, and the rule descriptor
          // it points to, resolve to this instance without recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpSecRuleObjectRef)); // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
                                                                             // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          _typeDescriptor.XsdName = @"IIpSecRuleObjectRef";
          _typeDescriptor.QualifiedName = @"IpSecRuleRef";
          // The description names the only valid target type of the reference.
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     IpSecRule";
          _typeDescriptor.IsInterface = true; //Wird für das Flüggen auf weitere Klasse verwendet.
          _typeDescriptor.LifeCycleStatus = @"valid";
          // This is a self-reference, as in the rule helper. It depends on the field already being
          // set.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecRuleObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // $CodeRuleBeginPropertyForDefault = PropertyDescriptoren Zuweisung Default (case ignored)
          // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
          dest.Name = @"Dest";
          dest.XsdName = @"DEST";
          dest.Description = @"Attribute DEST.";
          // Reading the rule helper here builds the full rule descriptor on first use, if nothing
          // else has built it yet.
          dest.TypeDescriptors.Add(IIpSecRuleHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make the target mandatory and single. A reference without
          // a Dest falls outside this multiplicity.
          dest.LowerMultiplicity = 1;
          dest.UpperMultiplicity = 1;
          dest.LifeCycleStatus = @"valid";                    // $CodeRuleEndPropertyForDefault
                                                              // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
        }
        return _typeDescriptor; // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
      }
    }
    #endregion
  }
  #endregion
}
