/*
 * Builds and caches, on first read, the descriptor of the ISdServerConfig interface: its names,
 * the two interfaces it realizes and seven property descriptors with their bounds and life-cycle
 * status. The field is set before it is filled, so the self-entry read of
 * ISdServerConfigHelper.TypeDescriptor returns the partly built object instead of recursing. Three
 * properties are typed by descriptors from other helpers (ITagWithOptionalValue,
 * IInitialSdDelayConfig, IRequestResponseDelay), so the first read here also makes the first read
 * of each of those helpers. Those three are marked obsolete; the other four are valid and get no
 * type descriptor.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISdServerConfigHelper
  {
    /// <summary>
    /// Shared by all callers; null until the getter first runs.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Later reads return the cached instance without rebuilding it.
        if (_typeDescriptor == null)
        {
          // Assigned before anything else so the self-reference two lines below sees a non-null
          // field.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdServerConfig));
          _typeDescriptor.XsdName = "ISdServerConfig";
          _typeDescriptor.QualifiedName = "SdServerConfig";
          _typeDescriptor.Description = "Server configuration for Service-Discovery.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the descriptor under construction, so it lists itself as a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdServerConfigHelper.TypeDescriptor);
          // Unlike the Sdg descriptors, this one realizes only itself and the base object
          // descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // AddNew hands back the new entry, which is then filled in field by field.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_1_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_1_.Name = "CapabilityRecords";
          tmpPropertyDescriptor_1_.XsdName = "CAPABILITY-RECORDS";
          tmpPropertyDescriptor_1_.QualifiedName = "SdServerConfig.capabilityRecord";
          tmpPropertyDescriptor_1_.Description = "A sequence of records to store arbitrary name/value pairs conveying additional information about the named service. Capability records shall only be existing if the respective SdServerConfig is composed by a ProvidedServiceInstance (see constr_3259). This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = OBSOLETE!!!]";
          // Reading ITagWithOptionalValueHelper.TypeDescriptor builds that helper's descriptor
          // too, if it has not been read before.
          tmpPropertyDescriptor_1_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITagWithOptionalValueHelper.TypeDescriptor);
          tmpPropertyDescriptor_1_.LowerMultiplicity = 0;
          // With lower bound 0 and the largest int as upper bound, the list may be empty or hold
          // any count an int can express.
          tmpPropertyDescriptor_1_.UpperMultiplicity = int.MaxValue;
          // The status is set in lower case here, apart from the capitalised note at the end of
          // the description string.
          tmpPropertyDescriptor_1_.LifeCycleStatus = "obsolete";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_2_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_2_.Name = "InitialOfferBehavior";
          tmpPropertyDescriptor_2_.XsdName = "INITIAL-OFFER-BEHAVIOR";
          tmpPropertyDescriptor_2_.QualifiedName = "SdServerConfig.initialOfferBehavior";
          tmpPropertyDescriptor_2_.Description = "Controls offer behavior of the server. [LifeCycleStatus = OBSOLETE!!!]";
          // Typed by the initial SD delay configuration descriptor, with at most one value because
          // of the 0..1 bounds.
          tmpPropertyDescriptor_2_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IInitialSdDelayConfigHelper.TypeDescriptor);
          tmpPropertyDescriptor_2_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_2_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_2_.LifeCycleStatus = "obsolete";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_3_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_3_.Name = "OfferCyclicDelay";
          tmpPropertyDescriptor_3_.XsdName = "OFFER-CYCLIC-DELAY";
          tmpPropertyDescriptor_3_.QualifiedName = "SdServerConfig.offerCyclicDelay";
          // No type descriptor is added to this property, unlike the obsolete ones around it.
          tmpPropertyDescriptor_3_.Description = "Optional attribute to define cyclic offers. Cyclic offer is active, if the delay is set (in seconds).";
          // Bounds 0..1 make this optional, matching the description that cyclic offers apply only
          // when the delay is set.
          tmpPropertyDescriptor_3_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_3_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_3_.LifeCycleStatus = "valid";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_4_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_4_.Name = "RequestResponseDelay";
          tmpPropertyDescriptor_4_.XsdName = "REQUEST-RESPONSE-DELAY";
          tmpPropertyDescriptor_4_.QualifiedName = "SdServerConfig.requestResponseDelay";
          tmpPropertyDescriptor_4_.Description = "Maximum/Minimum allowable response delay to entries received by multicast in seconds. [LifeCycleStatus = OBSOLETE!!!]";
          // Typed by IRequestResponseDelayHelper's descriptor, which is built on its first read if
          // needed.
          tmpPropertyDescriptor_4_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequestResponseDelayHelper.TypeDescriptor);
          tmpPropertyDescriptor_4_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_4_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_4_.LifeCycleStatus = "obsolete";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_5_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_5_.Name = "ServerServiceMajorVersion";
          tmpPropertyDescriptor_5_.XsdName = "SERVER-SERVICE-MAJOR-VERSION";
          tmpPropertyDescriptor_5_.QualifiedName = "SdServerConfig.serverServiceMajorVersion";
          tmpPropertyDescriptor_5_.Description = "Major version number of the Service.";
          // Major and minor version are separate optional properties, each bounded 0..1.
          tmpPropertyDescriptor_5_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_5_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_5_.LifeCycleStatus = "valid";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_6_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_6_.Name = "ServerServiceMinorVersion";
          tmpPropertyDescriptor_6_.XsdName = "SERVER-SERVICE-MINOR-VERSION";
          tmpPropertyDescriptor_6_.QualifiedName = "SdServerConfig.serverServiceMinorVersion";
          tmpPropertyDescriptor_6_.Description = "Minor version number of the Service.";
          tmpPropertyDescriptor_6_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_6_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_6_.LifeCycleStatus = "valid";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_7_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_7_.Name = "Ttl";
          tmpPropertyDescriptor_7_.XsdName = "TTL";
          tmpPropertyDescriptor_7_.QualifiedName = "SdServerConfig.ttl";
          // The positive-value rule lives only in this description string; the fields set here
          // record only the 0..1 bounds.
          tmpPropertyDescriptor_7_.Description = "Time to live. Shall be a positive value (sInt32).";
          tmpPropertyDescriptor_7_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_7_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_7_.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
