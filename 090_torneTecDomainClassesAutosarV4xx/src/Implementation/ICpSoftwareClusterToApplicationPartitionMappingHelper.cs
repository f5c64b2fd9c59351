/*
 * Lazily builds the descriptor for ICpSoftwareClusterToApplicationPartitionMapping. That
 * descriptor pairs one optional CpSoftwareCluster reference with an unbounded list of
 * ApplicationPartition references. On the first read of TypeDescriptor it sets the names and
 * description, then lists the realized interfaces and adds both properties in order. The result is
 * cached in the static field and returned unchanged afterwards.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta class defines ApplicationPartitions that are applicable for the CpSoftwareCluster.
  /// </summary>
  public class ICpSoftwareClusterToApplicationPartitionMappingHelper
  {


    #region TypeDescriptor

    /// <summary>
    /// Holds the descriptor once built; null means it has not been read yet.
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
          // Set before the first self-reference below, so that nested read returns this instance
          // instead of starting construction again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICpSoftwareClusterToApplicationPartitionMapping));
          _typeDescriptor.XsdName = @"ICpSoftwareClusterToApplicationPartitionMapping";
          _typeDescriptor.QualifiedName = @"CpSoftwareClusterToApplicationPartitionMapping";
          _typeDescriptor.Description = @"This meta class defines ApplicationPartitions that are applicable for the CpSoftwareCluster.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";


          // This descriptor comes first in its own realized-interface list, followed by six more,
          // ending with the variation-point descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterToApplicationPartitionMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The plural name and the 0..int.MaxValue bounds below mark a list of partition
          // references rather than a single one.
          propertyDescriptor.Name = @"ApplicationPartitionRefs";
          propertyDescriptor.XsdName = @"APPLICATION-PARTITION-REFS";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToApplicationPartitionMapping.applicationPartition";
          propertyDescriptor.Description = @"Collection of ApplicationPartitions available in the CpSoftwareCluster";
          // Same target descriptor as the single ApplicationPartitionRef in the resource mapping,
          // but here it may repeat.
          propertyDescriptor.TypeDescriptors.Add(IApplicationPartitionObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // int.MaxValue as the upper bound means the list length is unlimited, and 0 as the lower
          // bound lets it be empty.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = @"valid";


          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The local variable is reassigned; the list property configured above is not affected.
          propertyDescriptor.Name = @"SoftwareClusterRef";
          propertyDescriptor.XsdName = @"SOFTWARE-CLUSTER-REF";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToApplicationPartitionMapping.softwareCluster";
          propertyDescriptor.Description = @"Software Cluster Resource for which the mapping applies";
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
          // The cluster reference is optional and single: zero or one CpSoftwareCluster per
          // mapping.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


        }
        // Every read after the first skips construction and returns the same object.
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor

  }

	
}
