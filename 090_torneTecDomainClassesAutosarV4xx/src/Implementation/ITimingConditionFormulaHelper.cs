/*
 * Builds and caches, on first read, the descriptor of the ITimingConditionFormula interface. It
 * realizes itself, the formula-expression interface and the base object interface. Its one
 * property, MixedContentItems, is a list whose entries may be any of six element types, one per
 * TypeDescriptors entry. The build reads ITimingConditionObjectRefHelper, which reaches
 * ITimingConditionHelper and from there this helper again. Setting the field first lets that loop
 * end.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingConditionFormula}].
    /// </summary>
    public class ITimingConditionFormulaHelper {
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
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingConditionFormula));
                    _typeDescriptor.XsdName = "ITimingConditionFormula";
                    _typeDescriptor.QualifiedName = "ITimingConditionFormula";
                    _typeDescriptor.Description = "A TimingConditionFormula describes a specific dependency. The expression shall be a boolean expression addressing modes, variables, arguments, and/or events.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned just above, so this call returns the same instance
                    // and adds the descriptor to its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // No qualified name is set for this property. The six type descriptors added
                    // below follow the same order as the element types named in its description
                    // text.
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "MixedContentItems";
                    descriptor.XsdName = "MixedContentItems";
                    descriptor.Description = "Mixed content collection. Valid element types are:     AutosarOperationArgumentInstanceTimingArgumentObjectRef     TimingConditionObjectRef     TimingDescriptionEventTimingEventObjectRef     TimingModeInstanceTimingModeObjectRef     AutosarVariableInstanceTimingVariableObjectRef     StringObject";
                    descriptor.TypeDescriptors.Add(IAutosarOperationArgumentInstanceObjectRefHelper.TypeDescriptor);
                    // If this build was reached from ITimingConditionHelper, the chain that ends
                    // here hands back that helper's still unfinished descriptor.
                    descriptor.TypeDescriptors.Add(ITimingConditionObjectRefHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ITimingModeInstanceObjectRefHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IAutosarVariableInstanceObjectRefHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    // 0x7fffffff is int.MaxValue. With a lower bound of 0, the list may be empty
                    // or hold as many items as an int can count.
                    descriptor.UpperMultiplicity = 0x7fffffff;
                    descriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
