/*
 * Lazily builds and caches the type descriptor for the ISignalIPdu interface, with its names and
 * description, the chain of realized interface descriptors and five property descriptors. These
 * cover timing specifications, signal-to-PDU mappings, PDU counters, PDU replications and the
 * unused bit pattern. Each property block reuses the one pd variable, appending a fresh entry with
 * AddNew and then filling it, so properties are registered in source order. The first read of the
 * getter also initializes every referenced helper's descriptor, including the four helpers that
 * supply element types for the list properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Represents the IPdus handled by Com. The ISignalIPdu assembled and disassembled in AUTOSAR COM consists of one or more signals. In case no multiplexing is performed this IPdu is routed to/from the Interface Layer. A maximum of one dynamic length signal per IPdu is allowed.</summary>
    public class IISignalIPduHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds. Because the field is set on the next line before any
                // filling, a read that re-enters this getter mid-build receives the same partly
                // filled object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IISignalIPdu));
                    _typeDescriptor.XsdName = "IISignalIPdu";
                    _typeDescriptor.QualifiedName = "ISignalIPdu";
                    _typeDescriptor.Description = "Represents the IPdus handled by Com. The ISignalIPdu assembled and disassembled in AUTOSAR COM consists of one or more signals. In case no multiplexing is performed this IPdu is routed to/from the Interface Layer. A maximum of one dynamic length signal per IPdu is allowed.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the field just assigned, so the descriptor appears first
                    // in its own realized-interface list, ahead of the fourteen ancestor
                    // descriptors added after it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One pd variable is shared by all property blocks, and each block overwrites
                    // it with a new entry from AddNew. A block must finish setting its fields
                    // before the next block begins, or the settings land on the wrong property.
                    IPropertyDescriptor pd;
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "IPduTimingSpecifications";
                        pd.XsdName = "I-PDU-TIMING-SPECIFICATIONS";
                        pd.QualifiedName = "ISignalIPdu.iPduTimingSpecification";
                        pd.Description = "Timing specification for Com IPdus (Transmission Modes). This information is mandatory for the sender in a System Extract. This information may be omitted on receivers in a System Extract. atpVariation: The timing of a Pdu can vary. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                        pd.TypeDescriptors.Add(IIPduTimingHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        // An upper bound of int.MaxValue with lower bound 0 makes this an optional
                        // list with no practical limit, which is how the * multiplicity named in
                        // the description is represented.
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        // The split key is a comma-separated list of paths, here the timing
                        // specification itself and its variation point's short label.
                        pd.Splitkey = "iPduTimingSpecification, iPduTimingSpecification.variationPoint.shortLabel";
                        // Timing and mapping lists record postBuild as their latest binding time,
                        // whereas the counter and replication lists below record preCompileTime.
                        pd.LatestBindingTime = "postBuild";
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ISignalToPduMappings";
                        pd.XsdName = "I-SIGNAL-TO-PDU-MAPPINGS";
                        pd.QualifiedName = "ISignalIPdu.iSignalToPduMapping";
                        pd.Description = "Definition of SignalToIPduMappings included in the SignalIPdu. atpVariation: The content of a PDU can be variable.";
                        pd.TypeDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        // Unlike the timing key, this key uses the mapping's shortName rather than
                        // the whole element, alongside the variation point label.
                        pd.Splitkey = "iSignalToPduMapping.shortName, iSignalToPduMapping.variationPoint.shortLabel";
                        pd.LatestBindingTime = "postBuild";
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "PduCounters";
                        pd.XsdName = "PDU-COUNTERS";
                        pd.QualifiedName = "ISignalIPdu.pduCounter";
                        pd.Description = "An included Pdu counter is used to ensure that a sequence of Pdus is maintained. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1. [LifeCycleStatus = REMOVED!!!]";
                        pd.TypeDescriptors.Add(ISignalIPduCounterHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        pd.Splitkey = "pduCounter, pduCounter.variationPoint.shortLabel";
                        pd.LatestBindingTime = "preCompileTime";
                        // The counter property is registered with status removed instead of being
                        // left out, so the descriptor still lists it; its description carries the
                        // same removal marker.
                        pd.LifeCycleStatus = "removed";
                    }
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "PduReplications";
                        pd.XsdName = "PDU-REPLICATIONS";
                        pd.QualifiedName = "ISignalIPdu.pduReplication";
                        pd.Description = "Pdu Replication is a form of redundancy where the data content of one ISignalIPdu (source) is transmitted inside a set of replica ISignalIPdus. These ISignalIPdus (copies) have different Pdu IDs, identical PduCounters, identical data content and are transmitted with the same frequency. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1. [LifeCycleStatus = REMOVED!!!]";
                        pd.TypeDescriptors.Add(ISignalIPduReplicationHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        pd.Splitkey = "pduReplication, pduReplication.variationPoint.shortLabel";
                        pd.LatestBindingTime = "preCompileTime";
                        // Replications, like counters, stay in the property list with status
                        // removed and preCompileTime binding.
                        pd.LifeCycleStatus = "removed";
                    }
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "UnusedBitPattern";
                        pd.XsdName = "UNUSED-BIT-PATTERN";
                        pd.QualifiedName = "ISignalIPdu.unusedBitPattern";
                        pd.Description = "AUTOSAR COM and AUTOSAR IPDUM are filling not used areas of an IPDU with this bit-pattern. This attribute is mandatory to avoid undefined behavior. This byte-pattern will be repeated throughout the IPdu.";
                        // No TypeDescriptors entry is added for the bit pattern, unlike the four
                        // list properties. Its 0 to 1 multiplicity makes it a single optional
                        // value, and it has no split key or binding time.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                // Every caller receives this same cached object, so a change one caller makes to
                // it is seen by all others.
                return _typeDescriptor;
            }
        }
    }
}
