/*
 * Lazily builds and caches the descriptor for the ISomeipEventGroup interface, with an optional
 * group identifier and an optional, unbounded list of references to event deployments. The first
 * read can set off a chain: the reference list's type is ISomeipEventDeploymentObjectRefHelper's
 * descriptor, whose Dest property in turn reads ISomeipEventDeploymentHelper's descriptor. So one
 * read can build three descriptors in that order, each cached afterwards. The group's own
 * reference descriptor comes from ISomeipEventGroupObjectRefHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISomeipEventGroupHelper
    {
        /// <summary>
        /// Returns a descriptor-type for ISomeipEventGroup.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the cached descriptor, building it only when the field is still null.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything is added so reentrant reads, including the
                    // self-reference, get this instance.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroup));
                    _typeDescriptor.XsdName = @"ISomeipEventGroup";
                    _typeDescriptor.QualifiedName = @"SomeipEventGroup";
                    _typeDescriptor.Description = @"Grouping of events and notification events inside a ServiceInterface in order to allow subscriptions.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The reentrant read lists the descriptor among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Unlike the event deployment descriptor, this list has no variation-point
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Optional single value with no type list attached.
                        propertyDescriptor.Name = @"EventGroupId";
                        propertyDescriptor.XsdName = @"EVENT-GROUP-ID";
                        propertyDescriptor.QualifiedName = @"SomeipEventGroup.eventGroupId";
                        propertyDescriptor.Description = @"Unique Identifier that identifies the EventGroup in SOME/IP. This Identifier is sent as Eventgroup ID in SOME/IP Service Discovery messages.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The property name is plural and the XSD name is plural, while the
                        // qualified name ends in the singular event.
                        propertyDescriptor.Name = @"EventRefs";
                        propertyDescriptor.XsdName = @"EVENT-REFS";
                        propertyDescriptor.QualifiedName = @"SomeipEventGroup.event";
                        propertyDescriptor.Description = @"Reference to an event that is part of the EventGroup.";
                        // Elements are references to event deployments, not the deployments
                        // themselves; the first read here can build both the reference descriptor
                        // and, through its Dest, the deployment descriptor.
                        propertyDescriptor.TypeDescriptors.Add(ISomeipEventDeploymentObjectRefHelper.TypeDescriptor);
                        // Lower 0 and upper int.MaxValue allow an empty group or any number of
                        // event references.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
