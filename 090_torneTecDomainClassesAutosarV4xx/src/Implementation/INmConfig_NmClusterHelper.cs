/*
 * Creates, on first read, a cached descriptor for the INmConfig_NmCluster choice interface and
 * returns that same object afterwards. The interface is the element type of a choice collection
 * whose five allowed cluster kinds are named in its description text. The descriptor defines no
 * properties. It realizes itself, the INmCluster descriptor and the same base chain that
 * INmCluster realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides factory operations for objects of type <see cref="INmConfig_NmCluster"/>.
    /// </summary>
    public class INmConfig_NmClusterHelper
    {
        /// <summary>
        /// Shared cache; null until first use and not reset by the code shown.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for <see cref="INmConfig_NmCluster"/>.
        /// </summary>
        /// <value>An <see cref="ITypeDescriptor"/> object for the <see cref="INmConfig_NmCluster"/> type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set first so that the self-reference in the realized-interface
                    // list returns this object instead of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(INmConfig_NmCluster));
                    _typeDescriptor.XsdName = @"INmConfig_NmCluster";
                    _typeDescriptor.QualifiedName = @"INmConfig_NmCluster";
                    // The allowed element types are only named in this description; this
                    // descriptor does not register them as type descriptors.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     CanNmCluster     FlexrayNmCluster     J1939NmCluster     LinNmCluster     UdpNmCluster";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmConfig_NmClusterHelper.TypeDescriptor);
                    // Reading INmClusterHelper.TypeDescriptor here builds the full INmCluster
                    // descriptor, with its ten properties, if it does not exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }

                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
