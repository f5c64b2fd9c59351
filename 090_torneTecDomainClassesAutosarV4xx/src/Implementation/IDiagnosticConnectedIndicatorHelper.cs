/*
 * Lazily builds and caches the descriptor for the IDiagnosticConnectedIndicator interface type
 * together with its five property descriptors. Its realized-interface list is shorter than for the
 * condition types: itself, the identifiable and referrable chain down to IAutosarObjectHelper, and
 * IHasVariationPointHelper. Property descriptors are appended in the order Behavior,
 * HealingCycleCounterThreshold, HealingCycleRef, IndicatorFailureCycleCounterThreshold,
 * IndicatorRef. Three of them attach other descriptors: a variation-point value type for the
 * healing threshold, and object-ref types for the two references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IDiagnosticConnectedIndicatorHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read runs the build. Any later read returns the same instance, so
                // the five properties are never appended twice.
                if ((_typeDescriptor == null))
                {
                    // Assigned before filling, so the self-reference at the start of the list
                    // resolves to this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticConnectedIndicator));
                    _typeDescriptor.XsdName = "IDiagnosticConnectedIndicator";
                    _typeDescriptor.QualifiedName = "DiagnosticConnectedIndicator";
                    _typeDescriptor.Description = "Description of indicators that are defined per DiagnosticEvent.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry: the getter returns the field set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property below is obtained from AddNew and then filled in place. None
                    // is attached to the type by any other call.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor behavior = _typeDescriptor.PropertyDescriptors.AddNew();
                    behavior.Name = "Behavior";
                    behavior.XsdName = "BEHAVIOR";
                    behavior.QualifiedName = "DiagnosticConnectedIndicator.behavior";
                    behavior.Description = "Behavior of the linked indicator.";
                    // Behavior is optional and single (0..1) and carries no type descriptor here.
                    behavior.LowerMultiplicity = new System.Nullable<int>(0);
                    behavior.UpperMultiplicity = new System.Nullable<int>(1);
                    behavior.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor healingCycleCounterThreshold = _typeDescriptor.PropertyDescriptors.AddNew();
                    healingCycleCounterThreshold.Name = "HealingCycleCounterThreshold";
                    healingCycleCounterThreshold.XsdName = "HEALING-CYCLE-COUNTER-THRESHOLD";
                    healingCycleCounterThreshold.QualifiedName = "DiagnosticConnectedIndicator.healingCycleCounterThreshold";
                    healingCycleCounterThreshold.Description = "This attribute defines the number of healing cycles for the WarningIndicatorOffCriteria";
                    // The threshold value is described by the positive-integer value variation
                    // point descriptor rather than by a plain number type.
                    healingCycleCounterThreshold.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    healingCycleCounterThreshold.LowerMultiplicity = new System.Nullable<int>(0);
                    healingCycleCounterThreshold.UpperMultiplicity = new System.Nullable<int>(1);
                    // This is the only property in this document with a LatestBindingTime, set to
                    // preCompileTime. The other properties leave it unset.
                    healingCycleCounterThreshold.LatestBindingTime = "preCompileTime";
                    healingCycleCounterThreshold.LifeCycleStatus = "valid";
                    // The local and QualifiedName use healingCycle, while Name and XsdName carry
                    // the Ref suffix: HealingCycleRef and HEALING-CYCLE-REF.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor healingCycle = _typeDescriptor.PropertyDescriptors.AddNew();
                    healingCycle.Name = "HealingCycleRef";
                    healingCycle.XsdName = "HEALING-CYCLE-REF";
                    healingCycle.QualifiedName = "DiagnosticConnectedIndicator.healingCycle";
                    healingCycle.Description = "The deactivation of indicators per event is defined as healing of a diagnostic event. The operation cycle in which the warning indicator will be switched off is defined here.";
                    // The value is described by the operation-cycle object-ref descriptor.
                    healingCycle.TypeDescriptors.Add(IDiagnosticOperationCycleObjectRefHelper.TypeDescriptor);
                    healingCycle.LowerMultiplicity = new System.Nullable<int>(0);
                    healingCycle.UpperMultiplicity = new System.Nullable<int>(1);
                    healingCycle.LifeCycleStatus = "valid";
                    // Same 0..1 shape as Behavior, with no type descriptor attached.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor indicatorFailureCycleCounterThreshold = _typeDescriptor.PropertyDescriptors.AddNew();
                    indicatorFailureCycleCounterThreshold.Name = "IndicatorFailureCycleCounterThreshold";
                    indicatorFailureCycleCounterThreshold.XsdName = "INDICATOR-FAILURE-CYCLE-COUNTER-THRESHOLD";
                    indicatorFailureCycleCounterThreshold.QualifiedName = "DiagnosticConnectedIndicator.indicatorFailureCycleCounterThreshold";
                    indicatorFailureCycleCounterThreshold.Description = "This attribute defines the number of failure cycles for the WarningIndicatorOnCriteria. Please note that this attribute is not relevant for the Adaptive Platform.";
                    indicatorFailureCycleCounterThreshold.LowerMultiplicity = new System.Nullable<int>(0);
                    indicatorFailureCycleCounterThreshold.UpperMultiplicity = new System.Nullable<int>(1);
                    indicatorFailureCycleCounterThreshold.LifeCycleStatus = "valid";
                    // IndicatorRef follows the HealingCycleRef pattern: Ref appears in Name and
                    // XsdName but not in the local or QualifiedName, and the value is described by
                    // an object-ref descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor indicator = _typeDescriptor.PropertyDescriptors.AddNew();
                    indicator.Name = "IndicatorRef";
                    indicator.XsdName = "INDICATOR-REF";
                    indicator.QualifiedName = "DiagnosticConnectedIndicator.indicator";
                    indicator.Description = "Reference to the used indicator.";
                    indicator.TypeDescriptors.Add(IDiagnosticIndicatorObjectRefHelper.TypeDescriptor);
                    // Optional like every property of this type: all five have lower multiplicity
                    // 0 and upper multiplicity 1.
                    indicator.LowerMultiplicity = new System.Nullable<int>(0);
                    indicator.UpperMultiplicity = new System.Nullable<int>(1);
                    indicator.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
