/*
 * Lazily builds and caches the metadata descriptor for the IBusMirrorChannelMapping interface, the
 * common base realized by the CAN and FlexRay mapping descriptors. It lists ten realized
 * interfaces, starting with itself, and seven property descriptors. The first read of
 * TypeDescriptor creates the object, stores it, and then fills it. While it is filled, the reads
 * of other helpers' descriptors build those descriptors in turn, and IBusMirrorChannelHelper is
 * read for both channel properties. Later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IBusMirrorChannelMappingHelper
    {

        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBusMirrorChannelMapping));
                    // Stored before filling so that re-entrant reads, such as the self-reference
                    // below or a derived helper's read during a nested build, return this instance
                    // rather than a new one.
                    _typeDescriptor = typeDescriptor;
                    typeDescriptor.XsdName = "IBusMirrorChannelMapping";
                    typeDescriptor.QualifiedName = "BusMirrorChannelMapping";
                    typeDescriptor.Description = "This element defines a bus mirroring in which the traffic from one communication bus (sourceChannel) is forwarded to another one (targetChannel).";
                    typeDescriptor.IsInterface = true;
                    typeDescriptor.LifeCycleStatus = "valid";

                    // This is the same ordered interface chain that the CAN and FlexRay helpers
                    // copy after their base entry.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
                        // The list is unbounded (0..int.MaxValue) and splittable on two paths. The
                        // first is the referenced ECU instance; the second is the variation
                        // point's short label.
                        p.Name = "EcuInstances";
                        p.XsdName = "ECU-INSTANCES";
                        p.QualifiedName = "BusMirrorChannelMapping.ecuInstance";
                        p.Description = "Ecu on which the BusMirroring is performed This property was modified due to atpVariation (DirectedAssociationPattern).";
                        p.TypeDescriptors.Add(IEcuInstanceRefConditionalHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.IsSplitable = true;
                        p.Splitkey = "ecuInstance.ecuInstance, ecuInstance.variationPoint.shortLabel";
                        p.LatestBindingTime = "systemDesignTime";
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // Same shape as EcuInstances: conditional references, a two-part split key
                        // and binding time "systemDesignTime".
                        p.Name = "GlobalTimeDomains";
                        p.XsdName = "GLOBAL-TIME-DOMAINS";
                        p.QualifiedName = "BusMirrorChannelMapping.globalTimeDomain";
                        p.Description = "Reference to the GlobalTimeDomain this BusMirrorChannelMapping shall be synchonized with. This property was modified due to atpVariation (DirectedAssociationPattern).";
                        p.TypeDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.IsSplitable = true;
                        p.Splitkey = "globalTimeDomain.globalTimeDomain, globalTimeDomain.variationPoint.shortLabel";
                        p.LatestBindingTime = "systemDesignTime";
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // Optional single value with no type descriptor attached.
                        p.Name = "MirroringProtocol";
                        p.XsdName = "MIRRORING-PROTOCOL";
                        p.QualifiedName = "BusMirrorChannelMapping.mirroringProtocol";
                        p.Description = "This attribute defines the bus mirroring protocol that is used in the BusMirrorChannelMapping";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "SourceChannel";
                        p.XsdName = "SOURCE-CHANNEL";
                        p.QualifiedName = "BusMirrorChannelMapping.sourceChannel";
                        p.Description = "Defines the sourceChannel from which frames are received.";
                        // The source and target channels both read
                        // IBusMirrorChannelHelper.TypeDescriptor, so they share one cached
                        // descriptor instance.
                        p.TypeDescriptors.Add(IBusMirrorChannelHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.IsSplitable = true;
                        // Unlike the two-part keys above, this split key is a single path, the
                        // property itself.
                        p.Splitkey = "sourceChannel";
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "TargetChannel";
                        p.XsdName = "TARGET-CHANNEL";
                        p.QualifiedName = "BusMirrorChannelMapping.targetChannel";
                        p.Description = "Defines the targetChannel to which frames are forwarded.";
                        p.TypeDescriptors.Add(IBusMirrorChannelHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.IsSplitable = true;
                        p.Splitkey = "targetChannel";
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // The multiplicity is unbounded, although the description allows more than
                        // one triggering only on FlexRay. Nothing in this descriptor enforces that
                        // rule.
                        p.Name = "TargetPduTriggerings";
                        p.XsdName = "TARGET-PDU-TRIGGERINGS";
                        p.QualifiedName = "BusMirrorChannelMapping.targetPduTriggering";
                        p.Description = "Reference to the PduTriggering that is used for transmission of the mirrored frames on the targetChannel. Please note that on FlexRay several targetPduTriggerings may be used. For all other communication channels only a single targetPduTriggering is supported. This property was modified due to atpVariation (DirectedAssociationPattern).";
                        p.TypeDescriptors.Add(IPduTriggeringRefConditionalHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.IsSplitable = true;
                        p.Splitkey = "targetPduTriggering.pduTriggering, targetPduTriggering.variationPoint.shortLabel";
                        // This is the only property here with binding time "postBuild"; the other
                        // variant-dependent lists use "systemDesignTime".
                        p.LatestBindingTime = "postBuild";
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // Optional single value in seconds, with no type descriptor. According to
                        // its description, leaving it out means frames are sent only when full or
                        // when the time stamp overflows.
                        p.Name = "TransmissionDeadline";
                        p.XsdName = "TRANSMISSION-DEADLINE";
                        p.QualifiedName = "BusMirrorChannelMapping.transmissionDeadline";
                        p.Description = "Time in seconds after which the collection of source frames into the destination frame is stopped and the frame is sent at the latest. If omitted, destination frames are only sent when full or when the time stamp overflows.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }
                }
                // Returns the shared instance that the CAN and FlexRay helpers also list as a
                // realized interface.
                return _typeDescriptor;
            }
        }

    }

}
