/*
 * Lazily builds and caches the descriptor for PerInstanceMemorySize, which realizes three
 * interfaces and defines three properties: an alignment, a reference to the memory block and a
 * size. The field is assigned before setup, so the self-entry reads back the same instance. A
 * first access can build the PerInstanceMemory reference descriptor, then the PerInstanceMemory
 * descriptor it points to, and the positive-integer variation-point descriptor, each only if still
 * null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPerInstanceMemorySizeHelper
    {
        /// <summary>
        /// The cached descriptor; null until the first read of the getter.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPerInstanceMemorySize));
                    _typeDescriptor.XsdName = "IPerInstanceMemorySize";
                    _typeDescriptor.QualifiedName = "PerInstanceMemorySize";
                    _typeDescriptor.Description = "Resources needed by the allocation of PerInstanceMemory for each SWC instance. Note that these resources are not covered by an ObjectFileSection, because they are supposed to be allocated by the RTE.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry; it returns the already assigned field, not a new construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPerInstanceMemorySizeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Alignment is created first, then PerInstanceMemoryRef, then Size.
                    NewPropertyDescriptor.Name = "Alignment";
                    NewPropertyDescriptor.XsdName = "ALIGNMENT";
                    NewPropertyDescriptor.QualifiedName = "PerInstanceMemorySize.alignment";
                    NewPropertyDescriptor.Description = "Required alignment (1,2,4,...) of the referenced PerInstanceMemory. Unit: byte.";
                    // Alignment is optional (0..1) and attaches no type descriptor.
                    NewPropertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor1.Name = "PerInstanceMemoryRef";
                    NewPropertyDescriptor1.XsdName = "PER-INSTANCE-MEMORY-REF";
                    NewPropertyDescriptor1.QualifiedName = "PerInstanceMemorySize.perInstanceMemory";
                    NewPropertyDescriptor1.Description = "This represents the referenced PerInstanceMemory.";
                    // The reference is typed by the object-reference descriptor, whose Dest in
                    // turn carries the PerInstanceMemory descriptor, so this read can trigger both
                    // constructions.
                    NewPropertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPerInstanceMemoryObjectRefHelper.TypeDescriptor);
                    // At 0..1 the memory reference is optional and single.
                    NewPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor2.Name = "Size";
                    NewPropertyDescriptor2.XsdName = "SIZE";
                    NewPropertyDescriptor2.QualifiedName = "PerInstanceMemorySize.size";
                    NewPropertyDescriptor2.Description = "Size (in bytes) of the reference perInstanceMemory. The aggregation of PerInstanceMemorySize is subject to variability with the purpose to support variability in the software components implementations. Different algorithms in the implementation might require a different PerInstanceMemorySize.";
                    // Size is typed by a positive-integer variation-point descriptor rather than a
                    // plain integer.
                    NewPropertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    NewPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    // preCompileTime is recorded as the latest binding time for the size
                    // variation.
                    NewPropertyDescriptor2.LatestBindingTime = "preCompileTime";
                    NewPropertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Returns the same shared instance on every call.
                return _typeDescriptor;
            }
        }
    }
}
