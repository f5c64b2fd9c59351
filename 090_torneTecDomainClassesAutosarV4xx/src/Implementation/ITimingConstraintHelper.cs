/*
 * Builds and caches, on first read, the descriptor of ITimingConstraint, described as the common
 * parent of the timing constraints. Besides itself, it lists the traceable, identifiable,
 * referrable, object and variation-point interfaces, each read from its own helper. It declares
 * one optional reference to the timing condition the constraint depends on.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingConstraint}].
    /// </summary>
    public class ITimingConstraintHelper {
        /// <summary>
        /// Null until the first read; after that it is set once and returned unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>Role of type ITypeDescriptor.</value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // The field is set before any helper is read, so a nested read of this getter
                    // returns this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingConstraint));
                    _typeDescriptor.XsdName = "ITimingConstraint";
                    _typeDescriptor.QualifiedName = "TimingConstraint";
                    _typeDescriptor.Description = "The abstract parent class of different timing constraints supported by the Timing extension. A concrete timing constraint is used to bound the timing behavior of the model elements in its scope.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This is the self-read: it yields the instance assigned above and adds it as
                    // the first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Unlike ITimingCondition and the other identifiable types nearby, this list
                    // also includes the traceable interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property is typed by the reference descriptor, not by
                    // ITimingConditionHelper's. Its value is therefore a reference object whose
                    // required Dest names the condition. Bounds 0..1 make it optional.
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "TimingConditionRef";
                    descriptor.XsdName = "TIMING-CONDITION-REF";
                    descriptor.QualifiedName = "TimingConstraint.timingCondition";
                    descriptor.Description = "A timing condition the timing constraint depends on. In other words it specifies the condition the timing constraint holds.";
                    descriptor.TypeDescriptors.Add(ITimingConditionObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
