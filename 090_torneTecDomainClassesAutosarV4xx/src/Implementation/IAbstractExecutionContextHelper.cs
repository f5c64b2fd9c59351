/*
 * Lazily builds and caches the descriptor for the IAbstractExecutionContext interface. On the
 * first read of TypeDescriptor it sets names, description, interface flag and status, then lists
 * fourteen realized interface descriptors, starting with itself. It declares no properties of its
 * own. Each listed entry is read from another helper, which builds its own descriptor on that
 * first read, and every later read of this one returns the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractExecutionContext.
    /// </summary>
    public class IAbstractExecutionContextHelper
    {
        /// <summary>
        /// Shared cache of the built descriptor; it stays null only until the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractExecutionContext));
                    _typeDescriptor.XsdName = "IAbstractExecutionContext";
                    _typeDescriptor.QualifiedName = "AbstractExecutionContext";
                    _typeDescriptor.Description = "This meta-class acts as a base class for entities that execute code on different levels, e.g. container, process, thread, fiber.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor to its own list. This works without recursion because
                    // the field is assigned before this line.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Realizes the process descriptor and, through the entries below, the upload,
                    // packaging, classifier, identity and referrable descriptors. Reading
                    // IProcessHelper here may in turn read this helper, and that read gets this
                    // partly filled instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IProcessHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
