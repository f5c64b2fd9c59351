/*
 * Builds once and caches the descriptor that holds the J1939-specific cluster attributes: an
 * optional network id, an optional Request2 support switch and an optional address-arbitration
 * switch. It realizes the CAN and general communication cluster content descriptors.
 * IJ1939ClusterConditionalHelper lists it as a realized interface, so it is built whenever the
 * conditional descriptor is first built. None of the three properties gets a type descriptor; each
 * sets only names, a description and bounds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IJ1939ClusterContentHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IJ1939ClusterContent interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read runs this block; every later read returns the stored instance directly.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IJ1939ClusterContent));
          _typeDescriptor.XsdName = "IJ1939ClusterContent";
          _typeDescriptor.QualifiedName = "J1939Cluster";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // The getter sees the field already assigned and hands back this same instance, so it
          // lists itself first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          // The XSD name is the upper-case hyphenated property name, and the qualified name is
          // J1939Cluster plus the member name with a lower-case first letter. For example,
          // NetworkId gives NETWORK-ID and J1939Cluster.networkId, and the other two properties
          // follow the same pattern.
          IPropertyDescriptor pd_NetworkId = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_NetworkId.Name = "NetworkId";
          pd_NetworkId.XsdName = "NETWORK-ID";
          pd_NetworkId.QualifiedName = "J1939Cluster.networkId";
          pd_NetworkId.Description = "This represents the network ID for the J1939 cluster.";
          // With bounds 0..1, the network id may be absent and appears at most once.
          pd_NetworkId.LowerMultiplicity = 0;
          pd_NetworkId.UpperMultiplicity = 1;
          pd_NetworkId.LifeCycleStatus = "valid";
    
          IPropertyDescriptor pd_Request2Support = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_Request2Support.Name = "Request2Support";
          // The digit becomes its own segment in the XSD name: Request2Support gives
          // REQUEST-2-SUPPORT.
          pd_Request2Support.XsdName = "REQUEST-2-SUPPORT";
          pd_Request2Support.QualifiedName = "J1939Cluster.request2Support";
          pd_Request2Support.Description = "Enables support for the Request2 PGN (RQST2).";
          pd_Request2Support.LowerMultiplicity = 0;
          pd_Request2Support.UpperMultiplicity = 1;
          pd_Request2Support.LifeCycleStatus = "valid";
    
          IPropertyDescriptor pd_UsesAddressArbitration = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_UsesAddressArbitration.Name = "UsesAddressArbitration";
          pd_UsesAddressArbitration.XsdName = "USES-ADDRESS-ARBITRATION";
          pd_UsesAddressArbitration.QualifiedName = "J1939Cluster.usesAddressArbitration";
          pd_UsesAddressArbitration.Description = "Defines whether the nodes attached to this channel use an initial address claim, and whether they react to contending address claims of other nodes. True: The initial address claim is sent, and the node reacts to address claims of other nodes. False: The node only sends an address claim upon request, and does not care for contending address claims.";
          // As with the other two properties, no type descriptor is added, and bounds 0..1 make
          // this flag optional.
          pd_UsesAddressArbitration.LowerMultiplicity = 0;
          pd_UsesAddressArbitration.UpperMultiplicity = 1;
          pd_UsesAddressArbitration.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
