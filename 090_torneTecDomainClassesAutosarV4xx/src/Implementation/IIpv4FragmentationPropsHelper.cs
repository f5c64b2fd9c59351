/*
 * Builds the metadata descriptor for the IPv4 fragmentation and reassembly settings interface on
 * first use, caches it, and returns the same instance on every read of its static property. The
 * descriptor lists itself and IAutosarObjectHelper's descriptor as realized interfaces. It then
 * adds four optional single-valued properties: a switch for reassembling received fragments, the
 * fragment limit per datagram, the number of datagrams reassembled in parallel, and the reassembly
 * timeout. IIpv4PropsHelper reads this property to type its FragmentationProps entry, so the first
 * build can be set off from there.
 */
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIpv4FragmentationPropsHelper
    {
        /// <summary>
        /// Holds the descriptor after the first read; null means it has not been built yet.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building happens only on the first read; every later read returns the cached
                // object unchanged.
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the self-reference below read
                    // TypeDescriptor without entering this branch again.
                    _typeDescriptor = new TypeDescriptor(typeof(IIpv4FragmentationProps));
                    _typeDescriptor.XsdName = "IIpv4FragmentationProps";
                    _typeDescriptor.QualifiedName = "Ipv4FragmentationProps";
                    _typeDescriptor.Description = "Specifies the configuration options for IPv4 packet fragmentation/reassembly.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters the getter, which now returns the partly built object, so the
                    // descriptor becomes the first entry of its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Unlike the DHCP descriptor, this one realizes no descriptor from
                    // IDescribableHelper. None of its properties gets a nested type descriptor, so
                    // each is described by names, text and multiplicity alone.
                    IPropertyDescriptor pd_tcpIpIpFragmentationRxEnabled_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_tcpIpIpFragmentationRxEnabled_6.Name = "TcpIpIpFragmentationRxEnabled";
                    pd_tcpIpIpFragmentationRxEnabled_6.XsdName = "TCP-IP-IP-FRAGMENTATION-RX-ENABLED";
                    pd_tcpIpIpFragmentationRxEnabled_6.QualifiedName = "Ipv4FragmentationProps.tcpIpIpFragmentationRxEnabled";
                    pd_tcpIpIpFragmentationRxEnabled_6.Description = "Enables (TRUE) or disables (FALSE) support for reassembling of incoming datagrams that are fragmented according to IETF RFC 815 (IP Datagram Reassembly Algorithms).";
                    // All four properties here use bounds 0 and 1: each may be left out and none
                    // may repeat.
                    pd_tcpIpIpFragmentationRxEnabled_6.LowerMultiplicity = 0;
                    pd_tcpIpIpFragmentationRxEnabled_6.UpperMultiplicity = 1;
                    pd_tcpIpIpFragmentationRxEnabled_6.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_tcpIpIpNumFragments_7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_tcpIpIpNumFragments_7.Name = "TcpIpIpNumFragments";
                    pd_tcpIpIpNumFragments_7.XsdName = "TCP-IP-IP-NUM-FRAGMENTS";
                    pd_tcpIpIpNumFragments_7.QualifiedName = "Ipv4FragmentationProps.tcpIpIpNumFragments";
                    pd_tcpIpIpNumFragments_7.Description = "Specifies the maximum number of IP fragments per datagram.";
                    pd_tcpIpIpNumFragments_7.LowerMultiplicity = 0;
                    pd_tcpIpIpNumFragments_7.UpperMultiplicity = 1;
                    pd_tcpIpIpNumFragments_7.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_tcpIpIpNumReassDgrams_8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_tcpIpIpNumReassDgrams_8.Name = "TcpIpIpNumReassDgrams";
                    pd_tcpIpIpNumReassDgrams_8.XsdName = "TCP-IP-IP-NUM-REASS-DGRAMS";
                    pd_tcpIpIpNumReassDgrams_8.QualifiedName = "Ipv4FragmentationProps.tcpIpIpNumReassDgrams";
                    pd_tcpIpIpNumReassDgrams_8.Description = "Specifies the maximum number of fragmented IP datagrams that can be reassembled in parallel.";
                    pd_tcpIpIpNumReassDgrams_8.LowerMultiplicity = 0;
                    pd_tcpIpIpNumReassDgrams_8.UpperMultiplicity = 1;
                    pd_tcpIpIpNumReassDgrams_8.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_tcpIpIpReassTimeout_9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_tcpIpIpReassTimeout_9.Name = "TcpIpIpReassTimeout";
                    pd_tcpIpIpReassTimeout_9.XsdName = "TCP-IP-IP-REASS-TIMEOUT";
                    pd_tcpIpIpReassTimeout_9.QualifiedName = "Ipv4FragmentationProps.tcpIpIpReassTimeout";
                    // Seconds appear only in the description text; the descriptor itself stores no
                    // unit and no allowed range for this value.
                    pd_tcpIpIpReassTimeout_9.Description = "Specifies the timeout in [s] after which an incomplete datagram gets discarded.";
                    pd_tcpIpIpReassTimeout_9.LowerMultiplicity = 0;
                    pd_tcpIpIpReassTimeout_9.UpperMultiplicity = 1;
                    pd_tcpIpIpReassTimeout_9.LifeCycleStatus = "valid";
                }
                // The same instance goes to every caller, including IIpv4PropsHelper when it links
                // its FragmentationProps property to this type.
                return _typeDescriptor;
            }
        }
    }
}
