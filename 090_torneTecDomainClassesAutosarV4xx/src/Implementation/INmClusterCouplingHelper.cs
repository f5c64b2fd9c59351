/*
 * Builds the descriptor for INmClusterCoupling on first read and caches it. It has no properties
 * and realizes itself, IAutosarObject and IHasVariationPoint.
 */
using System.ComponentModel;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class INmClusterCouplingHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INmClusterCoupling));
          _typeDescriptor.XsdName = "INmClusterCoupling";
          _typeDescriptor.QualifiedName = "NmClusterCoupling";
          _typeDescriptor.Description = "Attributes that are valid for each of the referenced (coupled) clusters.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry returns the instance assigned above rather than building a second one.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INmClusterCouplingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // No property descriptors follow. The built descriptor holds only names, status and
          // these three entries.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
