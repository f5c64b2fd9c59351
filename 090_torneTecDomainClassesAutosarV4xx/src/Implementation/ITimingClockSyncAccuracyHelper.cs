/*
 * Builds the metadata descriptor for the ITimingClockSyncAccuracy interface the first time it is
 * read, then caches it in a static field and returns it on every later read. The descriptor
 * records the type's XML name, qualified name, description and life-cycle status. It also lists
 * the interfaces the type realizes, each taken from another helper's TypeDescriptor property.
 * Finally it declares three optional single-valued properties: an accuracy and two clock
 * references. Reading this property can start the first build of every helper it names, so related
 * descriptors are built in the order they are first reached.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingClockSyncAccuracy}].
    /// </summary>
    public class ITimingClockSyncAccuracyHelper {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor, and this class
        /// never resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>Role of type ITypeDescriptor.</value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read builds the descriptor. Every later read goes straight to the
                // return with the same instance.
                if (_typeDescriptor == null) {
                    // The field is assigned before any member is filled in. Any nested read of
                    // TypeDescriptor during the build, including the self-reference below,
                    // therefore finds it non-null and gets this same instance instead of recursing
                    // without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingClockSyncAccuracy));
                    _typeDescriptor.XsdName = "ITimingClockSyncAccuracy";
                    _typeDescriptor.QualifiedName = "TimingClockSyncAccuracy";
                    _typeDescriptor.Description = "Describes the synchronization accuracy between exactly two TDClocks.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter. Because the field is already set, the descriptor
                    // adds itself as the first of its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each AddNew appends a property descriptor that is then filled in field by
                    // field. A LowerMultiplicity of 0 with an UpperMultiplicity of 1 makes the
                    // property optional and single-valued.
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Accuracy";
                    descriptor.XsdName = "ACCURACY";
                    descriptor.QualifiedName = "TimingClockSyncAccuracy.accuracy";
                    descriptor.Description = "Synchronization accuracy, treated as zero if not given. [LifeCycleStatus = DRAFT!!!]";
                    // The accuracy value is typed by IMultidimensionalTimeHelper's descriptor. Its
                    // life-cycle status is draft, while the type and both references are valid.
                    descriptor.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "draft";
                    IPropertyDescriptor descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor2.Name = "LowerRef";
                    descriptor2.XsdName = "LOWER-REF";
                    descriptor2.QualifiedName = "TimingClockSyncAccuracy.lower";
                    descriptor2.Description = "Reference a lower level [ARMetaClass{TimingClock}], which is derived from a higher level [ARMetaClass{TimingClock}].";
                    descriptor2.TypeDescriptors.Add(ITimingClockObjectRefHelper.TypeDescriptor);
                    descriptor2.LowerMultiplicity = 0;
                    descriptor2.UpperMultiplicity = 1;
                    descriptor2.LifeCycleStatus = "valid";
                    IPropertyDescriptor descriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor3.Name = "UpperRef";
                    descriptor3.XsdName = "UPPER-REF";
                    descriptor3.QualifiedName = "TimingClockSyncAccuracy.upper";
                    descriptor3.Description = "Reference to a higher level [ARMetaClass{TimingClock}], from which a lower level [ARMetaClass{TimingClock}] is derived.";
                    // Both references use ITimingClockObjectRefHelper's descriptor and the same
                    // 0..1 bounds. Only their name, XML tag, qualified name and description tell
                    // them apart.
                    descriptor3.TypeDescriptors.Add(ITimingClockObjectRefHelper.TypeDescriptor);
                    descriptor3.LowerMultiplicity = 0;
                    descriptor3.UpperMultiplicity = 1;
                    descriptor3.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
