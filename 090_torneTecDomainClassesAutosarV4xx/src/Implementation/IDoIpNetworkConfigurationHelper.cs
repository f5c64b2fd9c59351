/*
 * Lazily builds and caches the type descriptor for the DoIP network configuration interface:
 * twelve property descriptors, each with element name, qualified name, description, multiplicity
 * bounds and lifecycle status. Two properties are references whose allowed targets come from other
 * helpers' descriptors. The first read here therefore also triggers construction of the
 * design-reference descriptor and the Ethernet-endpoint reference descriptor. Later reads return
 * the same cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpNetworkConfigurationHelper
    {
        /// <summary>
        /// Private and assigned only inside the getter, so the null check is the sole signal that
        /// construction has not happened yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything else so that the self-registration and any cyclic
                    // lookup through other helpers see this instance rather than starting a second
                    // build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpNetworkConfiguration));
                    _typeDescriptor.XsdName = "IDoIpNetworkConfiguration";
                    _typeDescriptor.QualifiedName = "DoIpNetworkConfiguration";
                    _typeDescriptor.Description = "This element collects DoIP properties that are network interface specific.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Resolves through the now non-null field, placing this descriptor at the head
                    // of its own realized-interface list, ahead of the generic object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpNetworkConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are created in alphabetical order of Name. Each XsdName is the
                    // Name as upper-case words joined by hyphens, and each QualifiedName is the
                    // type name, a dot and the camel-case attribute.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EidRetrieval";
                    propertyDescriptor.XsdName = "EID-RETRIEVAL";
                    propertyDescriptor.QualifiedName = "DoIpNetworkConfiguration.eidRetrieval";
                    propertyDescriptor.Description = "This attribute defines how DoIp Entitiy Identification is retrieved.";
                    // Lower bound 0 with upper bound 1 marks an optional single value; every
                    // property here except NetworkConfigurationRefs uses this pair.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // No TypeDescriptors entry is added for this or the other plain attributes;
                    // only the two reference properties further down name a target descriptor.
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "IsActivationLineDependent";
                    propertyDescriptor1.XsdName = "IS-ACTIVATION-LINE-DEPENDENT";
                    propertyDescriptor1.QualifiedName = "DoIpNetworkConfiguration.isActivationLineDependent";
                    propertyDescriptor1.Description = "This attribute defines whether the network interface * is started \"on-demand\" when an activation line is sensed or * is always available.";
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "MaxInitialVehicleAnnouncementTime";
                    propertyDescriptor2.XsdName = "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME";
                    propertyDescriptor2.QualifiedName = "DoIpNetworkConfiguration.maxInitialVehicleAnnouncementTime";
                    // The closed interval in the text is only recorded as description; this
                    // metadata computes no wait time.
                    propertyDescriptor2.Description = "Upper bound for the time to wait in [s] for sending first vehicle announcement message after IP address assignment. Represents parameter A_DoIP_Announce_Wait of ISO 13400-2:2019. The value of this timing shall be determined randomly in the closed interval [0..maxInitialVehicleAnnouncementTime].";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "MaxTesterConnections";
                    propertyDescriptor3.XsdName = "MAX-TESTER-CONNECTIONS";
                    propertyDescriptor3.QualifiedName = "DoIpNetworkConfiguration.maxTesterConnections";
                    propertyDescriptor3.Description = "Maximum amount of tester connections that shall be maintained at one time before alive check is performed.";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "NetworkConfigurationDesignRef";
                    propertyDescriptor4.XsdName = "NETWORK-CONFIGURATION-DESIGN-REF";
                    // Unlike Name and XsdName, the QualifiedName drops the Ref suffix and names
                    // the underlying association.
                    propertyDescriptor4.QualifiedName = "DoIpNetworkConfiguration.networkConfigurationDesign";
                    propertyDescriptor4.Description = "Reference to the DoIP network configuration design that this DoIpNetworkConfiguration implements.";
                    // Reading this helper builds the object-ref descriptor, which in turn reads
                    // the design helper's descriptor as its DEST target, so one read here can
                    // bring three descriptors into existence.
                    propertyDescriptor4.TypeDescriptors.Add(IDoIpNetworkConfigurationDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The plural name and the -REFS element name go with the unbounded upper
                    // multiplicity set below.
                    propertyDescriptor5.Name = "NetworkConfigurationRefs";
                    propertyDescriptor5.XsdName = "NETWORK-CONFIGURATION-REFS";
                    propertyDescriptor5.QualifiedName = "DoIpNetworkConfiguration.networkConfiguration";
                    propertyDescriptor5.Description = "Network configuration (Protocol, Port, IP Address) for transmission of DoIP messages on a specific VLAN.";
                    // Targets are endpoint-configuration references, resolved through that
                    // helper's own lazily built descriptor.
                    propertyDescriptor5.TypeDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.TypeDescriptor);
                    propertyDescriptor5.LowerMultiplicity = 0;
                    // With int.MaxValue as the upper bound and 0 as the lower, the list may hold
                    // anywhere from zero to practically any number of endpoint references.
                    propertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "NetworkInterfaceId";
                    propertyDescriptor6.XsdName = "NETWORK-INTERFACE-ID";
                    propertyDescriptor6.QualifiedName = "DoIpNetworkConfiguration.networkInterfaceId";
                    propertyDescriptor6.Description = "This attribute defines the identifier for the DoIPInterface.";
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This and the following Tcp and announcement time properties carry seconds
                    // only by their description text; the descriptor stores no separate unit.
                    propertyDescriptor7.Name = "TcpAliveCheckResponseTimeout";
                    propertyDescriptor7.XsdName = "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT";
                    propertyDescriptor7.QualifiedName = "DoIpNetworkConfiguration.tcpAliveCheckResponseTimeout";
                    propertyDescriptor7.Description = "Timeout in [s] for waiting for a response to an Alive Check request before the connection is considered to be disconnected. Represents parameter T_TCP_AliveCheck of ISO 13400-2:2019.";
                    propertyDescriptor7.LowerMultiplicity = 0;
                    propertyDescriptor7.UpperMultiplicity = 1;
                    propertyDescriptor7.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor8.Name = "TcpGeneralInactivityTime";
                    propertyDescriptor8.XsdName = "TCP-GENERAL-INACTIVITY-TIME";
                    propertyDescriptor8.QualifiedName = "DoIpNetworkConfiguration.tcpGeneralInactivityTime";
                    propertyDescriptor8.Description = "Timeout in [s] for maximum inactivity of a TCP socket connection before the DoIP module will close the according socket connection. Represents parameter T_TCP_General_Inactivity of ISO 13400-2:2019.";
                    propertyDescriptor8.LowerMultiplicity = 0;
                    propertyDescriptor8.UpperMultiplicity = 1;
                    propertyDescriptor8.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor9.Name = "TcpInitialInactivityTime";
                    propertyDescriptor9.XsdName = "TCP-INITIAL-INACTIVITY-TIME";
                    propertyDescriptor9.QualifiedName = "DoIpNetworkConfiguration.tcpInitialInactivityTime";
                    propertyDescriptor9.Description = "Timeout in [s] used for initial inactivity of a connected TCP socket connection directly after socket connection. Represents parameter T_TCP_Initial_Inactivity of ISO 13400-2:2019.";
                    propertyDescriptor9.LowerMultiplicity = 0;
                    propertyDescriptor9.UpperMultiplicity = 1;
                    propertyDescriptor9.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // A count rather than a time, yet it uses the same optional 0..1 bounds as the
                    // time properties around it.
                    propertyDescriptor10.Name = "VehicleAnnouncementCount";
                    propertyDescriptor10.XsdName = "VEHICLE-ANNOUNCEMENT-COUNT";
                    propertyDescriptor10.QualifiedName = "DoIpNetworkConfiguration.vehicleAnnouncementCount";
                    propertyDescriptor10.Description = "Number of vehicle announcement messages on IP address assignment. Represents parameter A_DoIP_Announce_Num of ISO 13400-2:2019.";
                    propertyDescriptor10.LowerMultiplicity = 0;
                    propertyDescriptor10.UpperMultiplicity = 1;
                    propertyDescriptor10.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor11.Name = "VehicleAnnouncementInterval";
                    propertyDescriptor11.XsdName = "VEHICLE-ANNOUNCEMENT-INTERVAL";
                    propertyDescriptor11.QualifiedName = "DoIpNetworkConfiguration.vehicleAnnouncementInterval";
                    propertyDescriptor11.Description = "Time to wait in [s] for sending subsequent vehicle announcement messages. Represents parameter A_DoIP_Announce_Interval of ISO 13400-2:2019.";
                    propertyDescriptor11.LowerMultiplicity = 0;
                    propertyDescriptor11.UpperMultiplicity = 1;
                    propertyDescriptor11.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Last property added; after this block the descriptor holds twelve property
                    // descriptors.
                    propertyDescriptor12.Name = "VehicleIdentificationSyncStatus";
                    propertyDescriptor12.XsdName = "VEHICLE-IDENTIFICATION-SYNC-STATUS";
                    propertyDescriptor12.QualifiedName = "DoIpNetworkConfiguration.vehicleIdentificationSyncStatus";
                    propertyDescriptor12.Description = "Defines if the optional VIN/GID synchronization status is used additionally in the vehicle identification/announcement.";
                    propertyDescriptor12.LowerMultiplicity = 0;
                    propertyDescriptor12.UpperMultiplicity = 1;
                    propertyDescriptor12.LifeCycleStatus = "valid";
                }
                // Every call after the first skips construction and returns the cached object, so
                // changes made to it by any caller are seen by all later readers.
                return _typeDescriptor;
            }
        }
    }
}
