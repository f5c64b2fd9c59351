/*
 * Lazily builds and caches the type descriptor for the IPncMapping interface, on the first read of
 * TypeDescriptor. That read sets the names, a two-part description and the interface flag, then
 * adds itself plus the describable, base object and variation-point descriptors as realized
 * interfaces. It next adds thirteen property descriptors, which cover the references that tie a
 * partial network cluster to PDU groups, channels, service instances, ECUs, frames and port-group
 * instance refs, along with a few scalar settings. Most list properties carry a split key, two are
 * marked draft, and one carries a latest binding time. Every later read returns the same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Helper class for IPncMapping.</summary>
    public class IPncMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the meta descriptor of IPncMapping.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field before the metadata block lets any nested read of this
                    // property during setup return this object instead of recursing into another
                    // build.
                    _typeDescriptor = new TypeDescriptor(typeof(IPncMapping));
                    #region meta data
                    _typeDescriptor.XsdName = "IPncMapping";
                    _typeDescriptor.QualifiedName = "PncMapping";
                    // The description is one string built by concatenation. Its spaces at the
                    // joins keep the words separate once the parts are joined.
                    _typeDescriptor.Description = "begin restrict to CP Describes a mapping between one or several Virtual " +
                        "Function Clusters onto Partial Network Clusters. A " +
                        "Virtual Function Cluster is realized by a PortGroup. " +
                        "A Partial Network Cluster is realized by one or more " +
                        "IPduGroups. end restrict to CP " +
                        "begin restrict to AP Describes a mapping between one or " +
                        "several Virtual Function Clusters onto Partial Network " +
                        "Clusters. A Virtual Function Cluster is realized by a " +
                        "PortGroup. A Partial Network Cluster is realized by " +
                        "one or more ServiceInstances. end restrict to AP";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // This is the only helper here that realizes the describable and
                    // variation-point descriptors alongside the base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors
                    IPropertyDescriptor descriptor;
                    // The property descriptors are added in alphabetical order of Name, from
                    // DynamicPncMappingPduGroupRefs to WakeupFrameRefs.
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "DynamicPncMappingPduGroupRefs";
                    descriptor.XsdName = "DYNAMIC-PNC-MAPPING-PDU-GROUP-REFS";
                    descriptor.QualifiedName = "PncMapping.dynamicPncMappingPduGroup";
                    descriptor.Description = "Reference to an ISignalIPduGroup that allows mapping of this PNC without statically mapping this PNC directly to a channel. " +
                        "This is needed to describe dynamic PNCs that can be learned only at run-time and which have also a relation to an ISignalIPduGroup. [LifeCycleStatus = DRAFT!!!]";
                    descriptor.TypeDescriptors.Add(IISignalIPduGroupObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    // IsSplitable with a Splitkey is set on most of the unbounded reference lists.
                    // Here the key is the single name dynamicPncMappingPduGroup.
                    descriptor.IsSplitable = true;
                    descriptor.Splitkey = "dynamicPncMappingPduGroup";
                    // The status is draft rather than valid. This matches the DRAFT marker at the
                    // end of the description above.
                    descriptor.LifeCycleStatus = "draft";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Ident";
                    descriptor.XsdName = "IDENT";
                    descriptor.QualifiedName = "PncMapping.ident";
                    descriptor.Description = "This adds the ability to become referrable to PncMapping.";
                    // Ident is a single optional child whose type comes from the PncMappingIdent
                    // helper, not an object-reference helper.
                    descriptor.TypeDescriptors.Add(IPncMappingIdentHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PhysicalChannelRefs";
                    descriptor.XsdName = "PHYSICAL-CHANNEL-REFS";
                    descriptor.QualifiedName = "PncMapping.physicalChannel";
                    descriptor.Description = "This reference maps the partial network to a communication channel.";
                    descriptor.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    // The split key for the channel list is the single name physicalChannel,
                    // following the same pattern as the other plain reference lists.
                    descriptor.IsSplitable = true;
                    descriptor.Splitkey = "physicalChannel";
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PncConsumedProvidedServiceInstanceGroups";
                    descriptor.XsdName = "PNC-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS";
                    descriptor.QualifiedName = "PncMapping.pncConsumedProvidedServiceInstanceGroup";
                    descriptor.Description = "ConsumedProvidedServiceInstanceGroup used in a Partial Network Cluster. " +
                        "This reference is optional, since this could be used for starting and stopping ConsumedProvidedServiceInstanceGroup according the requested partial network, but is not necessarily needed. " +
                        "This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // The element type here is a conditional reference wrapper rather than a plain
                    // object reference. This is why the split key below names paths inside each
                    // element.
                    descriptor.TypeDescriptors.Add(IConsumedProvidedServiceInstanceGroupRefConditionalHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.IsSplitable = true;
                    // This key holds two comma-separated paths, so an element is identified by
                    // both its referenced group and its variation point short label rather than by
                    // one name.
                    descriptor.Splitkey = "pncConsumedProvidedServiceInstanceGroup.consumedProvidedServiceInstanceGroup, pncConsumedProvidedServiceInstanceGroup.variationPoint.shortLabel";
                    // Only this property sets LatestBindingTime. Its value is postBuild.
                    descriptor.LatestBindingTime = "postBuild";
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PncGroupRefs";
                    descriptor.XsdName = "PNC-GROUP-REFS";
                    descriptor.QualifiedName = "PncMapping.pncGroup";
                    descriptor.Description = "IPduGroup participating in a Partial Network Cluster. " +
                        "This reference is optional in case an ecu extract has only indirect pnc access, i.e. ecu is not directly connected to a network which supports partial network.";
                    descriptor.TypeDescriptors.Add(IISignalIPduGroupObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.IsSplitable = true;
                    descriptor.Splitkey = "pncGroup";
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PncIdentifier";
                    descriptor.XsdName = "PNC-IDENTIFIER";
                    descriptor.QualifiedName = "PncMapping.pncIdentifier";
                    descriptor.Description = "Identifer of the Partial Network Cluster. " +
                        "This number represents the absolute bit position of this Partial Network Cluster in the NM Pdu.";
                    // PncIdentifier adds no type descriptor, so it is a scalar 0..1 setting rather
                    // than a reference.
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PncPdurGroupRefs";
                    descriptor.XsdName = "PNC-PDUR-GROUP-REFS";
                    descriptor.QualifiedName = "PncMapping.pncPdurGroup";
                    descriptor.Description = "This reference maps the Partial Network Cluster to a set of PdurIpduGroups.";
                    descriptor.TypeDescriptors.Add(IPdurIPduGroupObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.IsSplitable = true;
                    // Like the channel and PDU group lists, this list is splitable on its own
                    // single-name key, pncPdurGroup.
                    descriptor.Splitkey = "pncPdurGroup";
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PncWakeupEnable";
                    descriptor.XsdName = "PNC-WAKEUP-ENABLE";
                    descriptor.QualifiedName = "PncMapping.pncWakeupEnable";
                    descriptor.Description = "If this parameter is available and set to true then this PNC will be woken up as soon as a channel wakeup occurs on a channel where this PNC is assigned to. " +
                        "This is ensured by adding this PNC to the corresponding channel wakeup sources during upstream mapping.";
                    // PncWakeupEnable also adds no type descriptor and is optional and
                    // single-valued.
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "RelevantForDynamicPncMappingRefs";
                    descriptor.XsdName = "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS";
                    descriptor.QualifiedName = "PncMapping.relevantForDynamicPncMapping";
                    descriptor.Description = "Reference to a PNC Gateway ECU for PNCs which do not have a static channel mapping. This is needed to describe dynamic PNCs that can be learned only at run-time and which have no relation to an ISignalIPduGroup. [LifeCycleStatus = DRAFT!!!]";
                    descriptor.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.IsSplitable = true;
                    descriptor.Splitkey = "relevantForDynamicPncMapping";
                    // This is the second draft property, again matching the DRAFT marker in its
                    // description. The split key is relevantForDynamicPncMapping.
                    descriptor.LifeCycleStatus = "draft";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ServiceInstanceRefs";
                    descriptor.XsdName = "SERVICE-INSTANCE-REFS";
                    descriptor.QualifiedName = "PncMapping.serviceInstance";
                    descriptor.Description = "Reference to ServiceInstances that are participating in a Partial Network Cluster.";
                    // The service instance list is unbounded but sets no IsSplitable or Splitkey,
                    // unlike the reference lists before it.
                    descriptor.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ShortLabel";
                    descriptor.XsdName = "SHORT-LABEL";
                    descriptor.QualifiedName = "PncMapping.shortLabel";
                    descriptor.Description = "This attribute specifies an identifying shortName for the PncMapping. It shall be unique in the System scope.";
                    descriptor.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "VfcIrefs";
                    descriptor.XsdName = "VFC-IREFS";
                    descriptor.QualifiedName = "PncMapping.vfc";
                    descriptor.Description = "Virtual Function Cluster to be mapped onto a Partial Network Cluster. This reference is optional in case that the System " +
                        "Description doesnt use a complete Software Component Description (VFB View). This supports the inclusion of legacy systems.";
                    // The elements are port-group instance refs in system scope. As with
                    // ServiceInstanceRefs, no split key is set.
                    descriptor.TypeDescriptors.Add(IPortGroupInSystemInstanceRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "WakeupFrameRefs";
                    descriptor.XsdName = "WAKEUP-FRAME-REFS";
                    descriptor.QualifiedName = "PncMapping.wakeupFrame";
                    descriptor.Description = "Reference to collection of FrameTriggerings that are used for the wakeup of this PNC (Application Frames or Nm Frames can be used). This reference is only valid if this EcuExtract represents an ECU which has direct PNC access, i.e. ECU is directly connected to a network which supports partial network.";
                    descriptor.TypeDescriptors.Add(IFrameTriggeringObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = int.MaxValue;
                    // The wakeup frame list returns to the splitable pattern, with the single key
                    // wakeupFrame.
                    descriptor.IsSplitable = true;
                    descriptor.Splitkey = "wakeupFrame";
                    descriptor.LifeCycleStatus = "valid";
                    #endregion
                }

                // The cached descriptor is returned on every call, including the first one after
                // the build above.
                return _typeDescriptor;
            }
        }
    }
}
