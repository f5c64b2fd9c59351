/*
 * Lazily builds and caches the metadata descriptor for the DDS QoS profile interface. The
 * descriptor lists six realized interfaces and fourteen property descriptors, one per DDS QoS
 * policy, and each points at its policy helper's TypeDescriptor. Every property is an optional
 * single value (0..1) with no split key or binding time. Property lifecycle status follows the
 * description text: the seven properties tagged "[LifeCycleStatus = CANDIDATE!!!]" get
 * "candidate", and the other seven get "valid", even though the type itself is "valid".
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Definition of a DDS QOS Profile.
  /// </summary>
  public class IDdsCpQosProfileHelper
  {
    /// <summary>
    /// Null until the first read; after that it holds the shared descriptor instance.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor for implementations of <see cref="IDdsCpQosProfile"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        // Construction runs only while the cache is empty, and later reads skip straight to the
        // return.
        if (_typeDescriptor == null) {
          // Assigning the field before populating it lets the self-entry below, and any helper
          // that reads back into this one, get this instance rather than recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IDdsCpQosProfile));
          _typeDescriptor.XsdName = "IDdsCpQosProfile";
          _typeDescriptor.QualifiedName = "DdsCpQosProfile";
          _typeDescriptor.Description = "Definition of a DDS QOS Profile.";
          _typeDescriptor.IsInterface = true;
          // The type is "valid" while several of its properties below are "candidate"; type and
          // property statuses are set independently.
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized list begins with this descriptor itself. Unlike the service-instance and
          // event descriptors, it has no IHasVariationPoint entry, which fits the absence of split
          // keys and binding times on its properties.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          { // PropertyDescriptor IDdsCpQosProfile.Deadline

            // First of fourteen policy blocks. Each appends one descriptor via AddNew, so list
            // order follows block order.
            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Deadline";
            propertyDescriptor.XsdName = "DEADLINE";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.deadline";
            propertyDescriptor.Description = "Defines the DDS DEADLINE QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDdsDeadlineHelper.TypeDescriptor);
            // Lower 0 and upper 1 make the policy optional and single-valued. Every property in
            // this descriptor uses this same pair.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // "candidate" follows the CANDIDATE tag in the description above it.
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.Deadline

          { // PropertyDescriptor IDdsCpQosProfile.DestinationOrder

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DestinationOrder";
            propertyDescriptor.XsdName = "DESTINATION-ORDER";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.destinationOrder";
            // No CANDIDATE tag appears in this description, so the status below is "valid".
            propertyDescriptor.Description = "Defines the DDS DESTINATION_ORDER QoS policy.";
            propertyDescriptor.TypeDescriptors.Add(IDdsDestinationOrderHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.DestinationOrder

          { // PropertyDescriptor IDdsCpQosProfile.Durability

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Durability";
            propertyDescriptor.XsdName = "DURABILITY";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.durability";
            propertyDescriptor.Description = "Defines the DDS DURABILITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            // Reading the policy helper's TypeDescriptor may run that helper's lazy initializer at
            // this point.
            propertyDescriptor.TypeDescriptors.Add(IDdsDurabilityHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.Durability

          { // PropertyDescriptor IDdsCpQosProfile.DurabilityService

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DurabilityService";
            propertyDescriptor.XsdName = "DURABILITY-SERVICE";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.durabilityService";
            // DurabilityService has its own policy helper, separate from the Durability one above.
            propertyDescriptor.Description = "Defines the DDS DURABILITY_SERVICE QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.DurabilityService

          { // PropertyDescriptor IDdsCpQosProfile.History

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "History";
            propertyDescriptor.XsdName = "HISTORY";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.history";
            // Untagged description, so the status is "valid".
            propertyDescriptor.Description = "Defines the DDS HISTORY QoS policy.";
            propertyDescriptor.TypeDescriptors.Add(IDdsHistoryHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.History

          { // PropertyDescriptor IDdsCpQosProfile.LatencyBudget

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "LatencyBudget";
            propertyDescriptor.XsdName = "LATENCY-BUDGET";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.latencyBudget";
            // Tagged CANDIDATE, so the status is "candidate".
            propertyDescriptor.Description = "Defines the DDS LATENCY_BUDGET QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDdsLatencyBudgetHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.LatencyBudget

          { // PropertyDescriptor IDdsCpQosProfile.Lifespan

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Lifespan";
            propertyDescriptor.XsdName = "LIFESPAN";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.lifespan";
            // Untagged, so the status is "valid".
            propertyDescriptor.Description = "Defines the DDS LIFESPAN QoS policy.";
            propertyDescriptor.TypeDescriptors.Add(IDdsLifespanHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.Lifespan

          { // PropertyDescriptor IDdsCpQosProfile.Liveliness

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Liveliness";
            propertyDescriptor.XsdName = "LIVELINESS";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.liveliness";
            // Tagged, so the status is "candidate".
            propertyDescriptor.Description = "Defines the DDS LIVELINESS QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDdsLivelinessHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.Liveliness

          { // PropertyDescriptor IDdsCpQosProfile.Ownership

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Ownership";
            propertyDescriptor.XsdName = "OWNERSHIP";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.ownership";
            propertyDescriptor.Description = "Defines the DDS OWNERSHIP QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            // Ownership and OwnershipStrength are registered as two separate 0..1 properties with
            // their own helpers.
            propertyDescriptor.TypeDescriptors.Add(IDdsOwnershipHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.Ownership

          { // PropertyDescriptor IDdsCpQosProfile.OwnershipStrength

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "OwnershipStrength";
            propertyDescriptor.XsdName = "OWNERSHIP-STRENGTH";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.ownershipStrength";
            // Tagged, so the status is "candidate". This is the last of the seven candidate
            // properties.
            propertyDescriptor.Description = "Defines the DDS OWNERSHIP_STRENGTH QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDdsOwnershipStrengthHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpQosProfile.OwnershipStrength

          { // PropertyDescriptor IDdsCpQosProfile.Reliability

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Reliability";
            propertyDescriptor.XsdName = "RELIABILITY";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.reliability";
            // From here to the end, all four remaining descriptions are untagged and get "valid".
            propertyDescriptor.Description = "Defines the DDS RELIABILITY QoS policy.";
            propertyDescriptor.TypeDescriptors.Add(IDdsReliabilityHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.Reliability

          { // PropertyDescriptor IDdsCpQosProfile.ResourceLimits

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ResourceLimits";
            propertyDescriptor.XsdName = "RESOURCE-LIMITS";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.resourceLimits";
            propertyDescriptor.Description = "Defines the DDS RESOURCE_LIMITS QoS policy.";
            // Element descriptors come from IDdsResourceLimitsHelper.
            propertyDescriptor.TypeDescriptors.Add(IDdsResourceLimitsHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.ResourceLimits

          { // PropertyDescriptor IDdsCpQosProfile.TopicData

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "TopicData";
            propertyDescriptor.XsdName = "TOPIC-DATA";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.topicData";
            propertyDescriptor.Description = "Defines the DDS TOPIC_DATA QoS policy.";
            // TopicData uses its own helper, IDdsTopicDataHelper.
            propertyDescriptor.TypeDescriptors.Add(IDdsTopicDataHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.TopicData

          { // PropertyDescriptor IDdsCpQosProfile.TransportPriority

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "TransportPriority";
            propertyDescriptor.XsdName = "TRANSPORT-PRIORITY";
            propertyDescriptor.QualifiedName = "DdsCpQosProfile.transportPriority";
            propertyDescriptor.Description = "Defines the DDS TRANSPORT_PRIORITY QoS policy.";
            // The last property registered; it takes the final position in PropertyDescriptors.
            propertyDescriptor.TypeDescriptors.Add(IDdsTransportPriorityHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfile.TransportPriority

        }
        // The same cached instance is returned on every call after the first.
        return _typeDescriptor;
      }
    }
  }
}
