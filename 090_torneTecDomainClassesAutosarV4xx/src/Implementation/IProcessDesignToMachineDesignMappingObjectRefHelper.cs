/*
 * Builds one shared descriptor, on first read, for the reference type that points at a
 * process-design-to-machine-design mapping, and returns that same instance on every later read.
 * The getter creates the descriptor and stores it in the static field at once. It then fills in
 * the names, the interfaces the type realizes and one Dest property, whose target type comes from
 * the mapping's own helper. The field is set before any filling starts, so nested reads during
 * construction get the half-built object instead of starting over.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessDesignToMachineDesignMappingObjectRefHelper
  {
    
    /// <summary>
    /// Cached descriptor. It is null until TypeDescriptor is first read, and the same object is
    /// kept from then on.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcessDesignToMachineDesignMappingObjectRef));
          _typeDescriptor.XsdName = "IProcessDesignToMachineDesignMappingObjectRef";
          _typeDescriptor.QualifiedName = "ProcessDesignToMachineDesignMappingRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ProcessDesignToMachineDesignMapping";
          _typeDescriptor.IsInterface = new System.Boolean?(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reads this same property. The field is already set, so the call returns the half-built
          // descriptor instead of recursing, and the type lists itself first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignToMachineDesignMappingObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptor for Dest
          var IProcessDesignToMachineDesignMappingPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.Name = "Dest";
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.XsdName = "DEST";
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.Description = "Attribute DEST.";
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignToMachineDesignMappingHelper.TypeDescriptor);
          // A lower and upper bound of 1 mean a reference of this type must carry exactly one Dest
          // target.
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(1);
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessDesignToMachineDesignMappingPropertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
