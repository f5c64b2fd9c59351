/*
 * Builds and caches the metadata descriptor for IBswInternalBehavior_Event, the choice-collection
 * element interface whose valid members are the twelve BSW event types named in the summary. On
 * first read the static getter sets the names, description text, interface flag and life-cycle
 * status, and records the realized interfaces; later reads return the same object. No property
 * descriptors are defined, so this descriptor carries type identity and interface relationships
 * only.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:<br />
    ///     BswAsynchronousServerCallReturnsEvent<br />
    ///     BswBackgroundEvent<br />
    ///     BswDataReceivedEvent<br />
    ///     BswExternalTriggerOccurredEvent<br />
    ///     BswInternalTriggerOccurredEvent<br />
    ///     BswInterruptEvent<br />
    ///     BswModeManagerErrorEvent<br />
    ///     BswModeSwitchEvent<br />
    ///     BswModeSwitchedAckEvent<br />
    ///     BswOperationInvokedEvent<br />
    ///     BswOsTaskExecutionEvent<br />
    ///     BswTimingEvent
    /// </summary>
    public class IBswInternalBehavior_EventHelper
    {
        /// <summary>
        /// Holds the descriptor once built; null means it has not been read yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor that describes the type IBswInternalBehavior_Event.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is null, so the interface list is filled
                // exactly once per cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswInternalBehavior_Event));
                    _typeDescriptor.XsdName = "IBswInternalBehavior_Event";
                    // As with the entity helper, QualifiedName repeats the XsdName value instead
                    // of naming a model class.
                    _typeDescriptor.QualifiedName = "IBswInternalBehavior_Event";
                    // The description repeats the summary's list of valid event types, one per
                    // line separated by "\r\n".
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:\r\n    BswAsynchronousServerCallReturnsEvent\r\n    BswBackgroundEvent\r\n    BswDataReceivedEvent\r\n    BswExternalTriggerOccurredEvent\r\n    BswInternalTriggerOccurredEvent\r\n    BswInterruptEvent\r\n    BswModeManagerErrorEvent\r\n    BswModeSwitchEvent\r\n    BswModeSwitchedAckEvent\r\n    BswOperationInvokedEvent\r\n    BswOsTaskExecutionEvent\r\n    BswTimingEvent";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Self first, then the BSW event and abstract event interfaces, then the
                    // identifiable, referrable and object chain, ending with the variation-point
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalBehavior_EventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the cached descriptor with its realized interfaces and no properties.
                return _typeDescriptor;
            }
        }
    }
}
