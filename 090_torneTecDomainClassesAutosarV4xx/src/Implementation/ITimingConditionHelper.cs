/*
 * Builds and caches, on first read, the descriptor of the ITimingCondition interface. It holds the
 * names and description, the identifiable and referrable interfaces the type realizes, and one
 * optional property for the condition's formula. The formula property's type comes from
 * ITimingConditionFormulaHelper. That helper's build reaches ITimingConditionObjectRefHelper and,
 * through its Dest property, this helper again. The early assignment of the cached field lets that
 * round trip end.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingCondition}].
    /// </summary>
    public class ITimingConditionHelper {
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
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingCondition));
                    _typeDescriptor.XsdName = "ITimingCondition";
                    _typeDescriptor.QualifiedName = "TimingCondition";
                    _typeDescriptor.Description = "A TimingCondition describes a dependency on a specific condition. The element owns an expression which describes the timing condition dependency.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter and gets the instance assigned above, so the type
                    // lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The formula is optional and single-valued (bounds 0..1).
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "TimingConditionFormula";
                    descriptor.XsdName = "TIMING-CONDITION-FORMULA";
                    descriptor.QualifiedName = "TimingCondition.timingConditionFormula";
                    descriptor.Description = "This is the expression describing the dependency on a specific condition.";
                    // This may start the formula descriptor's first build. If this read is itself
                    // part of that build's chain, the formula helper returns its partly filled
                    // instance, which gets its property later in the same chain.
                    descriptor.TypeDescriptors.Add(ITimingConditionFormulaHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
