/*
 * Provides the lazily created descriptor for IRoughEstimateOfExecutionTime. The first read
 * constructs it, fills in names, description and status, and attaches eight realized interface
 * descriptors beginning with its own. It also defines two optional single-valued properties, and
 * later reads return that same instance. AdditionalInformation carries no value type descriptor,
 * whereas EstimatedExecutionTime is typed by the multidimensional time descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRoughEstimateOfExecutionTime</summary>
    public class IRoughEstimateOfExecutionTimeHelper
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
                    // Stored in the static field at once, so the recursive read on the self-add
                    // line finds it non-null and stops.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRoughEstimateOfExecutionTime));
                    _typeDescriptor.XsdName = "IRoughEstimateOfExecutionTime";
                    _typeDescriptor.QualifiedName = "RoughEstimateOfExecutionTime";
                    _typeDescriptor.Description = "Provides a description of a rough estimate on the ExecutionTime.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-add returns the partly built instance because the field is already
                    // non-null, so the realized list includes this type itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoughEstimateOfExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AdditionalInformation gets no TypeDescriptors entry, so its descriptor names
                    // no value type.
                    var propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "AdditionalInformation";
                    propertyDesc0.XsdName = "ADDITIONAL-INFORMATION";
                    propertyDesc0.QualifiedName = "RoughEstimateOfExecutionTime.additionalInformation";
                    propertyDesc0.Description = "Provides description on the rough estimate of the ExecutionTime.";
                    // Optional and single-valued: zero or one occurrence.
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                    var propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc1.Name = "EstimatedExecutionTime";
                    propertyDesc1.XsdName = "ESTIMATED-EXECUTION-TIME";
                    propertyDesc1.QualifiedName = "RoughEstimateOfExecutionTime.estimatedExecutionTime";
                    propertyDesc1.Description = "The estimated execution time.";
                    // EstimatedExecutionTime refers to IMultidimensionalTimeHelper's descriptor,
                    // which is built on this line if it has not been read before.
                    propertyDesc1.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    propertyDesc1.LowerMultiplicity = 0;
                    propertyDesc1.UpperMultiplicity = 1;
                    propertyDesc1.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
