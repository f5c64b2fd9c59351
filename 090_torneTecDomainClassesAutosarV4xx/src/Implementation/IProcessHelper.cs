/*
 * Builds the descriptor for the process model type on first read and caches it in a static field
 * for every later read; it is the richest of these helpers. After assigning the field, the getter
 * sets the type's names and lists thirteen realized interface descriptors, starting with its own.
 * It then appends eight property descriptors in a fixed order. Reference-valued properties point
 * at object-reference helpers, such as those for executables and process designs, while contained
 * parts point at element helpers, and several scalar attributes carry only names and bounds.
 * Reading this property can therefore trigger the first construction of many other descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessHelper
  {
    
    /// <summary>
    /// Null until the first read. After that the same mutable instance is returned, so any change
    /// made to it is seen by all later readers.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcess));
          _typeDescriptor.XsdName = "IProcess";
          _typeDescriptor.QualifiedName = "Process";
          _typeDescriptor.Description = "This meta-class provides information required to execute the referenced [ARMetaClass{Executable}].";
          _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type lists itself first. This works only because _typeDescriptor was assigned
          // above, so the nested read returns it instead of building a second one.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
          // IAtpClassifierHelper is the only entry here that the execution-error helper's list
          // lacks; the other ancestor types are the same.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          // IHasVariationPoint sits in the middle of this list but last in the execution-error
          // helper's list, so an entry's position differs between types.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptor for DesignRef
          var IProcessPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor4.Name = "DesignRef";
          IProcessPropertyDescriptor4.XsdName = "DESIGN-REF";
          IProcessPropertyDescriptor4.QualifiedName = "Process.design";
          IProcessPropertyDescriptor4.Description = "This reference represents the identification of the design-time representation for the Process that owns the reference.";
          // DesignRef holds a reference, so its type is the process-design object-reference
          // descriptor, not the process design itself.
          IProcessPropertyDescriptor4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
          // Bounds of 0..1 allow at most one design reference, and it may be absent.
          IProcessPropertyDescriptor4.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor4.UpperMultiplicity = new System.Nullable<int>(1);
          // Each property ends by setting its life-cycle status. Every property in this block uses
          // valid except SecurityEventRefs.
          IProcessPropertyDescriptor4.LifeCycleStatus = "valid";
          // Property descriptor for ExecutableRefs
          var IProcessPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor5.Name = "ExecutableRefs";
          IProcessPropertyDescriptor5.XsdName = "EXECUTABLE-REFS";
          IProcessPropertyDescriptor5.QualifiedName = "Process.executable";
          IProcessPropertyDescriptor5.Description = "Reference to executable that is executed in the process.";
          // ExecutableRefs is a list of executable references, with a lower bound of 0 and an
          // upper bound of int.MaxValue, so there is no fixed limit.
          IProcessPropertyDescriptor5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableObjectRefHelper.TypeDescriptor);
          IProcessPropertyDescriptor5.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor5.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
          IProcessPropertyDescriptor5.LifeCycleStatus = "valid";
          // Property descriptor for FunctionClusterAffiliation
          var IProcessPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor6.Name = "FunctionClusterAffiliation";
          IProcessPropertyDescriptor6.XsdName = "FUNCTION-CLUSTER-AFFILIATION";
          IProcessPropertyDescriptor6.QualifiedName = "Process.functionClusterAffiliation";
          IProcessPropertyDescriptor6.Description = "This attribute specifies which functional cluster the Process is affiliated with.";
          // FunctionClusterAffiliation, NumberOfRestartAttempts and PreMapping attach no type
          // descriptor. They are described only by names and 0..1 bounds.
          IProcessPropertyDescriptor6.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor6.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessPropertyDescriptor6.LifeCycleStatus = "valid";
          // Property descriptor for NumberOfRestartAttempts
          var IProcessPropertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor7.Name = "NumberOfRestartAttempts";
          IProcessPropertyDescriptor7.XsdName = "NUMBER-OF-RESTART-ATTEMPTS";
          IProcessPropertyDescriptor7.QualifiedName = "Process.numberOfRestartAttempts";
          // By the rule in the description, 0 or no value means one start and 1 means a second
          // start. Total starts are therefore the value plus one, so a value of 2 gives up to
          // three starts.
          IProcessPropertyDescriptor7.Description = "This attribute defines how often a process shall be restarted if the start fails. numberOfRestartAttempts = \"0\" OR Attribute not existing, start once numberOfRestartAttempts = \"1\", start a second time";
          IProcessPropertyDescriptor7.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor7.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessPropertyDescriptor7.LifeCycleStatus = "valid";
          // Property descriptor for PreMapping
          var IProcessPropertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor8.Name = "PreMapping";
          IProcessPropertyDescriptor8.XsdName = "PRE-MAPPING";
          IProcessPropertyDescriptor8.QualifiedName = "Process.preMapping";
          IProcessPropertyDescriptor8.Description = "This attribute describes whether the executable is preloaded into the memory.";
          IProcessPropertyDescriptor8.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor8.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessPropertyDescriptor8.LifeCycleStatus = "valid";
          // Property descriptor for ProcessStateMachine
          var IProcessPropertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor9.Name = "ProcessStateMachine";
          IProcessPropertyDescriptor9.XsdName = "PROCESS-STATE-MACHINE";
          IProcessPropertyDescriptor9.QualifiedName = "Process.processStateMachine";
          IProcessPropertyDescriptor9.Description = "Set of Process States that are defined for the process. This attribute is used to support the modeling of execution dependencies that utilize the condition of process state. Please note that the process states may not be modeled arbitrarily at any stage of the AUTOSAR workflow because the supported states are standardized in the context of the SWS Execution Management [cite{AP-SWS-ExecutionManagement}]. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          // The description speaks of a set of states, yet the property is single-valued (0..1).
          // It is typed as a mode declaration group prototype, a contained part and not a
          // reference helper.
          IProcessPropertyDescriptor9.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
          IProcessPropertyDescriptor9.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor9.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessPropertyDescriptor9.LifeCycleStatus = "valid";
          // Property descriptor for SecurityEventRefs
          var IProcessPropertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor10.Name = "SecurityEventRefs";
          IProcessPropertyDescriptor10.XsdName = "SECURITY-EVENT-REFS";
          IProcessPropertyDescriptor10.QualifiedName = "Process.securityEvent";
          IProcessPropertyDescriptor10.Description = "The reference identifies the collection of SecurityEvents that can be reported by the Process. [LifeCycleStatus = REMOVED!!!]";
          // The property is still registered and typed in full, although its status is set to
          // removed at the end of this block.
          IProcessPropertyDescriptor10.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventDefinitionObjectRefHelper.TypeDescriptor);
          IProcessPropertyDescriptor10.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor10.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
          // Splitting is enabled only for this property in this helper. The key below repeats the
          // part of the qualified name after the dot, securityEvent.
          IProcessPropertyDescriptor10.IsSplitable = new System.Nullable<bool>(true);
          IProcessPropertyDescriptor10.Splitkey = "securityEvent";
          IProcessPropertyDescriptor10.LifeCycleStatus = "removed";
          // Property descriptor for StateDependentStartupConfigs
          var IProcessPropertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor11.Name = "StateDependentStartupConfigs";
          IProcessPropertyDescriptor11.XsdName = "STATE-DEPENDENT-STARTUP-CONFIGS";
          IProcessPropertyDescriptor11.QualifiedName = "Process.stateDependentStartupConfig";
          IProcessPropertyDescriptor11.Description = "Applicable startup configurations.";
          // Startup configurations are contained elements typed by their own helper, and any
          // number of them is allowed.
          IProcessPropertyDescriptor11.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateDependentStartupConfigHelper.TypeDescriptor);
          IProcessPropertyDescriptor11.LowerMultiplicity = new System.Nullable<int>(0);
          IProcessPropertyDescriptor11.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
          IProcessPropertyDescriptor11.LifeCycleStatus = "valid";
        }
        // Every read returns the cached instance. The fill-in block above runs only when the field
        // was null.
        return _typeDescriptor;
      }
    }
  }
}
