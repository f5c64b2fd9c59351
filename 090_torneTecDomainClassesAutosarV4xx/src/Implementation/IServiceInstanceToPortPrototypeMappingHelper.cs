/*
 * Lazily builds and caches a type descriptor for IServiceInstanceToPortPrototypeMapping. On the
 * first read of TypeDescriptor, it stores a new descriptor in a static field, fills in its names,
 * text and status, and lists the realized interface descriptors, including itself. It then adds
 * four property descriptors, each pointing at another helper's descriptor as its value type. Later
 * reads return the cached object. Reading it can trigger the first build of every helper
 * referenced here.
 */
#pragma warning disable 1591 // Disable warning CS1591 (missing XML documentation)

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for API integration.
  /// </summary>
  #region Element visibility attributes
  #endregion
  public class IServiceInstanceToPortPrototypeMappingHelper
  {
    #region Type descriptor
    /// <summary>
    /// Holds the built descriptor; null means it has not been built yet.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read with an empty cache runs the build below.
        if (_typeDescriptor is null)
        {
          #region Type creation
          #region Common settings

          // The cache is assigned before the realized-interface list is filled, so the
          // self-reference a few lines down returns this object instead of looping.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInstanceToPortPrototypeMapping));
          _typeDescriptor.XsdName = "IServiceInstanceToPortPrototypeMapping";
          _typeDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMapping";
          // The description is joined from constant pieces; the breaks fall inside words and leave
          // the text unchanged.
          _typeDescriptor.Description = "This meta-class represents the ability to assign a transport layer dependent " +
    "ServiceInstance to a PortPrototype. With this mapping it is possible to define ho" +
    "w specific PortPrototypes are represented in the middleware in terms of ser" +
    "vice configuration.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion
          #region Realized interfaces
          // The getter call finds the field already set and returns the descriptor under
          // construction, which puts the type first in its own realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          #endregion
          #region Own properties
          // Property: IServiceInstanceToPortPrototypeMapping.PortPrototypeIref
          var _PortPrototypeIrefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // AddNew has already registered this entry, so the assignments below complete it in
          // place.
          _PortPrototypeIrefPropertyDescriptor.Name = "PortPrototypeIref";
          _PortPrototypeIrefPropertyDescriptor.XsdName = "PORT-PROTOTYPE-IREF";
          _PortPrototypeIrefPropertyDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMapping.portPrototype";
          _PortPrototypeIrefPropertyDescriptor.Description = "Reference to a specific PortPrototype that represents the ServiceInstance.";
          // Unlike the other properties, which use ObjectRef helpers, this one takes an
          // instance-reference descriptor as its value type.
          _PortPrototypeIrefPropertyDescriptor.TypeDescriptors.Add(IPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          _PortPrototypeIrefPropertyDescriptor.LowerMultiplicity = 0;
          // 0..1: the mapping may name at most one port prototype.
          _PortPrototypeIrefPropertyDescriptor.UpperMultiplicity = 1;
          _PortPrototypeIrefPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToPortPrototypeMapping.ProcessDesignRef
          var _ProcessDesignRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _ProcessDesignRefPropertyDescriptor.Name = "ProcessDesignRef";
          _ProcessDesignRefPropertyDescriptor.XsdName = "PROCESS-DESIGN-REF";
          _ProcessDesignRefPropertyDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMapping.processDesign";
          _ProcessDesignRefPropertyDescriptor.Description = "Reference to the ProcessDesign in which the Executable that contains the Software" +
    "Component and the referenced PortPrototype is executed.";
          // Points to a reference type for ProcessDesign, which is kept separate from the Process
          // reference set up next.
          _ProcessDesignRefPropertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
          _ProcessDesignRefPropertyDescriptor.LowerMultiplicity = 0;
          _ProcessDesignRefPropertyDescriptor.UpperMultiplicity = 1;
          _ProcessDesignRefPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToPortPrototypeMapping.ProcessRef
          var _ProcessRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _ProcessRefPropertyDescriptor.Name = "ProcessRef";
          _ProcessRefPropertyDescriptor.XsdName = "PROCESS-REF";
          _ProcessRefPropertyDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMapping.process";
          _ProcessRefPropertyDescriptor.Description = "Reference to the Process in which the enclosing ServiceInstanceToPortPrototypeMap" +
    "ping is executed.";
          _ProcessRefPropertyDescriptor.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
          _ProcessRefPropertyDescriptor.LowerMultiplicity = 0;
          _ProcessRefPropertyDescriptor.UpperMultiplicity = 1;
          // This is the only property in these descriptors marked as splitable. Its split key
          // "process" matches the last segment of its QualifiedName.
          _ProcessRefPropertyDescriptor.IsSplitable = true;
          _ProcessRefPropertyDescriptor.Splitkey = "process";
          _ProcessRefPropertyDescriptor.LifeCycleStatus = "valid";

          // Property: IServiceInstanceToPortPrototypeMapping.ServiceInstanceRef
          var _ServiceInstanceRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _ServiceInstanceRefPropertyDescriptor.Name = "ServiceInstanceRef";
          _ServiceInstanceRefPropertyDescriptor.XsdName = "SERVICE-INSTANCE-REF";
          _ServiceInstanceRefPropertyDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMapping.serviceInstance";
          _ServiceInstanceRefPropertyDescriptor.Description = "Reference to a ServiceInstance that is represented in the Software Component b" +
    "y the mapped group of PortPrototypes.";
          _ServiceInstanceRefPropertyDescriptor.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
          _ServiceInstanceRefPropertyDescriptor.LowerMultiplicity = 0;
          // Here the service instance reference is a single optional value, whereas the machine
          // mapping allows an unbounded list of them.
          _ServiceInstanceRefPropertyDescriptor.UpperMultiplicity = 1;
          _ServiceInstanceRefPropertyDescriptor.LifeCycleStatus = "valid";

          #endregion
          #endregion
        }
        // The same object is handed out on every call once it has been built.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}

#pragma warning restore 1591 // Enable warning CS1591 (missing XML documentation)
