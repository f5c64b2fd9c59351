/*
 * Lazily builds and caches the metadata descriptor for the IAbstractCanCluster interface. On first
 * access it fills in names and description and marks the type as an interface with latest binding
 * time postBuild. It lists fourteen realized-interface entries: itself first, then thirteen
 * descriptors read from other helpers. It defines no property descriptors of its own, and every
 * later access returns the stored object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Abstract class that is used to collect the common TtCAN, J1939 and CAN Cluster attributes.
    ///
    /// AUTOSAR type: iso:AbstractCanCluster
    /// </summary>
    public class IAbstractCanClusterHelper
    {
        /// <summary>
        /// Null until the first getter call; afterwards it is the one instance shared by all
        /// callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta descriptor for the <see cref="IAbstractCanCluster"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the realized-interface reads so the self-read at the head of
                    // the list returns this object rather than re-running construction.
                    _typeDescriptor = new TypeDescriptor(typeof (IAbstractCanCluster));
                    _typeDescriptor.XsdName = @"IAbstractCanCluster";
                    _typeDescriptor.QualifiedName = @"AbstractCanCluster";
                    _typeDescriptor.Description = @"Abstract class that is used to collect the common TtCAN, J1939 and CAN Cluster attributes.";
                    _typeDescriptor.IsInterface = true;
                    // Among these helpers, only this descriptor is given a LatestBindingTime
                    // value; the others never assign one.
                    _typeDescriptor.LatestBindingTime = @"postBuild";
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry; because the field is already assigned, this yields the
                    // descriptor under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The list ends with the variation-point descriptor, as the connector helper's
                    // list also does.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
