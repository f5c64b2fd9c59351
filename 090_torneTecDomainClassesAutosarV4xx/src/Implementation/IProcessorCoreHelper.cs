/*
 * Builds and caches, on first read, the descriptor for the processor-core model type. The getter
 * assigns the static field first and names the type. It then lists six realized interface
 * descriptors, from the type itself down to the Foundation base, and adds one CoreId attribute.
 * The list is shorter than the process helpers' lists because a core is identifiable and
 * referrable but not packageable or uploadable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessorCoreHelper
  {
    
    /// <summary>
    /// The only shared instance. It is null until TypeDescriptor is first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcessorCore));
          _typeDescriptor.XsdName = "IProcessorCore";
          _typeDescriptor.QualifiedName = "ProcessorCore";
          _typeDescriptor.Description = "This meta-class represents the ability to model a processor core for the execution of an AUTOSAR adaptive platform.";
          _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading this property during its own construction returns the field's current value,
          // the partly built descriptor, so the self-entry does not recurse.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorCoreHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptor for CoreId
          var IProcessorCorePropertyDescriptor15 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessorCorePropertyDescriptor15.Name = "CoreId";
          IProcessorCorePropertyDescriptor15.XsdName = "CORE-ID";
          IProcessorCorePropertyDescriptor15.QualifiedName = "ProcessorCore.coreId";
          // CoreId is an optional scalar: it has no type descriptor attached and its bounds are
          // 0..1.
          IProcessorCorePropertyDescriptor15.Description = "This attribute represents a numerical value assigned to the specific core. The value can be taken e.g. for use in a bitmask.";
          IProcessorCorePropertyDescriptor15.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessorCorePropertyDescriptor15.UpperMultiplicity = new System.Nullable<int>(1);
          // The life-cycle status is the last setting. The descriptor is complete only when this
          // block ends and the field is returned.
          IProcessorCorePropertyDescriptor15.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
