/*
 * Builds, on first access, the metadata descriptor for the
 * ICpSoftwareClusterResourceToApplicationPartitionMapping interface. The descriptor holds its XSD
 * and qualified names, its description, the interface descriptors it realizes, and two optional
 * single-valued reference properties. The static TypeDescriptor getter fills the cached field
 * once, and every later read returns that same object. While it builds, the getter reads other
 * helpers' TypeDescriptor getters, so the first read here can trigger construction of those
 * descriptors too.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta class maps a Software Cluster resource to an Application Partition to restrict the usage.
  /// </summary>
  public class ICpSoftwareClusterResourceToApplicationPartitionMappingHelper
  {


    #region TypeDescriptor

    /// <summary>
    /// Cached descriptor. It is null until TypeDescriptor is first read, then holds the one
    /// instance built there.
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
          // The new descriptor goes into the field before anything else is added, because the
          // first RealizedInterfaceDescriptors line below reads this same getter again. With the
          // field already set, that nested read skips construction and returns the half-built
          // instance instead of recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICpSoftwareClusterResourceToApplicationPartitionMapping));
          _typeDescriptor.XsdName = @"ICpSoftwareClusterResourceToApplicationPartitionMapping";
          _typeDescriptor.QualifiedName = @"CpSoftwareClusterResourceToApplicationPartitionMapping";
          _typeDescriptor.Description = @"This meta class maps a Software Cluster resource to an Application Partition to restrict the usage.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";


          // Through the nested read described above, the descriptor lists itself first among its
          // realized interfaces, followed by six further interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceToApplicationPartitionMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;
          // Each property is configured through the object AddNew returns, and the one local
          // variable is reused for every property.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"ApplicationPartitionRef";
          propertyDescriptor.XsdName = @"APPLICATION-PARTITION-REF";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterResourceToApplicationPartitionMapping.applicationPartition";
          propertyDescriptor.Description = @"ApplicationPartition for which the mapping applies.";
          propertyDescriptor.TypeDescriptors.Add(IApplicationPartitionObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make the partition reference optional and single-valued: a mapping
          // holds no reference or exactly one.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


          // Reassigning the local only repoints the variable, so the ApplicationPartitionRef
          // descriptor obtained above keeps its settings.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"ResourceRef";
          propertyDescriptor.XsdName = @"RESOURCE-REF";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterResourceToApplicationPartitionMapping.resource";
          propertyDescriptor.Description = @"Software Cluster Resource for which the mapping applies.";
          // The resource reference uses the CpSoftwareClusterResource object-reference descriptor
          // and, like the partition reference, allows zero or one value.
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


        }
        // Returns the cached instance; on every call after the first, the block above is skipped.
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor

  }

	
}
