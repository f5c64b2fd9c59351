/*
 * Lazily builds and caches a small descriptor for IAbstractGlobalTimeDomainProps. The descriptor
 * lists only itself, the root object descriptor and the variation-point descriptor as realized
 * interfaces, and it declares no properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractGlobalTimeDomainProps.
    /// </summary>
    public class IAbstractGlobalTimeDomainPropsHelper
    {
        /// <summary>
        /// Holds the shared descriptor once the first read has built it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractGlobalTimeDomainProps));
                    _typeDescriptor.XsdName = "IAbstractGlobalTimeDomainProps";
                    _typeDescriptor.QualifiedName = "AbstractGlobalTimeDomainProps";
                    _typeDescriptor.Description = "This abstract class enables a GlobalTimeDomain to specify additional properties.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds itself; this does not recurse, since the field is set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
