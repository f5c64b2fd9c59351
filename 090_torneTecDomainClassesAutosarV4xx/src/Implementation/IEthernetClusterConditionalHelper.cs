/*
 * Builds and caches the descriptor for IEthernetClusterConditional on first read. The interface
 * declares no properties of its own. Its realized-interface list ties it to
 * IEthernetClusterContent, whose descriptor holds the Ethernet cluster properties, and to
 * IHasVariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper class for interface IEthernetClusterConditional.
  /// This element was generated/modified due to an atpVariation stereotype.
  /// </summary>
  public class IEthernetClusterConditionalHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Setting the field first lets this class's own getter, called on the next line, return
          // the unfinished instance rather than loop.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetClusterConditional));
          _typeDescriptor.XsdName = "IEthernetClusterConditional";
          _typeDescriptor.QualifiedName = "EthernetClusterConditional";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterConditionalHelper.TypeDescriptor);
          // Reading this getter makes IEthernetClusterContentHelper build its descriptor now if it
          // has not done so yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
