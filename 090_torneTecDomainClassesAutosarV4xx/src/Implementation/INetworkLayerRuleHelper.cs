/*
 * Builds the descriptor for INetworkLayerRule on first read and caches it. It realizes only itself
 * and IAutosarObject and defines no properties.
 */
using System.ComponentModel;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class INetworkLayerRuleHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INetworkLayerRule));
          _typeDescriptor.XsdName = "INetworkLayerRule";
          _typeDescriptor.QualifiedName = "NetworkLayerRule";
          _typeDescriptor.Description = "Configuration of filter rules on the Network layer";
          _typeDescriptor.IsInterface = true;
          // Its life-cycle status is "candidate". It is the only descriptor in this document not
          // marked "valid".
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The self-entry comes first; the field assignment above keeps this nested read from
          // recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkLayerRuleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
