/*
 * Lazily builds and caches the descriptor for IDiagnosticDebounceAlgorithmProps, an identifiable
 * interface with three optional single-valued properties: the debounce algorithm, the debounce
 * behavior and the counter-storage switch. Each property descriptor comes from
 * PropertyDescriptors.AddNew and is filled in place with names, description, allowed types where
 * given, multiplicity and status. Building it pulls in the three debounce-algorithm helpers and
 * the debounce-behavior variation-point helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDebounceAlgorithmPropsHelper
    {
        /// <summary>
        /// Holds the one shared instance after the first read; until then it is null and triggers
        /// the build below.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that a helper reached during setup, or the self-add, gets
                    // this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDebounceAlgorithmProps));
                    _typeDescriptor.XsdName = "IDiagnosticDebounceAlgorithmProps";
                    _typeDescriptor.QualifiedName = "DiagnosticDebounceAlgorithmProps";
                    _typeDescriptor.Description = "Defines properties for the debounce algorithm class.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The three properties are added in a fixed order: algorithm, behavior, then
                    // counter storage.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DebounceAlgorithm";
                    propertyDescriptor.XsdName = "DEBOUNCE-ALGORITHM";
                    propertyDescriptor.QualifiedName = "DiagnosticDebounceAlgorithmProps.debounceAlgorithm";
                    propertyDescriptor.Description = "This represents the actual debounce algorithm.";
                    // These three descriptors form the allowed types for DebounceAlgorithm; with
                    // an upper multiplicity of 1, a model holds at most one of them, for example a
                    // counter-based algorithm or a time-based one but not both.
                    propertyDescriptor.TypeDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagEventDebounceMonitorInternalHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagEventDebounceTimeBasedHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // A separate local variable for each property keeps each AddNew result apart
                    // while it is configured.
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DebounceBehavior";
                    propertyDescriptor1.XsdName = "DEBOUNCE-BEHAVIOR";
                    propertyDescriptor1.QualifiedName = "DiagnosticDebounceAlgorithmProps.debounceBehavior";
                    propertyDescriptor1.Description = "This attribute defines how the event debounce algorithm will behave, if a related enable condition is not fulfilled or ControlDTCSetting of the related event is disabled.";
                    // DebounceBehavior's value is typed by the enum-value variation-point
                    // descriptor, not by a plain enum descriptor.
                    propertyDescriptor1.TypeDescriptors.Add(IDiagnosticDebounceBehaviorEnumValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    // This is the only property here with a latest binding time, stored as the
                    // string preCompileTime.
                    propertyDescriptor1.LatestBindingTime = "preCompileTime";
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    // DebounceCounterStorage gets no entry in TypeDescriptors, unlike the other
                    // two properties; only names, description, multiplicity and status are set.
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "DebounceCounterStorage";
                    propertyDescriptor2.XsdName = "DEBOUNCE-COUNTER-STORAGE";
                    propertyDescriptor2.QualifiedName = "DiagnosticDebounceAlgorithmProps.debounceCounterStorage";
                    propertyDescriptor2.Description = "Switch to store the debounce counter value non-volatile or not. true: debounce counter value shall be stored non-volatile false: debounce counter value is volatile Please note that this attribute is not relevant for the adaptive platform.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
