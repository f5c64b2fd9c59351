/*
 * Lazily builds and caches the descriptor for IAbstractFunctionalClusterDesign. It holds the usual
 * names, description, interface flag and status, plus a list of realized descriptors that starts
 * with itself and includes the DoIp cluster design descriptor and the identity and referrable
 * descriptors. The instance is created on the first read of TypeDescriptor, and each later read
 * returns it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractFunctionalClusterDesign.
    /// </summary>
    public class IAbstractFunctionalClusterDesignHelper
    {
        /// <summary>
        /// Null before the first read; afterwards it holds the single shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractFunctionalClusterDesign));
                    _typeDescriptor.XsdName = "IAbstractFunctionalClusterDesign";
                    _typeDescriptor.QualifiedName = "AbstractFunctionalClusterDesign";
                    _typeDescriptor.Description = "The concrete subclasses of this meta-class are defining configuration settings for Functional Clusters on the machine design level.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-reference; it returns this same object because the field was already
                    // assigned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading this helper builds the DoIp design descriptor if needed. If that
                    // build reads this helper back, it gets this instance with its list still
                    // incomplete.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IDoIpFunctionalClusterDesignHelper.TypeDescriptor);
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
