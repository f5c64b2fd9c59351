/*
 * Models one AUTOSAR timing-description event for Ethernet frames as an identifiable element,
 * building on the inherited base object. It holds two optional child objects that are made
 * children of this element when assigned, four reference objects and two collections that are
 * created the first time they are read, and an optional enum guarded by a has-value flag. The same
 * members are reached in several ways: by visitor traversal, by a short-name lookup, by name
 * through the generic property getter and setter, and through child deletion. XML writing and
 * reading handle the members in one fixed element order, after the base class has handled its own
 * elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This is used to describe timing description events related to the exchange of Ethernet frames between an Ethernet communication controller and the BSW Ethernet interface and driver module.
    /// </summary>
    public class TdEventFrameEthernet : AutosarIdentifiableObject, ITdEventFrameEthernet, ITimingExtension_TimingDescription
    {
        #region Private Fields
        /// <summary>
        /// Optional child; the property setter makes this element its parent, and null means
        /// absent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of ClockReferenceRef and never replaced afterwards, so the
        /// property has no setter; the same holds for the next three reference fields.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef;
        private ITdEventOccurrenceExpression _occurrenceExpression;
        private IEcuInstanceObjectRef _ecuInstanceRef;
        private ISocketConnectionBundleObjectRef _socketConnectionBundleRef;
        private IStaticSocketConnectionObjectRef _staticSocketConnectionRef;
        /// <summary>
        /// Meaningful only while _hasTdEventType is true; until a value is assigned it holds the
        /// enum's default value.
        /// </summary>
        private TdEventFrameEthernetTypeEnum _tdEventType;
        /// <summary>
        /// Presence flag for _tdEventType, set by the TdEventType setter and cleared by
        /// SetPropertyValue or directly through HasTdEventType.
        /// </summary>
        private bool _hasTdEventType;
        /// <summary>
        /// Both collections are created lazily by their getters with this element as owner, so code
        /// must go through the properties rather than the fields.
        /// </summary>
        private ITdHeaderIdRangeCollection _tdHeaderIdFilters;
        private IPduTriggeringObjectRefCollection _tdPduTriggeringFilterRefs;
        #endregion // Private Fields

        #region Constructors
        /// <summary>
        /// Creates a new instance of a 'TdEventFrameEthernet' element.
        /// </summary>
        public TdEventFrameEthernet()
        {
        }

        /// <summary>
        /// Creates a new instance of a 'TdEventFrameEthernet' element with a given parent.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        public TdEventFrameEthernet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of a 'TdEventFrameEthernet' element with a given short name.
        /// </summary>
        /// <param name="shortName">Short name</param>
        public TdEventFrameEthernet(string shortName)
            : base(shortName)
        {
        }
        #endregion // Constructors
        #region ITdEventFrameEthernet Members

        /// <summary>
        /// Optional child element; a non-null value gets this element as its parent when assigned.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // Null is accepted and simply clears the field; the previously held child keeps
                // whatever ParentElement it had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        /// <summary>
        /// Getter for non-optional and non-aggregated property 'ClockReferenceRef'.
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            // Reading the property creates an empty reference owned by this element, so it never
            // returns null; callers fill in its target rather than assigning a new reference.
            get
            {
                if(_clockReferenceRef == null)
                {
                   _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef;
            }
        }

        /// <summary>
        /// Optional child element; a non-null value gets this element as its parent, as with
        /// VariationPoint.
        /// </summary>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }

            set
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        /// <summary>
        /// Getter for non-optional and non-aggregated property 'EcuInstanceRef'.
        /// </summary>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            // Lazily creates the reference on first read, so even a plain read changes state and
            // the result is never null.
            get
            {
                if(_ecuInstanceRef == null)
                {
                   _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// Getter for non-optional and non-aggregated property 'SocketConnectionBundleRef'.
        /// </summary>
        public ISocketConnectionBundleObjectRef SocketConnectionBundleRef
        {
            get
            {
                if(_socketConnectionBundleRef == null)
                {
                   _socketConnectionBundleRef = new SocketConnectionBundleObjectRef(this);
                }
                return _socketConnectionBundleRef;
            }
        }

        /// <summary>
        /// Getter for non-optional and non-aggregated property 'StaticSocketConnectionRef'.
        /// </summary>
        public IStaticSocketConnectionObjectRef StaticSocketConnectionRef
        {
            get
            {
                if(_staticSocketConnectionRef == null)
                {
                   _staticSocketConnectionRef = new StaticSocketConnectionObjectRef(this);
                }
                return _staticSocketConnectionRef;
            }
        }

        /// <summary>
        /// Getter for optional property 'TdEventType'.
        /// </summary>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">
        /// Throws, if value property 'TdEventType' is not set yet.
        /// </exception>
        public TdEventFrameEthernetTypeEnum TdEventType
        {
            // Callers must check HasTdEventType first, or use GetPropertyValue, which returns null
            // instead of throwing.
            get
            {
                if (!HasTdEventType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventFrameEthernet.TdEventType' failed. A value must be assigned first.");
                }

                return _tdEventType;
            }

            // Assigning any value, including the enum's default, marks the property as present.
            set
            {
                _tdEventType = value;
                HasTdEventType = true;
            }
        }

        /// <summary>
        /// Specifies whether optional property 'TdEventType' has a value.
        /// </summary>
        public bool HasTdEventType
        {
            get
            {
                return _hasTdEventType;
            }

            // Setting false hides the value without resetting _tdEventType; setting true by hand
            // exposes whatever was last stored, initially the enum's default.
            set
            {
                _hasTdEventType = value;
            }
        }

        /// <summary>
        /// Getter for non-optional and aggregated property 'TdHeaderIdFilters'.
        /// </summary>
        public ITdHeaderIdRangeCollection TdHeaderIdFilters
        {
            // Lazily created and owned by this element; the collection holds the header-id range
            // objects themselves, while TdPduTriggeringFilterRefs holds references.
            get
            {
                if(_tdHeaderIdFilters == null)
                {
                   _tdHeaderIdFilters = new TdHeaderIdRangeCollection(this);
                }
                return _tdHeaderIdFilters;
            }
        }

        /// <summary>
        /// Getter for non-optional and non-aggregated property 'TdPduTriggeringFilterRefs'.
        /// </summary>
        public IPduTriggeringObjectRefCollection TdPduTriggeringFilterRefs
        {
            get
            {
                if(_tdPduTriggeringFilterRefs == null)
                {
                   _tdPduTriggeringFilterRefs = new PduTriggeringObjectRefCollection(this);
                }
                return _tdPduTriggeringFilterRefs;
            }
        }

        /// <summary>
        /// Looks up a referrable object by short name among the owned children, in this order:
        /// Desc, AdminData, Introduction, Annotations, VariationPoint, OccurrenceExpression. The
        /// first non-null hit is returned. The reference properties and both filter collections are
        /// not searched, and the result is null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject ret;
                if (Desc != null)
                {
                    ret = Desc[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                if (AdminData != null)
                {
                    ret = AdminData[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                if (Introduction != null)
                {
                    ret = Introduction[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                ret = Annotations[shortName];
                if (ret != null)
                {
                    return ret;
                }

                if (VariationPoint != null)
                {
                    ret = VariationPoint[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                if (OccurrenceExpression != null)
                {
                    ret = OccurrenceExpression[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                return null;
            }
        }

        #endregion

        /// <summary>
        /// Replaces any existing VariationPoint with a fresh factory instance; assigning it through
        /// the property sets this element as its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces any existing OccurrenceExpression with a new factory instance, which becomes a
        /// child of this element through the property setter.
        /// </summary>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        #region IAutosarObject Members
        /// <summary>
        /// Visits this element and then its children in declaration order. A deleted element is
        /// skipped together with its whole subtree. CurrentLevel is raised before the children and
        /// lowered afterwards, so each child is visited only while the depth stays within MaxLevel.
        /// For example, starting at level 0 with MaxLevel 0, this element is visited, the level
        /// becomes 1, and no child is visited; with MaxLevel 1 the direct children are visited at
        /// level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children see the raised level; the matching decrement at the end restores it for
            // this element's siblings.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter creates the reference if needed, so this check always passes and the
            // reference is visited even when its target path is empty, unlike in
            // WriteElementsAsXml.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
            {
                ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
            {
                OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null)
            {
                EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SocketConnectionBundleRef != null)
            {
                SocketConnectionBundleRef.AcceptVisitor(visitor, "SocketConnectionBundleRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && StaticSocketConnectionRef != null)
            {
                StaticSocketConnectionRef.AcceptVisitor(visitor, "StaticSocketConnectionRef");
            }
            // Reading the property creates the collection if needed; only a non-empty collection
            // is passed to the visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TdHeaderIdFilters.Count > 0)
            {
                TdHeaderIdFilters.AcceptVisitor(visitor, "TdHeaderIdFilters");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TdPduTriggeringFilterRefs.Count > 0)
            {
                TdPduTriggeringFilterRefs.AcceptVisitor(visitor, "TdPduTriggeringFilterRefs");
            }
            // Must run on every path that raised the level; the early return for deleted elements
            // exits before the increment.
            visitor.CurrentLevel--;
        }

        #endregion // IAutosarObject Members
        #region IAutosarObject Type Descriptor

        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of class type 'TdEventFrameEthernet'.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is assigned to the cache before it is filled, so a read made
                    // while the block runs would see a partly built descriptor.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TdEventFrameEthernet));
                    // Matches the element name used by the XML schema; the property names below
                    // are the C# names used by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.XsdName = "TD-EVENT-FRAME-ETHERNET";
                    _typeDescriptor.QualifiedName = "TDEventFrameEthernet";
                    _typeDescriptor.Description =
@"This is used to describe timing description events related to the exchange of Ethernet frames between an Ethernet communication controller and the BSW Ethernet interface and driver module.";
                    // Links to the base descriptor so inherited properties can be found by walking
                    // BaseTypeDescriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface descriptors that
                    // declare them, so each name must exist in that helper's PropertyDescriptors.
                    // The order follows the property order used elsewhere in the class.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventComHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor.PropertyDescriptors["SocketConnectionBundleRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor.PropertyDescriptors["StaticSocketConnectionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor.PropertyDescriptors["TdEventType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor.PropertyDescriptors["TdHeaderIdFilters"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor.PropertyDescriptors["TdPduTriggeringFilterRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so every instance reports the same shared object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // IAutosarObject Type Descriptor
        #region IAutosarObject Property getter/setter

        /// <summary>
        /// Gets the value of a property by its name.
        /// If the given property is unknown for this class, the base class
        /// is asked to provide this value.
        /// </summary>
        /// <param name="propertyName">The name of the demanded property value.</param>
        /// <param name="found">
        /// Indicates whether a matching property has been found.
        /// If not found, the return value of this method is meaningless.
        /// </param>
        /// <returns>The value of the property 'propertyName'.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property such as Desc is resolved
            // there, and this switch handles only names the base did not recognise.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                // Reading a reference property by name creates the reference if it does not exist
                // yet.
                case "ClockReferenceRef":
                    found = true;
                    return ClockReferenceRef;
                case "OccurrenceExpression":
                    found = true;
                    return OccurrenceExpression;
                case "EcuInstanceRef":
                    found = true;
                    return EcuInstanceRef;
                case "SocketConnectionBundleRef":
                    found = true;
                    return SocketConnectionBundleRef;
                case "StaticSocketConnectionRef":
                    found = true;
                    return StaticSocketConnectionRef;
                // An unset optional enum is reported as null while found stays true, so callers
                // can tell an absent value from an unknown property name.
                case "TdEventType":
                    found = true;
                    if (HasTdEventType)
                    {
                        // The enum value is returned boxed as object.
                        return TdEventType;
                    }
                    return null;
                case "TdHeaderIdFilters":
                    found = true;
                    return TdHeaderIdFilters;
                case "TdPduTriggeringFilterRefs":
                    found = true;
                    return TdPduTriggeringFilterRefs;
            }
            // Tells the caller that neither this class nor its base knows the name, so the null
            // result carries no meaning.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a value for a property by its name.
        /// If the given property is unknown for this class, the base class
        /// is asked to set this value.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The property value to be set.</param>
        /// <returns>
        /// True, if the property could be found and was of the appropriate type,
        /// false otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, so inherited names never reach the switch
            // below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of the wrong type into null, which clears the
                    // child; the method still returns true.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "ClockReferenceRef":
                    // Reference properties cannot be replaced by name; this throws instead of
                    // returning false, and the target is changed on the object the getter returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrameEthernet.ClockReferenceRef' is readonly.");
                case "OccurrenceExpression":
                    OccurrenceExpression = value as ITdEventOccurrenceExpression;
                    return true;
                case "EcuInstanceRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrameEthernet.EcuInstanceRef' is readonly.");
                case "SocketConnectionBundleRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrameEthernet.SocketConnectionBundleRef' is readonly.");
                case "StaticSocketConnectionRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrameEthernet.StaticSocketConnectionRef' is readonly.");
                case "TdEventType":
                    // Null clears the presence flag only; the stored enum value stays but is no
                    // longer reported.
                    if (value == null)
                    {
                        HasTdEventType = false;
                        return true;
                    }
                    // The direct cast throws InvalidCastException for a value that cannot be
                    // unboxed to the enum; on success the setter also sets HasTdEventType.
                    TdEventType = (TdEventFrameEthernetTypeEnum)value;
                    return true;
                case "TdHeaderIdFilters":
                    // The collection's contents are replaced, not merged. If value is not an
                    // IEnumerable of ITdHeaderIdRange, the as cast yields null and the foreach
                    // throws after the collection has already been emptied.
                    TdHeaderIdFilters.Clear();
                    foreach (ITdHeaderIdRange element in (value as IEnumerable<ITdHeaderIdRange>))
                    {
                        TdHeaderIdFilters.Add(element);
                    }
                    return true;
                case "TdPduTriggeringFilterRefs":
                    // Same replace semantics for the reference list: it is cleared first and then
                    // refilled in the order of the given sequence.
                    TdPduTriggeringFilterRefs.Clear();
                    foreach (IPduTriggeringObjectRef element in (value as IEnumerable<IPduTriggeringObjectRef>))
                    {
                        TdPduTriggeringFilterRefs.Add(element);
                    }
                    return true;
            }

            // False tells the caller the name is unknown to this class and its base.
            return false;
        }

        #endregion // IAutosarObject Property getter/setter

        #region IAutosarObject DeleteChild
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a non-null argument, its own children are deleted first with a null argument and
            // it is flagged as deleted before this element looks for it. The object is flagged
            // even if it later turns out not to be a child here and the method throws.
            if (objectToBeDeleted != null)
            {
                // A null argument makes the child clear all of its own members, so deletion
                // cascades down the subtree.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every condition below is true and no early return fires, so
            // each member is cleared in turn. With a non-null argument the blocks are tried in
            // order until one holds it.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // The first member that holds the object removes it and ends the method, so an
                // object is removed from one place only.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Optional children are detached by setting the property to null.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (OccurrenceExpression == objectToBeDeleted))
            {
                OccurrenceExpression = null;
                if (objectToBeDeleted != null) return;
            }
            // The four single reference properties have no branch here, so passing one of them
            // reaches the last check and throws unless TdHeaderIdFilters reports that it contains
            // it.
            if ((objectToBeDeleted == null) || (TdPduTriggeringFilterRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef)))
            {
                TdPduTriggeringFilterRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This is the last check, and its else branch decides the error case. With a null
            // argument the condition is true, so clearing everything never throws.
            if ((objectToBeDeleted == null) || (TdHeaderIdFilters.Contains(objectToBeDeleted as ITdHeaderIdRange)))
            {
                TdHeaderIdFilters.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // IAutosarObject DeleteChild

        #region IXmlFormat Members

        /// <summary>
        /// Writes this class's child elements after the base class's elements, in the same order
        /// ReadElementsFromXml expects. Optional children are skipped when null, references when
        /// their TargetPath is null or empty, the enum when unset, and collections when empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter creates the reference, so the null test always passes and the target path
            // alone decides whether an element is written.
            if ((ClockReferenceRef != null) && (!string.IsNullOrEmpty(ClockReferenceRef.TargetPath)))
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
            if ((EcuInstanceRef != null) && (!string.IsNullOrEmpty(EcuInstanceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EcuInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((SocketConnectionBundleRef != null) && (!string.IsNullOrEmpty(SocketConnectionBundleRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SOCKET-CONNECTION-BUNDLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SocketConnectionBundleRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((StaticSocketConnectionRef != null) && (!string.IsNullOrEmpty(StaticSocketConnectionRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("STATIC-SOCKET-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)StaticSocketConnectionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasTdEventType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name are written as hyphens, so a member named
                // X_Y is written as X-Y; the reader reverses this.
                xmlWriter.WriteString(TdEventType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (TdHeaderIdFilters.Count > 0)
            {
                // A wrapper element containing one TD-HEADER-ID-RANGE element per entry, in
                // collection order.
                xmlWriter.WriteStartElement("TD-HEADER-ID-FILTERS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete TdHeaderIdRange class, so an entry
                // of another ITdHeaderIdRange implementation throws InvalidCastException.
                foreach (TdHeaderIdRange element in TdHeaderIdFilters)
                {
                    xmlWriter.WriteStartElement("TD-HEADER-ID-RANGE", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (TdPduTriggeringFilterRefs.Count > 0)
            {
                // A wrapper element with one TD-PDU-TRIGGERING-FILTER-REF per entry. Here, unlike
                // the single references, entries are written even when their target path is empty.
                xmlWriter.WriteStartElement("TD-PDU-TRIGGERING-FILTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IPduTriggeringObjectRef element in TdPduTriggeringFilterRefs)
                {
                    xmlWriter.WriteStartElement("TD-PDU-TRIGGERING-FILTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)element).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        #endregion // IXmlFormat Members

        #region IXmlFormat Reader
        /// <summary>
        /// Reads the child elements in the writer's fixed order after the base class has read its
        /// own. Each block consumes its element only if the current node is an element with that
        /// name, so absent elements are skipped. An element that appears out of this order is not
        /// consumed by any of these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object, so this assignment stores
                // the same instance again.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader off the element just read so the next check looks at the
                // following node.
                xmlReader.Read();
            }

            // The reference already exists through the lazy getter, so its content is read in
            // place rather than replaced.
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

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
                ((IXmlFormat)EcuInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-CONNECTION-BUNDLE-REF")
            {
                ((IXmlFormat)SocketConnectionBundleRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-SOCKET-CONNECTION-REF")
            {
                ((IXmlFormat)StaticSocketConnectionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TYPE")
            {
                // An empty TD-EVENT-TYPE element holds no text, so the enum stays unset and only
                // the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the reader now sits on a text node before its content is parsed.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-TYPE");
                    TdEventFrameEthernetTypeEnum tdEventType;
                    // Hyphens are turned back into underscores to match the enum member names.
                    // Only a successful parse sets the value; on failure HasTdEventType keeps its
                    // earlier state. ReadContentAsString leaves the reader on the closing tag.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tdEventType, this, "TdEventType"))
                    {
                        TdEventType = tdEventType;
                    }
                }
                // Steps past the closing tag, or past the empty element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-HEADER-ID-FILTERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the closing TD-HEADER-ID-FILTERS tag. For other nodes,
                    // progress depends on HandleUnexpectedXmlNode moving the reader forward.
                    while (true)
                    {
                        // Each range is appended through AddNew and then filled from its element,
                        // so entries keep document order.
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-HEADER-ID-RANGE"))
                        {
                            ((IXmlFormat)TdHeaderIdFilters.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TD-HEADER-ID-FILTERS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TD-HEADER-ID-FILTERS");
                        }
                    }
                }

                // Steps past the closing wrapper tag or the empty wrapper element, leaving the
                // reader on the next sibling.
                xmlReader.Read();
            }

            // Same wrapper pattern as the header filters; each TD-PDU-TRIGGERING-FILTER-REF is
            // added as a new reference and read in document order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-PDU-TRIGGERING-FILTER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-PDU-TRIGGERING-FILTER-REF"))
                        {
                            ((IXmlFormat)TdPduTriggeringFilterRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TD-PDU-TRIGGERING-FILTER-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TD-PDU-TRIGGERING-FILTER-REFS");
                        }
                    }
                }

                // Steps past the closing wrapper tag or the empty wrapper element, so the caller
                // continues at the following node.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
