/*
 * Builds and caches the metadata descriptor for the IServiceNeeds interface on the first read of
 * TypeDescriptor and returns the same instance afterwards. Unlike the other helpers shown, it adds
 * no property descriptors; it sets only the names, description, lifecycle status and the list of
 * realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IServiceNeedsHelper
    {
        /// <summary>
        /// Holds the descriptor once built; null means the first read has not happened yet.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the interface IServiceNeeds.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first, so the self-lookup in the realized list returns this
                    // instance instead of triggering another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceNeeds));
                    _typeDescriptor.XsdName = "IServiceNeeds";
                    _typeDescriptor.QualifiedName = "ServiceNeeds";
                    _typeDescriptor.Description = "This expresses the abstract needs that a Software Component or Basic Software Module has on the configuration of an AUTOSAR Service to which it will be connected. \"Abstract needs\" means that the model abstracts from the Configuration Parameters of the underlying Basic Software.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first, followed by the identifiable, referrable
                    // and object interface descriptors from their helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Every read returns this same instance, and this build adds no property
                // descriptors to it.
                return _typeDescriptor;
            }
        }
    }
}
