/*
 * Creates, on first use, the metadata descriptor for the IBusMirrorChannelMappingUserDefined
 * interface, then keeps it in a static field and returns it on later reads. The descriptor carries
 * the schema and qualified names, a description, the recommended package and the life-cycle
 * status. Its realized-interface list holds the descriptor itself, followed by ten inherited
 * interface descriptors obtained from their helpers' TypeDescriptor properties.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface IBusMirrorChannelMappingUserDefined.
    /// </summary>
    public class IBusMirrorChannelMappingUserDefinedHelper
    {
        /// <summary>
        /// Cached descriptor shared by all callers; null means it has not been built yet.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first matters. The recursive read of TypeDescriptor a
                    // few lines down then returns this object instead of starting a new build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBusMirrorChannelMappingUserDefined));

                    _typeDescriptor.XsdName = @"IBusMirrorChannelMappingUserDefined";
                    _typeDescriptor.QualifiedName = @"BusMirrorChannelMappingUserDefined";
                    _typeDescriptor.Description = @"This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and a UserDefined targetChannel.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = @"BusMirrorChannelMappings";
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Self-entry: the nested property read returns the half-built instance held in
                    // the field, which becomes entry zero of its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // From here on the list follows the same ten ancestor descriptors, in the same
                    // order, as the IP channel-mapping descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }         

    }

}
