using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region IIpv4ArpPropsHelper
  // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Klasse
  public class IIpv4ArpPropsHelper
  {
    #region type descriptor
    /// <summary>
    /// This field is cached per helper class and filled once, on the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Property (case ignored)
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first so that the self-reference among the realized interfaces
          // returns this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpv4ArpProps)); // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
                                                                       // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          _typeDescriptor.XsdName = @"IIpv4ArpProps";
          _typeDescriptor.QualifiedName = @"Ipv4ArpProps";
          _typeDescriptor.Description = @"Specifies the configuration options for the ARP (Address Resolution Protocol).";
          _typeDescriptor.IsInterface = true; //Wird für das Flüggen auf weitere Klasse verwendet.
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Only the self-entry and the object base are listed. The ARP options are not referrable
          // elements.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4ArpPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // $CodeRuleBeginPropertyForDefault = PropertyDescriptoren Zuweisung Default (case ignored)
          // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          IPropertyDescriptor tcpIpArpNumGratuitousArpOnStartup = _typeDescriptor.PropertyDescriptors.AddNew();
          tcpIpArpNumGratuitousArpOnStartup.Name = @"TcpIpArpNumGratuitousArpOnStartup";
          tcpIpArpNumGratuitousArpOnStartup.XsdName = @"TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP";
          tcpIpArpNumGratuitousArpOnStartup.QualifiedName = @"Ipv4ArpProps.tcpIpArpNumGratuitousArpOnStartup";
          tcpIpArpNumGratuitousArpOnStartup.Description = @"This attribute specifies the number of gratuitous ARP replies which shall be sent on assignment of a new IP address.";
          tcpIpArpNumGratuitousArpOnStartup.LowerMultiplicity = 0;
          tcpIpArpNumGratuitousArpOnStartup.UpperMultiplicity = 1;
          tcpIpArpNumGratuitousArpOnStartup.LifeCycleStatus = @"valid";
          IPropertyDescriptor tcpIpArpPacketQueueEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
          tcpIpArpPacketQueueEnabled.Name = @"TcpIpArpPacketQueueEnabled";
          tcpIpArpPacketQueueEnabled.XsdName = @"TCP-IP-ARP-PACKET-QUEUE-ENABLED";
          tcpIpArpPacketQueueEnabled.QualifiedName = @"Ipv4ArpProps.tcpIpArpPacketQueueEnabled";
          // The description ties the flag to IETF RFC 1122, section 2.3.2.2. TRUE enables the
          // packet queue and FALSE disables it.
          tcpIpArpPacketQueueEnabled.Description = @"This attribute enables (TRUE) or disables (FALSE) support of the ARP Packet Queue according to IETF RFC 1122, section 2.3.2.2.";
          tcpIpArpPacketQueueEnabled.LowerMultiplicity = 0;
          tcpIpArpPacketQueueEnabled.UpperMultiplicity = 1;
          tcpIpArpPacketQueueEnabled.LifeCycleStatus = @"valid";
          IPropertyDescriptor tcpIpArpRequestTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
          tcpIpArpRequestTimeout.Name = @"TcpIpArpRequestTimeout";
          tcpIpArpRequestTimeout.XsdName = @"TCP-IP-ARP-REQUEST-TIMEOUT";
          tcpIpArpRequestTimeout.QualifiedName = @"Ipv4ArpProps.tcpIpArpRequestTimeout";
          // The unit is seconds. Per the description, further requests to the same destination are
          // skipped while this time runs.
          tcpIpArpRequestTimeout.Description = @"This attribute specifies a timeout in seconds for the validity of ARP requests. After the transmission of an ARP request the TcpIp shall skip the transmission of any further ARP requests to the same destination within a duration of tcpIpArpRequestTimeout seconds. (IETF RFC 1122, section 2.3.2.1).";
          tcpIpArpRequestTimeout.LowerMultiplicity = 0;
          tcpIpArpRequestTimeout.UpperMultiplicity = 1;
          tcpIpArpRequestTimeout.LifeCycleStatus = @"valid";
          IPropertyDescriptor tcpIpArpTableEntryTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
          tcpIpArpTableEntryTimeout.Name = @"TcpIpArpTableEntryTimeout";
          tcpIpArpTableEntryTimeout.XsdName = @"TCP-IP-ARP-TABLE-ENTRY-TIMEOUT";
          tcpIpArpTableEntryTimeout.QualifiedName = @"Ipv4ArpProps.tcpIpArpTableEntryTimeout";
          // The unit is seconds, counted from the last use of an entry before it is removed.
          tcpIpArpTableEntryTimeout.Description = @"This attribute specifies the timeout in seconds after which an unused ARP entry is removed.";
          tcpIpArpTableEntryTimeout.LowerMultiplicity = 0;
          tcpIpArpTableEntryTimeout.UpperMultiplicity = 1;
          tcpIpArpTableEntryTimeout.LifeCycleStatus = @"valid";                    // $CodeRuleEndPropertyForDefault
                                                                                   // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
        }
        return _typeDescriptor; // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
      }
    }
    #endregion
  }
  #endregion

  #region IIpv4AutoIpPropsHelper
  // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Klasse
  public class IIpv4AutoIpPropsHelper
  {
    #region type descriptor
    /// <summary>
    /// This field is cached per helper class and filled once, on the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Property (case ignored)
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below, so the getter returns this
          // instance rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpv4AutoIpProps)); // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
                                                                          // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          _typeDescriptor.XsdName = @"IIpv4AutoIpProps";
          _typeDescriptor.QualifiedName = @"Ipv4AutoIpProps";
          _typeDescriptor.Description = @"Specifies the configuration options for Auto-IP (automatic private IP addressing).";
          _typeDescriptor.IsInterface = true; //Wird für das Flüggen auf weitere Klasse verwendet.
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Like the ARP options, this type realizes only itself and the object base.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4AutoIpPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // $CodeRuleBeginPropertyForDefault = PropertyDescriptoren Zuweisung Default (case ignored)
          // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
          IPropertyDescriptor tcpIpAutoIpInitTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
          tcpIpAutoIpInitTimeout.Name = @"TcpIpAutoIpInitTimeout";
          tcpIpAutoIpInitTimeout.XsdName = @"TCP-IP-AUTO-IP-INIT-TIMEOUT";
          tcpIpAutoIpInitTimeout.QualifiedName = @"Ipv4AutoIpProps.tcpIpAutoIpInitTimeout";
          // The unit is seconds. Per the description, this delay gives DHCP time to obtain a lease
          // before Auto-IP begins ARP probing.
          tcpIpAutoIpInitTimeout.Description = @"This attribute specifies the time in seconds Auto-IP waits at startup, before beginning with ARP probing. This delay is used to give DHCP time to acquire a lease in case a DHCP server is present.";
          tcpIpAutoIpInitTimeout.LowerMultiplicity = 0;
          tcpIpAutoIpInitTimeout.UpperMultiplicity = 1;
          tcpIpAutoIpInitTimeout.LifeCycleStatus = @"valid";                    // $CodeRuleEndPropertyForDefault
                                                                                // $CodeRuleAbortSpecificIndexerRuleChecking : generated Code (case ignored)
        }
        return _typeDescriptor; // $CodeRuleAbortSpecificIndexerRuleChecking = Helper Zuweisung (case ignored)
      }
    }
    #endregion
  }
  #endregion
}
