/*
 * Builds a metadata object that describes an interface type and its seventeen optional properties,
 * and hands it out through a static getter that caches it. On first use the getter constructs a
 * TypeDescriptor for the interface and fills in its naming, description and life-cycle text. It
 * then links the descriptors of the interfaces it realizes, which calls the static getters of
 * other helper classes, and appends one property descriptor per property. Later calls skip all
 * construction and return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Holds no instance state; its only members are static, so callers use it through
  /// TypeDescriptor.
  /// </summary>
  public class IEndToEndTransformationComSpecPropsHelper
  {
    /// <summary>
    /// Cache for the built descriptor. It is null until the first read of TypeDescriptor, and this
    /// class never resets it to null afterwards.
    /// </summary>
    private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the same descriptor instance on every call after the first; the first call performs
    /// the whole build below before returning.
    /// </summary>
    public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null test is the only guard, so everything inside runs only when no descriptor has
        // been cached yet.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any of the setup below, which matters for the next few
          // lines. Any read of this getter made while the build is still running sees a non-null
          // field and gets back this same, partly filled object instead of starting a second
          // build.
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IEndToEndTransformationComSpecProps));
          // XsdName keeps the leading "I" of the interface name while QualifiedName drops it, as
          // in "IEndToEndTransformationComSpecProps" versus "EndToEndTransformationComSpecProps".
          // Every property QualifiedName below uses the second form as its prefix.
          _typeDescriptor.XsdName = "IEndToEndTransformationComSpecProps";
          _typeDescriptor.QualifiedName = "EndToEndTransformationComSpecProps";
          _typeDescriptor.Description = "The class EndToEndTransformationIComSpecProps specifies port specific configuration properties for EndToEnd transformer attributes.";
          // Marks the descriptor as describing an interface, consistent with the typeof of an
          // interface passed to the constructor.
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This reads this class's own getter. Because the field was already set just above, the
          // call returns the same object rather than recursing, so the descriptor lists itself
          // among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEndToEndTransformationComSpecPropsHelper.TypeDescriptor);
          // The remaining entries are obtained by reading other helper classes' static getters at
          // this point in the build, in the order shown.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationComSpecPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDescribableHelper.TypeDescriptor);
          // Unlike the three entries above, this one comes from the Foundation namespace rather
          // than V4xx.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            // Each block below follows one pattern: AddNew returns a property descriptor obtained
            // from PropertyDescriptors, and the block then sets its fields. The braces give each
            // block its own scope, so the local name _propertyDescriptor can be declared again in
            // the next block. The blocks appear in alphabetical order of Name.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // The three names of a property follow a fixed scheme. Name is in PascalCase, XsdName
            // is upper-case words joined by hyphens, and QualifiedName is the type's qualified
            // name, a dot and the camel-case property name. For example: ClearFromValidToInvalid,
            // CLEAR-FROM-VALID-TO-INVALID,
            // EndToEndTransformationComSpecProps.clearFromValidToInvalid.
            _propertyDescriptor.Name = "ClearFromValidToInvalid";
            _propertyDescriptor.XsdName = "CLEAR-FROM-VALID-TO-INVALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.clearFromValidToInvalid";
            _propertyDescriptor.Description = "Clear monitoring window on transition from state Valid to state Invalid.";
            // A lower multiplicity of 0 and an upper of 1 make the property optional with at most
            // one value. Every property in this descriptor uses this same 0..1 range.
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "DisableEndToEndCheck";
            _propertyDescriptor.XsdName = "DISABLE-END-TO-END-CHECK";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.disableEndToEndCheck";
            _propertyDescriptor.Description = "Disables/Enables the E2E check. The E2Eheader is removed from the payload independent from the setting of this attribute.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "DisableEndToEndStateMachine";
            _propertyDescriptor.XsdName = "DISABLE-END-TO-END-STATE-MACHINE";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.disableEndToEndStateMachine";
            _propertyDescriptor.Description = "Disables the E2EStateMachine (only E2E check functionality is performed)";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            // Here the naming scheme differs. The digit in E2E is split out in the XsdName as
            // E-2-E, and the QualifiedName ends in e2eProfileCompatibilityProps without the Ref
            // suffix that Name and XsdName carry.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "E2EProfileCompatibilityPropsRef";
            _propertyDescriptor.XsdName = "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.e2eProfileCompatibilityProps";
            _propertyDescriptor.Description = "Reference to additional settings for the E2E state machine.";
            // This is the only property here that adds to TypeDescriptors, linking it to the
            // descriptor of the referenced object type. The other properties leave TypeDescriptors
            // as AddNew returned it.
            _propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsObjectRefHelper.TypeDescriptor);
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            // Description strings are stored as plain text. For this property the sample in the
            // text works out as counter 1 plus deltas 1 through 3, giving accepted counters 2, 3
            // or 4, but nothing in this code computes or checks that.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MaxDeltaCounter";
            _propertyDescriptor.XsdName = "MAX-DELTA-COUNTER";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.maxDeltaCounter";
            _propertyDescriptor.Description = "Maximum allowed difference between two counter values of two consecutively received valid messages. For example, if the receiver gets data with counter 1 and MaxDeltaCounter is 3, then at the next reception the receiver can accept Counters with values 2, 3 or 4.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            // The Description texts state a minimum of 0 for the three MaxErrorState properties
            // and 1 for the three MinOkState ones. This code sets no numeric bound beyond the
            // multiplicity, so those minimums exist here only as text.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MaxErrorStateInit";
            _propertyDescriptor.XsdName = "MAX-ERROR-STATE-INIT";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.maxErrorStateInit";
            _propertyDescriptor.Description = "Maximal number of checks in which ProfileStatus equal to E2E_P_ERROR was determined, within the last WindowSize checks, for the state E2E_SM_INIT. The minimum value is 0.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MaxErrorStateInvalid";
            _propertyDescriptor.XsdName = "MAX-ERROR-STATE-INVALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.maxErrorStateInvalid";
            _propertyDescriptor.Description = "Maximal number of checks in which ProfileStatus equal to E2E_P_ERROR was determined, within the last WindowSize checks, for the state E2E_SM_INVALID. The minimum value is 0.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MaxErrorStateValid";
            _propertyDescriptor.XsdName = "MAX-ERROR-STATE-VALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.maxErrorStateValid";
            _propertyDescriptor.Description = "Maximal number of checks in which ProfileStatus equal to E2E_P_ERROR was determined, within the last WindowSize checks, for the state E2E_SM_VALID. The minimum value is 0.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MaxNoNewOrRepeatedData";
            _propertyDescriptor.XsdName = "MAX-NO-NEW-OR-REPEATED-DATA";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.maxNoNewOrRepeatedData";
            _propertyDescriptor.Description = "EndToEndTransformationDescription holds these attributes which are profile specific and have the same value for all E2E transformers.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            // The MinOkState group mirrors the MaxErrorState group above, in the same Init,
            // Invalid, Valid order.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MinOkStateInit";
            _propertyDescriptor.XsdName = "MIN-OK-STATE-INIT";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.minOkStateInit";
            _propertyDescriptor.Description = "Minimal number of checks in which ProfileStatus equal to E2E_P_OK was determined, within the last WindowSize checks, for the state E2E_SM_INIT. The minimum value is 1.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MinOkStateInvalid";
            _propertyDescriptor.XsdName = "MIN-OK-STATE-INVALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.minOkStateInvalid";
            _propertyDescriptor.Description = "Minimal number of checks in which ProfileStatus equal to E2E_P_OK was determined, within the last WindowSize checks, for the state E2E_SM_INVALID. The minimum value is 1.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "MinOkStateValid";
            _propertyDescriptor.XsdName = "MIN-OK-STATE-VALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.minOkStateValid";
            _propertyDescriptor.Description = "Minimal number of checks in which ProfileStatus equal to E2E_P_OK was determined, within the last WindowSize checks, for the state E2E_SM_VALID. The minimum value is 1.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "SyncCounterInit";
            _propertyDescriptor.XsdName = "SYNC-COUNTER-INIT";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.syncCounterInit";
            _propertyDescriptor.Description = "EndToEndTransformationDescription holds these attributes which are profile specific and have the same value for all E2E transformers.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            // WindowSize stays in the list but with LifeCycleStatus "removed" instead of "valid",
            // making it the only property here not marked valid; its Description repeats that
            // marker as text. Code filtering on life-cycle status will see it next to the three
            // per-state window sizes that follow.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "WindowSize";
            _propertyDescriptor.XsdName = "WINDOW-SIZE";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.windowSize";
            _propertyDescriptor.Description = "Size of the monitoring window for the E2E state machine. The meaning is the number of correct cycles (E2E_P_OK) that are required in E2E_SM_INITCOM before the transition to E2E_SM_VALID. The minimum allowed value is 1. [LifeCycleStatus = REMOVED!!!]";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "removed";
          }
          {
            // WindowSizeInit, WindowSizeInvalid and WindowSizeValid give one window size per
            // state, following the same per-state split as the MaxErrorState and MinOkState
            // groups.
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "WindowSizeInit";
            _propertyDescriptor.XsdName = "WINDOW-SIZE-INIT";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.windowSizeInit";
            _propertyDescriptor.Description = "Size of the monitoring window of state Init for the E2E state machine.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "WindowSizeInvalid";
            _propertyDescriptor.XsdName = "WINDOW-SIZE-INVALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.windowSizeInvalid";
            _propertyDescriptor.Description = "Size of the monitoring window of state Invalid for the E2E state machine.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            _propertyDescriptor.Name = "WindowSizeValid";
            _propertyDescriptor.XsdName = "WINDOW-SIZE-VALID";
            _propertyDescriptor.QualifiedName = "EndToEndTransformationComSpecProps.windowSizeValid";
            _propertyDescriptor.Description = "Size of the monitoring window of state Valid for the E2E state machine.";
            _propertyDescriptor.LowerMultiplicity = 0;
            _propertyDescriptor.UpperMultiplicity = 1;
            _propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Runs on every call. On the first call it returns the object just filled in, and on later
        // calls the cached one.
        return _typeDescriptor;
      }
    }
  }
}
