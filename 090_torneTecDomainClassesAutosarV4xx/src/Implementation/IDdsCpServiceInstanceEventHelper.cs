/*
 * Lazily builds and caches the descriptor for an event inside a provided service instance. The
 * provided-service-instance descriptor uses it as the element type of its events list. Its three
 * reference properties point to helpers for a QoS profile reference, a PDU triggering reference
 * and a topic reference. Reading the QoS profile reference in turn builds the QoS profile
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element represents an event as part of the Provided Service Instance.
  /// </summary>
  public class IDdsCpServiceInstanceEventHelper
  {
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor for implementations of <see cref="IDdsCpServiceInstanceEvent"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(IDdsCpServiceInstanceEvent));
          _typeDescriptor.XsdName = "IDdsCpServiceInstanceEvent";
          _typeDescriptor.QualifiedName = "DdsCpServiceInstanceEvent";
          _typeDescriptor.Description = "This element represents an event as part of the Provided Service Instance.";
          _typeDescriptor.IsInterface = true;
          // The type is "candidate", and all three of its properties carry the same status.
          _typeDescriptor.LifeCycleStatus = "candidate";
          // Three realized entries: itself, AutosarObject and HasVariationPoint. No Identifiable
          // or Referrable entry is listed.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          { // PropertyDescriptor IDdsCpServiceInstanceEvent.DdsEventQosProfile

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // The property Name and XsdName carry a "Ref" suffix, while the qualified name uses
            // the bare role "ddsEventQosProfile".
            propertyDescriptor.Name = "DdsEventQosProfileRef";
            propertyDescriptor.XsdName = "DDS-EVENT-QOS-PROFILE-REF";
            propertyDescriptor.QualifiedName = "DdsCpServiceInstanceEvent.ddsEventQosProfile";
            propertyDescriptor.Description = "Reference to the QOS Profile used for this Event. [LifeCycleStatus = CANDIDATE!!!]";
            // The element type is the QoS profile reference descriptor, whose DEST property in
            // turn points to the QoS profile descriptor.
            propertyDescriptor.TypeDescriptors.Add(IDdsCpQosProfileObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Lower 0 and upper 1 make each reference optional and single; all three properties
            // here use this pair.
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpServiceInstanceEvent.DdsEventQosProfile

          { // PropertyDescriptor IDdsCpServiceInstanceEvent.DdsEvent

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DdsEventRef";
            propertyDescriptor.XsdName = "DDS-EVENT-REF";
            propertyDescriptor.QualifiedName = "DdsCpServiceInstanceEvent.ddsEvent";
            propertyDescriptor.Description = "Reference to the PduTriggerung used for the upper layer transport of this DdsEvent message. [LifeCycleStatus = CANDIDATE!!!]";
            // This references a PDU triggering through its object-reference helper, which may be
            // built lazily at this point.
            propertyDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpServiceInstanceEvent.DdsEvent

          { // PropertyDescriptor IDdsCpServiceInstanceEvent.DdsEventTopic

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DdsEventTopicRef";
            propertyDescriptor.XsdName = "DDS-EVENT-TOPIC-REF";
            propertyDescriptor.QualifiedName = "DdsCpServiceInstanceEvent.ddsEventTopic";
            propertyDescriptor.Description = "Reference to the DDS Topic used for this Event. [LifeCycleStatus = CANDIDATE!!!]";
            // The topic reference follows the same Ref naming pattern as the two properties above.
            propertyDescriptor.TypeDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpServiceInstanceEvent.DdsEventTopic

        }
        // Returns the cached descriptor once its three properties are registered.
        return _typeDescriptor;
      }
    }
  }
}
