/*
 * Builds and caches, on first read, the descriptor of ITimingConditionFormula_MixedContentItem,
 * the common interface for entries in a formula's mixed content list. It declares no properties
 * and realizes only itself and the base object interface. The allowed element types appear only in
 * its description text.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingConditionFormula_MixedContentItem}].
    /// </summary>
    public class ITimingConditionFormula_MixedContentItemHelper {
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
                    // The field is assigned before anything else, so the self-read below finds
                    // this instance rather than starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingConditionFormula_MixedContentItem));
                    _typeDescriptor.XsdName = "ITimingConditionFormula_MixedContentItem";
                    _typeDescriptor.QualifiedName = "ITimingConditionFormula_MixedContentItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AutosarOperationArgumentInstanceTimingArgumentObjectRef     TimingConditionObjectRef     TimingDescriptionEventTimingEventObjectRef     TimingModeInstanceTimingModeObjectRef     AutosarVariableInstanceTimingVariableObjectRef     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the field set above, so the descriptor is added to its own
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
