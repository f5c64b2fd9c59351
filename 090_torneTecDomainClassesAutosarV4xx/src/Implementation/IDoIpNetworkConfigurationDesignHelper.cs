/*
 * Lazily builds and caches the descriptor for the IDoIpNetworkConfigurationDesign interface and
 * hands back that same instance on every read. After naming the type and listing its realized
 * interfaces, the getter appends thirteen property descriptors in a fixed order, each with a
 * schema name, qualified name, description, multiplicity and life-cycle status. Two of them are
 * unbounded reference lists whose entry types come from other helpers, which are read and so built
 * on demand. The other eleven are optional single values with no type descriptor attached here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpNetworkConfigurationDesignHelper
    {
        /// <summary>
        /// Null until the first read; because it is set before any property is added, a nested read
        /// during construction would see the partly filled descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; all later reads return the finished
                // descriptor unchanged.
                if (_typeDescriptor == null)
                {
                    // The descriptor is tied to the IDoIpNetworkConfigurationDesign type and
                    // assigned to the field before any other setup, and the self-read further down
                    // relies on that.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpNetworkConfigurationDesign));
                    _typeDescriptor.XsdName = "IDoIpNetworkConfigurationDesign";
                    _typeDescriptor.QualifiedName = "DoIpNetworkConfigurationDesign";
                    _typeDescriptor.Description = "This element collects DoIP properties that are network interface specific.";
                    _typeDescriptor.IsInterface = true;
                    // Life-cycle status is the string valid for the type and for every property
                    // below.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This is a nested self-read: the field is already non-null, so it returns the
                    // same object and records it as the first realized interface rather than
                    // recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties are appended in alphabetical order of Name, and each one gets its
                    // own local and is fully filled in before the next AddNew call.
                    IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor.Name = "EidRetrieval";
                    iPropertyDescriptor.XsdName = "EID-RETRIEVAL";
                    iPropertyDescriptor.QualifiedName = "DoIpNetworkConfigurationDesign.eidRetrieval";
                    iPropertyDescriptor.Description = "This attribute defines how DoIp Entitiy Identification is retrieved.";
                    // Bounds of 0 and 1 make EidRetrieval optional and single, and no entry is
                    // added to its TypeDescriptors here.
                    iPropertyDescriptor.LowerMultiplicity = 0;
                    iPropertyDescriptor.UpperMultiplicity = 1;
                    iPropertyDescriptor.LifeCycleStatus = "valid";
                    // This follows the same 0..1 pattern as the property before it, again with no
                    // type descriptor attached.
                    IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor2.Name = "IsActivationLineDependent";
                    iPropertyDescriptor2.XsdName = "IS-ACTIVATION-LINE-DEPENDENT";
                    iPropertyDescriptor2.QualifiedName = "DoIpNetworkConfigurationDesign.isActivationLineDependent";
                    iPropertyDescriptor2.Description = "This attribute defines whether the network interface * is started \"on-demand\" when an activation line is sensed or * is always available.";
                    iPropertyDescriptor2.LowerMultiplicity = 0;
                    iPropertyDescriptor2.UpperMultiplicity = 1;
                    iPropertyDescriptor2.LifeCycleStatus = "valid";
                    // The description bounds the actual wait as a random value in the closed
                    // interval from 0 to this setting, so a setting of 2 allows waits from 0 up to
                    // 2 seconds; the descriptor itself stores only that text, not the rule.
                    IPropertyDescriptor iPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor3.Name = "MaxInitialVehicleAnnouncementTime";
                    iPropertyDescriptor3.XsdName = "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME";
                    iPropertyDescriptor3.QualifiedName = "DoIpNetworkConfigurationDesign.maxInitialVehicleAnnouncementTime";
                    iPropertyDescriptor3.Description = "Upper bound for the time to wait in [s] for sending first vehicle announcement message after IP address assignment. Represents parameter A_DoIP_Announce_Wait of ISO 13400-2:2019. The value of this timing shall be determined randomly in the closed interval [0..maxInitialVehicleAnnouncementTime].";
                    iPropertyDescriptor3.LowerMultiplicity = 0;
                    iPropertyDescriptor3.UpperMultiplicity = 1;
                    iPropertyDescriptor3.LifeCycleStatus = "valid";
                    // MaxTesterConnections is optional and single-valued, like the time settings
                    // around it.
                    IPropertyDescriptor iPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor4.Name = "MaxTesterConnections";
                    iPropertyDescriptor4.XsdName = "MAX-TESTER-CONNECTIONS";
                    iPropertyDescriptor4.QualifiedName = "DoIpNetworkConfigurationDesign.maxTesterConnections";
                    iPropertyDescriptor4.Description = "Maximum amount of tester connections that shall be maintained at one time before alive check is performed.";
                    iPropertyDescriptor4.LowerMultiplicity = 0;
                    iPropertyDescriptor4.UpperMultiplicity = 1;
                    iPropertyDescriptor4.LifeCycleStatus = "valid";
                    // NetworkConfigurationRefs is one of the two list properties: it takes
                    // references typed by the descriptor from
                    // IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.
                    IPropertyDescriptor iPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor5.Name = "NetworkConfigurationRefs";
                    iPropertyDescriptor5.XsdName = "NETWORK-CONFIGURATION-REFS";
                    iPropertyDescriptor5.QualifiedName = "DoIpNetworkConfigurationDesign.networkConfiguration";
                    iPropertyDescriptor5.Description = "Network configuration (Protocol, Port, IP Address) for transmission of DoIP messages on a specific VLAN.";
                    // Reading that helper's TypeDescriptor builds its descriptor at this point if
                    // it has not been read before.
                    iPropertyDescriptor5.TypeDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.TypeDescriptor);
                    iPropertyDescriptor5.LowerMultiplicity = 0;
                    // int.MaxValue acts as the open upper bound, so with the lower bound of 0 the
                    // list may hold none, one or any number of references.
                    iPropertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    iPropertyDescriptor5.LifeCycleStatus = "valid";
                    // NetworkInterfaceId goes back to the optional single-value pattern with no
                    // type descriptor.
                    IPropertyDescriptor iPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor6.Name = "NetworkInterfaceId";
                    iPropertyDescriptor6.XsdName = "NETWORK-INTERFACE-ID";
                    iPropertyDescriptor6.QualifiedName = "DoIpNetworkConfigurationDesign.networkInterfaceId";
                    iPropertyDescriptor6.Description = "This attribute defines the identifier for the DoIPInterface.";
                    iPropertyDescriptor6.LowerMultiplicity = 0;
                    iPropertyDescriptor6.UpperMultiplicity = 1;
                    iPropertyDescriptor6.LifeCycleStatus = "valid";
                    // The three Tcp timing properties that follow all hold times in seconds,
                    // according to their descriptions, and share bounds of 0 and 1.
                    IPropertyDescriptor iPropertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor7.Name = "TcpAliveCheckResponseTimeout";
                    iPropertyDescriptor7.XsdName = "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT";
                    iPropertyDescriptor7.QualifiedName = "DoIpNetworkConfigurationDesign.tcpAliveCheckResponseTimeout";
                    // Descriptions are plain strings, so no unit or range is encoded in the
                    // descriptor beyond this text and the multiplicity.
                    iPropertyDescriptor7.Description = "Timeout in [s] for waiting for a response to an Alive Check request before the connection is considered to be disconnected. Represents parameter T_TCP_AliveCheck of ISO 13400-2:2019.";
                    iPropertyDescriptor7.LowerMultiplicity = 0;
                    iPropertyDescriptor7.UpperMultiplicity = 1;
                    iPropertyDescriptor7.LifeCycleStatus = "valid";
                    // TcpGeneralInactivityTime covers any later idle period, while the next
                    // property covers only the idle time right after the socket connects.
                    IPropertyDescriptor iPropertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor8.Name = "TcpGeneralInactivityTime";
                    iPropertyDescriptor8.XsdName = "TCP-GENERAL-INACTIVITY-TIME";
                    iPropertyDescriptor8.QualifiedName = "DoIpNetworkConfigurationDesign.tcpGeneralInactivityTime";
                    iPropertyDescriptor8.Description = "Timeout in [s] for maximum inactivity of a TCP socket connection before the DoIP module will close the according socket connection. Represents parameter T_TCP_General_Inactivity of ISO 13400-2:2019.";
                    iPropertyDescriptor8.LowerMultiplicity = 0;
                    iPropertyDescriptor8.UpperMultiplicity = 1;
                    iPropertyDescriptor8.LifeCycleStatus = "valid";
                    IPropertyDescriptor iPropertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor9.Name = "TcpInitialInactivityTime";
                    iPropertyDescriptor9.XsdName = "TCP-INITIAL-INACTIVITY-TIME";
                    iPropertyDescriptor9.QualifiedName = "DoIpNetworkConfigurationDesign.tcpInitialInactivityTime";
                    iPropertyDescriptor9.Description = "Timeout in [s] used for initial inactivity of a connected TCP socket connection directly after socket connection. Represents parameter T_TCP_Initial_Inactivity of ISO 13400-2:2019.";
                    iPropertyDescriptor9.LowerMultiplicity = 0;
                    iPropertyDescriptor9.UpperMultiplicity = 1;
                    iPropertyDescriptor9.LifeCycleStatus = "valid";
                    // TpConnectionRefs mirrors NetworkConfigurationRefs: it takes zero or more
                    // references, here typed by the IGenericTpConnectionObjectRefHelper
                    // descriptor, which is built on demand when read.
                    IPropertyDescriptor iPropertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor10.Name = "TpConnectionRefs";
                    iPropertyDescriptor10.XsdName = "TP-CONNECTION-REFS";
                    iPropertyDescriptor10.QualifiedName = "DoIpNetworkConfigurationDesign.tpConnection";
                    iPropertyDescriptor10.Description = "Reference to a TpConnection that identifies the receiver(s) of a particular communication";
                    iPropertyDescriptor10.TypeDescriptors.Add(IGenericTpConnectionObjectRefHelper.TypeDescriptor);
                    iPropertyDescriptor10.LowerMultiplicity = 0;
                    iPropertyDescriptor10.UpperMultiplicity = int.MaxValue;
                    iPropertyDescriptor10.LifeCycleStatus = "valid";
                    // VehicleAnnouncementCount and VehicleAnnouncementInterval together describe
                    // how many announcements are sent and how far apart; for example, a count of 3
                    // with an interval of 0.5 would, according to the descriptions, mean three
                    // messages 0.5 s apart, though nothing here checks such values.
                    IPropertyDescriptor iPropertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor11.Name = "VehicleAnnouncementCount";
                    iPropertyDescriptor11.XsdName = "VEHICLE-ANNOUNCEMENT-COUNT";
                    iPropertyDescriptor11.QualifiedName = "DoIpNetworkConfigurationDesign.vehicleAnnouncementCount";
                    iPropertyDescriptor11.Description = "Number of vehicle announcement messages on IP address assignment. Represents parameter A_DoIP_Announce_Num of ISO 13400-2:2019.";
                    iPropertyDescriptor11.LowerMultiplicity = 0;
                    iPropertyDescriptor11.UpperMultiplicity = 1;
                    iPropertyDescriptor11.LifeCycleStatus = "valid";
                    IPropertyDescriptor iPropertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor12.Name = "VehicleAnnouncementInterval";
                    iPropertyDescriptor12.XsdName = "VEHICLE-ANNOUNCEMENT-INTERVAL";
                    iPropertyDescriptor12.QualifiedName = "DoIpNetworkConfigurationDesign.vehicleAnnouncementInterval";
                    iPropertyDescriptor12.Description = "Time to wait in [s] for sending subsequent vehicle announcement messages. Represents parameter A_DoIP_Announce_Interval of ISO 13400-2:2019.";
                    iPropertyDescriptor12.LowerMultiplicity = 0;
                    iPropertyDescriptor12.UpperMultiplicity = 1;
                    iPropertyDescriptor12.LifeCycleStatus = "valid";
                    // VehicleIdentificationSyncStatus is the last property and, like the others
                    // without a reference type, it is optional and single.
                    IPropertyDescriptor iPropertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor13.Name = "VehicleIdentificationSyncStatus";
                    iPropertyDescriptor13.XsdName = "VEHICLE-IDENTIFICATION-SYNC-STATUS";
                    iPropertyDescriptor13.QualifiedName = "DoIpNetworkConfigurationDesign.vehicleIdentificationSyncStatus";
                    iPropertyDescriptor13.Description = "Defines if the optional VIN/GID synchronization status is used additionally in the vehicle identification/announcement.";
                    iPropertyDescriptor13.LowerMultiplicity = 0;
                    iPropertyDescriptor13.UpperMultiplicity = 1;
                    iPropertyDescriptor13.LifeCycleStatus = "valid";
                }
                // Returns the cached instance whether it was built on this call or earlier.
                return _typeDescriptor;
            }
        }
    }
}
