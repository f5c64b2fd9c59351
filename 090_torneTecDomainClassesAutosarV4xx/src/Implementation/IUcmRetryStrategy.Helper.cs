/*
 * Holds the descriptor for a retry-strategy configuration, built once and then cached. It
 * describes an identifiable object with two optional settings: a maximum number of retries and the
 * time between attempts. The master instantiation helper points four of its properties at this
 * descriptor, so they all share the object cached here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Helper class for realization of interface UcmRetryStrategy.</summary>
    /// <remarks>This meta-class describes the configuration of the retry strategy for a sub-class of UcmModuleImplementation.</remarks>
    public class IUcmRetryStrategyHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until TypeDescriptor is first read, then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor of the corresponding model type.</summary>
        /// <value>Actual <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build below runs only while the cache is empty.
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-lookup below, so that call returns this object
                    // instead of rebuilding it.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUcmRetryStrategy));
                    _typeDescriptor.XsdName = "IUcmRetryStrategy";
                    _typeDescriptor.QualifiedName = "UcmRetryStrategy";
                    _typeDescriptor.Description = "This meta-class describes the configuration of the retry strategy for a sub-class of UcmModuleImplementation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self first, then identifiable, multilanguage referrable, referrable,
                    // referrable object and base object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor1.Name = "MaximumNumberOfRetries";
                    _ipropertydescriptor1.XsdName = "MAXIMUM-NUMBER-OF-RETRIES";
                    _ipropertydescriptor1.QualifiedName = "UcmRetryStrategy.maximumNumberOfRetries";
                    _ipropertydescriptor1.Description = "This attribute defines the maximum number of time the UCM module instantiation shall attempt a retry.";
                    // Neither setting carries a type descriptor or a value range; bounds 0 to 1
                    // only say each may be absent or given once.
                    _ipropertydescriptor1.LowerMultiplicity = 0;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor _ipropertydescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor2.Name = "RetryIntervalTime";
                    _ipropertydescriptor2.XsdName = "RETRY-INTERVAL-TIME";
                    _ipropertydescriptor2.QualifiedName = "UcmRetryStrategy.retryIntervalTime";
                    // Seconds appear only in the description text; the descriptor holds no unit.
                    _ipropertydescriptor2.Description = "This attribute defines the time (in seconds) between two retry attempts.";
                    _ipropertydescriptor2.LowerMultiplicity = 0;
                    _ipropertydescriptor2.UpperMultiplicity = 1;
                    _ipropertydescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
