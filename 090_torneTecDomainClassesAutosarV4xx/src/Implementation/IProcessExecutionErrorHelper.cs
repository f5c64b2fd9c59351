/*
 * Describes the process-execution-error model type by building one descriptor lazily and caching
 * it in a static field. On the first read the getter assigns the field, sets the XSD and qualified
 * names and marks the type as an interface. It then records the chain of interfaces the type
 * realizes and adds a single ExecutionError property. Other helpers read this property to link to
 * the type; the matching object-reference helper, for example, uses it as the target of its Dest
 * property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessExecutionErrorHelper
  {
    
    /// <summary>
    /// Holds the only descriptor for this type. It stays null until TypeDescriptor is first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcessExecutionError));
          // The XSD name keeps the interface's leading I, while the qualified name below drops it.
          _typeDescriptor.XsdName = "IProcessExecutionError";
          _typeDescriptor.QualifiedName = "ProcessExecutionError";
          _typeDescriptor.Description = "This meta-class has the ability to describe the value of a execution error along with a documentation of its semantics.";
          _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-reference resolves because the field already holds the new instance. Moving
          // this line above the assignment would make the getter recurse without end.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessExecutionErrorHelper.TypeDescriptor);
          // The remaining entries list more general types. Each is read through its own helper,
          // which builds its descriptor on first use if needed.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // Property descriptor for ExecutionError
          var IProcessExecutionErrorPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessExecutionErrorPropertyDescriptor2.Name = "ExecutionError";
          // A property's XSD name is the upper-case, hyphen-separated form of its name, here
          // ExecutionError becoming EXECUTION-ERROR.
          IProcessExecutionErrorPropertyDescriptor2.XsdName = "EXECUTION-ERROR";
          IProcessExecutionErrorPropertyDescriptor2.QualifiedName = "ProcessExecutionError.executionError";
          IProcessExecutionErrorPropertyDescriptor2.Description = "This attribute defines the numeric value which Execution Management and Platform Health Management reports to State Management if the Process terminates unexpectedly or violates its supervision. It shall give further error information for error recovery.";
          // Bounds of 0 and 1 make ExecutionError optional and single-valued. Unlike the Dest
          // properties of the reference helpers, it has no type descriptor attached.
          IProcessExecutionErrorPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessExecutionErrorPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessExecutionErrorPropertyDescriptor2.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
