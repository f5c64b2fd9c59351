/*
 * Builds and caches, on first read, the descriptor for a reference to a process execution error.
 * Its Dest property takes its target type from IProcessExecutionErrorHelper.TypeDescriptor, so the
 * first read here also builds that descriptor if it does not exist yet. Later reads return the
 * cached instance unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessExecutionErrorObjectRefHelper
  {
    
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcessExecutionErrorObjectRef));
          _typeDescriptor.XsdName = "IProcessExecutionErrorObjectRef";
          // The qualified name is the target's name with Ref appended, so ProcessExecutionError
          // becomes ProcessExecutionErrorRef.
          _typeDescriptor.QualifiedName = "ProcessExecutionErrorRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ProcessExecutionError";
          _typeDescriptor.IsInterface = new System.Boolean?(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the partly filled descriptor, because the static field was assigned just
          // above. This keeps the self-listing from looping.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessExecutionErrorObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptor for Dest
          var IProcessExecutionErrorPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessExecutionErrorPropertyDescriptor3.Name = "Dest";
          IProcessExecutionErrorPropertyDescriptor3.XsdName = "DEST";
          IProcessExecutionErrorPropertyDescriptor3.Description = "Attribute DEST.";
          // Links the reference to its target type. On first use this call may run the whole
          // ProcessExecutionError construction.
          IProcessExecutionErrorPropertyDescriptor3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessExecutionErrorHelper.TypeDescriptor);
          // Bounds of 1..1 allow exactly one Dest per reference.
          IProcessExecutionErrorPropertyDescriptor3.LowerMultiplicity = new System.Nullable<int>(1);
          IProcessExecutionErrorPropertyDescriptor3.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessExecutionErrorPropertyDescriptor3.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
