/*
 * Builds the metadata descriptor for the V4xx.IDiagnosticOperationCycle interface the first time
 * the getter is read, keeps it in a static field, and hands that same object to every later
 * caller. The descriptor holds the type's XSD and qualified names, a description, a list of
 * realized interface descriptors taken from other helpers' getters, and four optional
 * single-valued properties. Reading those other getters can start their own lazy builds, so one
 * first access may build several descriptors. Other helpers depend on this descriptor: the
 * reference helper below uses it as the target type of its Dest property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticOperationCycleHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Shared cache for the descriptor. It stays null until the getter first runs and is never
    /// reset in this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read builds the descriptor. Every later read goes straight to the return.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(V4xx.IDiagnosticOperationCycle));
          _typeDescriptor.XsdName = @"IDiagnosticOperationCycle";
          _typeDescriptor.QualifiedName = @"DiagnosticOperationCycle";
          _typeDescriptor.Description = @"Definition of an operation cycle that is the base of the event qualifying and for Dem scheduling.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The list starts with the type's own descriptor, which is the instance being built
          // here. The descriptors of the other interfaces it realizes follow in a fixed order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor);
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
          // AddNew places a new entry in the property collection and returns it. The assignments
          // that follow therefore configure an entry that is already registered, and properties
          // keep the order in which they were added.
          IPropertyDescriptor propertyDescriptor_automaticEnd = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_automaticEnd.Name = @"AutomaticEnd";
          propertyDescriptor_automaticEnd.XsdName = @"AUTOMATIC-END";
          propertyDescriptor_automaticEnd.QualifiedName = @"DiagnosticOperationCycle.automaticEnd";
          propertyDescriptor_automaticEnd.Description = @"If set to true the driving cycle shall automatically end at either Dem_Shutdown() or Dem_Init(). This attribute is only relevant for the AUTOSAR adaptive platform. It no longer has a meaning on the AUTOSAR classic platform. [LifeCycleStatus = REMOVED!!!]";
          // Lower 0 and upper 1 mean the property is optional and holds at most one value. The
          // same bounds apply to all four properties of this type.
          propertyDescriptor_automaticEnd.LowerMultiplicity = 0;
          propertyDescriptor_automaticEnd.UpperMultiplicity = 1;
          // The machine-readable status is this string. The "[LifeCycleStatus = REMOVED!!!]"
          // marker inside Description is only text.
          propertyDescriptor_automaticEnd.LifeCycleStatus = @"removed";
          IPropertyDescriptor propertyDescriptor_cycleAutostart = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_cycleAutostart.Name = @"CycleAutostart";
          propertyDescriptor_cycleAutostart.XsdName = @"CYCLE-AUTOSTART";
          propertyDescriptor_cycleAutostart.QualifiedName = @"DiagnosticOperationCycle.cycleAutostart";
          propertyDescriptor_cycleAutostart.Description = @"This attribute defines if the operation cycles is automatically re-started during Dem_PreInit. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_cycleAutostart.LowerMultiplicity = 0;
          propertyDescriptor_cycleAutostart.UpperMultiplicity = 1;
          propertyDescriptor_cycleAutostart.LifeCycleStatus = @"removed";
          IPropertyDescriptor propertyDescriptor_cycleStatusStorage = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_cycleStatusStorage.Name = @"CycleStatusStorage";
          propertyDescriptor_cycleStatusStorage.XsdName = @"CYCLE-STATUS-STORAGE";
          propertyDescriptor_cycleStatusStorage.QualifiedName = @"DiagnosticOperationCycle.cycleStatusStorage";
          propertyDescriptor_cycleStatusStorage.Description = @"Defines if the operation cycle state is available over the power cycle (stored non-volatile) or not. * true: the operation cycle state is stored non-volatile * false: the operation cycle state is only stored volatile This attribute is only relevant for the AUTOSAR adaptive platform. It no longer has a meaning on the AUTOSAR classic platform. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor_cycleStatusStorage.LowerMultiplicity = 0;
          propertyDescriptor_cycleStatusStorage.UpperMultiplicity = 1;
          propertyDescriptor_cycleStatusStorage.LifeCycleStatus = @"removed";
          // Type is the only one of the four properties still marked valid. No TypeDescriptors
          // entry is attached to it, unlike the reference properties in the other helpers.
          IPropertyDescriptor propertyDescriptor_type = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_type.Name = @"Type";
          propertyDescriptor_type.XsdName = @"TYPE";
          propertyDescriptor_type.QualifiedName = @"DiagnosticOperationCycle.type";
          propertyDescriptor_type.Description = @"Operation cycles types for the Dem.";
          propertyDescriptor_type.LowerMultiplicity = 0;
          propertyDescriptor_type.UpperMultiplicity = 1;
          propertyDescriptor_type.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
