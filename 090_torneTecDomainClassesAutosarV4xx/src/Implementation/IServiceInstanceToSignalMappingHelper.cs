/*
 * Builds, once and on demand, the cached type descriptor for IServiceInstanceToSignalMapping. The
 * build sets the names, text and status, and fills the realized-interface list, starting with the
 * descriptor itself. It then registers six properties, with the service instance as a single
 * reference and the mappings of events, fields, fire-and-forget methods, methods and triggers as
 * unbounded lists. Each mapping list takes its value type from a separate mapping helper. Several
 * properties carry a life-cycle status other than "valid", while the type itself is marked
 * "valid".
 */
#pragma warning disable 1591 // Disable warning CS1591 (missing XML documentation)

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for API integration.
  /// </summary>
  #region Element visibility attributes
  #endregion
  public class IServiceInstanceToSignalMappingHelper
  {
    #region Type descriptor
    /// <summary>
    /// Static cache; null until TypeDescriptor is first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy guard: later reads bypass everything below and return the stored object.
        if (_typeDescriptor is null)
        {
          #region Type creation
          #region Common settings

          // Assigned before the realized interfaces are added, so the self-lookup below returns
          // this instance rather than recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInstanceToSignalMapping));
          _typeDescriptor.XsdName = "IServiceInstanceToSignalMapping";
          _typeDescriptor.QualifiedName = "ServiceInstanceToSignalMapping";
          _typeDescriptor.Description = "This meta-class is defined for a specific ServiceInstance and contains the" +
    " mappings of elements of a ServiceInterface for which the ServiceInstance is defi" +
    "ned to individual ISignalTriggerings.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion
          #region Realized interfaces
          // Re-reads this getter and, since the field is set, adds the descriptor itself as the
          // first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          #endregion
          #region Own properties
          // Property: IServiceInstanceToSignalMapping.EventElementMappings
          var _EventElementMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // AddNew has already registered this entry before its name and the other settings are
          // filled in.
          _EventElementMappingsPropertyDescriptor.Name = "EventElementMappings";
          _EventElementMappingsPropertyDescriptor.XsdName = "EVENT-ELEMENT-MAPPINGS";
          _EventElementMappingsPropertyDescriptor.QualifiedName = "ServiceInstanceToSignalMapping.eventElementMapping";
          _EventElementMappingsPropertyDescriptor.Description = "Mapping of an event or an element inside of the event to an ISignalTriggering. [" +
    "LifeCycleStatus = CANDIDATE!!!]";
          // The value type is the mapping element's own helper descriptor rather than an
          // object-reference helper, so the list holds mapping objects.
          _EventElementMappingsPropertyDescriptor.TypeDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor);
          _EventElementMappingsPropertyDescriptor.LowerMultiplicity = 0;
          // The upper bound int.MaxValue means no fixed maximum for the list, and the lower bound
          // 0 lets the list be empty.
          _EventElementMappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          // The status is set as the lowercase string "candidate"; the upper-case note inside the
          // description string is only part of the text.
          _EventElementMappingsPropertyDescriptor.LifeCycleStatus = "candidate";

          // Property: IServiceInstanceToSignalMapping.FieldMappings
          var _FieldMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _FieldMappingsPropertyDescriptor.Name = "FieldMappings";
          _FieldMappingsPropertyDescriptor.XsdName = "FIELD-MAPPINGS";
          _FieldMappingsPropertyDescriptor.QualifiedName = "ServiceInstanceToSignalMapping.fieldMapping";
          _FieldMappingsPropertyDescriptor.Description = "Mapping of a field to ISignalTriggerings. [LifeCycleStatus = CANDIDATE!!!]";
          _FieldMappingsPropertyDescriptor.TypeDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor);
          _FieldMappingsPropertyDescriptor.LowerMultiplicity = 0;
          _FieldMappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          _FieldMappingsPropertyDescriptor.LifeCycleStatus = "candidate";

          // Property: IServiceInstanceToSignalMapping.FireAndForgetMethodMappings
          var _FireAndForgetMethodMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _FireAndForgetMethodMappingsPropertyDescriptor.Name = "FireAndForgetMethodMappings";
          _FireAndForgetMethodMappingsPropertyDescriptor.XsdName = "FIRE-AND-FORGET-METHOD-MAPPINGS";
          _FireAndForgetMethodMappingsPropertyDescriptor.QualifiedName = "ServiceInstanceToSignalMapping.fireAndForgetMethodMapping";
          // The description is joined from constant pieces, and the break falls mid-word without
          // changing the text.
          _FireAndForgetMethodMappingsPropertyDescriptor.Description = "Mapping of an ISignalTriggering being part of a fire and forget message to a Cli" +
    "entServerOperation. [LifeCycleStatus = CANDIDATE!!!]";
          _FireAndForgetMethodMappingsPropertyDescriptor.TypeDescriptors.Add(ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper.TypeDescriptor);
          _FireAndForgetMethodMappingsPropertyDescriptor.LowerMultiplicity = 0;
          _FireAndForgetMethodMappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          _FireAndForgetMethodMappingsPropertyDescriptor.LifeCycleStatus = "candidate";

          // Property: IServiceInstanceToSignalMapping.MethodMappings
          var _MethodMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _MethodMappingsPropertyDescriptor.Name = "MethodMappings";
          _MethodMappingsPropertyDescriptor.XsdName = "METHOD-MAPPINGS";
          _MethodMappingsPropertyDescriptor.QualifiedName = "ServiceInstanceToSignalMapping.methodMapping";
          // The description text and the status set below both mark this property as removed, yet
          // it is still registered like the others.
          _MethodMappingsPropertyDescriptor.Description = "Mapping of a method to ISignalTriggerings. [LifeCycleStatus = REMOVED!!!]";
          _MethodMappingsPropertyDescriptor.TypeDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor);
          _MethodMappingsPropertyDescriptor.LowerMultiplicity = 0;
          _MethodMappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          // The only property in these descriptors whose status is "removed".
          _MethodMappingsPropertyDescriptor.LifeCycleStatus = "removed";

          // Property: IServiceInstanceToSignalMapping.ServiceInstanceRef
          var _ServiceInstanceRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _ServiceInstanceRefPropertyDescriptor.Name = "ServiceInstanceRef";
          _ServiceInstanceRefPropertyDescriptor.XsdName = "SERVICE-INSTANCE-REF";
          _ServiceInstanceRefPropertyDescriptor.QualifiedName = "ServiceInstanceToSignalMapping.serviceInstance";
          _ServiceInstanceRefPropertyDescriptor.Description = "Reference to a ServiceInstance from which the corresponding ServiceInterface elem" +
    "ents will be transported in the signal-based way over a communication medium. [" +
    "LifeCycleStatus = CANDIDATE!!!]";
          // The same service-instance reference type as in the machine and port-prototype
          // mappings, here limited to 0..1.
          _ServiceInstanceRefPropertyDescriptor.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
          _ServiceInstanceRefPropertyDescriptor.LowerMultiplicity = 0;
          _ServiceInstanceRefPropertyDescriptor.UpperMultiplicity = 1;
          // The single reference carries status "candidate", like the mapping lists apart from
          // MethodMappings.
          _ServiceInstanceRefPropertyDescriptor.LifeCycleStatus = "candidate";

          // Property: IServiceInstanceToSignalMapping.TriggerMappings
          var _TriggerMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _TriggerMappingsPropertyDescriptor.Name = "TriggerMappings";
          _TriggerMappingsPropertyDescriptor.XsdName = "TRIGGER-MAPPINGS";
          _TriggerMappingsPropertyDescriptor.QualifiedName = "ServiceInstanceToSignalMapping.triggerMapping";
          _TriggerMappingsPropertyDescriptor.Description = "Mapping of a trigger to an ISignalTriggering. [LifeCycleStatus = CANDIDATE!!!]";
          // Trigger mappings use their own helper type, so each kind of mapping list points to a
          // different descriptor.
          _TriggerMappingsPropertyDescriptor.TypeDescriptors.Add(ISignalBasedTriggerToISignalTriggeringMappingHelper.TypeDescriptor);
          _TriggerMappingsPropertyDescriptor.LowerMultiplicity = 0;
          _TriggerMappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          _TriggerMappingsPropertyDescriptor.LifeCycleStatus = "candidate";

          #endregion
          #endregion
        }
        // Returns the cached descriptor, built on this call or on an earlier one.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}

#pragma warning restore 1591 // Enable warning CS1591 (missing XML documentation)
