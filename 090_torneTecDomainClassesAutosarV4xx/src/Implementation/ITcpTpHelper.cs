/*
 * Builds and caches the metadata descriptor for the ITcpTp interface: its XSD and qualified names,
 * its description, the interfaces it realizes and eight optional properties. Callers read the
 * static TypeDescriptor property. The first read constructs a TypeDescriptor, fills it step by
 * step and stores it in a static field, and later reads return that stored instance. Building it
 * reads the descriptors of ITcpUdpConfigHelper, ITransportProtocolConfigurationHelper,
 * IAutosarObjectHelper and ITpPortHelper, so the first read here can trigger their construction
 * too. No input is checked here; the descriptor only records names, multiplicities and element
 * types.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ITcpTp

    /// <summary>
    /// This class implements the ITypeDescriptor for ITcpTp, which describes the characteristics of ITcpTp.
    /// ITcpTp represents the interface (read and write capabilities) of a 'TcpTp' element.
    /// </summary>
    /// <remarks>
    /// <para>
    ///Content Model for TCP configuration.
    /// </para>
    /// </remarks>	
    public class ITcpTpHelper
    {
        /// <summary>
        /// Shared cache for the descriptor. It stays null until the first read of TypeDescriptor,
        /// then holds the instance that later reads return, since nothing in this class resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor for the ITcpTp interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        // Lazy getter: when the cache is null it runs the whole build block below, otherwise it
        // goes straight to the return.
        get
        {			
            // The field is assigned right after this check, before any realized-interface
            // descriptors are added, and that order matters. The first realized interface added is
            // ITcpTpHelper.TypeDescriptor itself. Because the field is already non-null, that
            // nested read returns the instance under construction instead of re-entering this
            // block. If the assignment came after those Add calls, each nested read would find
            // null again and the getter would recurse without end.
            if (_typeDescriptor == null)
            {
                // Description for Type ITcpTp
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITcpTp));
                _typeDescriptor.XsdName = "ITcpTp";
                _typeDescriptor.QualifiedName = "TcpTp";
                _typeDescriptor.Description = "Content Model for TCP configuration.";
                // Flags the descriptor as describing an interface, matching the typeof(ITcpTp)
                // passed to its constructor.
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces of ITcpTp
                    // Realized interface ITcpTp
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITcpTpHelper.TypeDescriptor);
                    // Realized interface ITcpUdpConfig
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITcpUdpConfigHelper.TypeDescriptor);
                    // Realized interface ITransportProtocolConfiguration
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransportProtocolConfigurationHelper.TypeDescriptor);
                    // Realized interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                // Description for Property ITcpTp.keepAliveInterval
                IPropertyDescriptor propertyITcpTp_keepAliveInterval = _typeDescriptor.PropertyDescriptors.AddNew();
                // Every property uses three name forms: Name in PascalCase (KeepAliveInterval),
                // XsdName as the upper-case hyphenated tag (KEEP-ALIVE-INTERVAL) and QualifiedName
                // as owner.member in camelCase (TcpTp.keepAliveInterval).
                propertyITcpTp_keepAliveInterval.Name = "KeepAliveInterval";
                propertyITcpTp_keepAliveInterval.XsdName = "KEEP-ALIVE-INTERVAL";
                propertyITcpTp_keepAliveInterval.QualifiedName = "TcpTp.keepAliveInterval";
                propertyITcpTp_keepAliveInterval.Description = "Specifies the interval in seconds between subsequent keepalive probes.";
                // Lower 0 and upper 1 make the value optional and single, so an element may omit
                // it or hold one value. All eight properties of this interface use the same 0..1
                // range.
                propertyITcpTp_keepAliveInterval.LowerMultiplicity = 0;
                propertyITcpTp_keepAliveInterval.UpperMultiplicity = 1;
                propertyITcpTp_keepAliveInterval.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.keepAliveProbesMax
                IPropertyDescriptor propertyITcpTp_keepAliveProbesMax = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_keepAliveProbesMax.Name = "KeepAliveProbesMax";
                propertyITcpTp_keepAliveProbesMax.XsdName = "KEEP-ALIVE-PROBES-MAX";
                propertyITcpTp_keepAliveProbesMax.QualifiedName = "TcpTp.keepAliveProbesMax";
                propertyITcpTp_keepAliveProbesMax.Description = "Maximum number of times that TCP retransmits an individual data segment before aborting the connection.";
                propertyITcpTp_keepAliveProbesMax.LowerMultiplicity = 0;
                propertyITcpTp_keepAliveProbesMax.UpperMultiplicity = 1;
                propertyITcpTp_keepAliveProbesMax.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.keepAliveTime
                IPropertyDescriptor propertyITcpTp_keepAliveTime = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_keepAliveTime.Name = "KeepAliveTime";
                propertyITcpTp_keepAliveTime.XsdName = "KEEP-ALIVE-TIME";
                propertyITcpTp_keepAliveTime.QualifiedName = "TcpTp.keepAliveTime";
                propertyITcpTp_keepAliveTime.Description = "Specifies the time in seconds between the last data packet sent and the first keepalive probe.";
                propertyITcpTp_keepAliveTime.LowerMultiplicity = 0;
                propertyITcpTp_keepAliveTime.UpperMultiplicity = 1;
                propertyITcpTp_keepAliveTime.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.keepAlives
                IPropertyDescriptor propertyITcpTp_keepAlives = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_keepAlives.Name = "KeepAlives";
                propertyITcpTp_keepAlives.XsdName = "KEEP-ALIVES";
                propertyITcpTp_keepAlives.QualifiedName = "TcpTp.keepAlives";
                propertyITcpTp_keepAlives.Description = "Indicates if Keep-Alive messages are sent.";
                propertyITcpTp_keepAlives.LowerMultiplicity = 0;
                propertyITcpTp_keepAlives.UpperMultiplicity = 1;
                propertyITcpTp_keepAlives.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.naglesAlgorithm
                IPropertyDescriptor propertyITcpTp_naglesAlgorithm = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_naglesAlgorithm.Name = "NaglesAlgorithm";
                propertyITcpTp_naglesAlgorithm.XsdName = "NAGLES-ALGORITHM";
                propertyITcpTp_naglesAlgorithm.QualifiedName = "TcpTp.naglesAlgorithm";
                propertyITcpTp_naglesAlgorithm.Description = "Indicates if Nagles Algorithm is used.";
                propertyITcpTp_naglesAlgorithm.LowerMultiplicity = 0;
                propertyITcpTp_naglesAlgorithm.UpperMultiplicity = 1;
                propertyITcpTp_naglesAlgorithm.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.receiveWindowMin
                IPropertyDescriptor propertyITcpTp_receiveWindowMin = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_receiveWindowMin.Name = "ReceiveWindowMin";
                propertyITcpTp_receiveWindowMin.XsdName = "RECEIVE-WINDOW-MIN";
                propertyITcpTp_receiveWindowMin.QualifiedName = "TcpTp.receiveWindowMin";
                propertyITcpTp_receiveWindowMin.Description = "Minimum size of the TCP receive window in bytes.";
                propertyITcpTp_receiveWindowMin.LowerMultiplicity = 0;
                propertyITcpTp_receiveWindowMin.UpperMultiplicity = 1;
                propertyITcpTp_receiveWindowMin.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.tcpRetransmissionTimeout
                IPropertyDescriptor propertyITcpTp_tcpRetransmissionTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_tcpRetransmissionTimeout.Name = "TcpRetransmissionTimeout";
                propertyITcpTp_tcpRetransmissionTimeout.XsdName = "TCP-RETRANSMISSION-TIMEOUT";
                propertyITcpTp_tcpRetransmissionTimeout.QualifiedName = "TcpTp.tcpRetransmissionTimeout";
                // The INF rule exists only in this description text. The descriptor records no
                // default or sentinel value, so the INF case is not encoded anywhere in this
                // setup.
                propertyITcpTp_tcpRetransmissionTimeout.Description = "Defines the timeout in seconds before an unacknowledged TCP segment is sent again. If the tcpRetransmissionTimeout is not defined or set to \"INF\", no TCP segments shall be re-transmitted.";
                propertyITcpTp_tcpRetransmissionTimeout.LowerMultiplicity = 0;
                propertyITcpTp_tcpRetransmissionTimeout.UpperMultiplicity = 1;
                propertyITcpTp_tcpRetransmissionTimeout.LifeCycleStatus = "valid";

                // Description for Property ITcpTp.tcpTpPort
                IPropertyDescriptor propertyITcpTp_tcpTpPort = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITcpTp_tcpTpPort.Name = "TcpTpPort";
                propertyITcpTp_tcpTpPort.XsdName = "TCP-TP-PORT";
                propertyITcpTp_tcpTpPort.QualifiedName = "TcpTp.tcpTpPort";
                propertyITcpTp_tcpTpPort.Description = "TCP Port configuration.";
                    // Of the eight properties, only this one registers an element type. Reading
                    // ITpPortHelper.TypeDescriptor here builds that descriptor if it was not built
                    // earlier; the seven other properties carry no type descriptor entry.
                    propertyITcpTp_tcpTpPort.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpPortHelper.TypeDescriptor);
                propertyITcpTp_tcpTpPort.LowerMultiplicity = 0;
                propertyITcpTp_tcpTpPort.UpperMultiplicity = 1;
                propertyITcpTp_tcpTpPort.LifeCycleStatus = "valid";
            }
            
            // Every call returns the same reference, the first call included, so callers share one
            // mutable descriptor object and any change made through it is visible to all later
            // readers.
            return _typeDescriptor;
        }
        }			
    }
    
    #endregion
}
