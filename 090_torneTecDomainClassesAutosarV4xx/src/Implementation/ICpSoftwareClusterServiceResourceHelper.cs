/*
 * Lazily builds and caches the descriptor for the ICpSoftwareClusterServiceResource interface. The
 * descriptor has its names, its description, seven realized interface descriptors (itself
 * included) and one unbounded list of EcucContainerValue references. The getter constructs it on
 * the first read and returns the same object afterwards.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents a single resource required or provided by a CP Software Cluster which relates to the BSW.
  /// </summary>
  public class ICpSoftwareClusterServiceResourceHelper
  {


    #region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor, then the single cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This method is used as Getter.
        // We use lazy initialization!
        if (null == _typeDescriptor)
        {
          // Assigned before the self-reference a few lines down, so that nested read finds the
          // field set and returns this instance rather than re-entering construction.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICpSoftwareClusterServiceResource));
          _typeDescriptor.XsdName = @"ICpSoftwareClusterServiceResource";
          _typeDescriptor.QualifiedName = @"CpSoftwareClusterServiceResource";
          _typeDescriptor.Description = @"Represents a single resource required or provided by a CP Software Cluster which relates to the BSW.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";


          // The list starts with this descriptor itself, then the general
          // CpSoftwareClusterResource descriptor. The identifiable and referrable chain follows.
          // Unlike the mapping descriptors in this document, it has no IHasVariationPointHelper
          // entry.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterServiceResourceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"ResourceNeedsRefs";
          propertyDescriptor.XsdName = @"RESOURCE-NEEDS-REFS";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterServiceResource.resourceNeeds";
          propertyDescriptor.Description = @"Refernce(s) to one or multiple EcucContainerValue(s) qualifying the characteristics of the resource.";
          // The resource needs are typed by the EcucContainerValue object-reference descriptor, so
          // each entry is a reference, not an embedded container.
          propertyDescriptor.TypeDescriptors.Add(IEcucContainerValueObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // An upper bound of int.MaxValue means no practical limit: the list may hold zero, one
          // or many references.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = @"valid";


        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor

  }

	
}
