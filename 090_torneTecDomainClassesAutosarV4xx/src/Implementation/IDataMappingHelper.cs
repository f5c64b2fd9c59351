/*
 * Creates the metadata descriptor for the IDataMapping interface on first use, caches it, and
 * records the type and its five properties by name, XSD element, qualified name, multiplicity and
 * life-cycle status. The type itself is marked valid, while four of its five properties are marked
 * removed and only Introduction stays valid. Reference properties point at the descriptors of
 * their target reference types, so reading this property also makes those helpers build their own
 * descriptors if they have not done so yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataMappingHelper
    {
        /// <summary>
        /// Holds the one cached descriptor; null means it has not been built yet.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface calls so that the self-reference
                    // below finds a non-null field and returns this instance rather than
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDataMapping));
                    _typeDescriptor.XsdName = "IDataMapping";
                    _typeDescriptor.QualifiedName = "DataMapping";
                    _typeDescriptor.Description = "Mapping of port elements (data elements and parameters) to frames and signals.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Self-reference: this returns the descriptor being built, so it appears in
                    // its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Besides the base object interface, the mapping also realizes the
                    // variation-point interface, which gives three entries in all, the first being
                    // the type itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CommunicationDirection";
                    propertyDescriptor.XsdName = "COMMUNICATION-DIRECTION";
                    propertyDescriptor.QualifiedName = "DataMapping.communicationDirection";
                    propertyDescriptor.Description = "This attribute controls the direction into which the mapped SystemSignal is communicated with respect to the kind of PortPrototype used as the context element of the DataMapping. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // The status is written both here and inside the Description text, so a change
                    // to one should be carried over to the other.
                    propertyDescriptor.LifeCycleStatus = "removed";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EventGroupRefs";
                    propertyDescriptor.XsdName = "EVENT-GROUP-REFS";
                    // The qualified name drops the Refs suffix used by Name and XsdName, so
                    // EventGroupRefs maps to DataMapping.eventGroup. EventHandlerRefs and
                    // ServiceInstanceRefs follow the same pattern.
                    propertyDescriptor.QualifiedName = "DataMapping.eventGroup";
                    propertyDescriptor.Description = "Via this reference a connection between the VFB View and the Ethernet EventGroups can be created. [LifeCycleStatus = REMOVED!!!]";
                    // The element type is the descriptor of the consumed-event-group reference
                    // type, taken from its helper, which builds it on first use.
                    propertyDescriptor.TypeDescriptors.Add(IConsumedEventGroupObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, so with a lower bound of 0 this
                    // is a list of zero or more references.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EventHandlerRefs";
                    propertyDescriptor.XsdName = "EVENT-HANDLER-REFS";
                    propertyDescriptor.QualifiedName = "DataMapping.eventHandler";
                    propertyDescriptor.Description = "Via this reference a connection between the VFB View and the Ethernet EventHandlers can be created. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IEventHandlerObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Introduction";
                    propertyDescriptor.XsdName = "INTRODUCTION";
                    propertyDescriptor.QualifiedName = "DataMapping.introduction";
                    propertyDescriptor.Description = "This represents introductory documentation about the data mapping.";
                    propertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Introduction is the only property here that stays valid, and the only
                    // single-valued one that carries a type descriptor.
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceInstanceRefs";
                    propertyDescriptor.XsdName = "SERVICE-INSTANCE-REFS";
                    propertyDescriptor.QualifiedName = "DataMapping.serviceInstance";
                    propertyDescriptor.Description = "Via this reference a connection between the VFB View and the Ethernet Services can be created. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IAbstractServiceInstanceObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
