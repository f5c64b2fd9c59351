/*
 * Builds the metadata descriptor for the IPv4 filter rule interface on first use and caches it for
 * all later reads. Its fourteen optional single-valued properties describe what a packet must
 * match: source and destination addresses with their masks, DSCP and ECN values, header flags and
 * header length, the protocol number, TTL bounds, checksum verification and a nested ICMP rule.
 * The type and every property carry the lifecycle status candidate rather than valid, and each
 * property description repeats that status in its text. The descriptor realizes itself, the
 * network-layer rule descriptor from INetworkLayerRuleHelper and IAutosarObjectHelper's
 * descriptor. IcmpRule is the only property tied to a nested type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIpv4RuleHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until the first read of TypeDescriptor, then kept for the
        /// rest of the run because nothing in this class clears it.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this branch; every later read returns the object
                // already stored in the field.
                if (_typeDescriptor == null)
                {
                    // Assigned before any additions, so the self-reference below re-enters the
                    // getter, finds the field set, and gets this partly built object instead of
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIpv4Rule));
                    _typeDescriptor.XsdName = "IIpv4Rule";
                    _typeDescriptor.QualifiedName = "Ipv4Rule";
                    _typeDescriptor.Description = "Configuration of filter rules on IPv4 level.";
                    _typeDescriptor.IsInterface = true;
                    // Candidate, unlike the valid status used by the other IPv4 descriptors. Every
                    // property below sets the same value again, so the status can be read from a
                    // single property descriptor without looking at its owning type.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Self-reference: this descriptor becomes the first entry of its own realized
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading INetworkLayerRuleHelper.TypeDescriptor builds that descriptor at
                    // this point if nothing has read it before.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // All fourteen properties use bounds 0 and 1, so any filter field may be left
                    // out of a rule and none may appear more than once.
                    IPropertyDescriptor pd_checksumVerification_10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_checksumVerification_10.Name = "ChecksumVerification";
                    pd_checksumVerification_10.XsdName = "CHECKSUM-VERIFICATION";
                    pd_checksumVerification_10.QualifiedName = "Ipv4Rule.checksumVerification";
                    pd_checksumVerification_10.Description = "Defines whether a Ipv4 header checksum verification is performed or not. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_checksumVerification_10.LowerMultiplicity = 0;
                    pd_checksumVerification_10.UpperMultiplicity = 1;
                    pd_checksumVerification_10.LifeCycleStatus = "candidate";
                    // A single address; it only names a range when combined with
                    // DestinationNetworkMask, as the next property's text explains.
                    IPropertyDescriptor pd_destinationIpAddress_11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_destinationIpAddress_11.Name = "DestinationIpAddress";
                    pd_destinationIpAddress_11.XsdName = "DESTINATION-IP-ADDRESS";
                    pd_destinationIpAddress_11.QualifiedName = "Ipv4Rule.destinationIpAddress";
                    pd_destinationIpAddress_11.Description = "Filter to match packets with the destination IPv4 address. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_destinationIpAddress_11.LowerMultiplicity = 0;
                    pd_destinationIpAddress_11.UpperMultiplicity = 1;
                    pd_destinationIpAddress_11.LifeCycleStatus = "candidate";
                    // The mask and DestinationIpAddress together define a range, yet the
                    // descriptors hold no link between the two entries. The pairing is recorded
                    // only in the description text.
                    IPropertyDescriptor pd_destinationNetworkMask_12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_destinationNetworkMask_12.Name = "DestinationNetworkMask";
                    pd_destinationNetworkMask_12.XsdName = "DESTINATION-NETWORK-MASK";
                    pd_destinationNetworkMask_12.QualifiedName = "Ipv4Rule.destinationNetworkMask";
                    pd_destinationNetworkMask_12.Description = "Filter to match packets with the destination IPv4 address range. The destinationIpAddress with the destinationNetworkMask defines the IP address range. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_destinationNetworkMask_12.LowerMultiplicity = 0;
                    pd_destinationNetworkMask_12.UpperMultiplicity = 1;
                    pd_destinationNetworkMask_12.LifeCycleStatus = "candidate";
                    // DSCP and ECN below are separate entries, although both describe fields of
                    // the same header byte per their descriptions.
                    IPropertyDescriptor pd_differentiatedServiceCodePoint_13 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_differentiatedServiceCodePoint_13.Name = "DifferentiatedServiceCodePoint";
                    pd_differentiatedServiceCodePoint_13.XsdName = "DIFFERENTIATED-SERVICE-CODE-POINT";
                    pd_differentiatedServiceCodePoint_13.QualifiedName = "Ipv4Rule.differentiatedServiceCodePoint";
                    pd_differentiatedServiceCodePoint_13.Description = "Filter to match packets with a DSCP value. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_differentiatedServiceCodePoint_13.LowerMultiplicity = 0;
                    pd_differentiatedServiceCodePoint_13.UpperMultiplicity = 1;
                    pd_differentiatedServiceCodePoint_13.LifeCycleStatus = "candidate";
                    // DoNotFragment and MoreFragments are flag filters. Per their descriptions,
                    // each matches on one bit of the header being set.
                    IPropertyDescriptor pd_doNotFragment_14 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_doNotFragment_14.Name = "DoNotFragment";
                    pd_doNotFragment_14.XsdName = "DO-NOT-FRAGMENT";
                    pd_doNotFragment_14.QualifiedName = "Ipv4Rule.doNotFragment";
                    pd_doNotFragment_14.Description = "Filter to match packets that have the doNotFragment bit in the Header set. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_doNotFragment_14.LowerMultiplicity = 0;
                    pd_doNotFragment_14.UpperMultiplicity = 1;
                    pd_doNotFragment_14.LifeCycleStatus = "candidate";
                    IPropertyDescriptor pd_explicitCongestionNotification_15 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_explicitCongestionNotification_15.Name = "ExplicitCongestionNotification";
                    pd_explicitCongestionNotification_15.XsdName = "EXPLICIT-CONGESTION-NOTIFICATION";
                    pd_explicitCongestionNotification_15.QualifiedName = "Ipv4Rule.explicitCongestionNotification";
                    pd_explicitCongestionNotification_15.Description = "Filter to match packets with a ECN code point. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_explicitCongestionNotification_15.LowerMultiplicity = 0;
                    pd_explicitCongestionNotification_15.UpperMultiplicity = 1;
                    pd_explicitCongestionNotification_15.LifeCycleStatus = "candidate";
                    // This is the one property given a value type: the descriptor from
                    // IIcmpRuleHelper, which this read builds on first use. No other property here
                    // has a TypeDescriptors entry.
                    IPropertyDescriptor pd_icmpRule_16 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_icmpRule_16.Name = "IcmpRule";
                    pd_icmpRule_16.XsdName = "ICMP-RULE";
                    pd_icmpRule_16.QualifiedName = "Ipv4Rule.icmpRule";
                    pd_icmpRule_16.Description = "Configuration of filter rules for ICMP (Internet Control Message Protocol). [LifeCycleStatus = CANDIDATE!!!]";
                    pd_icmpRule_16.TypeDescriptors.Add(IIcmpRuleHelper.TypeDescriptor);
                    pd_icmpRule_16.LowerMultiplicity = 0;
                    pd_icmpRule_16.UpperMultiplicity = 1;
                    pd_icmpRule_16.LifeCycleStatus = "candidate";
                    // Per its description this matches a minimum header length. The minimum lives
                    // only in that text; no numeric bound is stored on the descriptor.
                    IPropertyDescriptor pd_internetHeaderLength_17 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_internetHeaderLength_17.Name = "InternetHeaderLength";
                    pd_internetHeaderLength_17.XsdName = "INTERNET-HEADER-LENGTH";
                    pd_internetHeaderLength_17.QualifiedName = "Ipv4Rule.internetHeaderLength";
                    pd_internetHeaderLength_17.Description = "Filter to match packets with a minimum ipv4 header length. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_internetHeaderLength_17.LowerMultiplicity = 0;
                    pd_internetHeaderLength_17.UpperMultiplicity = 1;
                    pd_internetHeaderLength_17.LifeCycleStatus = "candidate";
                    IPropertyDescriptor pd_moreFragments_18 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_moreFragments_18.Name = "MoreFragments";
                    pd_moreFragments_18.XsdName = "MORE-FRAGMENTS";
                    pd_moreFragments_18.QualifiedName = "Ipv4Rule.moreFragments";
                    pd_moreFragments_18.Description = "Filter to match packets that have the moreFragments flag in the Header set. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_moreFragments_18.LowerMultiplicity = 0;
                    pd_moreFragments_18.UpperMultiplicity = 1;
                    pd_moreFragments_18.LifeCycleStatus = "candidate";
                    // Matches by IP protocol number; no value type is linked, so only the
                    // description tells what the value means.
                    IPropertyDescriptor pd_protocol_19 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_protocol_19.Name = "Protocol";
                    pd_protocol_19.XsdName = "PROTOCOL";
                    pd_protocol_19.QualifiedName = "Ipv4Rule.protocol";
                    pd_protocol_19.Description = "Filter to match packets with a IP protocol number . [LifeCycleStatus = CANDIDATE!!!]";
                    pd_protocol_19.LowerMultiplicity = 0;
                    pd_protocol_19.UpperMultiplicity = 1;
                    pd_protocol_19.LifeCycleStatus = "candidate";
                    IPropertyDescriptor pd_sourceIpAddress_20 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_sourceIpAddress_20.Name = "SourceIpAddress";
                    pd_sourceIpAddress_20.XsdName = "SOURCE-IP-ADDRESS";
                    pd_sourceIpAddress_20.QualifiedName = "Ipv4Rule.sourceIpAddress";
                    pd_sourceIpAddress_20.Description = "Filter to match packets with the source IPv4 address. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_sourceIpAddress_20.LowerMultiplicity = 0;
                    pd_sourceIpAddress_20.UpperMultiplicity = 1;
                    pd_sourceIpAddress_20.LifeCycleStatus = "candidate";
                    // Mirrors the destination pair: SourceNetworkMask with SourceIpAddress forms
                    // the source range, and again the two are linked only in the description.
                    IPropertyDescriptor pd_sourceNetworkMask_21 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_sourceNetworkMask_21.Name = "SourceNetworkMask";
                    pd_sourceNetworkMask_21.XsdName = "SOURCE-NETWORK-MASK";
                    pd_sourceNetworkMask_21.QualifiedName = "Ipv4Rule.sourceNetworkMask";
                    pd_sourceNetworkMask_21.Description = "Filter to match packets with the source IPv4 address range. The sourceIpAddress with the sourceNetworkMask defines the IP address range. [LifeCycleStatus = CANDIDATE!!!]";
                    pd_sourceNetworkMask_21.LowerMultiplicity = 0;
                    pd_sourceNetworkMask_21.UpperMultiplicity = 1;
                    pd_sourceNetworkMask_21.LifeCycleStatus = "candidate";
                    // TtlMax and TtlMin are independent entries that together describe a TTL
                    // window. For example, a minimum of 2 with a maximum of 64 describes packets
                    // whose TTL lies from 2 to 64.
                    IPropertyDescriptor pd_ttlMax_22 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_ttlMax_22.Name = "TtlMax";
                    pd_ttlMax_22.XsdName = "TTL-MAX";
                    pd_ttlMax_22.QualifiedName = "Ipv4Rule.ttlMax";
                    pd_ttlMax_22.Description = "Filter to match packets with a maximum ttl value (TimeToLive defines the lifetime of data on the network). [LifeCycleStatus = CANDIDATE!!!]";
                    pd_ttlMax_22.LowerMultiplicity = 0;
                    pd_ttlMax_22.UpperMultiplicity = 1;
                    pd_ttlMax_22.LifeCycleStatus = "candidate";
                    IPropertyDescriptor pd_ttlMin_23 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_ttlMin_23.Name = "TtlMin";
                    pd_ttlMin_23.XsdName = "TTL-MIN";
                    pd_ttlMin_23.QualifiedName = "Ipv4Rule.ttlMin";
                    pd_ttlMin_23.Description = "Filter to match packets with a minimum ttl value (TimeToLive defines the lifetime of data on the network). [LifeCycleStatus = CANDIDATE!!!]";
                    pd_ttlMin_23.LowerMultiplicity = 0;
                    pd_ttlMin_23.UpperMultiplicity = 1;
                    pd_ttlMin_23.LifeCycleStatus = "candidate";
                }
                // After the first build, every caller gets this same cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
