/*
 * Creates on first read, and then reuses, the descriptor for IRoughEstimateStackUsage. It has
 * eight realized interface descriptors and a single optional property, MemoryConsumption. The
 * property's description gives its unit as bytes, and no value type descriptor is attached to it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRoughEstimateStackUsage</summary>
    public class IRoughEstimateStackUsageHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface reads so that a read reaching back to
                    // this helper gets this instance rather than null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRoughEstimateStackUsage));
                    _typeDescriptor.XsdName = "IRoughEstimateStackUsage";
                    _typeDescriptor.QualifiedName = "RoughEstimateStackUsage";
                    _typeDescriptor.Description = "Rough estimation of the stack usage.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested read of this same property returns the instance assigned above,
                    // adding the type to its own realized list without recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoughEstimateStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // MemoryConsumption is the only property declared for this type.
                    var propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "MemoryConsumption";
                    propertyDesc0.XsdName = "MEMORY-CONSUMPTION";
                    propertyDesc0.QualifiedName = "RoughEstimateStackUsage.memoryConsumption";
                    propertyDesc0.Description = "Rough estimate of the stack usage. Unit: byte.";
                    // Multiplicity 0..1: the estimate holds at most one memory consumption value,
                    // or none.
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
