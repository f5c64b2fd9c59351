/*
 * Lazily builds and caches the descriptor of the WorstCaseStackUsage interface, mirroring the
 * heap-usage helper with the stack-usage descriptor in place of the heap one. It records names, a
 * description, eight realized interface entries and one optional property, MemoryConsumption. The
 * first read of TypeDescriptor fills the static field, and every later read returns that same
 * instance. The realized list begins with the descriptor itself and ends with the variation-point
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a formal worst case stack usage.
    /// </summary>
    public class IWorstCaseStackUsageHelper
    {
        /// <summary>
        /// Single cached instance; null until first built.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only an unset field triggers building; afterwards the block is skipped.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IWorstCaseStackUsage));
                    _typeDescriptor.XsdName = @"IWorstCaseStackUsage";
                    _typeDescriptor.QualifiedName = @"WorstCaseStackUsage";
                    _typeDescriptor.Description = @"Provides a formal worst case stack usage.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // This re-enters the getter, which returns the already-assigned object, so the
                    // descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The more general stack-usage descriptor follows the self entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The variation-point descriptor comes after the AutosarObject base and is the
                    // last entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // MemberInfo for properties
                    IPropertyDescriptor propertyMemoryConsumption = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyMemoryConsumption.Name = @"MemoryConsumption";
                    propertyMemoryConsumption.XsdName = @"MEMORY-CONSUMPTION";
                    propertyMemoryConsumption.QualifiedName = @"WorstCaseStackUsage.memoryConsumption";
                    // The unit is given as bytes in the description only. No type descriptor is
                    // attached to this property.
                    propertyMemoryConsumption.Description = @"Worst case stack consumption. Unit: byte.";
                    // Optional, with at most one value.
                    propertyMemoryConsumption.LowerMultiplicity = 0;
                    propertyMemoryConsumption.UpperMultiplicity = 1;
                    propertyMemoryConsumption.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
