/*
 * Builds and caches, on first read, the descriptor of the reference type whose target is a
 * TimingDescriptionEventChain. Its only property, Dest, is required and single-valued, and is
 * typed by ITimingDescriptionEventChainHelper's descriptor. That descriptor in turn uses this one
 * for its segment list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingDescriptionEventChainObjectRef}].
    /// </summary>
    public class ITimingDescriptionEventChainObjectRefHelper {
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
                    // The field is assigned first, so the event chain helper can read this getter
                    // back during its own build without recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingDescriptionEventChainObjectRef));
                    _typeDescriptor.XsdName = "ITimingDescriptionEventChainObjectRef";
                    _typeDescriptor.QualifiedName = "TimingDescriptionEventChainRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TimingDescriptionEventChain";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This returns the instance assigned above, which is then listed among its own
                    // realized interfaces ahead of the reference interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Dest";
                    descriptor.XsdName = "DEST";
                    descriptor.Description = "Attribute DEST.";
                    // If the build started here, this call builds the event chain descriptor. That
                    // descriptor's SegmentRefs property reads back this getter and gets this
                    // instance before Dest is added. Dest is then added once control returns.
                    descriptor.TypeDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor);
                    // Bounds of 1..1 make Dest required and single-valued, so every such reference
                    // names exactly one chain.
                    descriptor.LowerMultiplicity = 1;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
