/*
 * Lazily builds the descriptor for the RoughEstimateHeapUsage interface, which extends heap usage
 * with a single memory consumption value. Its realized-interface list starts with itself, then the
 * heap usage descriptor, then the identifiable and object bases, and ends with variation-point
 * support. The result is cached in a static field and returned on every read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRoughEstimateHeapUsage.
    /// </summary>
    public class IRoughEstimateHeapUsageHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then it holds the single shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRoughEstimateHeapUsage interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IRoughEstimateHeapUsage))
                        {
                            XsdName = "IRoughEstimateHeapUsage",
                            QualifiedName = "RoughEstimateHeapUsage",
                            Description = "Rough estimation of the heap usage.",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // The field is set before this read, so the self-reference returns the
                    // descriptor being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Heap usage is the direct base, listed right after the self-entry and before
                    // the identifiable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHeapUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // This is the only property, and no type descriptor is added to it, unlike
                    // every reference property in the other helpers.
                    var memoryConsumption = _typeDescriptor.PropertyDescriptors.AddNew();
                    memoryConsumption.Name = "MemoryConsumption";
                    memoryConsumption.XsdName = "MEMORY-CONSUMPTION";
                    memoryConsumption.QualifiedName = "RoughEstimateHeapUsage.memoryConsumption";
                    // Per the description, the value is a byte count.
                    memoryConsumption.Description = "Rough estimate of the heap usage. Unit: byte.";
                    // Multiplicity 0..1: the estimate may be absent and holds at most one value.
                    memoryConsumption.LowerMultiplicity = 0;
                    memoryConsumption.UpperMultiplicity = 1;
                    memoryConsumption.LifeCycleStatus = "valid";
                  }

                return _typeDescriptor;
            }
        }
     }
}
