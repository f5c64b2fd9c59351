/*
 * Lazily builds and caches the metadata descriptor for the IBusMirrorChannelMappingFlexray
 * interface. Unlike the CAN variant, it defines no properties of its own. Its mapping properties
 * come only through the realized IBusMirrorChannelMappingHelper descriptor. It also sets a
 * recommended package name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IBusMirrorChannelMappingFlexrayHelper
    {

        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBusMirrorChannelMappingFlexray));
                    // Caching before filling lets the self-reference in the realized list return
                    // this object.
                    _typeDescriptor = typeDescriptor;
                    typeDescriptor.XsdName = "IBusMirrorChannelMappingFlexray";
                    typeDescriptor.QualifiedName = "BusMirrorChannelMappingFlexray";
                    typeDescriptor.Description = "This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and a FlexRay targetChannel.";
                    typeDescriptor.IsInterface = true;
                    // Among these helpers, only this one sets RecommendedPackage.
                    typeDescriptor.RecommendedPackage = "BusMirrorChannelMappings";
                    typeDescriptor.LifeCycleStatus = "valid";

                    // The realized list matches the CAN variant's entry for entry: itself, the
                    // base channel mapping, and the base's own interfaces.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // The object returned has an empty property list.
                return _typeDescriptor;
            }
        }

    }

}
