/*
 * Builds, on first read, the metadata descriptor for V4xx.IDiagnosticOperationCyclePortMapping and
 * keeps it in a static field for reuse. Besides names and thirteen realized interface descriptors,
 * it defines six optional single-valued properties. Five of them are valid and one is removed.
 * Each property points at another helper's descriptor, so the first read can set off further lazy
 * builds. For example, OperationCycleRef reads the object-reference helper, which in turn reads
 * the operation-cycle helper, so three descriptors may be built by one call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticOperationCyclePortMappingHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Null until the first read. The getter never replaces it once it is set.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(V4xx.IDiagnosticOperationCyclePortMapping));
          _typeDescriptor.XsdName = @"IDiagnosticOperationCyclePortMapping";
          _typeDescriptor.QualifiedName = @"DiagnosticOperationCyclePortMapping";
          _typeDescriptor.Description = @"Defines to which SWC service ports the DiagnosticOperationCycle is mapped.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The list starts with this type's own descriptor, then the diagnostic mapping chain,
          // then the common base descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticSwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
          // Name carries the same Ref suffix as XsdName, while QualifiedName and the variable use
          // the bare role name. Every property below follows this pattern, with Iref for instance
          // references.
          IPropertyDescriptor propertyDescriptor_operationCycle = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_operationCycle.Name = @"OperationCycleRef";
          propertyDescriptor_operationCycle.XsdName = @"OPERATION-CYCLE-REF";
          propertyDescriptor_operationCycle.QualifiedName = @"DiagnosticOperationCyclePortMapping.operationCycle";
          propertyDescriptor_operationCycle.Description = @"Reference to the DiagnosticOperationCycle that is assigned to SWC service ports.";
          // The target is the reference descriptor, not the operation-cycle descriptor itself.
          // Reading it may build both of them on first use.
          propertyDescriptor_operationCycle.TypeDescriptors.Add(Implementation.IDiagnosticOperationCycleObjectRefHelper.TypeDescriptor);
          propertyDescriptor_operationCycle.LowerMultiplicity = 0;
          propertyDescriptor_operationCycle.UpperMultiplicity = 1;
          propertyDescriptor_operationCycle.LifeCycleStatus = @"valid";
          IPropertyDescriptor propertyDescriptor_process = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_process.Name = @"ProcessRef";
          propertyDescriptor_process.XsdName = @"PROCESS-REF";
          propertyDescriptor_process.QualifiedName = @"DiagnosticOperationCyclePortMapping.process";
          propertyDescriptor_process.Description = @"Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
          // Each property's TypeDescriptors entry names the descriptor of the value it holds. Here
          // that is the reference type for a process design object.
          propertyDescriptor_process.TypeDescriptors.Add(Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
          propertyDescriptor_process.LowerMultiplicity = 0;
          propertyDescriptor_process.UpperMultiplicity = 1;
          // This is the only property in these helpers marked splitable. Its split key is the role
          // name "process".
          propertyDescriptor_process.IsSplitable = true;
          propertyDescriptor_process.Splitkey = @"process";
          propertyDescriptor_process.LifeCycleStatus = @"valid";
          IPropertyDescriptor propertyDescriptor_rPortPrototypeInExecutable = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_rPortPrototypeInExecutable.Name = @"RPortPrototypeInExecutableIref";
          propertyDescriptor_rPortPrototypeInExecutable.XsdName = @"R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
          propertyDescriptor_rPortPrototypeInExecutable.QualifiedName = @"DiagnosticOperationCyclePortMapping.rPortPrototypeInExecutable";
          propertyDescriptor_rPortPrototypeInExecutable.Description = @"This aggregation allows for the usage of the DiagnosticOperationCyclePortMapping on the AUTOSAR adaptive platform.";
          // This property holds an instance reference, so its type descriptor comes from an
          // InstanceRef helper rather than an ObjectRef helper.
          propertyDescriptor_rPortPrototypeInExecutable.TypeDescriptors.Add(Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          propertyDescriptor_rPortPrototypeInExecutable.LowerMultiplicity = 0;
          propertyDescriptor_rPortPrototypeInExecutable.UpperMultiplicity = 1;
          propertyDescriptor_rPortPrototypeInExecutable.LifeCycleStatus = @"valid";
          IPropertyDescriptor propertyDescriptor_swcFlatServiceDependency = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_swcFlatServiceDependency.Name = @"SwcFlatServiceDependencyRef";
          propertyDescriptor_swcFlatServiceDependency.XsdName = @"SWC-FLAT-SERVICE-DEPENDENCY-REF";
          propertyDescriptor_swcFlatServiceDependency.QualifiedName = @"DiagnosticOperationCyclePortMapping.swcFlatServiceDependency";
          propertyDescriptor_swcFlatServiceDependency.Description = @"Reference to a SwcServiceDependencyType that links ServiceNeeds to SWC service ports.";
          // The flat service dependency is held as a plain object reference to the dependency
          // type.
          propertyDescriptor_swcFlatServiceDependency.TypeDescriptors.Add(Implementation.ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
          propertyDescriptor_swcFlatServiceDependency.LowerMultiplicity = 0;
          propertyDescriptor_swcFlatServiceDependency.UpperMultiplicity = 1;
          propertyDescriptor_swcFlatServiceDependency.LifeCycleStatus = @"valid";
          IPropertyDescriptor propertyDescriptor_swcServiceDependencyInSystem = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_swcServiceDependencyInSystem.Name = @"SwcServiceDependencyInSystemIref";
          propertyDescriptor_swcServiceDependencyInSystem.XsdName = @"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
          propertyDescriptor_swcServiceDependencyInSystem.QualifiedName = @"DiagnosticOperationCyclePortMapping.swcServiceDependencyInSystem";
          propertyDescriptor_swcServiceDependencyInSystem.Description = @"Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports.";
          // The in-system instance reference is valid. It uses a different helper from the
          // in-composition form that follows.
          propertyDescriptor_swcServiceDependencyInSystem.TypeDescriptors.Add(Implementation.ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
          propertyDescriptor_swcServiceDependencyInSystem.LowerMultiplicity = 0;
          propertyDescriptor_swcServiceDependencyInSystem.UpperMultiplicity = 1;
          propertyDescriptor_swcServiceDependencyInSystem.LifeCycleStatus = @"valid";
          IPropertyDescriptor propertyDescriptor_swcServiceDependency = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_swcServiceDependency.Name = @"SwcServiceDependencyIref";
          propertyDescriptor_swcServiceDependency.XsdName = @"SWC-SERVICE-DEPENDENCY-IREF";
          propertyDescriptor_swcServiceDependency.QualifiedName = @"DiagnosticOperationCyclePortMapping.swcServiceDependency";
          propertyDescriptor_swcServiceDependency.Description = @"Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports. [LifeCycleStatus = REMOVED!!!]";
          // This property uses the in-composition instance reference helper and is marked removed
          // below. The valid alternative is the in-system form above.
          propertyDescriptor_swcServiceDependency.TypeDescriptors.Add(Implementation.ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor);
          propertyDescriptor_swcServiceDependency.LowerMultiplicity = 0;
          propertyDescriptor_swcServiceDependency.UpperMultiplicity = 1;
          // Bounds and registration match the valid properties, and only this status string marks
          // the property as removed.
          propertyDescriptor_swcServiceDependency.LifeCycleStatus = @"removed";
        }
        // Returns the cached descriptor. During a re-entrant read it may still be incomplete.
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
