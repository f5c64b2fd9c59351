/*
 * Builds and caches the descriptor of IEthernetClusterContent on first read. It declares four
 * properties: coupling-port connections, two timing values and MAC multicast groups. The two list
 * properties take their element type descriptors from other helpers' getters, while the two timing
 * values carry none. Its QualifiedName, EthernetCluster, is the same string used by
 * IEthernetClusterHelper's descriptor. The two differ in XsdName and in the interface type passed
 * to the constructor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper class for interface IEthernetClusterContent.
  /// This element was generated/modified due to an atpVariation stereotype.
  /// </summary>
  public class IEthernetClusterContentHelper
  {
    /// <summary>
    /// Stays null until TypeDescriptor is first read. A non-null value means construction has at
    /// least started.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the self-reference below, so that call returns this instance instead of
          // starting construction again.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetClusterContent));
          _typeDescriptor.XsdName = "IEthernetClusterContent";
          _typeDescriptor.QualifiedName = "EthernetCluster";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Entries are added in alphabetical order of Name. Each descriptor returned by AddNew is
          // filled in through that reference and is not added again.
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "CouplingPortConnections";
          propertyDescriptor1.XsdName = "COUPLING-PORT-CONNECTIONS";
          propertyDescriptor1.QualifiedName = "EthernetCluster.couplingPortConnection";
          propertyDescriptor1.Description = @"Specification of connections between CouplingElements and EcuInstances.";
          propertyDescriptor1.TypeDescriptors.Add(ICouplingPortConnectionHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.IsSplitable = true;
          // The split key names the connection itself plus its variation point's short label. This
          // is the only property here with a LatestBindingTime, and it is postBuild.
          propertyDescriptor1.Splitkey = "couplingPortConnection, couplingPortConnection.variationPoint.shortLabel";
          propertyDescriptor1.LatestBindingTime = "postBuild";
          propertyDescriptor1.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor2.Name = "CouplingPortStartupActiveTime";
          propertyDescriptor2.XsdName = "COUPLING-PORT-STARTUP-ACTIVE-TIME";
          propertyDescriptor2.QualifiedName = "EthernetCluster.couplingPortStartupActiveTime";
          propertyDescriptor2.Description = @"The attribute specifies the time in second a coupling port is switched on to enable the host ECU (ECU that maintains an Ethernet switch) to listen to the network for potential network management requests.";
          // Zero or one value and no element type descriptor make this a single optional scalar;
          // its description gives the unit as seconds.
          propertyDescriptor2.LowerMultiplicity = 0;
          propertyDescriptor2.UpperMultiplicity = 1;
          propertyDescriptor2.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor3.Name = "CouplingPortSwitchoffDelay";
          propertyDescriptor3.XsdName = "COUPLING-PORT-SWITCHOFF-DELAY";
          propertyDescriptor3.QualifiedName = "EthernetCluster.couplingPortSwitchoffDelay";
          propertyDescriptor3.Description = @"Switch off delay for CouplingPorts in seconds. It denotes the delay of switching off couplingPorts after the request to switch off a couplingPort was issued. (e.g. switch off of Ethernet switch ports).";
          propertyDescriptor3.LowerMultiplicity = 0;
          propertyDescriptor3.UpperMultiplicity = 1;
          propertyDescriptor3.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor4.Name = "MacMulticastGroups";
          propertyDescriptor4.XsdName = "MAC-MULTICAST-GROUPS";
          propertyDescriptor4.QualifiedName = "EthernetCluster.macMulticastGroup";
          propertyDescriptor4.Description = @"MacMulticastGroup that is defined for the Subnet (EthernetCluster).";
          // Unlike the coupling-port list, this list sets neither IsSplitable nor a Splitkey.
          propertyDescriptor4.TypeDescriptors.Add(IMacMulticastGroupHelper.TypeDescriptor);
          propertyDescriptor4.LowerMultiplicity = 0;
          propertyDescriptor4.UpperMultiplicity = int.MaxValue;
          propertyDescriptor4.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
