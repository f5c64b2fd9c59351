/*
 * Lazily builds and caches the descriptor for the IAbstractIamRemoteSubject interface. On the
 * first read of TypeDescriptor it sets the names, description and interface flag, marks the status
 * as "candidate" rather than "valid", and lists twelve realized interface descriptors, starting
 * with itself. It declares no properties. Every later read returns the same cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractIamRemoteSubject.
    /// </summary>
    public class IAbstractIamRemoteSubjectHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractIamRemoteSubject));
                    _typeDescriptor.XsdName = "IAbstractIamRemoteSubject";
                    _typeDescriptor.QualifiedName = "AbstractIamRemoteSubject";
                    _typeDescriptor.Description = "This abstract meta-class defines the proxy information about the remote node.";
                    _typeDescriptor.IsInterface = true;
                    // This is the only helper among these whose status is "candidate"; the others
                    // set "valid".
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The descriptor lists itself. This works only because the field was assigned
                    // before this line.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds its own descriptor on first use. Any of them
                    // that reads this helper back during that build gets this partly filled
                    // instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
