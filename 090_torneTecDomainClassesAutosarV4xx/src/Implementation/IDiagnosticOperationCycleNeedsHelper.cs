/*
 * Builds, on first read, the metadata descriptor for V4xx.IDiagnosticOperationCycleNeeds and
 * caches it in a static field shared by all callers. The descriptor lists eight realized interface
 * descriptors, its own first. It has a shorter chain than the operation-cycle descriptor and does
 * not include the GalroDorElement or variation-point entries. It also defines three optional
 * single-valued properties, of which only OperationCycle is still marked valid.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticOperationCycleNeedsHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Stays null until first access. After that it always holds the same descriptor object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(V4xx.IDiagnosticOperationCycleNeeds));
          _typeDescriptor.XsdName = @"IDiagnosticOperationCycleNeeds";
          _typeDescriptor.QualifiedName = @"DiagnosticOperationCycleNeeds";
          _typeDescriptor.Description = @"This meta-class represents the needs of a software-component to provide information regarding the operation cycle management to the Dem module.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The list begins with the type's own descriptor. The remaining entries come from other
          // helpers, whose getters may build their descriptors during this call.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticOperationCycleNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The descriptor is created inside the collection by AddNew and then configured in
          // place. No TypeDescriptors entry is attached to this property.
          IPropertyDescriptor propertyDescriptor_operationCycle = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_operationCycle.Name = @"OperationCycle";
          propertyDescriptor_operationCycle.XsdName = @"OPERATION-CYCLE";
          propertyDescriptor_operationCycle.QualifiedName = @"DiagnosticOperationCycleNeeds.operationCycle";
          propertyDescriptor_operationCycle.Description = @"Operation cycles types for the Dem to be supported by cycle-state APIs.";
          // The bounds 0..1 make OperationCycle optional, with at most one value.
          propertyDescriptor_operationCycle.LowerMultiplicity = 0;
          propertyDescriptor_operationCycle.UpperMultiplicity = 1;
          propertyDescriptor_operationCycle.LifeCycleStatus = @"valid";
          // The two properties from here on are marked removed. They are still registered so that
          // their names and XSD tags stay described.
          IPropertyDescriptor propertyDescriptor_operationCycleAutomaticEnd = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_operationCycleAutomaticEnd.Name = @"OperationCycleAutomaticEnd";
          propertyDescriptor_operationCycleAutomaticEnd.XsdName = @"OPERATION-CYCLE-AUTOMATIC-END";
          propertyDescriptor_operationCycleAutomaticEnd.QualifiedName = @"DiagnosticOperationCycleNeeds.operationCycleAutomaticEnd";
          propertyDescriptor_operationCycleAutomaticEnd.Description = @"If this attribute is set to true the Dem shall automatically end the driving cycle at either Dem_Shutdown() or Dem_Init(). [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_operationCycleAutomaticEnd.LowerMultiplicity = 0;
          propertyDescriptor_operationCycleAutomaticEnd.UpperMultiplicity = 1;
          // Status travels as the plain string "removed". The bracketed marker in Description is
          // only for readers.
          propertyDescriptor_operationCycleAutomaticEnd.LifeCycleStatus = @"removed";
          IPropertyDescriptor propertyDescriptor_operationCycleAutostart = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_operationCycleAutostart.Name = @"OperationCycleAutostart";
          propertyDescriptor_operationCycleAutostart.XsdName = @"OPERATION-CYCLE-AUTOSTART";
          propertyDescriptor_operationCycleAutostart.QualifiedName = @"DiagnosticOperationCycleNeeds.operationCycleAutostart";
          propertyDescriptor_operationCycleAutostart.Description = @"If this attribute is set to true the operation cycles is automatically (re-)started during Dem_PreInit(). [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_operationCycleAutostart.LowerMultiplicity = 0;
          propertyDescriptor_operationCycleAutostart.UpperMultiplicity = 1;
          // The two removed properties use the same 0..1 bounds as the valid one. Only
          // LifeCycleStatus separates them.
          propertyDescriptor_operationCycleAutostart.LifeCycleStatus = @"removed";
        }
        // Returns the cached descriptor, which is built once and then reused.
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
