/*
 * Lazily builds and caches the metadata descriptor for the IBusMirrorChannelMappingCan interface.
 * It adds five CAN-specific properties on top of the general channel-mapping descriptor. Reading
 * TypeDescriptor for the first time creates the descriptor, caches it, fills in its names and
 * status, and lists its realized interfaces. That list triggers the lazy build of each referenced
 * helper's descriptor, including IBusMirrorChannelMappingHelper. The property descriptors then
 * read the descriptors of the range, CAN-ID and LIN-PID mapping helpers, which builds them in
 * turn. Later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IBusMirrorChannelMappingCanHelper
    {

        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBusMirrorChannelMappingCan));
                    // Assigned before filling, so the self-reference and any helper that reads
                    // this descriptor during the nested builds get this instance instead of
                    // starting another build.
                    _typeDescriptor = typeDescriptor;
                    typeDescriptor.XsdName = "IBusMirrorChannelMappingCan";
                    typeDescriptor.QualifiedName = "BusMirrorChannelMappingCan";
                    typeDescriptor.Description = "This element defines the bus mirroring between a CAN or LIN sourceChannel and a CAN targetChannel.";
                    typeDescriptor.IsInterface = true;
                    typeDescriptor.LifeCycleStatus = "valid";

                    // The list starts with the type itself and then the base channel-mapping
                    // descriptor. The remaining entries repeat, in the same order, the interfaces
                    // that the base helper lists for itself, so this list does not depend on the
                    // base's list for them.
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


                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // Three mapping lists follow, each with multiplicity 0..int.MaxValue.
                        // Unlike the base helper's references, they set no split key and no
                        // binding time.
                        p.Name = "CanIdRangeMappings";
                        p.XsdName = "CAN-ID-RANGE-MAPPINGS";
                        p.QualifiedName = "BusMirrorChannelMappingCan.canIdRangeMapping";
                        p.Description = "Rules for remapping of a set of CAN IDs.";
                        p.TypeDescriptors.Add(IBusMirrorCanIdRangeMappingHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "CanIdToCanIdMappings";
                        p.XsdName = "CAN-ID-TO-CAN-ID-MAPPINGS";
                        p.QualifiedName = "BusMirrorChannelMappingCan.canIdToCanIdMapping";
                        p.Description = "Rules for remapping of single CanIds.";
                        // Reading this property builds the single-ID mapping descriptor on first
                        // use, inside this build.
                        p.TypeDescriptors.Add(IBusMirrorCanIdToCanIdMappingHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "LinPidToCanIdMappings";
                        p.XsdName = "LIN-PID-TO-CAN-ID-MAPPINGS";
                        p.QualifiedName = "BusMirrorChannelMappingCan.linPidToCanIdMapping";
                        p.Description = "Rules for remapping of single LIN Frames.";
                        // Single LIN frames are remapped by the LIN-PID mapping type referenced
                        // here.
                        p.TypeDescriptors.Add(IBusMirrorLinPidToCanIdMappingHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // Optional single value with no type descriptor. Its description makes it
                        // relevant only when the source channel is a LIN physical channel.
                        p.Name = "MirrorSourceLinToCanRangeBaseId";
                        p.XsdName = "MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID";
                        p.QualifiedName = "BusMirrorChannelMappingCan.mirrorSourceLinToCanRangeBaseId";
                        p.Description = "Base ID merged with the LIN frame ID to form the CAN ID. Only required when a BusMirrorChannel that refers to a LinPhysicalChannel in the role channel is referenced in the role sourceChannel.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // Optional single CAN ID with no type descriptor. When it is set, the
                        // description has a status frame sent on the CAN target bus.
                        p.Name = "MirrorStatusCanId";
                        p.XsdName = "MIRROR-STATUS-CAN-ID";
                        p.QualifiedName = "BusMirrorChannelMappingCan.mirrorStatusCanId";
                        p.Description = "CAN ID of the CAN status frame. If configured, a status frame will be sent on the CAN destination bus that contains the state of all active source buses.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }
                }
                // Each call after the first returns the descriptor built here, with all five
                // properties in the order they were added.
                return _typeDescriptor;
            }
        }

    }

}
