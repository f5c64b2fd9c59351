/*
 * Models a consumed event group as one node in an AUTOSAR model tree. It provides short-name
 * lookup, visitor traversal, deletion, name-based property access and an XML round trip. Scalar
 * values are held as strings that pass a facet check, which reports to the shared validator but
 * never blocks the assignment. The collections and the endpoint reference are created on first
 * access with this object as owner, while SdClientConfig and VariationPoint are assigned
 * explicitly and reparented when set. WriteElementsAsXml and ReadElementsFromXml handle the
 * class's own elements in one fixed order after the base class handles the inherited ones, so
 * reading relies on input that follows that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element represents an event-group to which the service consumer wants to subscribe.
    /// </summary>
    public class ConsumedEventGroup : AutosarIdentifiableObject, IConsumedEventGroup
    {
        /// <summary>
        /// The collection and reference backing fields stay null until their getter first runs.
        /// From then on the getter returns that same instance, so callers never see null from those
        /// properties.
        /// </summary>
        private IApplicationEndpointObjectRef _applicationEndpointRef;
        /// <summary>
        /// Scalar values are kept as raw text. Null means the element is absent and is not written
        /// out, while an empty string is still written as an empty element.
        /// </summary>
        private string _autoRequire;
        private string _eventGroupIdentifier;
        private IApplicationEndpointRefConditionalCollection _eventMulticastAddresss;
        private string _instanceIdentifier;
        private IPduActivationRoutingGroupCollection _pduActivationRoutingGroups;
        private string _priority;
        private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs;
        /// <summary>
        /// Unlike the lazily created members, this field and _variationPoint are only filled by
        /// assignment or by the Create methods, so they can be null.
        /// </summary>
        private ISdClientConfig _sdClientConfig;
        private ISomeipSdClientEventGroupTimingConfigRefConditionalCollection _sdClientTimerConfigs;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// One descriptor is shared by all instances; it is filled on the first access to
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The constructor of the <see cref="ConsumedEventGroup"/> class.
        /// </summary>
        public ConsumedEventGroup()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="ConsumedEventGroup"/>.
        /// </summary>
        /// <param name="parent">The owning parent object for the new instance.</param>
        public ConsumedEventGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="ConsumedEventGroup"/>.
        /// </summary>
        /// <param name="shortName">The <see cref="IAutosarReferrableObject.ShortName"/> to be used for the new instance.</param>
        public ConsumedEventGroup(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets the value of property <c>APPLICATION-ENDPOINT-REF</c>.
        /// </summary>
        public IApplicationEndpointObjectRef ApplicationEndpointRef
        {
            get
            {
                // The first read creates the reference with this object as owner, so the property
                // never returns null. For that reason WriteElementsAsXml tests its TargetPath
                // rather than null to decide whether to emit it.
                if (null == _applicationEndpointRef)
                {
                    _applicationEndpointRef = new ApplicationEndpointObjectRef(this);
                }

                return _applicationEndpointRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of property <c>AUTO-REQUIRE</c>.
        /// This attribute determines whether a service has to be offered in order to satisfy
        /// a service session (auto requires) or whether it's also possible to receive offers for
        /// that session from other service instances (manual offers)
        /// Semantic information: The value is expected to be constant over the lifetime of the element. This value indicates the pattern for correct data.
        /// </summary>
        public string AutoRequire
        {
            get { return _autoRequire; }

            set
            {
                // A failed check only submits a pattern-constraint message to the validator.
                // Execution continues and the value is stored anyway, so text that fails the check
                // can be held and later written to XML.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message carries ElementPath and the property name, so the report can be
                    // traced back to this element and field.
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                    ElementPath,
                                    "AutoRequire", value));
                }

                _autoRequire = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of property <c>EVENT-GROUP-IDENTIFIER</c>.
        /// This attribute determines the event group identifier the service listens to. This identifier
        /// is spanning a cluster of service instances sharing the event group. The access to an instance
        /// is done via the UDP or TCP port
        /// Semantic information: This value is expected to be constant over the lifetime of the element. This value indicates the pattern for correct
        /// data.
        /// </summary>
        public string EventGroupIdentifier
        {
            get { return _eventGroupIdentifier; }

            set
            {
                // This follows the same report-then-store pattern as AutoRequire, but uses the
                // positive-integer facet check instead of the boolean one.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                    ElementPath,
                                    "EventGroupIdentifier", value));
                }

                _eventGroupIdentifier = value;
            }
        }

        /// <summary>
        /// Gets the value of the collection property
        /// <c>EVENT-MULTICAST-ADDRESSS/APPLICATION-ENDPOINT-REF-CONDITIONAL</c>.
        /// </summary>
        public IApplicationEndpointRefConditionalCollection EventMulticastAddresss
        {
            get
            {
                // The collection is created on first access with this element as owner. The
                // indexer, AcceptVisitor, WriteElementsAsXml and DeleteChild all go through this
                // getter, so searching or visiting allocates it even when it stays empty.
                if (null == _eventMulticastAddresss)
                {
                    _eventMulticastAddresss = new ApplicationEndpointRefConditionalCollection(this);
                }

                return _eventMulticastAddresss;
            }
        }

        /// <summary>
        /// Gets or sets the value of property <c>INSTANCE-IDENTIFIER</c>.
        /// This attribute determines instance identifier used as client part of the session handle
        /// </summary>
        public string InstanceIdentifier
        {
            get { return _instanceIdentifier; }

            set
            {
                // This is report-only validation again: a value rejected by the positive-integer
                // check is still assigned and kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                    ElementPath,
                                    "InstanceIdentifier", value));
                }

                _instanceIdentifier = value;
            }
        }

        /// <summary>
        /// Gets the value of the collection property <c>PDU-ACTIVATION-ROUTING-GROUPS</c>.
        /// </summary>
        public IPduActivationRoutingGroupCollection PduActivationRoutingGroups
        {
            get
            {
                // The collection is created lazily with this element as owner, so the getter never
                // returns null. Reading it through the indexer or the visitor therefore creates it
                // as a side effect.
                if (null == _pduActivationRoutingGroups)
                {
                    _pduActivationRoutingGroups = new PduActivationRoutingGroupCollection(this);
                }

                return _pduActivationRoutingGroups;
            }
        }

        /// <summary>
        /// Gets or sets the value of property <c>PRIORITY</c>.
        /// Semantic information: This value is expected to be constant over the lifetime of the element. This value indicates the pattern for correct
        /// data.
        /// </summary>
        public string Priority
        {
            get { return _priority; }

            set
            {
                // Priority uses the same positive-integer check as the identifiers; a failure
                // produces a validator message but does not stop the assignment.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                    ElementPath,
                                    "Priority", value));
                }

                _priority = value;
            }
        }

        /// <summary>
        /// Gets the value of the collection property <c>ROUTING-GROUP-REFS</c>.
        /// </summary>
        public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs
        {
            get
            {
                // The collection is created on first access. Its entries are written to XML and
                // visited, but the short-name indexer below does not search it.
                if (null == _routingGroupRefs)
                {
                    _routingGroupRefs = new SoAdRoutingGroupObjectRefCollection(this);
                }

                return _routingGroupRefs;
            }
        }

        /// <summary>
        /// Gets or sets the value of property <c>SD-CLIENT-CONFIG</c>.
        /// </summary>
        public ISdClientConfig SdClientConfig
        {
            get { return _sdClientConfig; }
            set
            {
                // The field is replaced before the new child is reparented. Assigning null clears
                // the field, and this setter does not reset the ParentElement of the object it
                // replaces.
                _sdClientConfig = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the collection property <c>SD-CLIENT-TIMER-CONFIGS</c>.
        /// </summary>
        public ISomeipSdClientEventGroupTimingConfigRefConditionalCollection SdClientTimerConfigs
        {
            get
            {
                // The collection is created on first access with this element as owner, so later
                // Count(), Contains and Clear calls always have an object to work on.
                if (null == _sdClientTimerConfigs)
                {
                    _sdClientTimerConfigs = new SomeipSdClientEventGroupTimingConfigRefConditionalCollection(this);
                }

                return _sdClientTimerConfigs;
            }
        }

        /// <summary>
        /// Gets or sets the value of property <c>VARIATION-POINT</c>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // This behaves like SdClientConfig: the new value becomes a child of this element,
                // and a replaced value keeps whatever parent link it had.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets <see cref="IAutosarReferrableObject"/> with the specified short name
        /// from the <see cref="AutosarReferrableObject.AllReferrableObjects"/> collection.
        /// </summary>
        /// <returns>The retrieved object or <c>null</c> if there is no object with the given short name.</returns>
        /// <remarks>
        /// Since the property is overridden in any autosar base element class containing referrable objects,
        /// the method is called for any add, update or remove operation (calling this is more convenient instead of calling
        /// AddAutosarReferrableObject(ref oldObject, string, newObject)).
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first non-null match is returned.
                // If two children share a short name, the one searched earlier wins. Lazily
                // created collections are queried directly, which creates them.
                IAutosarReferrableObject found = PduActivationRoutingGroups[shortName];
                if (found != null)
                {
                    return found;
                }

                // Optional single-valued children are tested for null before being searched,
                // because their properties can be null, unlike the lazy collections.
                found = ((Desc != null) ? Desc[shortName] : null);
                if (found != null)
                {
                    return found;
                }

                found = ((AdminData != null) ? AdminData[shortName] : null);
                if (found != null)
                {
                    return found;
                }

                found = ((Introduction != null) ? Introduction[shortName] : null);
                if (found != null)
                {
                    return found;
                }

                // Annotations is used without a null test, so the base class is relied on to
                // supply a non-null collection, just as AcceptVisitor and DeleteChild do.
                found = Annotations[shortName];
                if (found != null)
                {
                    return found;
                }

                found = EventMulticastAddresss[shortName];
                if (found != null)
                {
                    return found;
                }

                // The SD client config is searched only when one is assigned; it contributes any
                // referrable objects found under it.
                found = ((SdClientConfig != null) ? SdClientConfig[shortName] : null);
                if (found != null)
                {
                    return found;
                }

                found = SdClientTimerConfigs[shortName];
                if (found != null)
                {
                    return found;
                }

                found = ((VariationPoint != null) ? VariationPoint[shortName] : null);
                if (found != null)
                {
                    return found;
                }

                // No child matched, so null signals to the caller that the short name is unknown
                // below this element.
                return null;
            }
        }

        /// <summary>
        /// Creates a <see cref="ISdClientConfig"/>.
        /// </summary>
        /// <returns>The newly created element.</returns>
        public ISdClientConfig CreateSdClientConfig()
        {
            // Going through the setter makes this element the parent of the new config and
            // replaces any previous one. Reading the property back returns the instance now held.
            this.SdClientConfig = V4xxMain.Factory.CreateSdClientConfig();
            return this.SdClientConfig;
        }

        /// <summary>
        /// Creates a <see cref="IVariationPoint"/>.
        /// </summary>
        /// <returns>The newly created element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // This mirrors CreateSdClientConfig: the factory object is assigned through the
            // setter, which reparents it, and is then returned through the property.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts the specified <paramref name="visitor"/>.
        /// </summary>
        /// <param name="visitor">An <see cref="IVisitor"/> instance.</param>
        /// <param name="role">The role of the element to navigate to.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, and CurrentLevel is left
            // unchanged.
            if (this.IsDeleted)
            {
                return;
            }

            // The element itself is visited before the level is raised, so the depth limit only
            // governs children. For example, with CurrentLevel 2 and MaxLevel 2 the increment
            // makes it 3, every guard below fails, and only this element is seen.
            visitor.Visit<ConsumedEventGroup>(this, role);
            visitor.CurrentLevel++;

            // visit compositions only
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count() > 0)
            {
                // Each guard re-tests the depth before descending. Collections are visited only
                // when non-empty, and single-valued children only when present.
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != LongName)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != Desc)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != AdminData)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != Introduction)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count() > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // The getter creates the reference, so this null test never fails. The reference is
            // visited whenever the depth allows, even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != ApplicationEndpointRef)
            {
                ApplicationEndpointRef.AcceptVisitor(visitor, "ApplicationEndpointRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && EventMulticastAddresss.Count() > 0)
            {
                EventMulticastAddresss.AcceptVisitor(visitor, "EventMulticastAddresss");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && PduActivationRoutingGroups.Count() > 0)
            {
                PduActivationRoutingGroups.AcceptVisitor(visitor, "PduActivationRoutingGroups");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && RoutingGroupRefs.Count() > 0)
            {
                RoutingGroupRefs.AcceptVisitor(visitor, "RoutingGroupRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != SdClientConfig)
            {
                SdClientConfig.AcceptVisitor(visitor, "SdClientConfig");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && SdClientTimerConfigs.Count() > 0)
            {
                SdClientTimerConfigs.AcceptVisitor(visitor, "SdClientTimerConfigs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != VariationPoint)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // This restores the level raised above, so siblings visited after this element start
            // at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor for <see cref="ConsumedEventGroup"/>.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then reused for every instance
                // through GetTypeDescriptor.
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ConsumedEventGroup));
                    _typeDescriptor.XsdName = "CONSUMED-EVENT-GROUP";
                    _typeDescriptor.QualifiedName = "ConsumedEventGroup";
                    _typeDescriptor.Description = "This element represents an event-group to which the service consumer wants to subscribe.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers the descriptors of the realized interfaces, from
                    // IConsumedEventGroup down to the base object interface, next to the base type
                    // descriptor set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedEventGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors
                                          .Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helper descriptors by
                    // name, so each key must match a property name defined there. VariationPoint
                    // comes from the IHasVariationPoint helper instead.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["ApplicationEndpointRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["AutoRequire"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventGroupIdentifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventMulticastAddresss"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["InstanceIdentifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["PduActivationRoutingGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["RoutingGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["SdClientConfig"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IConsumedEventGroupHelper.TypeDescriptor.PropertyDescriptors["SdClientTimerConfigs"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the corresponding <see cref="ITypeDescriptor"/> for the current instance.
        /// </summary>
        /// <returns>An instance of <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // This returns the static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of a known property.(Same as calling <see cref="ElementHelpers.GetPropertyValue"/> with
        /// this instance as first parameter.)
        /// </summary>
        /// <param name="propertyName">The wanted property's name.</param>
        /// <param name="found">Indicates whether the propery is known or not.</param>
        /// <returns>The property's value or <c>null</c> if the property is not known.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first. This class's own names are checked only
            // when the base reports found as false, so a name known to the base resolves to the
            // base value.
            object objFound = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return objFound;
            }

            if (propertyName == "ApplicationEndpointRef")
            {
                found = true;
                // Reading a lazily created reference or collection by name creates it as a side
                // effect, just as direct property access does.
                return ApplicationEndpointRef;
            }

            if (propertyName == "AutoRequire")
            {
                found = true;
                return AutoRequire;
            }

            if (propertyName == "EventGroupIdentifier")
            {
                found = true;
                return EventGroupIdentifier;
            }

            if (propertyName == "EventMulticastAddresss")
            {
                found = true;
                return EventMulticastAddresss;
            }

            if (propertyName == "InstanceIdentifier")
            {
                found = true;
                return InstanceIdentifier;
            }

            if (propertyName == "PduActivationRoutingGroups")
            {
                found = true;
                return PduActivationRoutingGroups;
            }

            if (propertyName == "Priority")
            {
                found = true;
                return Priority;
            }

            if (propertyName == "RoutingGroupRefs")
            {
                found = true;
                return RoutingGroupRefs;
            }

            if (propertyName == "SdClientConfig")
            {
                found = true;
                return SdClientConfig;
            }

            if (propertyName == "SdClientTimerConfigs")
            {
                found = true;
                return SdClientTimerConfigs;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // An unknown name resets found to false and returns null. A known property whose value
            // is null also returns null, so callers must check found rather than the return value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a known property.(Same as calling <see cref="ElementHelpers.SetPropertyValue"/> with
        /// this instance as first parameter.) For list-type properties the given value is added to the list, no entries
        /// are removed.
        /// </summary>
        /// <param name="propertyName">The property's name.</param>
        /// <param name="value">The property's value.</param>
        /// <returns>True if the property is known and could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. A true result means an inherited property was
            // set, and none of the names below is considered.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ApplicationEndpointRef")
            {
                // The endpoint reference is read-only by name. Setting it throws instead of
                // returning false, so the caller cannot mistake it for an unknown property.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'ConsumedEventGroup.ApplicationEndpointRef' is readonly.");
            }

            if (propertyName == "AutoRequire")
            {
                // The as-cast turns a non-string value into null. The setter then runs its facet
                // check on null and stores it.
                AutoRequire = (value as string);
                return true;
            }

            if (propertyName == "EventGroupIdentifier")
            {
                EventGroupIdentifier = (value as string);
                return true;
            }

            if (propertyName == "EventMulticastAddresss")
            {
                // Despite the summary, collection properties are emptied first and then refilled,
                // so the given sequence replaces the old entries. A value that is not a sequence
                // of the element type becomes null under the as-cast, and the foreach then throws
                // NullReferenceException after the list has already been cleared.
                EventMulticastAddresss.Clear();
                foreach (var v in (value as IEnumerable<IApplicationEndpointRefConditional>))
                {
                    EventMulticastAddresss.Add(v);
                }

                return true;
            }

            if (propertyName == "InstanceIdentifier")
            {
                InstanceIdentifier = (value as string);
                return true;
            }

            if (propertyName == "PduActivationRoutingGroups")
            {
                // This is the same clear-then-add replacement as EventMulticastAddresss. Entries
                // are added in the order the sequence yields them.
                PduActivationRoutingGroups.Clear();
                foreach (var v in (value as IEnumerable<IPduActivationRoutingGroup>))
                {
                    PduActivationRoutingGroups.Add(v);
                }

                return true;
            }

            if (propertyName == "Priority")
            {
                Priority = (value as string);
                return true;
            }

            if (propertyName == "RoutingGroupRefs")
            {
                // Routing group references are likewise replaced rather than appended, despite the
                // summary.
                RoutingGroupRefs.Clear();
                foreach (var v in (value as IEnumerable<ISoAdRoutingGroupObjectRef>))
                {
                    RoutingGroupRefs.Add(v);
                }

                return true;
            }

            if (propertyName == "SdClientConfig")
            {
                // Assignment goes through the setter, so a non-null config is reparented to this
                // element. A value of another type becomes null and clears the property.
                SdClientConfig = (value as ISdClientConfig);
                return true;
            }

            if (propertyName == "SdClientTimerConfigs")
            {
                // Timer configurations are also cleared before the new sequence is added, with the
                // same throw on a value of the wrong type.
                SdClientTimerConfigs.Clear();
                foreach (var v in (value as IEnumerable<ISomeipSdClientEventGroupTimingConfigRefConditional>))
                {
                    SdClientTimerConfigs.Add(v);
                }

                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = (value as IVariationPoint);
                return true;
            }

            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Deletes a child element from a collection property.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted from one of the collection
        /// properties or <c>null</c>.</param>
        /// <remarks>
        /// If the object is not <c>null</c> it's <see cref="IAutosarObjectBase.IsDeleted"/> property is set to
        /// <c>true</c>.
        /// This method is only for internal use.
        /// </remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own descendants by receiving null, and is then flagged
            // as deleted. Only after that is it detached from whichever property below holds it.
            if (null != objectToBeDeleted)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((null == objectToBeDeleted) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific object, each branch tests membership and returns right after
                // removing it, so only the first property that contains the object changes.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }

            // Single-valued children are matched by reference equality and cleared by assigning
            // null.
            if ((null == objectToBeDeleted) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }

            // The as-cast yields null for an object of another type, so Contains is asked about
            // null and the search moves on to the next property.
            if ((null == objectToBeDeleted) || EventMulticastAddresss.Contains(
                        objectToBeDeleted as IApplicationEndpointRefConditional))
            {
                EventMulticastAddresss.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || PduActivationRoutingGroups.Contains(
                        objectToBeDeleted as IPduActivationRoutingGroup))
            {
                PduActivationRoutingGroups.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || (SdClientConfig == objectToBeDeleted))
            {
                // Clearing through the setter only nulls the field; the detached config's
                // ParentElement is not reset here.
                SdClientConfig = null;
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || SdClientTimerConfigs.Contains(
                        objectToBeDeleted as ISomeipSdClientEventGroupTimingConfigRefConditional))
            {
                SdClientTimerConfigs.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }

            if ((null == objectToBeDeleted) || RoutingGroupRefs.Contains(
                        objectToBeDeleted as ISoAdRoutingGroupObjectRef))
            {
                RoutingGroupRefs.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            // This is the last branch, and it also ends the pass for a null argument. After a full
            // clear the method returns here and never reaches the throw.
            if ((null == objectToBeDeleted) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }

            // This is reached only for a non-null object that none of the properties above holds.
            // By then that object has already been flagged deleted and has had its own children
            // deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the ECU configuration parameters defined by the current instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The elements below must stay in the order
            // ReadElementsFromXml expects, because reading consumes them in a single forward pass.
            base.WriteElementsAsXml(xmlWriter);

            // The null test never fails because the getter creates the reference. An empty or
            // missing TargetPath is what suppresses the element.
            if ((null != ApplicationEndpointRef)
                        && !string.IsNullOrEmpty(ApplicationEndpointRef.TargetPath))
            {
                xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ApplicationEndpointRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The test is on the field rather than the property, and only null suppresses the
            // element. An empty string produces an empty AUTO-REQUIRE tag.
            if (null != _autoRequire)
            {
                xmlWriter.WriteStartElement("AUTO-REQUIRE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AutoRequire);
                xmlWriter.WriteEndElement();
            }

            if (null != _eventGroupIdentifier)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EventGroupIdentifier);
                xmlWriter.WriteEndElement();
            }

            // Collections emit their wrapper element only when non-empty, with one child element
            // per entry. The Count() call also creates the collection if it did not yet exist.
            if (EventMulticastAddresss.Count() > 0)
            {
                xmlWriter.WriteStartElement("EVENT-MULTICAST-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (var value in EventMulticastAddresss)
                {
                    // Each entry is cast to the concrete class to reach its WriteAsXml. An entry
                    // of another type that implements the interface would throw
                    // InvalidCastException here.
                    var arValue = (ApplicationEndpointRefConditional)value;
                    xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    arValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (null != _instanceIdentifier)
            {
                xmlWriter.WriteStartElement("INSTANCE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InstanceIdentifier);
                xmlWriter.WriteEndElement();
            }

            if (PduActivationRoutingGroups.Count() > 0)
            {
                xmlWriter.WriteStartElement("PDU-ACTIVATION-ROUTING-GROUPS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (var value in PduActivationRoutingGroups)
                {
                    // Entries are cast to the concrete PduActivationRoutingGroup, so only
                    // instances of that class can be serialized from this collection.
                    var arValue = (PduActivationRoutingGroup)value;
                    xmlWriter.WriteStartElement("PDU-ACTIVATION-ROUTING-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    arValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (null != _priority)
            {
                xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Priority);
                xmlWriter.WriteEndElement();
            }

            if (RoutingGroupRefs.Count() > 0)
            {
                xmlWriter.WriteStartElement("ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);

                // Routing group references are written through the interface directly, with no
                // cast to a concrete class.
                foreach (var value in RoutingGroupRefs)
                {
                    xmlWriter.WriteStartElement("ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The config writes its own contents inside the SD-CLIENT-CONFIG wrapper that this
            // method opens and closes.
            if (null != SdClientConfig)
            {
                xmlWriter.WriteStartElement("SD-CLIENT-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                SdClientConfig.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SdClientTimerConfigs.Count() > 0)
            {
                xmlWriter.WriteStartElement("SD-CLIENT-TIMER-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (var value in SdClientTimerConfigs)
                {
                    // As with the other conditional collections, each entry must be the concrete
                    // class for this cast to succeed.
                    var arValue = (SomeipSdClientEventGroupTimingConfigRefConditional)value;
                    xmlWriter.WriteStartElement(
                                "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL",
                                XmlFormatHelpers.ArNamespaceUrl);
                    arValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (null != VariationPoint)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the ECU configuration parameters defined by the XML from the <see cref="XmlReader"/>
        /// into the current instance.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
        /// <remarks>
        /// The parameters are added to the existing instance.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements and leaves the reader on the first node
            // it does not handle. Each block below consumes at most one element of its kind, in
            // the writer's order. An element that appears out of that order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF"))
            {
                // The reference reads its own element, and the following Read advances to the next
                // node so the next check sees the sibling.
                ApplicationEndpointRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "AUTO-REQUIRE"))
            {
                // An empty tag such as <AUTO-REQUIRE/> leaves the property unchanged. Otherwise
                // the reader steps onto the text node, CheckTextNode inspects it, and
                // ReadContentAsString consumes the text and stops on the closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTO-REQUIRE");
                    // Because this assigns through the setter, values read from XML get the same
                    // facet check and validator report as values set in code.
                    AutoRequire = xmlReader.ReadContentAsString();
                }

                // Moves past the closing tag, or past the empty tag, so the reader rests on the
                // next sibling for the following check.
                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "EVENT-GROUP-IDENTIFIER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-GROUP-IDENTIFIER");
                    // A value that fails the positive-integer check is reported and still kept, so
                    // loading does not stop on such data.
                    EventGroupIdentifier = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "EVENT-MULTICAST-ADDRESSS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside the wrapper. The loop then creates one entry per child element
                    // and ends only at the wrapper's closing tag.
                    xmlReader.Read();

                    while (true)
                    {
                        if ((XmlNodeType.Element == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
                        {
                            // AddNew appends a fresh entry, which then reads its own element.
                            // Entries accumulate on top of any already present because the
                            // collection is not cleared first.
                            EventMulticastAddresss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((XmlNodeType.EndElement == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "EVENT-MULTICAST-ADDRESSS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any node other than an entry element or the wrapper's closing tag is
                            // passed to HandleUnexpectedXmlNode with the wrapper name as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                        xmlReader,
                                        this,
                                        "EVENT-MULTICAST-ADDRESSS");
                        }
                    }
                }

                // Skips the closing wrapper tag, or the empty wrapper when it had no entries.
                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "INSTANCE-IDENTIFIER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INSTANCE-IDENTIFIER");
                    InstanceIdentifier = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUPS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if ((XmlNodeType.Element == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUP"))
                        {
                            // Unlike the other collections, AddNew is called with an explicit null
                            // argument before the new group reads its own element.
                            PduActivationRoutingGroups.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((XmlNodeType.EndElement == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUPS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                        xmlReader,
                                        this,
                                        "PDU-ACTIVATION-ROUTING-GROUPS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "PRIORITY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
                    // The priority text is read whole and checked by the setter; it is not
                    // converted to a number here.
                    Priority = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if ((XmlNodeType.Element == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "ROUTING-GROUP-REF"))
                        {
                            // Each reference is appended and reads its own element. Existing
                            // references stay, so reading into a populated element adds to the
                            // list.
                            RoutingGroupRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((XmlNodeType.EndElement == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                        xmlReader,
                                        this,
                                        "ROUTING-GROUP-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "SD-CLIENT-CONFIG"))
            {
                // CreateSdClientConfig already assigns the new config to the property, replacing
                // any existing one. The extra assignment stores the same object again and
                // reparents it once more.
                SdClientConfig = CreateSdClientConfig();
                SdClientConfig.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "SD-CLIENT-TIMER-CONFIGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if ((XmlNodeType.Element == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL"))
                        {
                            // Timer configuration entries are appended one per child element, in
                            // document order.
                            SdClientTimerConfigs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((XmlNodeType.EndElement == xmlReader.NodeType)
                                    && (xmlReader.LocalName == "SD-CLIENT-TIMER-CONFIGS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                        xmlReader,
                                        this,
                                        "SD-CLIENT-TIMER-CONFIGS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((XmlNodeType.Element == xmlReader.NodeType) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // As with SD-CLIENT-CONFIG, any existing variation point is replaced by a new one
                // that then reads the element. This is the last element handled, so any node after
                // it is left to the caller.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
