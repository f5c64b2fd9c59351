/*
 * Builds a descriptor of the IDoIpInterface type on the first request, caches it in a static field
 * and returns that same instance on each later read. Construction sets the type's names and life
 * cycle status and registers six realized interface descriptors, starting with this one. It then
 * adds fourteen property descriptors covering timing values, counts, flags and collections of
 * references. Other helpers are read for their TypeDescriptor while this one is being filled, so
 * the field is assigned first; a re-entrant read then returns the partial object instead of
 * recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.ComponentModel;
   using System.Linq;

   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   ///   
   /// Helper class that provides static type information and access functionality for 
   /// instances that realize or implement the <see cref="IDoIpInterface"/> interface.
   /// <para>
   /// <b>Autosar Type Definition XSD-Name:</b> IDoIpInterface</para>
   /// <para>
   /// <b>Autosar Type Definition Description:</b> A logical interface over which the DoIP Node is able to communicate via DoIP independently from other existing DoIpInterfaces.
   /// </para>
   /// <para>
   /// <b>Life cycle info:</b><br></br> valid
   /// </para>
   /// </summary>
   public class IDoIpInterfaceHelper
   {
      /// <summary>
      /// Static cache that is null until the first read of TypeDescriptor and is then shared by all
      /// callers.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Shared descriptor for IDoIpInterface; every read after the first returns the identical
      /// object.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      { 
      	get
      	{
      		// This null check runs on every read, but construction happens only while the cache is
      		// still empty.
      		if (_typeDescriptor == null)
      		{
      			// Assigned before filling, so the self-reference two blocks below returns this
      			// object instead of looping back into construction.
      			_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDoIpInterface));
      			_typeDescriptor.XsdName = "IDoIpInterface";
      			_typeDescriptor.QualifiedName = "DoIpInterface";
      			_typeDescriptor.Description = "A logical interface over which the DoIP Node is able to communicate via DoIP independently from other existing DoIpInterfaces.";
      			_typeDescriptor.IsInterface = true;
      			_typeDescriptor.LifeCycleStatus = "valid";
      			// Re-enters the getter, which sees the field already set and returns this
      			// descriptor, making the type its own first realized interface.
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
      			// The remaining realized interfaces are added in this fixed order, each built by
      			// its helper on that helper's first read.
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
      			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
      			
      			IPropertyDescriptor createdPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor0.Name = "AliveCheckResponseTimeout";
      			createdPropertyDescriptor0.XsdName = "ALIVE-CHECK-RESPONSE-TIMEOUT";
      			createdPropertyDescriptor0.QualifiedName = "DoIpInterface.aliveCheckResponseTimeout";
      			// For timing members like this one, the unit (seconds) and the ISO 13400-2
      			// parameter appear only in the description; no TypeDescriptors entry is added for
      			// them.
      			createdPropertyDescriptor0.Description = "This attribute defines the timeout in seconds for waiting for response to an Alive Check request before the connection is considered to be disconnected. Represents parameter T_TCP_AliveCheck of ISO 13400-2:2012.";
      			createdPropertyDescriptor0.LowerMultiplicity = 0;
      			createdPropertyDescriptor0.UpperMultiplicity = 1;
      			createdPropertyDescriptor0.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor1.Name = "DoIpRoutingActivations";
      			createdPropertyDescriptor1.XsdName = "DO-IP-ROUTING-ACTIVATIONS";
      			createdPropertyDescriptor1.QualifiedName = "DoIpInterface.doIpRoutingActivation";
      			createdPropertyDescriptor1.Description = "Collection of DoIpRoutingActivation possibilities defined in the DoIpInterface.";
      			// A collection of routing activation elements, typed through the routing
      			// activation helper's descriptor, with a lower bound of 0 and no upper limit.
      			createdPropertyDescriptor1.TypeDescriptors.Add(IDoIpRoutingActivationHelper.TypeDescriptor);
      			createdPropertyDescriptor1.LowerMultiplicity = 0;
      			createdPropertyDescriptor1.UpperMultiplicity = int.MaxValue;
      			createdPropertyDescriptor1.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor2.Name = "DoipChannelCollectionRef";
      			createdPropertyDescriptor2.XsdName = "DOIP-CHANNEL-COLLECTION-REF";
      			createdPropertyDescriptor2.QualifiedName = "DoIpInterface.doipChannelCollection";
      			createdPropertyDescriptor2.Description = "Configuration of DoIPChannels available in an DoIpInterface. Each DoIPChannel describes a connection between a doIpSourceAddress and a doIpTargetAddress and the exchange of DcmIPdus between the PduR and DoIP. A DoIP channel is constituted by the set of all DoIpTpConnection elements via which the configured EcuInstance sends or receives SDUs that are sharing the same local diagnosis address and tester address.";
      			// A single optional reference whose allowed type comes from the ObjectRef helper
      			// named here.
      			createdPropertyDescriptor2.TypeDescriptors.Add(IDoIpTpConfigObjectRefHelper.TypeDescriptor);
      			createdPropertyDescriptor2.LowerMultiplicity = 0;
      			createdPropertyDescriptor2.UpperMultiplicity = 1;
      			createdPropertyDescriptor2.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor3.Name = "DoipConnectionRefs";
      			createdPropertyDescriptor3.XsdName = "DOIP-CONNECTION-REFS";
      			createdPropertyDescriptor3.QualifiedName = "DoIpInterface.doipConnection";
      			createdPropertyDescriptor3.Description = "DoIP Connections in the DoIpInterface that define the DoIP Pdus that are sent and received via SoAd over TCP or UDP. [LifeCycleStatus = OBSOLETE!!!]";
      			createdPropertyDescriptor3.TypeDescriptors.Add(ISocketConnectionBundleObjectRefHelper.TypeDescriptor);
      			createdPropertyDescriptor3.LowerMultiplicity = 0;
      			createdPropertyDescriptor3.UpperMultiplicity = int.MaxValue;
      			// This member is marked "obsolete" rather than "removed", yet it is registered
      			// exactly like the valid members; SocketConnectionRefs further down carries the
      			// same description and is marked valid.
      			createdPropertyDescriptor3.LifeCycleStatus = "obsolete";
      			
      			IPropertyDescriptor createdPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor4.Name = "GeneralInactivityTime";
      			createdPropertyDescriptor4.XsdName = "GENERAL-INACTIVITY-TIME";
      			createdPropertyDescriptor4.QualifiedName = "DoIpInterface.generalInactivityTime";
      			createdPropertyDescriptor4.Description = "This attribute defines the timeout in seconds for maximum inactivity of a TCP socket connection before the DoIP module will close the according socket connection. Represents parameter T_TCP_General_Inactivity of ISO 13400-2:2012";
      			createdPropertyDescriptor4.LowerMultiplicity = 0;
      			createdPropertyDescriptor4.UpperMultiplicity = 1;
      			createdPropertyDescriptor4.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor5.Name = "InitialInactivityTime";
      			createdPropertyDescriptor5.XsdName = "INITIAL-INACTIVITY-TIME";
      			createdPropertyDescriptor5.QualifiedName = "DoIpInterface.initialInactivityTime";
      			createdPropertyDescriptor5.Description = "This attribute defines the timeout in seconds used for initial inactivity of a connected TCP socket connection directly after socket connection. Represents parameter T_TCP_Initial_Inactivity of ISO 13400-2:2012";
      			createdPropertyDescriptor5.LowerMultiplicity = 0;
      			createdPropertyDescriptor5.UpperMultiplicity = 1;
      			createdPropertyDescriptor5.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor6.Name = "InitialVehicleAnnouncementTime";
      			createdPropertyDescriptor6.XsdName = "INITIAL-VEHICLE-ANNOUNCEMENT-TIME";
      			createdPropertyDescriptor6.QualifiedName = "DoIpInterface.initialVehicleAnnouncementTime";
      			createdPropertyDescriptor6.Description = "This attribute defines the waiting time in seconds for sending first vehicle announcement message after IP address assignment. Represents parameter A_DoIP_Announce_Wait of ISO 13400-2:2012";
      			createdPropertyDescriptor6.LowerMultiplicity = 0;
      			createdPropertyDescriptor6.UpperMultiplicity = 1;
      			createdPropertyDescriptor6.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor7.Name = "IsActivationLineDependent";
      			createdPropertyDescriptor7.XsdName = "IS-ACTIVATION-LINE-DEPENDENT";
      			createdPropertyDescriptor7.QualifiedName = "DoIpInterface.isActivationLineDependent";
      			// The description lists two alternatives, on-demand start when an activation line
      			// is sensed or constant availability; the descriptor itself only records an
      			// optional single value.
      			createdPropertyDescriptor7.Description = "This attribute defines whether the network interface * is started \"on-demand\" when an activation line is sensed or * is always available.";
      			createdPropertyDescriptor7.LowerMultiplicity = 0;
      			createdPropertyDescriptor7.UpperMultiplicity = 1;
      			createdPropertyDescriptor7.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor8.Name = "MaxTesterConnections";
      			createdPropertyDescriptor8.XsdName = "MAX-TESTER-CONNECTIONS";
      			createdPropertyDescriptor8.QualifiedName = "DoIpInterface.maxTesterConnections";
      			// The count is optional and single-valued; no numeric range is recorded for it.
      			createdPropertyDescriptor8.Description = "Maximum amount of tester connections that shall be maintained at one time before alive check is performed.";
      			createdPropertyDescriptor8.LowerMultiplicity = 0;
      			createdPropertyDescriptor8.UpperMultiplicity = 1;
      			createdPropertyDescriptor8.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor9.Name = "SocketConnectionRefs";
      			createdPropertyDescriptor9.XsdName = "SOCKET-CONNECTION-REFS";
      			createdPropertyDescriptor9.QualifiedName = "DoIpInterface.socketConnection";
      			createdPropertyDescriptor9.Description = "DoIP Connections in the DoIpInterface that define the DoIP Pdus that are sent and received via SoAd over TCP or UDP.";
      			// Typed by the static socket connection reference helper, whereas
      			// DoipConnectionRefs above uses the socket connection bundle reference helper,
      			// although both descriptions read the same.
      			createdPropertyDescriptor9.TypeDescriptors.Add(IStaticSocketConnectionObjectRefHelper.TypeDescriptor);
      			createdPropertyDescriptor9.LowerMultiplicity = 0;
      			createdPropertyDescriptor9.UpperMultiplicity = int.MaxValue;
      			createdPropertyDescriptor9.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor10.Name = "UseMacAddressForIdentification";
      			createdPropertyDescriptor10.XsdName = "USE-MAC-ADDRESS-FOR-IDENTIFICATION";
      			createdPropertyDescriptor10.QualifiedName = "DoIpInterface.useMacAddressForIdentification";
      			// Per the description, TRUE selects the MAC address and FALSE the configured EID;
      			// the descriptor only records that the flag is optional.
      			createdPropertyDescriptor10.Description = "This attribute defines whether a configured EID at vehicle identification response/vehicle announcement is used or the MAC address. TRUE: Use MAC Address instead of EID for Vehicle identification/announcement. FALSE: Use configured EID for vehicle identification/announcement.";
      			createdPropertyDescriptor10.LowerMultiplicity = 0;
      			createdPropertyDescriptor10.UpperMultiplicity = 1;
      			createdPropertyDescriptor10.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor11.Name = "UseVehicleIdentificationSyncStatus";
      			createdPropertyDescriptor11.XsdName = "USE-VEHICLE-IDENTIFICATION-SYNC-STATUS";
      			createdPropertyDescriptor11.QualifiedName = "DoIpInterface.useVehicleIdentificationSyncStatus";
      			createdPropertyDescriptor11.Description = "This attribute defines if the optional VIN/GID synchronization status is used additionally in the vehicle identification/announcement.";
      			createdPropertyDescriptor11.LowerMultiplicity = 0;
      			createdPropertyDescriptor11.UpperMultiplicity = 1;
      			createdPropertyDescriptor11.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor12.Name = "VehicleAnnouncementCount";
      			createdPropertyDescriptor12.XsdName = "VEHICLE-ANNOUNCEMENT-COUNT";
      			createdPropertyDescriptor12.QualifiedName = "DoIpInterface.vehicleAnnouncementCount";
      			// Per the descriptions, this count works with InitialVehicleAnnouncementTime and
      			// VehicleAnnouncementInterval: with a count of 3, the first message follows the
      			// initial wait and two more follow, each one interval apart.
      			createdPropertyDescriptor12.Description = "This attribute defines the number of vehicle announcement messages on IP address assignment. Represents parameter A_DoIP_Announce_Num of ISO 13400-2:2012.";
      			createdPropertyDescriptor12.LowerMultiplicity = 0;
      			createdPropertyDescriptor12.UpperMultiplicity = 1;
      			createdPropertyDescriptor12.LifeCycleStatus = "valid";
      			
      			IPropertyDescriptor createdPropertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
      			createdPropertyDescriptor13.Name = "VehicleAnnouncementInterval";
      			createdPropertyDescriptor13.XsdName = "VEHICLE-ANNOUNCEMENT-INTERVAL";
      			createdPropertyDescriptor13.QualifiedName = "DoIpInterface.vehicleAnnouncementInterval";
      			// Like the other timing entries, the value is in seconds according to the
      			// description and has no registered element type.
      			createdPropertyDescriptor13.Description = "This attribute defines the waiting time in seconds for sending subsequent vehicle announcement messages. Represents parameter A_DoIP_Announce_Interval of ISO 13400-2:2012";
      			createdPropertyDescriptor13.LowerMultiplicity = 0;
      			createdPropertyDescriptor13.UpperMultiplicity = 1;
      			createdPropertyDescriptor13.LifeCycleStatus = "valid";
      			
            #region Custom code
            #endregion
      		}
            // Returns the cached descriptor, the same instance on every call after construction.
            return _typeDescriptor;
      	}
      }
   }
}
