/*
 * Produces the cached descriptor of the J1939 cluster element on first access. It is recorded as
 * realizing itself plus fourteen further interfaces and owns one property, the list of conditional
 * variants. The variants are typed by IJ1939ClusterConditionalHelper's descriptor, which realizes
 * IJ1939ClusterContentHelper's descriptor, where the cluster attributes are declared.
 * IJ1939ClusterObjectRefHelper uses this descriptor as the only target type of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IJ1939ClusterHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IJ1939Cluster interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Construction happens only while the field is null; after that, the same instance is
        // returned.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IJ1939Cluster));
          _typeDescriptor.XsdName = "IJ1939Cluster";
          _typeDescriptor.QualifiedName = "J1939Cluster";
          _typeDescriptor.Description = "J1939 specific cluster attributes.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // The field is already assigned, so this call does not recurse; it returns the instance
          // being filled.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterHelper.TypeDescriptor);
          // Each of the fourteen interfaces added after the self entry forces its helper's
          // descriptor to be built if it has not been read yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterHelper.TypeDescriptor);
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
    
          IPropertyDescriptor pd_J1939ClusterVariants = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_J1939ClusterVariants.Name = "J1939ClusterVariants";
          pd_J1939ClusterVariants.XsdName = "J-1939-CLUSTER-VARIANTS";
          pd_J1939ClusterVariants.QualifiedName = "J1939Cluster.j1939ClusterVariant";
          pd_J1939ClusterVariants.Description = "This element was generated/modified due to an atpVariation stereotype.";
          // The only accepted element type is the conditional variant, not the content interface
          // directly.
          pd_J1939ClusterVariants.TypeDescriptors.Add(IJ1939ClusterConditionalHelper.TypeDescriptor);
          // The bounds 1 to int.MaxValue require at least one conditional variant and set no
          // practical upper limit.
          pd_J1939ClusterVariants.LowerMultiplicity = 1;
          pd_J1939ClusterVariants.UpperMultiplicity = int.MaxValue;
          // The collection is flagged as splitable. The split key names two comma-separated paths:
          // the variant collection itself, and the short label of each variant's variation point.
          pd_J1939ClusterVariants.IsSplitable = true;
          pd_J1939ClusterVariants.Splitkey = "j1939ClusterVariant, j1939ClusterVariant.variationPoint.shortLabel";
          pd_J1939ClusterVariants.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
