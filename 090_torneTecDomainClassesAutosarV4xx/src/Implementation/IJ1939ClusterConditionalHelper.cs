/*
 * Lazily constructs the cached descriptor for the conditional variant of a J1939 cluster. It has
 * no properties of its own and only lists realized interfaces: itself, the J1939, CAN and
 * communication cluster content descriptors, the object descriptor and the variation-point
 * descriptor. IJ1939ClusterHelper uses this descriptor as the type of its variants collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IJ1939ClusterConditionalHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IJ1939ClusterConditional interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IJ1939ClusterConditional));
          _typeDescriptor.XsdName = "IJ1939ClusterConditional";
          _typeDescriptor.QualifiedName = "J1939ClusterConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // The field is set already, so this adds the instance under construction to its own
          // list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterConditionalHelper.TypeDescriptor);
          // Reading the content descriptor here builds it, with its NetworkId, Request2Support and
          // UsesAddressArbitration properties, unless an earlier read has already done so.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
