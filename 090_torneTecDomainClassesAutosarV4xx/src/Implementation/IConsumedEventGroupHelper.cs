/*
 * Lazily builds and caches the descriptor for the IConsumedEventGroup interface. The first read
 * creates and stores it, sets names, description and status, and links seven realized-interface
 * descriptors starting with its own. It then appends ten property descriptors in alphabetical
 * order of Name, each with a name, XSD name, qualified name, description, multiplicity bounds and
 * status. Properties that refer to other model types also get that type's descriptor, read from
 * the matching helper's TypeDescriptor property. Two multi-valued conditional properties are also
 * marked splittable with a split key and a latest binding time. Later reads return the cached
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IConsumedEventGroupHelper
{
    /// <summary>
    /// Cache for the built descriptor; once non-null it is returned unchanged.
    /// </summary>
    static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read with a null field runs the build below.
        if(_typeDescriptor == null)
        {
          // Assigned before the links so that the self-link to
          // IConsumedEventGroupHelper.TypeDescriptor returns this instance rather than recursing.
          // IConsumedEventGroupObjectRefHelper's Dest property also reads this property.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConsumedEventGroup));
          _typeDescriptor.XsdName = @"IConsumedEventGroup";
          _typeDescriptor.QualifiedName = @"ConsumedEventGroup";
          _typeDescriptor.Description = @"This element represents an event-group to which the service consumer wants to subscribe.";
										_typeDescriptor.IsInterface = true;
										_typeDescriptor.LifeCycleStatus = @"valid";
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConsumedEventGroupHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
									
			// Properties are appended in call order, and each AddNew result is filled in full
			// before the next one is added.
			var propDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc1.Name = @"ApplicationEndpointRef";
			propDesc1.XsdName = @"APPLICATION-ENDPOINT-REF";
			propDesc1.QualifiedName = @"ConsumedEventGroup.applicationEndpoint";
			propDesc1.Description = @"Defines the application endpoint where the events of the event group are received in case of multicast reception. [LifeCycleStatus = OBSOLETE!!!]";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc1.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationEndpointObjectRefHelper.TypeDescriptor);
										// Range 0..1 allows at most one application endpoint
										// reference.
										propDesc1.LowerMultiplicity = 0;
										propDesc1.UpperMultiplicity = 1;
										// Marked obsolete but still registered, so the property
										// stays in the descriptor list alongside the valid ones;
										// its description carries the same status in text.
										propDesc1.LifeCycleStatus = @"obsolete";
									
			// AutoRequire, like EventGroupIdentifier, InstanceIdentifier and Priority, gets no
			// type descriptor; only names, description, bounds and status are set.
			var propDesc2 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc2.Name = @"AutoRequire";
			propDesc2.XsdName = @"AUTO-REQUIRE";
			propDesc2.QualifiedName = @"ConsumedEventGroup.autoRequire";
			propDesc2.Description = @"Defines that this ConsumedEventGroup shall be requested (subscribed) as soon as the corresponding ConsumedServiceInstance is requested. This could be at ECU start, if ConsumedServiceInstance.autoRequire is set to TRUE or as soon as the ConsumedServiceInstance is requested by the application, if ConsumedServiceInstance.autoRequire is set to FALSE.";
										propDesc2.LowerMultiplicity = 0;
										propDesc2.UpperMultiplicity = 1;
										propDesc2.LifeCycleStatus = @"valid";
									
			var propDesc3 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc3.Name = @"EventGroupIdentifier";
			propDesc3.XsdName = @"EVENT-GROUP-IDENTIFIER";
			propDesc3.QualifiedName = @"ConsumedEventGroup.eventGroupIdentifier";
			propDesc3.Description = @"EventGroup ID. Shall be unique within one system to allow service discovery.";
										propDesc3.LowerMultiplicity = 0;
										propDesc3.UpperMultiplicity = 1;
										propDesc3.LifeCycleStatus = @"valid";
									
			var propDesc4 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc4.Name = @"EventMulticastAddresss";
			propDesc4.XsdName = @"EVENT-MULTICAST-ADDRESSS";
			propDesc4.QualifiedName = @"ConsumedEventGroup.eventMulticastAddress";
			propDesc4.Description = @"This reference defines the multicast address or a multicast address resource where the events of the event group are received. If the multicast address is determined via configuration and not at runtime via service discovery this reference points to the multicast address over which the events will be received. If the multicast address is determined at runtime via service discovery this reference shall be used to define the necessary local multicast address resources, i.e. RAM space in the TcpIp module in which the multicast address is stored at runtime. Please note that in this case the referenced address may be defined as ANY UDP port and ANY IP address since the multicast address will be received at runtime. If several multicast addresses are considered to be used the ConsumedEventGroup shall point to different ApplicationEndpoint objects to reserve the necessary resources in the configuration. This property was modified due to atpVariation (DirectedAssociationPattern).";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc4.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationEndpointRefConditionalHelper.TypeDescriptor);
										// Allows zero to unbounded entries, each typed by the
										// conditional application endpoint reference descriptor.
										propDesc4.LowerMultiplicity = 0;
										propDesc4.UpperMultiplicity = int.MaxValue;
										// Marked splittable, with a split key listing two
										// comma-separated member paths: the entry's application
										// endpoint and its variation point's short label.
										propDesc4.IsSplitable = true;
										propDesc4.Splitkey = @"eventMulticastAddress.applicationEndpoint, eventMulticastAddress.variationPoint.shortLabel";
										// The latest binding time is stored as the string
										// postBuild; only this property and SdClientTimerConfigs
										// set it.
										propDesc4.LatestBindingTime = @"postBuild";
										propDesc4.LifeCycleStatus = @"valid";
									
			var propDesc5 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc5.Name = @"InstanceIdentifier";
			propDesc5.XsdName = @"INSTANCE-IDENTIFIER";
			propDesc5.QualifiedName = @"ConsumedEventGroup.instanceIdentifier";
			propDesc5.Description = @"Instance identifier. Can be used for e.g. service discovery to identify the instance of the event group. [LifeCycleStatus = REMOVED!!!]";
										propDesc5.LowerMultiplicity = 0;
										propDesc5.UpperMultiplicity = 1;
										// The status is removed, not obsolete, yet the property is
										// still added with 0..1 bounds and no type descriptor.
										propDesc5.LifeCycleStatus = @"removed";
									
			var propDesc6 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc6.Name = @"PduActivationRoutingGroups";
			propDesc6.XsdName = @"PDU-ACTIVATION-ROUTING-GROUPS";
			propDesc6.QualifiedName = @"ConsumedEventGroup.pduActivationRoutingGroup";
			propDesc6.Description = @"The ServiceDiscovery module is able to activate and deactivate the PDU routing for receiving events. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc6.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduActivationRoutingGroupHelper.TypeDescriptor);
										// Allows zero to unbounded entries, but unlike the two
										// conditional reference lists it is not marked splittable
										// and gets no binding time.
										propDesc6.LowerMultiplicity = 0;
										propDesc6.UpperMultiplicity = int.MaxValue;
										propDesc6.LifeCycleStatus = @"valid";
									
			var propDesc7 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc7.Name = @"Priority";
			propDesc7.XsdName = @"PRIORITY";
			propDesc7.QualifiedName = @"ConsumedEventGroup.priority";
			// The 0 to 7 range appears only in the description text; the descriptor records just
			// the 0..1 multiplicity and no value bounds.
			propDesc7.Description = @"Defines the frame priority where values from 0 (best effort) to 7 (highest) are allowed.";
										propDesc7.LowerMultiplicity = 0;
										propDesc7.UpperMultiplicity = 1;
										propDesc7.LifeCycleStatus = @"valid";
									
			var propDesc8 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc8.Name = @"RoutingGroupRefs";
			propDesc8.XsdName = @"ROUTING-GROUP-REFS";
			propDesc8.QualifiedName = @"ConsumedEventGroup.routingGroup";
			propDesc8.Description = @"The ServiceDiscovery module is able to activate and deactivate the PDU routing for receiving events. [LifeCycleStatus = OBSOLETE!!!]";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc8.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoAdRoutingGroupObjectRefHelper.TypeDescriptor);
										// A multi-valued reference list that, like
										// ApplicationEndpointRef, is kept but marked obsolete.
										propDesc8.LowerMultiplicity = 0;
										propDesc8.UpperMultiplicity = int.MaxValue;
										propDesc8.LifeCycleStatus = @"obsolete";
									
			var propDesc9 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc9.Name = @"SdClientConfig";
			propDesc9.XsdName = @"SD-CLIENT-CONFIG";
			propDesc9.QualifiedName = @"ConsumedEventGroup.sdClientConfig";
			propDesc9.Description = @"The readiness to receive events is defined by the ServiceDiscovery of the ConsumedEventGroup. The EventHandler shall know about this announcement to decide about the submission of events. Therefore the EventHandler may be configured with Service-Discovery Client attributes. [LifeCycleStatus = OBSOLETE!!!]";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc9.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdClientConfigHelper.TypeDescriptor);
										// A single optional client configuration entry, also kept
										// with obsolete status.
										propDesc9.LowerMultiplicity = 0;
										propDesc9.UpperMultiplicity = 1;
										propDesc9.LifeCycleStatus = @"obsolete";
									
			var propDesc10 = _typeDescriptor.PropertyDescriptors.AddNew();
			propDesc10.Name = @"SdClientTimerConfigs";
			propDesc10.XsdName = @"SD-CLIENT-TIMER-CONFIGS";
			propDesc10.QualifiedName = @"ConsumedEventGroup.sdClientTimerConfig";
			propDesc10.Description = @"Client Timing configuration settings that are EventGroup specific. This property was modified due to atpVariation (DirectedAssociationPattern).";
										((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)propDesc10.TypeDescriptors).Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipSdClientEventGroupTimingConfigRefConditionalHelper.TypeDescriptor);
										propDesc10.LowerMultiplicity = 0;
										propDesc10.UpperMultiplicity = int.MaxValue;
										// Uses the same splitting setup as EventMulticastAddresss:
										// a two-path split key ending in the variation point's
										// short label, with postBuild as the latest binding time.
										propDesc10.IsSplitable = true;
										propDesc10.Splitkey = @"sdClientTimerConfig.someipSdClientEventGroupTimingConfig, sdClientTimerConfig.variationPoint.shortLabel";
										propDesc10.LatestBindingTime = @"postBuild";
										propDesc10.LifeCycleStatus = @"valid";
									}
        // Returns the cached descriptor with all ten properties in place.
        return _typeDescriptor;
      }
    }
  }
}
