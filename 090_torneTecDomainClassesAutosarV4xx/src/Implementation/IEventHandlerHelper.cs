// ***************************************************************
// This file was created automatically by a tool. PLEASE DO NOT ALTER THIS FILE!
// ***************************************************************

using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region IEventHandlerHelper

   /// <summary>
    /// This class contains the descriptor for the interface EventHandler.
    /// </summary>
    public class IEventHandlerHelper
    {
        #region Descriptor

        /// <summary>
        /// Holds the one descriptor for the EventHandler interface. It stays null until the first
        /// read of TypeDescriptor builds and fills it, and every later read returns that same
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Internal descriptor of the represented interface
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor on first access and then only returns the cached instance. All
            // interface links and property descriptors are added in that single pass, so this
            // getter never hands out two differently filled descriptors.
            get
            {
                // Construction runs only while the field is null. Once the field is set, the whole
                // block below is skipped, including the self-referencing interface list.
                if (_typeDescriptor == null)
                {
                    // Create the TypeDecriptor for EventHandler
                    _typeDescriptor = new TypeDescriptor(typeof(IEventHandler));
                    // The field was assigned on the line above, before any other helper is read.
                    // That order matters because the realized-interface list below starts with
                    // IEventHandlerHelper.TypeDescriptor itself. The re-entrant read finds a
                    // non-null field and gets back the instance under construction, instead of
                    // starting the build again without end.
                    _typeDescriptor.XsdName = "IEventHandler";
                    _typeDescriptor.QualifiedName = "EventHandler";
                    _typeDescriptor.Description = @"This element represents an event group as part of the Provided Service Instance.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


      // Create references to realized interface TypeDescriptors
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventHandlerHelper.TypeDescriptor);
                        // After the interface itself, the further realized interfaces are listed
                        // flat, ending with IHasVariationPoint. Reading each helper's
                        // TypeDescriptor here builds that helper's descriptor on demand if it does
                        // not exist yet.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);




                    // Create descriptors for properties
                    IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Properties are added in a fixed order, pd0 to pd8, through AddNew, so their
                    // position in PropertyDescriptors follows this listing. Each one gets a code
                    // Name, an XsdName, a QualifiedName of the form "EventHandler.member" and, for
                    // references, the type descriptor of the allowed value.
                    pd0.Name = "ApplicationEndpointRef";
                    pd0.XsdName = "APPLICATION-ENDPOINT-REF";
                    pd0.QualifiedName = "EventHandler.applicationEndpoint";
                    pd0.Description = @"Defines the local application endpoint used to submit an event to a subscriber. For the submission of events the service provider may use a different TpPort address (ApplicationEndpoint) then for the response of requests. [LifeCycleStatus = REMOVED!!!]";
                    pd0.TypeDescriptors.Add(IApplicationEndpointObjectRefHelper.TypeDescriptor);
                    // Lower 0 with upper 1 marks an optional single reference. The "removed"
                    // status set below matches the REMOVED tag in the description text, so the
                    // property stays in the descriptor but is flagged.
                    pd0.LowerMultiplicity = 0;
                    pd0.UpperMultiplicity = 1;
                    pd0.LifeCycleStatus = "removed";
                    IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd1.Name = "ConsumedEventGroupRefs";
                    pd1.XsdName = "CONSUMED-EVENT-GROUP-REFS";
                    pd1.QualifiedName = "EventHandler.consumedEventGroup";
                    pd1.Description = @"All consumers of the event are referenced here. [LifeCycleStatus = OBSOLETE!!!]";
                    pd1.TypeDescriptors.Add(IConsumedEventGroupObjectRefHelper.TypeDescriptor);
                    pd1.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound stands for an unbounded count. This property
                    // may therefore hold any number of consumed event group references, including
                    // none, and it is flagged "obsolete" like its description tag.
                    pd1.UpperMultiplicity = int.MaxValue;
                    pd1.LifeCycleStatus = "obsolete";
                    IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd2.Name = "EventGroupIdentifier";
                    pd2.XsdName = "EVENT-GROUP-IDENTIFIER";
                    pd2.QualifiedName = "EventHandler.eventGroupIdentifier";
                    pd2.Description = @"Unique Identifier that identifies the EventGroup in SOME/IP. This Identifier is sent as Eventgroup ID in SOME/IP Service Discovery messages.";
                    // EventGroupIdentifier gets no entry in TypeDescriptors, unlike the reference
                    // properties around it. It is only bounded as an optional single value, 0 to
                    // 1.
                    pd2.LowerMultiplicity = 0;
                    pd2.UpperMultiplicity = 1;
                    pd2.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd3.Name = "EventMulticastAddresss";
                    pd3.XsdName = "EVENT-MULTICAST-ADDRESSS";
                    pd3.QualifiedName = "EventHandler.eventMulticastAddress";
                    pd3.Description = @"Multicast Address that is used for event communication in the IP-Multicast case. It is the destination address to which the server sends the multicast event messages if the mulicastThreshold is exceeded. This address is transmitted in the SD-SubscribeEventGroupAck Message to client (answer to SD-SubscribeEventGroup). This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // The element type is the conditional wrapper for an application endpoint
                    // reference rather than the plain reference. This lets each list entry carry
                    // its own variation point, which the split key below relies on.
                    pd3.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
                    pd3.LowerMultiplicity = 0;
                    pd3.UpperMultiplicity = int.MaxValue;
                    // The property is marked splittable with a key of two comma-separated paths:
                    // the referenced application endpoint and the variation point's short label.
                    // Both paths start at eventMulticastAddress, the member part of this
                    // property's QualifiedName.
                    pd3.IsSplitable = true;
                    pd3.Splitkey = "eventMulticastAddress.applicationEndpoint, eventMulticastAddress.variationPoint.shortLabel";
                    // Within this descriptor, LatestBindingTime is set only on the two splittable
                    // conditional properties, pd3 and pd8, and both get "postBuild".
                    pd3.LatestBindingTime = "postBuild";
                    pd3.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd4.Name = "MulticastThreshold";
                    pd4.XsdName = "MULTICAST-THRESHOLD";
                    pd4.QualifiedName = "EventHandler.multicastThreshold";
                    pd4.Description = @"Specifies the number of subscribed clients that trigger the server to change the transmission of events to multicast. If configured to 0 only unicast will be used. If configured to 1 the first client will be already served by multicast. If configured to 2 the first client will be server with unicast and as soon as the second client arrives both will be served by multicast. This does not influence the handling of initial events, which are served using unicast only.";
                    // Like EventGroupIdentifier, MulticastThreshold carries no type descriptor and
                    // is optional and single-valued. Its threshold meaning lives only in the
                    // description text and is not checked here: 0 means unicast only, 1 means
                    // multicast from the first client, and 2 means multicast from the second
                    // client.
                    pd4.LowerMultiplicity = 0;
                    pd4.UpperMultiplicity = 1;
                    pd4.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd5.Name = "PduActivationRoutingGroups";
                    pd5.XsdName = "PDU-ACTIVATION-ROUTING-GROUPS";
                    pd5.QualifiedName = "EventHandler.pduActivationRoutingGroup";
                    pd5.Description = @"The ServiceDiscovery module is able to activate and deactivate the PDU routing for events. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // This unbounded aggregation of PduActivationRoutingGroup entries is "valid".
                    // The RoutingGroupRefs list below covers the same routing activation but is
                    // flagged "obsolete".
                    pd5.TypeDescriptors.Add(IPduActivationRoutingGroupHelper.TypeDescriptor);
                    pd5.LowerMultiplicity = 0;
                    pd5.UpperMultiplicity = int.MaxValue;
                    pd5.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd6.Name = "RoutingGroupRefs";
                    pd6.XsdName = "ROUTING-GROUP-REFS";
                    pd6.QualifiedName = "EventHandler.routingGroup";
                    pd6.Description = @"The ServiceDiscovery module is able to activate and deactivate the PDU routing for events. [LifeCycleStatus = OBSOLETE!!!]";
                    pd6.TypeDescriptors.Add(ISoAdRoutingGroupObjectRefHelper.TypeDescriptor);
                    pd6.LowerMultiplicity = 0;
                    pd6.UpperMultiplicity = int.MaxValue;
                    pd6.LifeCycleStatus = "obsolete";
                    IPropertyDescriptor pd7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd7.Name = "SdServerConfig";
                    pd7.XsdName = "SD-SERVER-CONFIG";
                    pd7.QualifiedName = "EventHandler.sdServerConfig";
                    pd7.Description = @"Server configuration parameter for Service-Discovery. [LifeCycleStatus = OBSOLETE!!!]";
                    // SdServerConfig is an optional single entry flagged "obsolete". The valid,
                    // splittable timing list is pd8 below.
                    pd7.TypeDescriptors.Add(ISdServerConfigHelper.TypeDescriptor);
                    pd7.LowerMultiplicity = 0;
                    pd7.UpperMultiplicity = 1;
                    pd7.LifeCycleStatus = "obsolete";
                    IPropertyDescriptor pd8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd8.Name = "SdServerEgTimingConfigs";
                    pd8.XsdName = "SD-SERVER-EG-TIMING-CONFIGS";
                    pd8.QualifiedName = "EventHandler.sdServerEgTimingConfig";
                    pd8.Description = @"Server Timing configuration settings that are EventGroup specific. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    pd8.TypeDescriptors.Add(ISomeipSdServerEventGroupTimingConfigRefConditionalHelper.TypeDescriptor);
                    pd8.LowerMultiplicity = 0;
                    pd8.UpperMultiplicity = int.MaxValue;
                    pd8.IsSplitable = true;
                    // This uses the same split pattern as pd3: an entry is identified by the pair
                    // of the referenced server event group timing config and the variation point
                    // short label.
                    pd8.Splitkey = "sdServerEgTimingConfig.someipSdServerEventGroupTimingConfig, sdServerEgTimingConfig.variationPoint.shortLabel";
                    pd8.LatestBindingTime = "postBuild";
                    pd8.LifeCycleStatus = "valid";

                }

                // Returns the cached instance, whether it was just built or was already present.
                return _typeDescriptor;
            }
        }

        #endregion
    }

    #endregion

}
