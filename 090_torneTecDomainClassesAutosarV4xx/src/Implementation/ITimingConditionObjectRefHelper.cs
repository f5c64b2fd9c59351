/*
 * Builds and caches, on first read, the descriptor of the reference type that points to a
 * TimingCondition. It realizes itself and the generic reference interfaces. It declares a single
 * Dest property typed by ITimingConditionHelper's descriptor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingConditionObjectRef}].
    /// </summary>
    public class ITimingConditionObjectRefHelper {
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
                    // Assigning the field first is what lets the chain started by the Dest
                    // property below come back here without looping.
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingConditionObjectRef));
                    _typeDescriptor.XsdName = "ITimingConditionObjectRef";
                    _typeDescriptor.QualifiedName = "TimingConditionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TimingCondition";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This returns the instance assigned above, so the descriptor names itself as
                    // a realized interface before the reference interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Dest";
                    descriptor.XsdName = "DEST";
                    descriptor.Description = "Attribute DEST.";
                    // This starts the ITimingCondition build if it has not run. That build leads
                    // back here and gets this same, still unfinished instance.
                    descriptor.TypeDescriptors.Add(ITimingConditionHelper.TypeDescriptor);
                    // Lower and upper multiplicity are both 1, so Dest is required and holds
                    // exactly one value, unlike the 0..1 properties of the other types here.
                    descriptor.LowerMultiplicity = 1;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
