/*
 * Builds one metadata descriptor for the IBswInternalBehavior interface on first request and
 * caches it in a static field for all later callers. The getter first fills in the descriptor's
 * own names, description, interface flag and status. It then lists the interface descriptors it
 * realizes, read from the TypeDescriptor properties of other helper classes, and appends
 * twenty-two property descriptors, one per aggregated role. Each property descriptor records a
 * role name, an upper-case XML element name, a qualified model name, the element types the role
 * may hold, a multiplicity, a split key and a life cycle status. Most of them also record a
 * binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Has no instance state; all its behaviour lives in the static cache field and the static
    /// TypeDescriptor property that fills it.
    /// </summary>
    public class IBswInternalBehaviorHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor and afterwards holds the same
        /// descriptor object. Every caller gets one shared instance, so a change one caller makes
        /// to it is visible to all others.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the cached descriptor and builds it only when the field is still null. The null
        /// check is the only guard, so the construction block runs exactly when no descriptor has
        /// been stored yet.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The whole construction below is skipped once the field is set; later calls fall
                // straight through to the return.
                if (_typeDescriptor == null)
                {
                    // The new descriptor is stored in the field before any detail is set. This
                    // lets the self-reference read further down return this same object instead of
                    // entering the construction block again.
                    _typeDescriptor = new TypeDescriptor(typeof (IBswInternalBehavior));
                    // The XSD name keeps the interface prefix, while the qualified name is the
                    // plain model class name. The property descriptors below use upper-case
                    // hyphenated element names for their XSD names instead.
                    _typeDescriptor.XsdName = "IBswInternalBehavior";
                    _typeDescriptor.QualifiedName = "BswInternalBehavior";
                    _typeDescriptor.Description = "Specifies the behavior of a BSW module or a BSW cluster w.r.t. the code entities visible by the BSW Scheduler. It is possible to have several different BswInternalBehaviors referring to the same BswModuleDescription.";
                    // Marks the described type as an interface, in line with the
                    // typeof(IBswInternalBehavior) argument passed to the constructor above.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter, but the field is already
                    // non-null, so it returns the descriptor still under construction. The
                    // descriptor therefore lists itself as the first of ten realized interfaces.
                    // If the field were assigned only after all the setup, this read would recurse
                    // without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The other nine realized interfaces come from other helpers' TypeDescriptor
                    // properties, read one after another in the order written here during the
                    // first build of this descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each AddNew call returns a property descriptor that is configured through a
                    // local variable. The same sequence repeats for every role below: name, XSD
                    // name, qualified name, description, accepted element types, multiplicity,
                    // split flag, split key, binding time and status.
                    var typeDescriptorPropDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc0.Name = "ArTypedPerInstanceMemorys";
                    typeDescriptorPropDesc0.XsdName = "AR-TYPED-PER-INSTANCE-MEMORYS";
                    typeDescriptorPropDesc0.QualifiedName = "BswInternalBehavior.arTypedPerInstanceMemory";
                    typeDescriptorPropDesc0.Description = "Defines an AUTOSAR typed memory-block that needs to be available for each instance of the Basic Software Module. The aggregation of arTypedPerInstanceMemory is subject to variability with the purpose to support variability in the Basic Software Modules implementations. Typically different algorithms in the implementation are requiring different number of memory objects.";
                    // Elements of this role are typed by the variable data prototype descriptor,
                    // while the per-instance parameter role further down uses the parameter data
                    // prototype descriptor.
                    typeDescriptorPropDesc0.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
                    // Every role in this descriptor has lower bound 0 and upper bound
                    // int.MaxValue, so a behavior may hold none, one or any number of elements in
                    // each role. For example, both zero and five typed per-instance memories fall
                    // within these bounds.
                    typeDescriptorPropDesc0.LowerMultiplicity = 0;
                    typeDescriptorPropDesc0.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc0.IsSplitable = true;
                    // The split key is a comma-separated list of two paths: the element's
                    // shortName, then the shortLabel of its variation point.
                    typeDescriptorPropDesc0.Splitkey = "arTypedPerInstanceMemory.shortName, arTypedPerInstanceMemory.variationPoint.shortLabel";
                    // Most roles here set preCompileTime as their latest binding time.
                    // IncludedDataTypeSets, IncludedModeDeclarationGroupSets and
                    // VariationPointProxys assign no binding time at all.
                    typeDescriptorPropDesc0.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc0.LifeCycleStatus = "valid";
                    // Policy roles such as this one start their split key with the bare role name
                    // instead of a shortName path. Here that is "bswPerInstanceMemoryPolicy",
                    // followed by its variation point short label.
                    var typeDescriptorPropDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc1.Name = "BswPerInstanceMemoryPolicys";
                    typeDescriptorPropDesc1.XsdName = "BSW-PER-INSTANCE-MEMORY-POLICYS";
                    typeDescriptorPropDesc1.QualifiedName = "BswInternalBehavior.bswPerInstanceMemoryPolicy";
                    typeDescriptorPropDesc1.Description = "Policy for a arTypedPerInstanceMemory The policy selects the options of the Schedule Manager API generation.";
                    // Accepts only the per-instance memory policy descriptor as element type.
                    typeDescriptorPropDesc1.TypeDescriptors.Add(IBswPerInstanceMemoryPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc1.LowerMultiplicity = 0;
                    typeDescriptorPropDesc1.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc1.IsSplitable = true;
                    typeDescriptorPropDesc1.Splitkey = "bswPerInstanceMemoryPolicy, bswPerInstanceMemoryPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc1.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc1.LifeCycleStatus = "valid";
                    // Has the same shape as the previous policy role; its elements are typed by
                    // the client policy helper's descriptor.
                    var typeDescriptorPropDesc2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc2.Name = "ClientPolicys";
                    typeDescriptorPropDesc2.XsdName = "CLIENT-POLICYS";
                    typeDescriptorPropDesc2.QualifiedName = "BswInternalBehavior.clientPolicy";
                    typeDescriptorPropDesc2.Description = "Policy for a requiredClientServerEntry. The policy selects the options of the Schedule Manager API generation.";
                    typeDescriptorPropDesc2.TypeDescriptors.Add(IBswClientPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc2.LowerMultiplicity = 0;
                    typeDescriptorPropDesc2.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc2.IsSplitable = true;
                    // Again pairs the bare role name with the variation point short label, as
                    // every policy role in this descriptor does.
                    typeDescriptorPropDesc2.Splitkey = "clientPolicy, clientPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc2.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc2.LifeCycleStatus = "valid";
                    // Exclusive area policies follow the same policy pattern, with preCompileTime
                    // binding and a two-part split key.
                    var typeDescriptorPropDesc3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc3.Name = "ExclusiveAreaPolicys";
                    typeDescriptorPropDesc3.XsdName = "EXCLUSIVE-AREA-POLICYS";
                    typeDescriptorPropDesc3.QualifiedName = "BswInternalBehavior.exclusiveAreaPolicy";
                    typeDescriptorPropDesc3.Description = "Policy for an ExclusiveArea in this BswInternalBehavior. The policy selects the options of the Schedule Manager API generation.";
                    typeDescriptorPropDesc3.TypeDescriptors.Add(IBswExclusiveAreaPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc3.LowerMultiplicity = 0;
                    typeDescriptorPropDesc3.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc3.IsSplitable = true;
                    typeDescriptorPropDesc3.Splitkey = "exclusiveAreaPolicy, exclusiveAreaPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc3.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc3.LifeCycleStatus = "valid";
                    // This role and the next carry a single-path split key with no variation point
                    // label. They also leave LatestBindingTime unset, so that property keeps
                    // whatever value the new descriptor already had.
                    var typeDescriptorPropDesc4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc4.Name = "IncludedDataTypeSets";
                    typeDescriptorPropDesc4.XsdName = "INCLUDED-DATA-TYPE-SETS";
                    typeDescriptorPropDesc4.QualifiedName = "BswInternalBehavior.includedDataTypeSet";
                    typeDescriptorPropDesc4.Description = "The includedDataTypeSet is used by a basic software module for its implementation.";
                    typeDescriptorPropDesc4.TypeDescriptors.Add(IIncludedDataTypeSetHelper.TypeDescriptor);
                    typeDescriptorPropDesc4.LowerMultiplicity = 0;
                    typeDescriptorPropDesc4.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc4.IsSplitable = true;
                    // The split key is just the role name, with no second path after a comma.
                    typeDescriptorPropDesc4.Splitkey = "includedDataTypeSet";
                    typeDescriptorPropDesc4.LifeCycleStatus = "valid";
                    // Included mode declaration group sets mirror the included data type sets: a
                    // single-path key and no binding time.
                    var typeDescriptorPropDesc5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc5.Name = "IncludedModeDeclarationGroupSets";
                    typeDescriptorPropDesc5.XsdName = "INCLUDED-MODE-DECLARATION-GROUP-SETS";
                    typeDescriptorPropDesc5.QualifiedName = "BswInternalBehavior.includedModeDeclarationGroupSet";
                    typeDescriptorPropDesc5.Description = "This aggregation represents the included ModeDeclarationGroups";
                    typeDescriptorPropDesc5.TypeDescriptors.Add(IIncludedModeDeclarationGroupSetHelper.TypeDescriptor);
                    typeDescriptorPropDesc5.LowerMultiplicity = 0;
                    typeDescriptorPropDesc5.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc5.IsSplitable = true;
                    typeDescriptorPropDesc5.Splitkey = "includedModeDeclarationGroupSet";
                    typeDescriptorPropDesc5.LifeCycleStatus = "valid";
                    // Holds per-point policies; the triggering points themselves are a separate
                    // role further down, keyed by shortName rather than by the bare role name.
                    var typeDescriptorPropDesc6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc6.Name = "InternalTriggeringPointPolicys";
                    typeDescriptorPropDesc6.XsdName = "INTERNAL-TRIGGERING-POINT-POLICYS";
                    typeDescriptorPropDesc6.QualifiedName = "BswInternalBehavior.internalTriggeringPointPolicy";
                    typeDescriptorPropDesc6.Description = "Policy for an internalTriggeringPoint in this BswInternalBehavior.. The policy selects the options of the Schedule Manager API generation.";
                    typeDescriptorPropDesc6.TypeDescriptors.Add(IBswInternalTriggeringPointPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc6.LowerMultiplicity = 0;
                    typeDescriptorPropDesc6.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc6.IsSplitable = true;
                    typeDescriptorPropDesc6.Splitkey = "internalTriggeringPointPolicy, internalTriggeringPointPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc6.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc6.LifeCycleStatus = "valid";
                    // Parameter policies follow the policy pattern; they relate to the
                    // per-instance parameter role added later in this getter.
                    var typeDescriptorPropDesc7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc7.Name = "ParameterPolicys";
                    typeDescriptorPropDesc7.XsdName = "PARAMETER-POLICYS";
                    typeDescriptorPropDesc7.QualifiedName = "BswInternalBehavior.parameterPolicy";
                    typeDescriptorPropDesc7.Description = "Policy for a perInstanceParameter in this BswInternalBehavior. The policy selects the options of the Schedule Manager API generation.";
                    typeDescriptorPropDesc7.TypeDescriptors.Add(IBswParameterPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc7.LowerMultiplicity = 0;
                    typeDescriptorPropDesc7.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc7.IsSplitable = true;
                    typeDescriptorPropDesc7.Splitkey = "parameterPolicy, parameterPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc7.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc7.LifeCycleStatus = "valid";
                    // Released trigger policies use the same two-part split key built from the
                    // role name and the variation point short label.
                    var typeDescriptorPropDesc8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc8.Name = "ReleasedTriggerPolicys";
                    typeDescriptorPropDesc8.XsdName = "RELEASED-TRIGGER-POLICYS";
                    typeDescriptorPropDesc8.QualifiedName = "BswInternalBehavior.releasedTriggerPolicy";
                    typeDescriptorPropDesc8.Description = "Policy for a releasedTrigger. The policy selects the options of the Schedule Manager API generation.";
                    typeDescriptorPropDesc8.TypeDescriptors.Add(IBswReleasedTriggerPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc8.LowerMultiplicity = 0;
                    typeDescriptorPropDesc8.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc8.IsSplitable = true;
                    typeDescriptorPropDesc8.Splitkey = "releasedTriggerPolicy, releasedTriggerPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc8.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc8.LifeCycleStatus = "valid";
                    // Send policies accept only the data send policy descriptor as element type.
                    var typeDescriptorPropDesc9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc9.Name = "SendPolicys";
                    typeDescriptorPropDesc9.XsdName = "SEND-POLICYS";
                    typeDescriptorPropDesc9.QualifiedName = "BswInternalBehavior.sendPolicy";
                    typeDescriptorPropDesc9.Description = "Policy for a providedData. The policy selects the options of the Schedule Manager API generation.";
                    typeDescriptorPropDesc9.TypeDescriptors.Add(IBswDataSendPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc9.LowerMultiplicity = 0;
                    typeDescriptorPropDesc9.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc9.IsSplitable = true;
                    typeDescriptorPropDesc9.Splitkey = "sendPolicy, sendPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc9.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc9.LifeCycleStatus = "valid";
                    // Variation point proxies use a split key with only the shortName path and,
                    // like the two included-set roles, are given no binding time.
                    var typeDescriptorPropDesc10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc10.Name = "VariationPointProxys";
                    typeDescriptorPropDesc10.XsdName = "VARIATION-POINT-PROXYS";
                    typeDescriptorPropDesc10.QualifiedName = "BswInternalBehavior.variationPointProxy";
                    typeDescriptorPropDesc10.Description = "Proxy of a variation points in the C/C++ implementation.";
                    typeDescriptorPropDesc10.TypeDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor);
                    typeDescriptorPropDesc10.LowerMultiplicity = 0;
                    typeDescriptorPropDesc10.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc10.IsSplitable = true;
                    typeDescriptorPropDesc10.Splitkey = "variationPointProxy.shortName";
                    typeDescriptorPropDesc10.LifeCycleStatus = "valid";
                    // Holds the internal triggering points themselves. Their split key is
                    // shortName plus variation point short label, unlike the policy role for the
                    // same points, which keys on the bare role name.
                    var typeDescriptorPropDesc11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc11.Name = "InternalTriggeringPoints";
                    typeDescriptorPropDesc11.XsdName = "INTERNAL-TRIGGERING-POINTS";
                    typeDescriptorPropDesc11.QualifiedName = "BswInternalBehavior.internalTriggeringPoint";
                    typeDescriptorPropDesc11.Description = "An internal triggering point.";
                    typeDescriptorPropDesc11.TypeDescriptors.Add(IBswInternalTriggeringPointHelper.TypeDescriptor);
                    typeDescriptorPropDesc11.LowerMultiplicity = 0;
                    typeDescriptorPropDesc11.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc11.IsSplitable = true;
                    typeDescriptorPropDesc11.Splitkey = "internalTriggeringPoint.shortName, internalTriggeringPoint.variationPoint.shortLabel";
                    typeDescriptorPropDesc11.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc11.LifeCycleStatus = "valid";
                    // A role may list several accepted element types. This one accepts three
                    // alternatives: called, interrupt and schedulable entity descriptors.
                    var typeDescriptorPropDesc12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc12.Name = "Entitys";
                    typeDescriptorPropDesc12.XsdName = "ENTITYS";
                    typeDescriptorPropDesc12.QualifiedName = "BswInternalBehavior.entity";
                    typeDescriptorPropDesc12.Description = "A code entity for which the behavior is described";
                    // All three alternatives are added to one TypeDescriptors list of a single
                    // property descriptor rather than producing three separate roles.
                    typeDescriptorPropDesc12.TypeDescriptors.Add(IBswCalledEntityHelper.TypeDescriptor);
                    typeDescriptorPropDesc12.TypeDescriptors.Add(IBswInterruptEntityHelper.TypeDescriptor);
                    typeDescriptorPropDesc12.TypeDescriptors.Add(IBswSchedulableEntityHelper.TypeDescriptor);
                    typeDescriptorPropDesc12.LowerMultiplicity = 0;
                    typeDescriptorPropDesc12.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc12.IsSplitable = true;
                    typeDescriptorPropDesc12.Splitkey = "entity.shortName, entity.variationPoint.shortLabel";
                    typeDescriptorPropDesc12.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc12.LifeCycleStatus = "valid";
                    // Events accept twelve alternative element types, from asynchronous server
                    // call returns through timing events. Supporting another event kind for this
                    // role means adding its helper descriptor to this list.
                    var typeDescriptorPropDesc13 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc13.Name = "Events";
                    typeDescriptorPropDesc13.XsdName = "EVENTS";
                    typeDescriptorPropDesc13.QualifiedName = "BswInternalBehavior.event";
                    typeDescriptorPropDesc13.Description = "An event required by this module behavior.";
                    // The twelve event descriptors are added one per line; the role's split key
                    // and binding time apply to all of them alike.
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswBackgroundEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswDataReceivedEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswExternalTriggerOccurredEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswInternalTriggerOccurredEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswInterruptEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswModeManagerErrorEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswModeSwitchEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswModeSwitchedAckEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswOperationInvokedEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswOsTaskExecutionEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.TypeDescriptors.Add(IBswTimingEventHelper.TypeDescriptor);
                    typeDescriptorPropDesc13.LowerMultiplicity = 0;
                    typeDescriptorPropDesc13.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc13.IsSplitable = true;
                    typeDescriptorPropDesc13.Splitkey = "event.shortName, event.variationPoint.shortLabel";
                    typeDescriptorPropDesc13.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc13.LifeCycleStatus = "valid";
                    // Trigger direct implementations follow the policy-style split key of role
                    // name plus variation point short label.
                    var typeDescriptorPropDesc14 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc14.Name = "TriggerDirectImplementations";
                    typeDescriptorPropDesc14.XsdName = "TRIGGER-DIRECT-IMPLEMENTATIONS";
                    typeDescriptorPropDesc14.QualifiedName = "BswInternalBehavior.triggerDirectImplementation";
                    typeDescriptorPropDesc14.Description = "Specifies a trigger to be directly implemented via OS calls.";
                    typeDescriptorPropDesc14.TypeDescriptors.Add(IBswTriggerDirectImplementationHelper.TypeDescriptor);
                    typeDescriptorPropDesc14.LowerMultiplicity = 0;
                    typeDescriptorPropDesc14.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc14.IsSplitable = true;
                    typeDescriptorPropDesc14.Splitkey = "triggerDirectImplementation, triggerDirectImplementation.variationPoint.shortLabel";
                    typeDescriptorPropDesc14.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc14.LifeCycleStatus = "valid";
                    // Mode sender policies use the same layout as the other policy roles, with a
                    // single accepted element type.
                    var typeDescriptorPropDesc15 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc15.Name = "ModeSenderPolicys";
                    typeDescriptorPropDesc15.XsdName = "MODE-SENDER-POLICYS";
                    typeDescriptorPropDesc15.QualifiedName = "BswInternalBehavior.modeSenderPolicy";
                    typeDescriptorPropDesc15.Description = "Implementation policy for providing a mode group.";
                    typeDescriptorPropDesc15.TypeDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc15.LowerMultiplicity = 0;
                    typeDescriptorPropDesc15.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc15.IsSplitable = true;
                    typeDescriptorPropDesc15.Splitkey = "modeSenderPolicy, modeSenderPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc15.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc15.LifeCycleStatus = "valid";
                    // Mode receiver policies use the same layout as the sender policies above,
                    // with their own receiver policy element type.
                    var typeDescriptorPropDesc16 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc16.Name = "ModeReceiverPolicys";
                    typeDescriptorPropDesc16.XsdName = "MODE-RECEIVER-POLICYS";
                    typeDescriptorPropDesc16.QualifiedName = "BswInternalBehavior.modeReceiverPolicy";
                    typeDescriptorPropDesc16.Description = "Implementation policy for the reception of mode switches.";
                    typeDescriptorPropDesc16.TypeDescriptors.Add(IBswModeReceiverPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc16.LowerMultiplicity = 0;
                    typeDescriptorPropDesc16.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc16.IsSplitable = true;
                    typeDescriptorPropDesc16.Splitkey = "modeReceiverPolicy, modeReceiverPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc16.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc16.LifeCycleStatus = "valid";
                    // Service dependencies use a deeper split key path that goes through ident to
                    // reach the shortName, then the variation point short label.
                    var typeDescriptorPropDesc17 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc17.Name = "ServiceDependencys";
                    typeDescriptorPropDesc17.XsdName = "SERVICE-DEPENDENCYS";
                    typeDescriptorPropDesc17.QualifiedName = "BswInternalBehavior.serviceDependency";
                    typeDescriptorPropDesc17.Description = "Defines the requirements on AUTOSAR Services for a particular item. The aggregation is subject to variability with the purpose to support the conditional existence of ServiceNeeds. The aggregation is splitable in order to support that ServiceNeeds might be provided in later development steps.";
                    typeDescriptorPropDesc17.TypeDescriptors.Add(IBswServiceDependencyHelper.TypeDescriptor);
                    typeDescriptorPropDesc17.LowerMultiplicity = 0;
                    typeDescriptorPropDesc17.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc17.IsSplitable = true;
                    // This is the only split key here with a three-step first path,
                    // "serviceDependency.ident.shortName".
                    typeDescriptorPropDesc17.Splitkey = "serviceDependency.ident.shortName, serviceDependency.variationPoint.shortLabel";
                    typeDescriptorPropDesc17.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc17.LifeCycleStatus = "valid";
                    // Per-instance parameters are typed by the parameter data prototype descriptor
                    // and keyed by shortName plus variation point short label.
                    var typeDescriptorPropDesc18 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc18.Name = "PerInstanceParameters";
                    typeDescriptorPropDesc18.XsdName = "PER-INSTANCE-PARAMETERS";
                    typeDescriptorPropDesc18.QualifiedName = "BswInternalBehavior.perInstanceParameter";
                    typeDescriptorPropDesc18.Description = "Describes a read only memory object containing characteristic value(s) needed by this BswInternalBehavior. The role name perInstanceParameter is chosen in analogy to the similar role in the context of SwcInternalBehavior. In contrast to constantMemory, this object is not allocated locally by the modules code, but by the BSW Scheduler and it is accessed from the BSW module via the BSW Scheduler API. The main use case is the support of software emulation of calibration data. The aggregation is subject to variability with the purpose to support implementation variants.";
                    typeDescriptorPropDesc18.TypeDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
                    typeDescriptorPropDesc18.LowerMultiplicity = 0;
                    typeDescriptorPropDesc18.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc18.IsSplitable = true;
                    typeDescriptorPropDesc18.Splitkey = "perInstanceParameter.shortName, perInstanceParameter.variationPoint.shortLabel";
                    typeDescriptorPropDesc18.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc18.LifeCycleStatus = "valid";
                    // Scheduler name prefixes are named elements, so their split key starts from
                    // shortName like the entity and event roles.
                    var typeDescriptorPropDesc19 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc19.Name = "SchedulerNamePrefixs";
                    typeDescriptorPropDesc19.XsdName = "SCHEDULER-NAME-PREFIXS";
                    typeDescriptorPropDesc19.QualifiedName = "BswInternalBehavior.schedulerNamePrefix";
                    typeDescriptorPropDesc19.Description = "Optional definition of one or more prefixes to be used for the BswScheduler.";
                    typeDescriptorPropDesc19.TypeDescriptors.Add(IBswSchedulerNamePrefixHelper.TypeDescriptor);
                    typeDescriptorPropDesc19.LowerMultiplicity = 0;
                    typeDescriptorPropDesc19.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc19.IsSplitable = true;
                    typeDescriptorPropDesc19.Splitkey = "schedulerNamePrefix.shortName, schedulerNamePrefix.variationPoint.shortLabel";
                    typeDescriptorPropDesc19.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc19.LifeCycleStatus = "valid";
                    // Only the queued data reception policy descriptor is registered as an
                    // accepted element type for reception policies.
                    var typeDescriptorPropDesc20 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc20.Name = "ReceptionPolicys";
                    typeDescriptorPropDesc20.XsdName = "RECEPTION-POLICYS";
                    typeDescriptorPropDesc20.QualifiedName = "BswInternalBehavior.receptionPolicy";
                    typeDescriptorPropDesc20.Description = "Data reception policy for inter-partition and/or inter-core communication.";
                    typeDescriptorPropDesc20.TypeDescriptors.Add(IBswQueuedDataReceptionPolicyHelper.TypeDescriptor);
                    typeDescriptorPropDesc20.LowerMultiplicity = 0;
                    typeDescriptorPropDesc20.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc20.IsSplitable = true;
                    typeDescriptorPropDesc20.Splitkey = "receptionPolicy, receptionPolicy.variationPoint.shortLabel";
                    typeDescriptorPropDesc20.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc20.LifeCycleStatus = "valid";
                    // Distinguished partitions are the last of the twenty-two property
                    // descriptors, added under the local variable with suffix 21.
                    var typeDescriptorPropDesc21 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPropDesc21.Name = "DistinguishedPartitions";
                    typeDescriptorPropDesc21.XsdName = "DISTINGUISHED-PARTITIONS";
                    typeDescriptorPropDesc21.QualifiedName = "BswInternalBehavior.distinguishedPartition";
                    typeDescriptorPropDesc21.Description = "Indicates an abstract partition context in which the enclosing BswModuleEntity can be executed.";
                    typeDescriptorPropDesc21.TypeDescriptors.Add(IBswDistinguishedPartitionHelper.TypeDescriptor);
                    typeDescriptorPropDesc21.LowerMultiplicity = 0;
                    typeDescriptorPropDesc21.UpperMultiplicity = int.MaxValue;
                    typeDescriptorPropDesc21.IsSplitable = true;
                    // Keyed like the other named-element roles, by shortName and then variation
                    // point short label.
                    typeDescriptorPropDesc21.Splitkey = "distinguishedPartition.shortName, distinguishedPartition.variationPoint.shortLabel";
                    typeDescriptorPropDesc21.LatestBindingTime = "preCompileTime";
                    typeDescriptorPropDesc21.LifeCycleStatus = "valid";
                }
                // Returns the same object on every call. On the first call it is fully populated
                // before this return, although the self-reference read during construction
                // received it while it was still partly filled.
                return _typeDescriptor;
            }
        }
    }
}
