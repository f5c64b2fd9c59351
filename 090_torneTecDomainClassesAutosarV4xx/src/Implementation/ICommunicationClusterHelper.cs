/*
 * Lazily builds and caches the descriptor for the ICommunicationCluster interface. A non-null
 * static field short-circuits later reads, and the first read fills in names, description, binding
 * time and the realized interfaces. No property descriptors are defined here. The interface list
 * chains to twelve other helpers' descriptors after a first entry that is the descriptor itself.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// There are no comments for ICommunicationClusterHelper in the schema.
    /// </summary>
    public class ICommunicationClusterHelper
    {
        
        /// <summary>
        /// Starts as null and is filled once by the getter below. Only the getter writes it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the corresponding type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Once the descriptor exists, this test sends every read straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is stored before the list below is built, so the self-reference
                    // there finds a non-null value and returns this instance rather than
                    // recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationCluster));
                    _typeDescriptor.XsdName = "ICommunicationCluster";
                    _typeDescriptor.QualifiedName = "CommunicationCluster";
                    _typeDescriptor.Description = "The CommunicationCluster is the main element to describe the topological connect" +
                        "ion of communicating ECUs. A cluster describes the ensemble of ECUs, which are " +
                        "linked by a communication medium of arbitrary topology (bus, star, ring, ...). T" +
                        "he nodes within the cluster share the same communication protocol, which may be" +
                        " event-triggered, time-triggered or a combination of both. A CommunicationClust" +
                        "er aggregates one or more physical channels.";
                    _typeDescriptor.IsInterface = true;
                    // Here the binding time is set on the type itself, where the content helper
                    // puts it on a single property.
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each remaining entry reads another helper's TypeDescriptor, so the first
                    // read of this one can set off the build of every listed helper not yet
                    // cached.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the shared cached instance.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
