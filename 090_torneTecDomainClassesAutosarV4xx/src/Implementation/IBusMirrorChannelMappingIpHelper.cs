/*
 * Builds and caches one metadata descriptor for the IBusMirrorChannelMappingIp interface, with its
 * schema name, qualified name, description, recommended package and life-cycle status. The
 * descriptor is created on the first read of TypeDescriptor, and every later read returns that
 * same instance. Its realized-interface list holds the descriptor itself first, then ten more
 * descriptors taken from other helpers, each of which builds its own descriptor lazily in the same
 * way.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface IBusMirrorChannelMappingIp.
    /// </summary>
    public class IBusMirrorChannelMappingIpHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it stays null until the first read of TypeDescriptor fills
        /// it.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled. The self-reference below
                    // therefore finds a non-null field instead of re-entering this block without
                    // end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBusMirrorChannelMappingIp));

                    _typeDescriptor.XsdName = @"IBusMirrorChannelMappingIp";
                    _typeDescriptor.QualifiedName = @"BusMirrorChannelMappingIp";
                    _typeDescriptor.Description = @"This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and an Ethernet IP targetChannel.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = @"BusMirrorChannelMappings";
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Reads this same property again. Because the field is already set, the read
                    // returns the instance still under construction, so the descriptor lists
                    // itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading each helper here builds that helper's descriptor on the spot if no
                    // earlier read has done so.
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
