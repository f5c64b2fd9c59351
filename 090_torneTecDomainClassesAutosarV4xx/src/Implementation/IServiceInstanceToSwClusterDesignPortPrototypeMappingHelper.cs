using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This abstract meta-class represents the ability to assign a transport-layer-dependent ServiceInstance to a PortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.
  /// </summary>
  public class IServiceInstanceToSwClusterDesignPortPrototypeMappingHelper
  {
    /// <summary>
    /// Holds the single descriptor built on the first read of TypeDescriptor; it stays null until
    /// then and is never replaced afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInstanceToSwClusterDesignPortPrototypeMapping.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is not locked, so two threads reading at the same moment can each build a
        // descriptor, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInstanceToSwClusterDesignPortPrototypeMapping));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInstanceToSwClusterDesignPortPrototypeMapping";
          // The qualified name drops the leading "I" and keeps the meta-class name, unlike
          // XsdName, which keeps the interface name.
          _typeDescriptor.QualifiedName = "ServiceInstanceToSwClusterDesignPortPrototypeMapping";
          _typeDescriptor.Description = "This abstract meta-class represents the ability to assign a transport-layer-dependent ServiceInstance to a PortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToSwClusterDesignPortPrototypeMappingHelper.TypeDescriptor);
          // The first entry added is this same descriptor. It reads the static field, which was
          // assigned just above and is no longer null, so the getter returns at once instead of
          // recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        }
        // Every later call returns the same instance, so changes made to it by callers are seen by
        // all of them.
        return _typeDescriptor;
      }
    }

  }
}
