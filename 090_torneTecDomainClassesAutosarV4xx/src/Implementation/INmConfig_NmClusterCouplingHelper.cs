/*
 * Lazily builds and caches the descriptor for the INmConfig_NmClusterCoupling choice interface.
 * That interface is the element type of a choice collection whose valid members are named in its
 * description. The descriptor has no properties of its own. It only records names and a
 * realized-interface list that includes itself and the general cluster-coupling descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides factory operations for objects of type <see cref="INmConfig_NmClusterCoupling"/>.
    /// </summary>
    public class INmConfig_NmClusterCouplingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one shared
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for <see cref="INmConfig_NmClusterCoupling"/>.
        /// </summary>
        /// <value>An <see cref="ITypeDescriptor"/> object for the <see cref="INmConfig_NmClusterCoupling"/> type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized interfaces are added, so the
                    // self-reference below finds it non-null and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(INmConfig_NmClusterCoupling));
                    _typeDescriptor.XsdName = @"INmConfig_NmClusterCoupling";
                    // Unlike the other helpers, QualifiedName here repeats the XsdName with its
                    // "I" prefix and suffix, not a shorter model name.
                    _typeDescriptor.QualifiedName = @"INmConfig_NmClusterCoupling";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     CanNmClusterCoupling     FlexrayNmClusterCoupling     UdpNmClusterCoupling";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmConfig_NmClusterCouplingHelper.TypeDescriptor);
                    // Only INmClusterCoupling, AutosarObject and HasVariationPoint follow the
                    // self-reference; no referrable or identifiable descriptors are listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterCouplingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }

                // Returns the shared descriptor.
                return _typeDescriptor;
            }
        }
    }
}
