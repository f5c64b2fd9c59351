/*
 * Lazily builds the descriptor for ICpSoftwareClusterToResourceMapping. It links one service
 * resource to a single optional provider cluster and any number of requester clusters. On first
 * access the getter fills the static field, then adds seven realized interfaces and three
 * reference properties in order. Later reads return the same instance. Building it reads the
 * ServiceResourceObjectRef helper, and through that helper's Dest property it also reads the
 * ServiceResource helper, so all three are constructed together if none was read before.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta class maps a service resource to CP Software Clusters. By this mapping its specified whether the Software Cluster has to provide or to require the resource.
  /// </summary>
  public class ICpSoftwareClusterToResourceMappingHelper
  {


    #region TypeDescriptor

    /// <summary>
    /// Cached descriptor; stays null until TypeDescriptor is first read.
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
          // Assigned before the self-reference below so that the nested read returns this object
          // instead of re-entering construction.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICpSoftwareClusterToResourceMapping));
          _typeDescriptor.XsdName = @"ICpSoftwareClusterToResourceMapping";
          _typeDescriptor.QualifiedName = @"CpSoftwareClusterToResourceMapping";
          _typeDescriptor.Description = @"This meta class maps a service resource to CP Software Clusters. By this mapping its specified whether the Software Cluster has to provide or to require the resource.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";


          // Starts with itself, then the identifiable and referrable chain, and ends with the
          // variation-point descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterToResourceMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The provider is a single optional cluster reference: lower 0, upper 1.
          propertyDescriptor.Name = @"ProviderRef";
          propertyDescriptor.XsdName = @"PROVIDER-REF";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToResourceMapping.provider";
          propertyDescriptor.Description = @"CP Software Cluster providing the resource";
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The plural name matches the unbounded multiplicity below.
          propertyDescriptor.Name = @"RequesterRefs";
          propertyDescriptor.XsdName = @"REQUESTER-REFS";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToResourceMapping.requester";
          propertyDescriptor.Description = @"CP Software Cluster requesting the resource";
          // Provider and requesters share the same CpSoftwareCluster object-reference descriptor;
          // only their multiplicities differ.
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // Upper int.MaxValue and lower 0 allow no requesters, one, or many.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = @"valid";


          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The resource being mapped is the third and last property added.
          propertyDescriptor.Name = @"ServiceResourceRef";
          propertyDescriptor.XsdName = @"SERVICE-RESOURCE-REF";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToResourceMapping.serviceResource";
          propertyDescriptor.Description = @"Service resource for which the mapping applies.";
          // On the first read this also builds the ServiceResourceObjectRef descriptor and,
          // through its Dest property, the ServiceResource descriptor.
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterServiceResourceObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // The service resource reference is optional and single: zero or one per mapping.
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


        }
        // Returns the cached descriptor; the construction block runs only while the field is still
        // null.
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor

  }

	
}
