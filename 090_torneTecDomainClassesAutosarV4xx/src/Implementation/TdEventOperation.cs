/*
 * Models a timing event tied to a client-server operation on a port as a node in an AUTOSAR object
 * tree, holding child objects, reference objects and two optional scalar values. Child setters
 * point the assigned object's ParentElement back at this event, while the four reference
 * properties are created lazily on first read and cannot be replaced. The same properties are
 * reachable through typed accessors, name-based reflection, the shortname indexer, a depth-limited
 * visitor, DeleteChild, and an XML writer and reader that handle the elements in one fixed order.
 * A static type descriptor lists the properties in that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using System;
    using System.Xml;

    /// <summary>
    /// A TimingDescriptionEvent triggered by the sending/receiving of a ClientServerOperation in a
    /// ClientServerInterface on VFB level.
    /// </summary>
    public class TdEventOperation : AutosarIdentifiableObject, ITdEventOperation, ITdEventVfbPort, ITdEventVfb, ITimingDescriptionEvent, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public TdEventOperation()
        {
        }


        #region Constructor

        /// <summary>
        /// Parent-specific constructor
        /// </summary>
        /// <param name="parent"></param>
        public TdEventOperation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// ShortName-specific constructor
        /// </summary>
        /// <param name="shortName"></param>
        public TdEventOperation(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region ITdEventOperation Members


        /// <summary>
        /// Gets or sets the VariationPoint property
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The child's ParentElement is pointed back at this event so the child knows its
                // owner; assigning null only clears the slot and touches no parent link.
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Null means the variation point is absent, in which case the visitor and the XML writer
        /// skip it.
        /// </summary>
        private IVariationPoint _variationPoint;


        /// <summary>
        /// Gets or sets the ClockReferenceRef property
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // The reference object is created on first read with this event as its parent, so
                // the getter never returns null; an unset reference is a ref whose TargetPath is
                // empty, which is what WriteElementsAsXml checks.
                if (this._clockReferenceRef == null)
                {
                    this._clockReferenceRef = new TimingClockObjectRef(this);
                }

                return this._clockReferenceRef;
            }
        }
        /// <summary>
        /// No setter exists: the single ref object is filled in place, for example by
        /// ReadElementsFromXml, and SetPropertyValue refuses to replace it.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef;


        /// <summary>
        /// Gets or sets the OccurrenceExpression property
        /// </summary>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }
            set
            {
                // Same reparenting rule as VariationPoint; the expression is also one of the slots
                // searched by the shortname indexer.
                this._occurrenceExpression = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        private ITdEventOccurrenceExpression _occurrenceExpression;


        /// <summary>
        /// Gets or sets the ComponentIref property
        /// </summary>
        public IComponentInCompositionInstanceRef ComponentIref
        {
            get
            {
                return _componentIref;
            }
            set
            {
                // Reparented like the other children; unlike VariationPoint and
                // OccurrenceExpression it is not searched by the shortname indexer, but
                // DeleteChild can clear it.
                this._componentIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        private IComponentInCompositionInstanceRef _componentIref;


        /// <summary>
        /// Gets or sets the IsExternal property
        /// </summary>
        /// <remarks>
        /// Pattern: This attribute is "true", if this event comes from ports in implicit communication at the border of
        /// this composition.
        /// "false", if this event comes from an explicit runnable. Only timing events with state "true" will result in
        /// explicit wait points.
        /// </remarks>
        public string IsExternal
        {
            get
            {
                return _isExternal;
            }
            set
            {
                // A value that fails the boolean facet check is reported to the validator as a
                // pattern-constraint failure but is still stored below, so such a value read from
                // XML is kept and written back unchanged.
                if (!(DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "IsExternal", value, null));
                }

                _isExternal = value;
            }
        }
        /// <summary>
        /// Null means the property is absent; WriteElementsAsXml tests this field directly and
        /// omits IS-EXTERNAL in that case.
        /// </summary>
        private string _isExternal;


        /// <summary>
        /// Gets or sets the PortPrototypeBlueprintRef property
        /// </summary>
        public IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef
        {
            get
            {
                if (this._portPrototypeBlueprintRef == null)
                {
                    // Lazy like ClockReferenceRef, so it is never null and is read-only through
                    // SetPropertyValue.
                    this._portPrototypeBlueprintRef = new PortPrototypeBlueprintObjectRef(this);
                }

                return this._portPrototypeBlueprintRef;
            }
        }
        private IPortPrototypeBlueprintObjectRef _portPrototypeBlueprintRef;


        /// <summary>
        /// Gets or sets the PortPrototypeIref property
        /// </summary>
        public ITdEventVfbPort_PortPrototypeIref PortPrototypeIref
        {
            get
            {
                return _portPrototypeIref;
            }
            set
            {
                // One slot shared by the P-port and R-port views below; whichever variant is
                // assigned last replaces the other.
                this._portPrototypeIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        private ITdEventVfbPort_PortPrototypeIref _portPrototypeIref;


        /// <summary>
        /// Gets or sets the PPortInCompositionInstanceRef property
        /// </summary>
        public IPPortInCompositionInstanceRef PPortInCompositionInstanceRef
        {
            get
            {
                // Typed view of the shared slot: the as-cast yields null when the slot holds the
                // R-port variant or nothing. For example, after assigning an R-port ref this
                // returns null while RPortInCompositionInstanceRef returns that ref.
                return PortPrototypeIref as IPPortInCompositionInstanceRef;
            }
            set
            {
                // Writes to the shared slot, so it also replaces a stored R-port ref, and the
                // setter reparents the new value.
                PortPrototypeIref = value;
            }
        }


        /// <summary>
        /// Gets or sets the RPortInCompositionInstanceRef property
        /// </summary>
        public IRPortInCompositionInstanceRef RPortInCompositionInstanceRef
        {
            get
            {
                // Mirror of the P-port view; it returns null when the slot holds a P-port ref.
                return PortPrototypeIref as IRPortInCompositionInstanceRef;
            }
            set
            {
                PortPrototypeIref = value;
            }
        }


        /// <summary>
        /// Gets or sets the PortRef property
        /// </summary>
        public IPortPrototypeObjectRef PortRef
        {
            get
            {
                if (this._portRef == null)
                {
                    // Lazily created like the other references, so the visitor's and writer's null
                    // checks on it always pass.
                    this._portRef = new PortPrototypeObjectRef(this);
                }

                return this._portRef;
            }
        }
        private IPortPrototypeObjectRef _portRef;


        /// <summary>
        /// Gets or sets the OperationRef property
        /// </summary>
        public IClientServerOperationObjectRef OperationRef
        {
            get
            {
                if (this._operationRef == null)
                {
                    // Lazy reference to the operation; the writer emits it only once its
                    // TargetPath is non-empty.
                    this._operationRef = new ClientServerOperationObjectRef(this);
                }

                return this._operationRef;
            }
        }
        private IClientServerOperationObjectRef _operationRef;


        /// <summary>
        /// Gets or sets the TdEventOperationType property
        /// </summary>
        public TdEventOperationTypeEnum TdEventOperationType
        {
            get
            {
                // The flag, not the stored value, decides whether a value exists, so an enum value
                // left behind after HasTdEventOperationType is set to false is never returned.
                if (!HasTdEventOperationType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventOperation.TdEventOperationType' failed. A value must be assigned first.");
                }

                return _tdEventOperationType;
            }
            set
            {
                _tdEventOperationType = value;
                // Any assignment marks the optional property present, so it is then written to XML
                // and returned by reflection.
                HasTdEventOperationType = true;
            }
        }
        private TdEventOperationTypeEnum _tdEventOperationType;


        /// <summary>
        /// Presence flag for the enum above, which as a value type cannot itself be null.
        /// </summary>
        private bool _hasTdEventOperationType;

        /// <summary>
        /// Gets or sets whether optional property TdEventOperationType exists
        /// </summary>
        public bool HasTdEventOperationType
        {
            get
            {
                return _hasTdEventOperationType;
            }
            set
            {
                // Setting false hides the value without clearing it; setting true without an
                // assignment exposes the enum's default value.
                _hasTdEventOperationType = value;
            }
        }

        #endregion  // ITdEventOperation Members.

        #region IAutosarObject Members

        /// <summary>
        /// Gets an IAutosarReferrableObject object that is a child of the current object.
        /// </summary>
        /// <param name="shortName">Short name of the child object to look for.</param>
        /// <returns>IAutosarReferrableObject object that is a child of the current object or
        /// null if there is no matching child found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Candidate children are searched in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint, OccurrenceExpression) and the first non-null hit
                // wins, so a duplicate short name further down the list is hidden.
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (OccurrenceExpression != null)
                {
                    child = OccurrenceExpression[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // No searched slot matched; the reference properties, ComponentIref and
                // PortPrototypeIref are not consulted by this indexer.
                return null;
            }
        }

        #endregion
        #region ITdEventOperation Create Methods

        /// <summary>
        /// Creates an object of type 'VariationPoint' and assigns it to the
        /// <see cref="TdEventOperation.VariationPoint" /> property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigns through the property so the new object is reparented, replacing any previous
            // variation point, then returns it.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an object of type 'TdEventOccurrenceExpression' and assigns it to the
        /// <see cref="TdEventOperation.OccurrenceExpression" /> property.
        /// </summary>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            // Same pattern: any existing expression is replaced and the new one is parented to
            // this event.
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        /// <summary>
        /// Creates an object of type 'ComponentInCompositionInstanceRef' and assigns it to the
        /// <see cref="TdEventOperation.ComponentIref" /> property.
        /// </summary>
        public IComponentInCompositionInstanceRef CreateComponentIref()
        {
            ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
            return ComponentIref;
        }

        /// <summary>
        /// Creates an object of type 'PPortInCompositionInstanceRef' and assigns it to the
        /// <see cref="TdEventOperation.PortPrototypeIref" /> property.
        /// </summary>
        public IPPortInCompositionInstanceRef CreatePortPrototypeIrefAsPPortInCompositionInstanceRef()
        {
            // Kept in a typed local so the caller gets the P-port interface; the property getter
            // would return only the common port-prototype type.
            IPPortInCompositionInstanceRef retVal = V4xxMain.Factory.CreatePPortInCompositionInstanceRef();
            PortPrototypeIref = retVal;
            return retVal;
        }

        /// <summary>
        /// Creates an object of type 'RPortInCompositionInstanceRef' and assigns it to the
        /// <see cref="TdEventOperation.PortPrototypeIref" /> property.
        /// </summary>
        public IRPortInCompositionInstanceRef CreatePortPrototypeIrefAsRPortInCompositionInstanceRef()
        {
            // R-port counterpart; it overwrites a P-port ref held in the shared slot.
            IRPortInCompositionInstanceRef retVal = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
            PortPrototypeIref = retVal;
            return retVal;
        }

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Called when the visitor visits this object.
        /// </summary>
        /// <param name="role" filterdoc="false">
        /// OPTIONAL. Role of this object with respect to the parent. For example, if this object is 
        /// the Density property of the Module object, then the role is Density.
        /// </param>
        /// <param name="visitor">The passed visitor object.</param>
        /// <remarks>
        /// This method represents the First Step of a classic Visitor Pattern where a visitable
        /// object ´accepts´ a visitor. A call to AcceptVisitor starts a depth-first Top-Down 
        /// traversal of an object tree.
        /// The <see cref="IVisitor.MaxLevel" />-Property of the visitor can be set to prevent 
        /// complete traversal of the object model.
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, because this early
            // return happens before any child is visited.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child is
            // tested against MaxLevel one level deeper. Example: a visitor at level 0 with
            // MaxLevel 0 visits this object, moves to level 1, and since 1 <= 0 fails, visits no
            // children.
            visitor.CurrentLevel++;

            // Collections are visited only when non-empty, while single objects need only be
            // non-null.
            if (visitor.CurrentLevel <= visitor.MaxLevel && (ShortNameFragments).Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && (Annotations).Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // The lazy getter creates ClockReferenceRef if it is missing, so this check always
            // passes and the visitor sees the reference even when its target is empty; the same
            // holds for the three other reference properties below.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
            {
                ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
            {
                OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ComponentIref != null)
            {
                ComponentIref.AcceptVisitor(visitor, "ComponentIref");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeBlueprintRef != null)
            {
                PortPrototypeBlueprintRef.AcceptVisitor(visitor, "PortPrototypeBlueprintRef");
            }

            // Visited with the same role name whichever port variant the slot holds.
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null)
            {
                PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && PortRef != null)
            {
                PortRef.AcceptVisitor(visitor, "PortRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && OperationRef != null)
            {
                OperationRef.AcceptVisitor(visitor, "OperationRef");
            }

            // Restores the level the caller started with, so sibling subtrees are measured from
            // the same depth.
            visitor.CurrentLevel--;
        }

        #endregion
        #region ITypeDescription Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later calls return
                // that same instance for every TdEventOperation.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventOperation));
                    _typeDescriptor.XsdName = "TD-EVENT-OPERATION";
                    _typeDescriptor.QualifiedName = "TDEventOperation";
                    _typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] triggered by the sending/receiving of a [ARMetaClass{ClientServerOperation}] in a [ARMetaClass{ClientServerInterface}] on VFB level.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Registers each interface this type realizes, from the specific timing-event
                    // contracts down to the base object contracts.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventOperationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers that declare them
                    // and added in the order in which the XML writer and reader handle the
                    // elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["IsExternal"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeBlueprintRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventOperationHelper.TypeDescriptor.PropertyDescriptors["OperationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventOperationHelper.TypeDescriptor.PropertyDescriptors["TdEventOperationType"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so code holding only a base-typed
            // reference still gets this class's metadata.
            return TypeDescriptor;
        }

        #endregion
        #region IReflection Members

        /// <summary>
        /// Gets the value of the property of this object with the specified property name.
        /// </summary>
        /// <param name="propertyName">The property name as specified in the Autosar Specification.</param>
        /// <param name="found">TRUE if the specified property name is found; otherwise, FALSE.</param>
        /// <returns>The value of the property.</returns>
        /// <seealso cref="IReflection" />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base-class name takes precedence over a
            // same-named entry below.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }

            // Names are compared with ==, so the match is exact and case-sensitive.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // Returns the lazily created ref, which is never null even if no target was ever set.
            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                return this.ClockReferenceRef;
            }

            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return this.OccurrenceExpression;
            }

            if (propertyName == "ComponentIref")
            {
                found = true;
                return this.ComponentIref;
            }

            if (propertyName == "IsExternal")
            {
                found = true;
                return this.IsExternal;
            }

            if (propertyName == "PortPrototypeBlueprintRef")
            {
                found = true;
                return this.PortPrototypeBlueprintRef;
            }

            if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return this.PortPrototypeIref;
            }

            if (propertyName == "PortRef")
            {
                found = true;
                return this.PortRef;
            }

            if (propertyName == "OperationRef")
            {
                found = true;
                return this.OperationRef;
            }

            if (propertyName == "TdEventOperationType")
            {
                // Unlike the typed getter, an unset value returns null here instead of throwing,
                // and found stays true because the name is known.
                found = true;
                if (HasTdEventOperationType)
                {
                    return TdEventOperationType;
                }

                return null;
            }

            // Unknown names report found as false; the null return then carries no meaning.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified value to the property with the specified property name.
        /// </summary>
        /// <param name="propertyName">The property name as specified in the Autosar Specification.</param>
        /// <param name="value">The value as object type.</param>
        /// <returns>True, if the specified value is successfully assigned to the property.</returns>
        /// <seealso cref="IReflection" />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of the wrong type into null, which clears the property
                // instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ClockReferenceRef")
            {
                // Reference properties have no setter; callers must change the existing ref object
                // rather than replace it, and because the name is known this throws instead of
                // returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventOperation.ClockReferenceRef' is readonly.");
            }

            if (propertyName == "OccurrenceExpression")
            {
                OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }

            if (propertyName == "ComponentIref")
            {
                ComponentIref = value as IComponentInCompositionInstanceRef;
                return true;
            }

            if (propertyName == "IsExternal")
            {
                // A non-string value becomes null and clears IsExternal; the setter's facet check
                // still runs on it.
                IsExternal = value as string;
                return true;
            }

            if (propertyName == "PortPrototypeBlueprintRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventOperation.PortPrototypeBlueprintRef' is readonly.");
            }

            if (propertyName == "PortPrototypeIref")
            {
                PortPrototypeIref = value as ITdEventVfbPort_PortPrototypeIref;
                return true;
            }

            if (propertyName == "PortRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventOperation.PortRef' is readonly.");
            }

            if (propertyName == "OperationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventOperation.OperationRef' is readonly.");
            }

            if (propertyName == "TdEventOperationType")
            {
                // Null is how reflection marks the optional value absent; the stored enum itself
                // is left as it is.
                if (value == null)
                {
                    HasTdEventOperationType=false;
                    return true;
                }

                // This is an unboxing cast, so value must be a boxed TdEventOperationTypeEnum or
                // its underlying type, otherwise InvalidCastException is thrown; the assignment
                // also sets the presence flag.
                TdEventOperationType = (TdEventOperationTypeEnum)value;
                return true;
            }

            // False tells the caller that the name belongs neither to this class nor to its base.
            return false;
        }

        #endregion
        #region DeleteChild Method

        /// <summary>
        /// Deletes the child from this object containers.
        /// </summary>
        /// <param name="objectToBeDeleted">The referenced object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted first (null meaning all of them), then the
                // child is flagged so that visitors skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // For a specific child, the first slot holding it is cleared and the method returns,
            // so later slots are left untouched.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
            {
                OccurrenceExpression = null;
                if (objectToBeDeleted != null) return;
            }


            if (objectToBeDeleted == null || ComponentIref == objectToBeDeleted)
            {
                ComponentIref = null;
                if (objectToBeDeleted != null) return;
            }


            // Last branch: it returns both for a match and for a null argument, so the null case
            // never reaches the throw below.
            if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
            {
                PortPrototypeIref = null;
                return;
            }

            // Reached only for a non-null object found in none of the slots above; the reference
            // properties have no branch here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
        #region Write to XML Methods

        /// <summary>
        /// Writes the content of all child elements of this object instance into the specified XML writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer to use for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; the order of the blocks below is the element order the
            // reader expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Because the getter always creates the ref, presence is judged by a non-empty
            // TargetPath, and an empty or null target omits the element.
            if (ClockReferenceRef != null && !string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ClockReferenceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)OccurrenceExpression).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ComponentIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A null field omits the element, while an empty string still writes an empty
            // IS-EXTERNAL element.
            if (_isExternal != null)
            {
                xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsExternal);
                xmlWriter.WriteEndElement();
            }

            if (PortPrototypeBlueprintRef != null && !string.IsNullOrEmpty(PortPrototypeBlueprintRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PortPrototypeBlueprintRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (PortPrototypeIref != null)
            {
                // The wrapper element is written first and the concrete class chooses the inner
                // element name; an object of neither class leaves the wrapper empty.
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                if (PortPrototypeIref is PPortInCompositionInstanceRef)
                {
                    xmlWriter.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (PortPrototypeIref is RPortInCompositionInstanceRef)
                {
                    xmlWriter.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (PortRef != null && !string.IsNullOrEmpty(PortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (OperationRef != null && !string.IsNullOrEmpty(OperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)OperationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written only when the presence flag is set, so a hidden value is omitted even if a
            // stored enum remains.
            if (HasTdEventOperationType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-OPERATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores while the XML form uses hyphens; for example,
                // a member named A_B is written as A-B, and the reader reverses this.
                xmlWriter.WriteString(TdEventOperationType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of all child elements of this object instance from the specified XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to use for reading.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below reads at most one element, only if the reader is positioned on it,
            // and leaves the reader on the following node. Elements must therefore arrive in this
            // fixed order, and an element out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new child replaces any existing one before its contents are read from the
                // current element.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the child's end so the next block sees the following sibling.
                xmlReader.Read();
            }

            // References are filled in place through the lazily created object rather than
            // replaced.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                ((IXmlFormat)ClockReferenceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                OccurrenceExpression = CreateOccurrenceExpression();
                ((IXmlFormat)OccurrenceExpression).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
            {
                ComponentIref = CreateComponentIref();
                ((IXmlFormat)ComponentIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-EXTERNAL")
            {
                // An empty IS-EXTERNAL element leaves the property unchanged, and the Read below
                // still steps over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the reader is on a text node before reading its content; text
                    // that is not a valid boolean still goes through the setter's facet check.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-EXTERNAL");
                    IsExternal = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // go to next element or textnode
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-REF")
            {
                ((IXmlFormat)PortPrototypeBlueprintRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
            {
                // Inside the wrapper a P-port or R-port element is expected; the two checks run in
                // sequence, so if both appear, the R-port ref read second replaces the P-port one.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-IN-COMPOSITION-INSTANCE-REF")
                    {
                        PortPrototypeIref = CreatePortPrototypeIrefAsPPortInCompositionInstanceRef();
                        ((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-IN-COMPOSITION-INSTANCE-REF")
                    {
                        PortPrototypeIref = CreatePortPrototypeIrefAsRPortInCompositionInstanceRef();
                        ((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                // After the inner element the reader must be on the wrapper's end tag; anything
                // else is passed to HandleUnexpectedXmlNode.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-PROTOTYPE-IREF")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-PROTOTYPE-IREF");
                    }
                }
                // Leaves the wrapper, for both the empty and the filled form.
                xmlReader.Read(); // go to next element or textnode
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-REF")
            {
                ((IXmlFormat)PortRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-REF")
            {
                ((IXmlFormat)OperationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // An empty element leaves the optional value unset.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-OPERATION-TYPE");
                    TdEventOperationTypeEnum adapterEnumValue;
                    // Hyphens are turned back into underscores before parsing, so A-B becomes A_B;
                    // if TryParseEnum fails, nothing is assigned and the presence flag keeps its
                    // previous state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out adapterEnumValue, this, "TdEventOperationType"))
                    {
                        TdEventOperationType = adapterEnumValue;
                    }
                }
                // Leaves the reader after this element, which ends the sequence handled by this
                // class.
                xmlReader.Read(); // go to next element or textnode
            }
        }

        #endregion
    }
}
