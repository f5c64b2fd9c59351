/*
 * Builds and caches the descriptor of IEthernetCluster on first read. It lists fourteen realized
 * interfaces, itself included, and one property, EthernetClusterVariants. That property is the
 * route to the cluster's data. Its elements are IEthernetClusterConditional descriptors, which
 * realize IEthernetClusterContent, where the coupling-port and multicast properties are declared.
 * Building this descriptor therefore reads the conditional helper's getter, and that getter in
 * turn reads the content helper's.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper class for interface IEthernetCluster.
  /// Ethernet-specific cluster attributes.
  /// </summary>
  public class IEthernetClusterHelper
  {
    /// <summary>
    /// Cached descriptor; null means the getter has not run yet.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetCluster));
          _typeDescriptor.XsdName = "IEthernetCluster";
          _typeDescriptor.QualifiedName = "EthernetCluster";
          _typeDescriptor.Description = @"Ethernet-specific cluster attributes.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already set, so this self-call returns the instance being built. The list
          // then names each further interface explicitly, including IHasVariationPoint at its end.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "EthernetClusterVariants";
          propertyDescriptor1.XsdName = "ETHERNET-CLUSTER-VARIANTS";
          propertyDescriptor1.QualifiedName = "EthernetCluster.ethernetClusterVariant";
          propertyDescriptor1.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          propertyDescriptor1.TypeDescriptors.Add(IEthernetClusterConditionalHelper.TypeDescriptor);
          // A lower multiplicity of 1 means at least one variant is required, up to int.MaxValue
          // of them.
          propertyDescriptor1.LowerMultiplicity = 1;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.IsSplitable = true;
          // Variants are split by the variant entry and its variation point's short label, the
          // same pattern used for couplingPortConnection.
          propertyDescriptor1.Splitkey = "ethernetClusterVariant, ethernetClusterVariant.variationPoint.shortLabel";
          propertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
