using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class describes the interface ITcpProps.
    /// 
    /// This meta-class specifies the configuration options for TCP (Transmission Control Protocol).
    /// 
    /// Attributes: 
    /// TcpCongestionAvoidanceEnabled - Enables (TRUE) or disables (FALSE) support of TCP congestion avoidance algorithm according to IETF RFC 5681.. The multiplicity of this attribute is (0..1).
    ///TcpDelayedAckTimeout - The maximal time an acknowledgement is delayed for transmission in seconds.. The multiplicity of this attribute is (0..1).
    ///TcpFastRecoveryEnabled - Enables (TRUE) or disables (FALSE) support of TCP Fast Recovery according to IETF RFC 5681.. The multiplicity of this attribute is (0..1).
    ///TcpFastRetransmitEnabled - Enables (TRUE) or disables (FALSE) support of TCP Fast Retransmission according to IETF RFC 5681.. The multiplicity of this attribute is (0..1).
    ///TcpFinWait2Timeout - Timeout in [s] to receive a FIN from the remote node (after this node has initiated connection termination), i.e. maximum time waiting in FINWAIT-2 for a connection termination request from the remote TCP.. The multiplicity of this attribute is (0..1).
    ///TcpKeepAliveEnabled - Enables (TRUE) or disables (FALSE) TCP Keep Alive Probes according to IETF RFC 1122 chapter 4.2.3.6.. The multiplicity of this attribute is (0..1).
    ///TcpKeepAliveInterval - Specifies the interval in seconds between subsequent keepalive probes.. The multiplicity of this attribute is (0..1).
    ///TcpKeepAliveProbesMax - Maximum number of times that a TCP Keep Alive is retransmitted before the connection is closed.. The multiplicity of this attribute is (0..1).
    ///TcpKeepAliveTime - Specifies the time in [s] between the last data packet sent (simple ACKs are not considered data) and the first keepalive probe.. The multiplicity of this attribute is (0..1).
    ///TcpMaxRtx - Maximum number of times that a TCP segment is retransmitted before the TCP connection is closed.
    ///
    /// This parameter is only valid if tcpRetransmissionTimeout is configured.
    ///
    /// Note: This parameter also applies for FIN retransmissions.. The multiplicity of this attribute is (0..1).
    ///TcpMsl - Maximum segment lifetime in [s].. The multiplicity of this attribute is (0..1).
    ///TcpNagleEnabled - Enables (TRUE) or disables (FALSE) support of Nagles algorithm according to IETF RFC 1122 (chapter 4.2.3.4 When to Send Data).
    ///
    /// If enabled the Nagles algorithm is activated per default for all TCP sockets, but can be deactivated per Socket (with the attribute TcpTp.nagleAlgorithm).. The multiplicity of this attribute is (0..1).
    ///TcpReceiveWindowMax - Default value of maximum receive window in bytes.. The multiplicity of this attribute is (0..1).
    ///TcpRetransmissionTimeout - Timeout in [s] before an unacknowledged TCP segment is sent again.
    ///
    /// If the timeout is disabled, no TCP segments shall be retransmitted.. The multiplicity of this attribute is (0..1).
    ///TcpSlowStartEnabled - Enables (TRUE) or disables (FALSE) support of TCP slow start algorithm according to IETF RFC 5681.. The multiplicity of this attribute is (0..1).
    ///TcpSynMaxRtx - Maximum number of times that a TCP SYN is retransmitted.. The multiplicity of this attribute is (0..1).
    ///TcpSynReceivedTimeout - Timeout in [s] to complete a remotely initiated TCP connection establishment, i.e. maximum time waiting in SYN-RECEIVED for a confirming connection request acknowledgement after having both received and sent a connection request.. The multiplicity of this attribute is (0..1).
    ///TcpTtl - Default Time-to-live value of outgoing TCP packets.. The multiplicity of this attribute is (0..1).
    /// </summary>
    public class ITcpPropsHelper
    {
        /// <summary>
        /// Built once on first access to TypeDescriptor and then returned as-is on every later
        /// call.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Gets a meta descriptor for the meta class ITcpProps.
        /// </summary>
        /// <remarks>
        /// See the interface description for details of the associated XML element name
        /// and the parent XML element.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is assigned first so that the self-reference added below re-enters
                    // the getter without recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ITcpProps));
                    _typeDescriptor.XsdName = @"ITcpProps";
                    _typeDescriptor.QualifiedName = @"TcpProps";
                    _typeDescriptor.Description = @"This meta-class specifies the configuration options for TCP (Transmission Control Protocol).";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Only itself and the root object interface are listed. TcpProps realizes no
                    // referrable or identifiable interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    {
                        // Each block below appends one property through AddNew. The resulting
                        // property order follows the block order, which is alphabetical by Name.
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpCongestionAvoidanceEnabled";
                        property.XsdName = @"TCP-CONGESTION-AVOIDANCE-ENABLED";
                        property.QualifiedName = @"TcpProps.tcpCongestionAvoidanceEnabled";
                        property.Description = @"Enables (TRUE) or disables (FALSE) support of TCP congestion avoidance algorithm according to IETF RFC 5681.";
                        // Every TcpProps property has the bounds 0 and 1, so each is optional and
                        // appears at most once.
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The unit, seconds, is stated only in Description. No unit field is set
                        // on the descriptor.
                        property.Name = "TcpDelayedAckTimeout";
                        property.XsdName = @"TCP-DELAYED-ACK-TIMEOUT";
                        property.QualifiedName = @"TcpProps.tcpDelayedAckTimeout";
                        property.Description = @"The maximal time an acknowledgement is delayed for transmission in seconds.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpFastRecoveryEnabled";
                        property.XsdName = @"TCP-FAST-RECOVERY-ENABLED";
                        property.QualifiedName = @"TcpProps.tcpFastRecoveryEnabled";
                        property.Description = @"Enables (TRUE) or disables (FALSE) support of TCP Fast Recovery according to IETF RFC 5681.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpFastRetransmitEnabled";
                        property.XsdName = @"TCP-FAST-RETRANSMIT-ENABLED";
                        property.QualifiedName = @"TcpProps.tcpFastRetransmitEnabled";
                        property.Description = @"Enables (TRUE) or disables (FALSE) support of TCP Fast Retransmission according to IETF RFC 5681.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The digit in the name becomes a separate segment in the XSD name, as in
                        // FIN-WAIT-2.
                        property.Name = "TcpFinWait2Timeout";
                        property.XsdName = @"TCP-FIN-WAIT-2-TIMEOUT";
                        property.QualifiedName = @"TcpProps.tcpFinWait2Timeout";
                        property.Description = @"Timeout in [s] to receive a FIN from the remote node (after this node has initiated connection termination), i.e. maximum time waiting in FINWAIT-2 for a connection termination request from the remote TCP.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpKeepAliveEnabled";
                        property.XsdName = @"TCP-KEEP-ALIVE-ENABLED";
                        property.QualifiedName = @"TcpProps.tcpKeepAliveEnabled";
                        property.Description = @"Enables (TRUE) or disables (FALSE) TCP Keep Alive Probes according to IETF RFC 1122 chapter 4.2.3.6.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpKeepAliveInterval";
                        property.XsdName = @"TCP-KEEP-ALIVE-INTERVAL";
                        property.QualifiedName = @"TcpProps.tcpKeepAliveInterval";
                        property.Description = @"Specifies the interval in seconds between subsequent keepalive probes.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This is a count of retransmissions, not a time.
                        property.Name = "TcpKeepAliveProbesMax";
                        property.XsdName = @"TCP-KEEP-ALIVE-PROBES-MAX";
                        property.QualifiedName = @"TcpProps.tcpKeepAliveProbesMax";
                        property.Description = @"Maximum number of times that a TCP Keep Alive is retransmitted before the connection is closed.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpKeepAliveTime";
                        property.XsdName = @"TCP-KEEP-ALIVE-TIME";
                        property.QualifiedName = @"TcpProps.tcpKeepAliveTime";
                        property.Description = @"Specifies the time in [s] between the last data packet sent (simple ACKs are not considered data) and the first keepalive probe.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Description ties this to TcpRetransmissionTimeout, but no such
                        // dependency is recorded in the descriptor itself. Both stay independently
                        // optional.
                        property.Name = "TcpMaxRtx";
                        property.XsdName = @"TCP-MAX-RTX";
                        property.QualifiedName = @"TcpProps.tcpMaxRtx";
                        property.Description = @"Maximum number of times that a TCP segment is retransmitted before the TCP connection is closed. This parameter is only valid if tcpRetransmissionTimeout is configured. Note: This parameter also applies for FIN retransmissions.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The unit, seconds, is stated only in Description.
                        property.Name = "TcpMsl";
                        property.XsdName = @"TCP-MSL";
                        property.QualifiedName = @"TcpProps.tcpMsl";
                        property.Description = @"Maximum segment lifetime in [s].";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Description mentions a per-socket override elsewhere in the model. This
                        // descriptor records only the default switch.
                        property.Name = "TcpNagleEnabled";
                        property.XsdName = @"TCP-NAGLE-ENABLED";
                        property.QualifiedName = @"TcpProps.tcpNagleEnabled";
                        property.Description = @"Enables (TRUE) or disables (FALSE) support of Nagles algorithm according to IETF RFC 1122 (chapter 4.2.3.4 When to Send Data). If enabled the Nagles algorithm is activated per default for all TCP sockets, but can be deactivated per Socket (with the attribute TcpTp.nagleAlgorithm).";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The unit, bytes, is stated only in Description.
                        property.Name = "TcpReceiveWindowMax";
                        property.XsdName = @"TCP-RECEIVE-WINDOW-MAX";
                        property.QualifiedName = @"TcpProps.tcpReceiveWindowMax";
                        property.Description = @"Default value of maximum receive window in bytes.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Description says that with this timeout disabled no segments are resent.
                        // That also makes TcpMaxRtx moot.
                        property.Name = "TcpRetransmissionTimeout";
                        property.XsdName = @"TCP-RETRANSMISSION-TIMEOUT";
                        property.QualifiedName = @"TcpProps.tcpRetransmissionTimeout";
                        property.Description = @"Timeout in [s] before an unacknowledged TCP segment is sent again. If the timeout is disabled, no TCP segments shall be retransmitted.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpSlowStartEnabled";
                        property.XsdName = @"TCP-SLOW-START-ENABLED";
                        property.QualifiedName = @"TcpProps.tcpSlowStartEnabled";
                        property.Description = @"Enables (TRUE) or disables (FALSE) support of TCP slow start algorithm according to IETF RFC 5681.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This retransmission count applies to SYN segments, separately from
                        // TcpMaxRtx.
                        property.Name = "TcpSynMaxRtx";
                        property.XsdName = @"TCP-SYN-MAX-RTX";
                        property.QualifiedName = @"TcpProps.tcpSynMaxRtx";
                        property.Description = @"Maximum number of times that a TCP SYN is retransmitted.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpSynReceivedTimeout";
                        property.XsdName = @"TCP-SYN-RECEIVED-TIMEOUT";
                        property.QualifiedName = @"TcpProps.tcpSynReceivedTimeout";
                        property.Description = @"Timeout in [s] to complete a remotely initiated TCP connection establishment, i.e. maximum time waiting in SYN-RECEIVED for a confirming connection request acknowledgement after having both received and sent a connection request.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Description calls this the default TTL for outgoing TCP packets.
                        property.Name = "TcpTtl";
                        property.XsdName = @"TCP-TTL";
                        property.QualifiedName = @"TcpProps.tcpTtl";
                        property.Description = @"Default Time-to-live value of outgoing TCP packets.";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
