/*
 * Lazily builds and caches the descriptor of the WorstCaseHeapUsage interface. It records the
 * interface's names and description, eight realized interface entries and one optional property,
 * MemoryConsumption. The first read of TypeDescriptor fills the static field, and later reads
 * return that instance. The realized list starts with the descriptor itself, then the heap-usage
 * descriptor, then the identifiable and referrable chain. It ends with the variation-point
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a formal worst case heap usage.
    /// </summary>
    public class IWorstCaseHeapUsageHelper
    {
        /// <summary>
        /// Cached descriptor; null until the getter's first read.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only gate, so everything inside runs once per field value.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IWorstCaseHeapUsage));
                    _typeDescriptor.XsdName = @"IWorstCaseHeapUsage";
                    _typeDescriptor.QualifiedName = @"WorstCaseHeapUsage";
                    _typeDescriptor.Description = @"Provides a formal worst case heap usage.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // The getter is re-entered after the field is set, so this adds the same
                    // object as the first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The more general heap-usage descriptor comes second, right after the self
                    // entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHeapUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The variation-point entry is placed after the AutosarObject base, so the
                    // list does not end at the base interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // MemberInfo for properties
                    IPropertyDescriptor propertyMemoryConsumption = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyMemoryConsumption.Name = @"MemoryConsumption";
                    propertyMemoryConsumption.XsdName = @"MEMORY-CONSUMPTION";
                    propertyMemoryConsumption.QualifiedName = @"WorstCaseHeapUsage.memoryConsumption";
                    // The description fixes the unit as bytes. The descriptor itself records no
                    // type descriptor or value range for the number.
                    propertyMemoryConsumption.Description = @"Worst case heap consumption. Unit: byte.";
                    // Optional and single-valued: at most one consumption value.
                    propertyMemoryConsumption.LowerMultiplicity = 0;
                    propertyMemoryConsumption.UpperMultiplicity = 1;
                    propertyMemoryConsumption.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
