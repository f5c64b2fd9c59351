/*
 * Builds a metadata description of the IDiagnosticTroubleCodeProps interface the first time it is
 * requested, then caches it. The description holds its XSD and qualified names, the interface
 * descriptors it realizes, and one property descriptor per model role. Each role records its XML
 * element name, multiplicity, target type, split settings, binding time and life-cycle status. The
 * only entry point is the static TypeDescriptor getter, which stores the result in a private
 * static field and reads the descriptors of related helper classes along the way. Roles marked
 * "removed" are still described, so their LifeCycleStatus is what separates them from live roles.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   ///	This element defines common Dtc properties that can be reused by different DTCs.
   /// </summary>
   public class IDiagnosticTroubleCodePropsHelper
   {
      #region Constructor

      #endregion //Constructor

      #region Attribute

      #endregion //Attribute

      #region Properties

      /// <summary>
      /// Cache for the built descriptor. It is null until TypeDescriptor is first read, and nothing
      /// else in the class writes it, so every later read gets the same instance.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor for <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsHelper"/>.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
        // Builds the descriptor on the first call and returns the cached object afterwards; the
        // result depends on nothing but the static field.
        get
        {
          // The build runs only while the field is still null; after that the getter is a plain
          // field read.
          if (_typeDescriptor == null)
          {
            // The field is assigned before any property is filled in. This lets the self-reference
            // in RealizedInterfaceDescriptors, and any helper lookup that leads back here, receive
            // this same partly built object instead of starting the build again. The wrapped CLR
            // type is the interface, not this helper class.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeProps));
            // XsdName keeps the interface's "I" prefix while QualifiedName below drops it, so a
            // lookup must use the form that matches the name kind it searches by.
            _typeDescriptor.XsdName = "IDiagnosticTroubleCodeProps"; // xsd name
            _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeProps"; // qn name
            _typeDescriptor.Description = @"This element defines common Dtc properties that can be reused by different DTCs.";
            // Flags the described type as an interface, which matches the typeof argument above
            // naming the interface rather than an implementing class.
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // Reads this same getter; because the field was set just above, the call returns the
            // descriptor under construction. Example: on the first read the field is null, gets
            // assigned, and this line adds that very object as the first realized entry. If the
            // assignment came after this line, the getter would call itself again without end.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsHelper.TypeDescriptor); // IDiagnosticTroubleCodeProps
            // Each helper getter read here may run its own lazy build on first touch, so the first
            // read of this descriptor can construct a chain of ancestor descriptors. The ancestors
            // are listed flat, one Add per interface.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor); // IDiagnosticCommonElement
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor); // GalroDorElement
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor); // IPackageableElement
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor); // ICollectableElement
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor); // IIdentifiable
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor); // IMultilanguageReferrable
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor); // IReferrable
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor); // IAutosarReferrableObject
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); // IAutosarObject
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); // IHasVariationPoint

            // AddNew creates the property descriptor inside PropertyDescriptors and returns it.
            // The object is then configured in place and never added again, so each assignment
            // below changes the registered entry.
            Foundation.IPropertyDescriptor propertyDescriptor_AgingAllowed = _typeDescriptor.PropertyDescriptors.AddNew(); // AgingAllowed
            propertyDescriptor_AgingAllowed.Name = "AgingAllowed";
            propertyDescriptor_AgingAllowed.XsdName = "AGING-ALLOWED";
            propertyDescriptor_AgingAllowed.QualifiedName = "DiagnosticTroubleCodeProps.agingAllowed";
            // Apart from the "removed" status, this role gets no target type descriptor, no split
            // key and no binding time.
            propertyDescriptor_AgingAllowed.Description = @"This represents the decision whether aging is allowed for this DiagnosticTroubleCodeProps. [LifeCycleStatus = REMOVED!!!]";
            // Lower 0 with upper 1 makes the role optional and single-valued; the roles with
            // int.MaxValue as upper bound further down are the unbounded lists.
            propertyDescriptor_AgingAllowed.LowerMultiplicity = 0;
            propertyDescriptor_AgingAllowed.UpperMultiplicity = 1;
            propertyDescriptor_AgingAllowed.LifeCycleStatus = @"removed";

            // The Name ends in "Ref", while QualifiedName and Splitkey both use the bare role name
            // "aging".
            Foundation.IPropertyDescriptor propertyDescriptor_AgingRef = _typeDescriptor.PropertyDescriptors.AddNew(); // AgingRef
            propertyDescriptor_AgingRef.Name = "AgingRef";
            propertyDescriptor_AgingRef.XsdName = "AGING-REF";
            propertyDescriptor_AgingRef.QualifiedName = "DiagnosticTroubleCodeProps.aging";
            propertyDescriptor_AgingRef.Description = @"Reference to an aging algorithm in case that an aging/unlearning of the event is allowed.";
            // The target is the object-reference descriptor rather than the aging element itself,
            // so the role holds a reference object.
            propertyDescriptor_AgingRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAgingObjectRefHelper.TypeDescriptor); // IDiagnosticAgingObjectRef
            propertyDescriptor_AgingRef.LowerMultiplicity = 0;
            propertyDescriptor_AgingRef.UpperMultiplicity = 1;
            // In this descriptor every live role with a target reference or list sets IsSplitable
            // with a Splitkey. LegislatedFreezeFrameContentWwhObds is the only removed role that
            // keeps split settings.
            propertyDescriptor_AgingRef.IsSplitable = true;
            propertyDescriptor_AgingRef.Splitkey = @"aging";
            propertyDescriptor_AgingRef.LifeCycleStatus = @"valid";

            // This role and the removed MemoryDestinationRefs point at the same target descriptor;
            // they differ in upper multiplicity (1 versus int.MaxValue) and in status.
            Foundation.IPropertyDescriptor propertyDescriptor_DiagnosticMemoryRef = _typeDescriptor.PropertyDescriptors.AddNew(); // DiagnosticMemoryRef
            propertyDescriptor_DiagnosticMemoryRef.Name = "DiagnosticMemoryRef";
            propertyDescriptor_DiagnosticMemoryRef.XsdName = "DIAGNOSTIC-MEMORY-REF";
            propertyDescriptor_DiagnosticMemoryRef.QualifiedName = "DiagnosticTroubleCodeProps.diagnosticMemory";
            propertyDescriptor_DiagnosticMemoryRef.Description = @"Reference to the applicable DiagnosticMemoryDestination.";
            propertyDescriptor_DiagnosticMemoryRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMemoryDestinationObjectRefHelper.TypeDescriptor); // IDiagnosticMemoryDestinationObjectRef
            propertyDescriptor_DiagnosticMemoryRef.LowerMultiplicity = 0;
            propertyDescriptor_DiagnosticMemoryRef.UpperMultiplicity = 1;
            propertyDescriptor_DiagnosticMemoryRef.IsSplitable = true;
            propertyDescriptor_DiagnosticMemoryRef.Splitkey = @"diagnosticMemory";
            propertyDescriptor_DiagnosticMemoryRef.LifeCycleStatus = @"valid";

            // A removed scalar role with no target type and no split key.
            Foundation.IPropertyDescriptor propertyDescriptor_EnvironmentCaptureToReporting = _typeDescriptor.PropertyDescriptors.AddNew(); // EnvironmentCaptureToReporting
            propertyDescriptor_EnvironmentCaptureToReporting.Name = "EnvironmentCaptureToReporting";
            propertyDescriptor_EnvironmentCaptureToReporting.XsdName = "ENVIRONMENT-CAPTURE-TO-REPORTING";
            propertyDescriptor_EnvironmentCaptureToReporting.QualifiedName = "DiagnosticTroubleCodeProps.environmentCaptureToReporting";
            propertyDescriptor_EnvironmentCaptureToReporting.Description = @"This attribute determines the point in time, when the data actually is captured. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor_EnvironmentCaptureToReporting.LowerMultiplicity = 0;
            propertyDescriptor_EnvironmentCaptureToReporting.UpperMultiplicity = 1;
            propertyDescriptor_EnvironmentCaptureToReporting.LifeCycleStatus = @"removed";

            // The plural Name "ExtendedDataRecords" maps to the singular QualifiedName role
            // "extendedDataRecord"; the element type is a RefConditional descriptor rather than a
            // plain object reference.
            Foundation.IPropertyDescriptor propertyDescriptor_ExtendedDataRecords = _typeDescriptor.PropertyDescriptors.AddNew(); // ExtendedDataRecords
            propertyDescriptor_ExtendedDataRecords.Name = "ExtendedDataRecords";
            propertyDescriptor_ExtendedDataRecords.XsdName = "EXTENDED-DATA-RECORDS";
            propertyDescriptor_ExtendedDataRecords.QualifiedName = "DiagnosticTroubleCodeProps.extendedDataRecord";
            propertyDescriptor_ExtendedDataRecords.Description = @"Defines the links to an extended data class sampler. This property was modified due to atpVariation (DirectedAssociationPattern).";
            propertyDescriptor_ExtendedDataRecords.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExtendedDataRecordRefConditionalHelper.TypeDescriptor); // IDiagnosticExtendedDataRecordRefConditional
            propertyDescriptor_ExtendedDataRecords.LowerMultiplicity = 0;
            // int.MaxValue is used as the unbounded upper multiplicity, so together with the lower
            // bound of 0 any number of entries, including none, is allowed.
            propertyDescriptor_ExtendedDataRecords.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_ExtendedDataRecords.IsSplitable = true;
            // The split key joins two comma-separated paths rooted at the singular role name: the
            // referenced record and the variation point's short label.
            propertyDescriptor_ExtendedDataRecords.Splitkey = @"extendedDataRecord.diagnosticExtendedDataRecord, extendedDataRecord.variationPoint.shortLabel";
            // Every role here whose split key includes a variation-point label also gets a binding
            // time. All of them use preCompileTime except ObdPropss, which uses postBuild.
            propertyDescriptor_ExtendedDataRecords.LatestBindingTime = @"preCompileTime";
            propertyDescriptor_ExtendedDataRecords.LifeCycleStatus = @"valid";

            // A removed counter role, described without a target type like the other removed
            // scalar roles.
            Foundation.IPropertyDescriptor propertyDescriptor_FdcThresholdStorageValue = _typeDescriptor.PropertyDescriptors.AddNew(); // FdcThresholdStorageValue
            propertyDescriptor_FdcThresholdStorageValue.Name = "FdcThresholdStorageValue";
            propertyDescriptor_FdcThresholdStorageValue.XsdName = "FDC-THRESHOLD-STORAGE-VALUE";
            propertyDescriptor_FdcThresholdStorageValue.QualifiedName = "DiagnosticTroubleCodeProps.fdcThresholdStorageValue";
            propertyDescriptor_FdcThresholdStorageValue.Description = @"Threshold to allocate an event memory entry and to capture the Freeze Frame. Unit: none (attribute represents a counter value). [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor_FdcThresholdStorageValue.LowerMultiplicity = 0;
            propertyDescriptor_FdcThresholdStorageValue.UpperMultiplicity = 1;
            propertyDescriptor_FdcThresholdStorageValue.LifeCycleStatus = @"removed";

            // Same shape as ExtendedDataRecords: an unbounded list of conditional references,
            // split by target plus variation-point label and bound at preCompileTime.
            Foundation.IPropertyDescriptor propertyDescriptor_FreezeFrames = _typeDescriptor.PropertyDescriptors.AddNew(); // FreezeFrames
            propertyDescriptor_FreezeFrames.Name = "FreezeFrames";
            propertyDescriptor_FreezeFrames.XsdName = "FREEZE-FRAMES";
            propertyDescriptor_FreezeFrames.QualifiedName = "DiagnosticTroubleCodeProps.freezeFrame";
            propertyDescriptor_FreezeFrames.Description = @"Define the links to a freeze frame class sampler. This property was modified due to atpVariation (DirectedAssociationPattern).";
            propertyDescriptor_FreezeFrames.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticFreezeFrameRefConditionalHelper.TypeDescriptor); // IDiagnosticFreezeFrameRefConditional
            propertyDescriptor_FreezeFrames.LowerMultiplicity = 0;
            propertyDescriptor_FreezeFrames.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_FreezeFrames.IsSplitable = true;
            propertyDescriptor_FreezeFrames.Splitkey = @"freezeFrame.diagnosticFreezeFrame, freezeFrame.variationPoint.shortLabel";
            propertyDescriptor_FreezeFrames.LatestBindingTime = @"preCompileTime";
            propertyDescriptor_FreezeFrames.LifeCycleStatus = @"valid";

            // This role and FreezeFrameContentWwhObdRef share the data-identifier-set
            // object-reference type and are both removed. The live roles
            // LegislatedFreezeFrameContentUdsObds and SnapshotRecordContents use the conditional
            // form of that set reference instead.
            Foundation.IPropertyDescriptor propertyDescriptor_FreezeFrameContentRef = _typeDescriptor.PropertyDescriptors.AddNew(); // FreezeFrameContentRef
            propertyDescriptor_FreezeFrameContentRef.Name = "FreezeFrameContentRef";
            propertyDescriptor_FreezeFrameContentRef.XsdName = "FREEZE-FRAME-CONTENT-REF";
            propertyDescriptor_FreezeFrameContentRef.QualifiedName = "DiagnosticTroubleCodeProps.freezeFrameContent";
            propertyDescriptor_FreezeFrameContentRef.Description = @"This represents the freeze frame layout as a set of DIDs. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor_FreezeFrameContentRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetObjectRefHelper.TypeDescriptor); // IDiagnosticDataIdentifierSetObjectRef
            propertyDescriptor_FreezeFrameContentRef.LowerMultiplicity = 0;
            propertyDescriptor_FreezeFrameContentRef.UpperMultiplicity = 1;
            propertyDescriptor_FreezeFrameContentRef.LifeCycleStatus = @"removed";

            // Identical in type and multiplicity to FreezeFrameContentRef above; only the names
            // and description differ.
            Foundation.IPropertyDescriptor propertyDescriptor_FreezeFrameContentWwhObdRef = _typeDescriptor.PropertyDescriptors.AddNew(); // FreezeFrameContentWwhObdRef
            propertyDescriptor_FreezeFrameContentWwhObdRef.Name = "FreezeFrameContentWwhObdRef";
            propertyDescriptor_FreezeFrameContentWwhObdRef.XsdName = "FREEZE-FRAME-CONTENT-WWH-OBD-REF";
            propertyDescriptor_FreezeFrameContentWwhObdRef.QualifiedName = "DiagnosticTroubleCodeProps.freezeFrameContentWwhObd";
            propertyDescriptor_FreezeFrameContentWwhObdRef.Description = @"This reefrence identifies the layout of the WWH-OBD freeze frame. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor_FreezeFrameContentWwhObdRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetObjectRefHelper.TypeDescriptor); // IDiagnosticDataIdentifierSetObjectRef
            propertyDescriptor_FreezeFrameContentWwhObdRef.LowerMultiplicity = 0;
            propertyDescriptor_FreezeFrameContentWwhObdRef.UpperMultiplicity = 1;
            propertyDescriptor_FreezeFrameContentWwhObdRef.LifeCycleStatus = @"removed";

            // A live scalar role with no TypeDescriptors entry and no split key.
            Foundation.IPropertyDescriptor propertyDescriptor_ImmediateNvDataStorage = _typeDescriptor.PropertyDescriptors.AddNew(); // ImmediateNvDataStorage
            propertyDescriptor_ImmediateNvDataStorage.Name = "ImmediateNvDataStorage";
            propertyDescriptor_ImmediateNvDataStorage.XsdName = "IMMEDIATE-NV-DATA-STORAGE";
            propertyDescriptor_ImmediateNvDataStorage.QualifiedName = "DiagnosticTroubleCodeProps.immediateNvDataStorage";
            // The doubled quotes inside this verbatim string become single quote characters in the
            // stored description.
            propertyDescriptor_ImmediateNvDataStorage.Description = @"Change description for Class immediateNvDataStorage in table ""Table A.111: DiagnosticTroubleCodeProps"": Switch to enable immediate storage triggering of an according event memory entry persistently to NVRAM. true: immediate non-volatile storage triggering on first occurrence and shutdown. false: immediate non-volatile storage triggering on shutdown.";
            propertyDescriptor_ImmediateNvDataStorage.LowerMultiplicity = 0;
            propertyDescriptor_ImmediateNvDataStorage.UpperMultiplicity = 1;
            propertyDescriptor_ImmediateNvDataStorage.LifeCycleStatus = @"valid";

            // The Name ends in "UdsObds" while QualifiedName ends in the singular "UdsObd"; the
            // split key is built on the singular form.
            Foundation.IPropertyDescriptor propertyDescriptor_LegislatedFreezeFrameContentUdsObds = _typeDescriptor.PropertyDescriptors.AddNew(); // LegislatedFreezeFrameContentUdsObds
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.Name = "LegislatedFreezeFrameContentUdsObds";
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.XsdName = "LEGISLATED-FREEZE-FRAME-CONTENT-UDS-OBDS";
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.QualifiedName = "DiagnosticTroubleCodeProps.legislatedFreezeFrameContentUdsObd";
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.Description = @"This reference identifies the layout of legislated freeze frames used for emission related diagnostics over the UDS protocol such as OBDonUDS or WWH-OBD. This property was modified due to atpVariation (DirectedAssociationPattern).";
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetRefConditionalHelper.TypeDescriptor); // IDiagnosticDataIdentifierSetRefConditional
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.LowerMultiplicity = 0;
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.IsSplitable = true;
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.Splitkey = @"legislatedFreezeFrameContentUdsObd.diagnosticDataIdentifierSet, legislatedFreezeFrameContentUdsObd.variationPoint.shortLabel";
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.LatestBindingTime = @"preCompileTime";
            propertyDescriptor_LegislatedFreezeFrameContentUdsObds.LifeCycleStatus = @"valid";

            // Mirrors the UDS role above in target type, multiplicity, split-key pattern and
            // binding time, but is marked removed.
            Foundation.IPropertyDescriptor propertyDescriptor_LegislatedFreezeFrameContentWwhObds = _typeDescriptor.PropertyDescriptors.AddNew(); // LegislatedFreezeFrameContentWwhObds
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.Name = "LegislatedFreezeFrameContentWwhObds";
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.XsdName = "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS";
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.QualifiedName = "DiagnosticTroubleCodeProps.legislatedFreezeFrameContentWwhObd";
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.Description = @"This reference identifies the layout of the WWH-OBD freeze frame. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetRefConditionalHelper.TypeDescriptor); // IDiagnosticDataIdentifierSetRefConditional
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.LowerMultiplicity = 0;
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.IsSplitable = true;
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.Splitkey = @"legislatedFreezeFrameContentWwhObd.diagnosticDataIdentifierSet, legislatedFreezeFrameContentWwhObd.variationPoint.shortLabel";
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.LatestBindingTime = @"preCompileTime";
            propertyDescriptor_LegislatedFreezeFrameContentWwhObds.LifeCycleStatus = @"removed";

            // A live scalar role without a target type or split settings.
            Foundation.IPropertyDescriptor propertyDescriptor_MaxNumberFreezeFrameRecords = _typeDescriptor.PropertyDescriptors.AddNew(); // MaxNumberFreezeFrameRecords
            propertyDescriptor_MaxNumberFreezeFrameRecords.Name = "MaxNumberFreezeFrameRecords";
            propertyDescriptor_MaxNumberFreezeFrameRecords.XsdName = "MAX-NUMBER-FREEZE-FRAME-RECORDS";
            propertyDescriptor_MaxNumberFreezeFrameRecords.QualifiedName = "DiagnosticTroubleCodeProps.maxNumberFreezeFrameRecords";
            propertyDescriptor_MaxNumberFreezeFrameRecords.Description = @"This attribute defines the number of according freeze frame records, which can maximal be stored for this event. Therefore all these freeze frame records have the same freeze frame class.";
            propertyDescriptor_MaxNumberFreezeFrameRecords.LowerMultiplicity = 0;
            propertyDescriptor_MaxNumberFreezeFrameRecords.UpperMultiplicity = 1;
            propertyDescriptor_MaxNumberFreezeFrameRecords.LifeCycleStatus = @"valid";

            // A removed unbounded list of plain object references; unlike the live lists it has
            // neither a split key nor a binding time.
            Foundation.IPropertyDescriptor propertyDescriptor_MemoryDestinationRefs = _typeDescriptor.PropertyDescriptors.AddNew(); // MemoryDestinationRefs
            propertyDescriptor_MemoryDestinationRefs.Name = "MemoryDestinationRefs";
            propertyDescriptor_MemoryDestinationRefs.XsdName = "MEMORY-DESTINATION-REFS";
            propertyDescriptor_MemoryDestinationRefs.QualifiedName = "DiagnosticTroubleCodeProps.memoryDestination";
            propertyDescriptor_MemoryDestinationRefs.Description = @"The event destination assigns events to none, one or multiple origins. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor_MemoryDestinationRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMemoryDestinationObjectRefHelper.TypeDescriptor); // IDiagnosticMemoryDestinationObjectRef
            propertyDescriptor_MemoryDestinationRefs.LowerMultiplicity = 0;
            propertyDescriptor_MemoryDestinationRefs.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_MemoryDestinationRefs.LifeCycleStatus = @"removed";

            // Name and XsdName keep the trailing s as written ("ObdPropss", "OBD-PROPSS") while
            // QualifiedName is "obdProps", so lookups must use the exact string for the name kind
            // in use.
            Foundation.IPropertyDescriptor propertyDescriptor_ObdPropss = _typeDescriptor.PropertyDescriptors.AddNew(); // ObdPropss
            propertyDescriptor_ObdPropss.Name = "ObdPropss";
            propertyDescriptor_ObdPropss.XsdName = "OBD-PROPSS";
            propertyDescriptor_ObdPropss.QualifiedName = "DiagnosticTroubleCodeProps.obdProps";
            propertyDescriptor_ObdPropss.Description = @"This aggregation is used to define OBD-relevant properties for a Diagnostic Trouble Code The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
            // Unlike the reference roles, the target here is the OBD props element descriptor
            // itself, not an object-reference wrapper.
            propertyDescriptor_ObdPropss.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeObdPropsHelper.TypeDescriptor); // IDiagnosticTroubleCodeObdProps
            propertyDescriptor_ObdPropss.LowerMultiplicity = 0;
            propertyDescriptor_ObdPropss.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_ObdPropss.IsSplitable = true;
            // The first split path is the bare role "obdProps" with no sub-path, which matches a
            // target that is the aggregated element itself.
            propertyDescriptor_ObdPropss.Splitkey = @"obdProps, obdProps.variationPoint.shortLabel";
            // The only postBuild binding time in this descriptor.
            propertyDescriptor_ObdPropss.LatestBindingTime = @"postBuild";
            propertyDescriptor_ObdPropss.LifeCycleStatus = @"valid";

            // A single optional value typed by the positive-integer variation-point descriptor; it
            // carries a binding time although it is neither a list nor splitable.
            Foundation.IPropertyDescriptor propertyDescriptor_Priority = _typeDescriptor.PropertyDescriptors.AddNew(); // Priority
            propertyDescriptor_Priority.Name = "Priority";
            propertyDescriptor_Priority.XsdName = "PRIORITY";
            propertyDescriptor_Priority.QualifiedName = "DiagnosticTroubleCodeProps.priority";
            propertyDescriptor_Priority.Description = @"Priority of the event, in view of full event buffer. A lower value means higher priority.";
            propertyDescriptor_Priority.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor); // IPositiveIntegerValueVariationPoint
            propertyDescriptor_Priority.LowerMultiplicity = 0;
            propertyDescriptor_Priority.UpperMultiplicity = 1;
            propertyDescriptor_Priority.LatestBindingTime = @"preCompileTime";
            propertyDescriptor_Priority.LifeCycleStatus = @"valid";

            // A live scalar role without a target type, split key or binding time.
            Foundation.IPropertyDescriptor propertyDescriptor_Significance = _typeDescriptor.PropertyDescriptors.AddNew(); // Significance
            propertyDescriptor_Significance.Name = "Significance";
            propertyDescriptor_Significance.XsdName = "SIGNIFICANCE";
            propertyDescriptor_Significance.QualifiedName = "DiagnosticTroubleCodeProps.significance";
            propertyDescriptor_Significance.Description = @"Significance of the event, which indicates additional information concerning fault classification and resolution.";
            propertyDescriptor_Significance.LowerMultiplicity = 0;
            propertyDescriptor_Significance.UpperMultiplicity = 1;
            propertyDescriptor_Significance.LifeCycleStatus = @"valid";

            // Same layout as LegislatedFreezeFrameContentUdsObds: conditional data-identifier-set
            // references, unbounded, split by set and variation-point label, bound at
            // preCompileTime.
            Foundation.IPropertyDescriptor propertyDescriptor_SnapshotRecordContents = _typeDescriptor.PropertyDescriptors.AddNew(); // SnapshotRecordContents
            propertyDescriptor_SnapshotRecordContents.Name = "SnapshotRecordContents";
            propertyDescriptor_SnapshotRecordContents.XsdName = "SNAPSHOT-RECORD-CONTENTS";
            propertyDescriptor_SnapshotRecordContents.QualifiedName = "DiagnosticTroubleCodeProps.snapshotRecordContent";
            propertyDescriptor_SnapshotRecordContents.Description = @"This represents the freeze frame layout as a set of DIDs. This property was modified due to atpVariation (DirectedAssociationPattern).";
            propertyDescriptor_SnapshotRecordContents.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetRefConditionalHelper.TypeDescriptor); // IDiagnosticDataIdentifierSetRefConditional
            propertyDescriptor_SnapshotRecordContents.LowerMultiplicity = 0;
            propertyDescriptor_SnapshotRecordContents.UpperMultiplicity = int.MaxValue;
            propertyDescriptor_SnapshotRecordContents.IsSplitable = true;
            propertyDescriptor_SnapshotRecordContents.Splitkey = @"snapshotRecordContent.diagnosticDataIdentifierSet, snapshotRecordContent.variationPoint.shortLabel";
            propertyDescriptor_SnapshotRecordContents.LatestBindingTime = @"preCompileTime";
            propertyDescriptor_SnapshotRecordContents.LifeCycleStatus = @"valid";

          }
          // Every call returns the same cached instance, so a change made through the returned
          // object is seen by all later readers.
          return _typeDescriptor;
        }
      }

      #endregion //Properties

      #region Methods

      #endregion //Methods
   }
}
