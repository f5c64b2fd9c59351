/*
 * Builds, on first read, one cached type descriptor for the IDdsResourceLimits interface, which
 * realizes itself and IAutosarObject. The descriptor has three optional single-valued properties:
 * MaxInstances, MaxSamples and MaxSamplesPerInstance. The interface and two of these properties
 * are marked "valid", while MaxSamples alone is marked "candidate".
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// \'DdsResourceLimits\' helper class.
    /// </summary>
    public class IDdsResourceLimitsHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read; from then on it is the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor representing complete type information of the provided class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned first, so the self-referencing Add below gets this
                    // instance back instead of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsResourceLimits));
                    _typeDescriptor.XsdName = "IDdsResourceLimits";
                    _typeDescriptor.QualifiedName = "DdsResourceLimits";
                    _typeDescriptor.Description = "Describes the DDS RESOURCE_LIMITS QoS policy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsResourceLimitsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // The three properties are appended in the order MaxInstances, MaxSamples,
                    // MaxSamplesPerInstance, and that is the order PropertyDescriptors holds them
                    // in.
                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD.Name = "MaxInstances";
                    pD.XsdName = "MAX-INSTANCES";
                    pD.QualifiedName = "DdsResourceLimits.maxInstances";
                    pD.Description = "See \"RESOURCE_LIMITS\" chapter of DDS.";
                    pD.LowerMultiplicity = 0;
                    pD.UpperMultiplicity = 1;
                    pD.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD0.Name = "MaxSamples";
                    pD0.XsdName = "MAX-SAMPLES";
                    pD0.QualifiedName = "DdsResourceLimits.maxSamples";
                    pD0.Description = "See \"RESOURCE_LIMITS\" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    pD0.LowerMultiplicity = 0;
                    pD0.UpperMultiplicity = 1;
                    // This property's status differs from the interface's "valid" status, so a
                    // consumer has to read LifeCycleStatus per property rather than assume the
                    // type's value.
                    pD0.LifeCycleStatus = "candidate";

                    IPropertyDescriptor pD1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD1.Name = "MaxSamplesPerInstance";
                    pD1.XsdName = "MAX-SAMPLES-PER-INSTANCE";
                    pD1.QualifiedName = "DdsResourceLimits.maxSamplesPerInstance";
                    pD1.Description = "See \"RESOURCE_LIMITS\" chapter of DDS.";
                    pD1.LowerMultiplicity = 0;
                    pD1.UpperMultiplicity = 1;
                    // Back to "valid", like MaxInstances; only MaxSamples is marked otherwise.
                    pD1.LifeCycleStatus = "valid";
                }
                // Later reads skip the block above and return the cached descriptor, properties
                // included.
                return _typeDescriptor;
            }
        }
    }
}
