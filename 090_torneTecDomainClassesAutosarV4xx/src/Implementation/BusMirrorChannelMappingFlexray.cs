/*
 * Holds one bus-mirroring mapping element of the AUTOSAR model and converts it to and from its XML
 * form. Single child objects (variation point, source channel, target channel) are adopted by
 * setting their ParentElement to this instance, and the three reference collections are created
 * lazily with this instance as owner. The two optional scalars, mirroring protocol and
 * transmission deadline, pair a backing value with a Has flag, and every generic path (property
 * get/set by name, XML write and read) checks that flag rather than the value. The indexer,
 * AcceptVisitor, DeleteChild, the XML writer and the XML reader visit the members in the same
 * relative order: inherited members first, then VariationPoint, EcuInstances, GlobalTimeDomains,
 * MirroringProtocol, SourceChannel, TargetChannel, TargetPduTriggerings and TransmissionDeadline,
 * each skipping the members it does not handle. A static TypeDescriptor, built on first access and
 * then cached, supplies this class's metadata.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The BusMirrorChannelMappingFlexray defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel
    /// and a FlexRay targetChannel.
    /// </summary>
    public  class BusMirrorChannelMappingFlexray : AutosarIdentifiableObject, IBusMirrorChannelMappingFlexray
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary> 
        public BusMirrorChannelMappingFlexray()
            : base()
        {
        }

        /// <summary>
        /// Creates an instance of the BusMirrorChannelMappingFlexray class that belongs to the given parent.
        /// </summary>
        /// <param name="parent">parent element</param>
        public BusMirrorChannelMappingFlexray(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates an instance of the BusMirrorChannelMappingFlexray class.
        /// </summary>
        /// <param name="shortName">ShortName</param>
        public BusMirrorChannelMappingFlexray(string shortName)
            : base(shortName)
        {
        }


        #endregion Constructors

        #region IBusMirrorChannelMappingFlexray




        /// <summary>
        /// Optional single child; assigning a non-null point makes this mapping its parent, which
        /// the indexer, visitor, DeleteChild and XML writer then reach through this property.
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

                // Assigning null only empties the field; the previously held point keeps whatever
                // ParentElement it had, because nothing here touches it.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        
        /// <summary>
        /// Created on first read with this mapping as owner, so even a Count check from the
        /// indexer, AcceptVisitor, DeleteChild or the XML writer materializes an empty collection;
        /// the getter never returns null.
        /// </summary>
        public IEcuInstanceRefConditionalCollection EcuInstances
        {
            get
            {
                if (_ecuInstances == null)
                {
                    _ecuInstances = new EcuInstanceRefConditionalCollection(this);
                }
                return _ecuInstances;
            }
        }

        
        /// <summary>
        /// Same lazy pattern as EcuInstances: the first read creates an empty collection owned by
        /// this mapping.
        /// </summary>
        public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
        {
            get
            {
                if (_globalTimeDomains == null)
                {
                    _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
                }
                return _globalTimeDomains;
            }
        }

        /// <summary>
        /// Throws AutosarPropertyValueNotSetException if called and HasMirroringProtocol equals false.
        /// </summary>
        public MirroringProtocolEnum MirroringProtocol
        {
            get
            {
                // An unset optional value is an error here, so callers that may meet an absent
                // value (GetPropertyValue, WriteElementsAsXml) test HasMirroringProtocol first.
                if (!HasMirroringProtocol)
                {
                    throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'BusMirrorChannelMappingFlexray.MirroringProtocol' failed. A value must be assigned first.");
                }
                return _mirroringProtocol;
            }
            set
            {
                // Any assignment makes the value present; there is no separate validation of the
                // enum value.
                _mirroringProtocol = value;
                HasMirroringProtocol = true;
            }
        }

        /// <summary>
        /// Gets whether the optional property MirroringProtocol is available.
        /// </summary>
        public bool HasMirroringProtocol
        {
            get
            {
                return _hasMirroringProtocol;
            }
            // Setting this to false hides the value without resetting the backing field, so
            // setting it back to true exposes the old value again, or
            // default(MirroringProtocolEnum) if nothing was ever assigned.
            set
            {
                _hasMirroringProtocol = value;
            }
        }




        /// <summary>
        /// Optional single child adopted like VariationPoint: non-null values get this mapping as
        /// ParentElement, null just clears the field.
        /// </summary>
        public IBusMirrorChannel SourceChannel
        {
            get
            {
                return _sourceChannel;
            }
            set
            {
                _sourceChannel = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }




        /// <summary>
        /// Adopted the same way as SourceChannel; both channels share the IBusMirrorChannel type
        /// and are told apart only by which property holds them.
        /// </summary>
        public IBusMirrorChannel TargetChannel
        {
            get
            {
                return _targetChannel;
            }
            set
            {
                _targetChannel = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        
        /// <summary>
        /// Lazily created like the other reference collections, so reading it never yields null.
        /// </summary>
        public IPduTriggeringRefConditionalCollection TargetPduTriggerings
        {
            get
            {
                if (_targetPduTriggerings == null)
                {
                    _targetPduTriggerings = new PduTriggeringRefConditionalCollection(this);
                }
                return _targetPduTriggerings;
            }
        }

        /// <summary>
        /// Throws AutosarPropertyValueNotSetException if called and HasTransmissionDeadline equals false.
        /// </summary>
        public double TransmissionDeadline
        {
            get
            {
                // Reading an unset deadline throws, so generic readers check
                // HasTransmissionDeadline first and report null instead.
                if (!HasTransmissionDeadline)
                {
                    throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'BusMirrorChannelMappingFlexray.TransmissionDeadline' failed. A value must be assigned first.");
                }
                return _transmissionDeadline;
            }
            set
            {
                // No range check is made; any double, including zero or negative values, is stored
                // and marked present.
                _transmissionDeadline = value;
                HasTransmissionDeadline = true;
            }
        }

        /// <summary>
        /// Gets whether the optional property TransmissionDeadline is available.
        /// </summary>
        public bool HasTransmissionDeadline
        {
            get
            {
                return _hasTransmissionDeadline;
            }
            set
            {
                // Clearing the flag makes the deadline absent for the getter and for XML output,
                // but the stored number stays in the field.
                _hasTransmissionDeadline = value;
            }
        }






        #region Common Properties

        /// <summary>
        /// Provides indexed access to direct child elements by their short name.
        /// </summary>
        /// <param name="shortName">short name of the child to search</param>
        /// <exception cref="ArgumentNullException">The parameter <paramref name="shortName"/> is null</exception>
        /// <returns>The child with given short name; null if there is no such child</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches children in a fixed order and returns the first match, so if Desc and
            // TargetChannel both held a child named X, the one under Desc is returned.
            get
            {
                IAutosarReferrableObject searchResult;
                if (Desc != null)
                {
                    searchResult = Desc[shortName];
                    if (searchResult != null) { return searchResult; }
                }

                if (AdminData != null)
                {
                    searchResult = AdminData[shortName];
                    if (searchResult != null) { return searchResult; }
                }

                if (Introduction != null)
                {
                    searchResult = Introduction[shortName];
                    if (searchResult != null) { return searchResult; }
                }

                // Annotations and the three reference collections are queried without null checks;
                // the collections rely on their lazy getters, so this lookup creates them empty
                // when they were absent.
                searchResult = Annotations[shortName];
                if (searchResult != null) { return searchResult; }

                if (VariationPoint != null)
                {
                    searchResult = VariationPoint[shortName];
                    if (searchResult != null) { return searchResult; }
                }

                searchResult = EcuInstances[shortName];
                if (searchResult != null) { return searchResult; }

                searchResult = GlobalTimeDomains[shortName];
                if (searchResult != null) { return searchResult; }

                // Optional single children are searched only when set; an unset channel is skipped
                // rather than queried.
                if (SourceChannel != null)
                {
                    searchResult = SourceChannel[shortName];
                    if (searchResult != null) { return searchResult; }
                }

                if (TargetChannel != null)
                {
                    searchResult = TargetChannel[shortName];
                    if (searchResult != null) { return searchResult; }
                }

                searchResult = TargetPduTriggerings[shortName];
                if (searchResult != null) { return searchResult; }

                // Reached only when no child at any position matched the short name.
                return null;
            }
        }
        #endregion  Common Properties

        #region Common Methods

        /// <summary>
        /// Convenient method to create VariationPoint of this instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory-made one; the old one is
            // not passed to DeleteChild or marked deleted, and assigning through the property sets
            // the new point's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Convenience method to create SourceChannel.
        /// </summary>
        public IBusMirrorChannel CreateSourceChannel()
        {
            // Same replace-and-adopt behavior as CreateVariationPoint; ReadElementsFromXml calls
            // this before filling the channel from XML.
            SourceChannel = V4xxMain.Factory.CreateBusMirrorChannel();
            return SourceChannel;
        }

        /// <summary>
        /// Convenience method to create TargetChannel.
        /// </summary>
        public IBusMirrorChannel CreateTargetChannel()
        {
            // Builds the target channel with the same factory method as the source channel; only
            // the property it lands in differs.
            TargetChannel = V4xxMain.Factory.CreateBusMirrorChannel();
            return TargetChannel;
        }

        /// <summary>
        /// Accepts a visitor for the purpose of visiting/acting on elements of this object model.
        /// </summary>
        /// <param name="visitor">visitor to accept</param>
        /// <param name="role">
        /// the role of the current object, 
        /// should be kept on its initial when calling the method <see cref="IAutosarObjectBase.AcceptVisitor"/> 
        /// for one of its child elements.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is invisible to visitors, and so is everything under it, because
            // its children are never reached.
            if (IsDeleted) { return; }

            // The visitor sees this object at the current level, and the increment places all
            // children one level deeper; with CurrentLevel 0 and MaxLevel 0, the increment makes
            // it 1, every check below fails, and only this object is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is checked against the depth limit and visited in model order; null
            // children and empty collections are skipped, and the role string passed is the
            // property name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
            // The Count checks on the reference collections go through their lazy getters, so
            // visiting creates empty collections when they were absent.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstances.Count > 0) { EcuInstances.AcceptVisitor(visitor, "EcuInstances"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeDomains.Count > 0) { GlobalTimeDomains.AcceptVisitor(visitor, "GlobalTimeDomains"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SourceChannel != null) { SourceChannel.AcceptVisitor(visitor, "SourceChannel"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetChannel != null) { TargetChannel.AcceptVisitor(visitor, "TargetChannel"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetPduTriggerings.Count > 0) { TargetPduTriggerings.AcceptVisitor(visitor, "TargetPduTriggerings"); }
// Restores the level raised above so the caller and later siblings continue at the same depth; the
// increment and this decrement must stay paired.
visitor.CurrentLevel--;
          }
        #endregion Common Methods

        #endregion IBusMirrorChannelMappingFlexray

        #region Common Methods
        /// <summary>
        /// Holds an instance of the metadata for the torneTec.DomainClasses.Autosar.V4xx.Implementation.BusMirrorChannelMappingFlexray class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the metadata for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only on the first access and kept in the static field, so every instance
                // shares one descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BusMirrorChannelMappingFlexray));
                    _typeDescriptor.XsdName = "BUS-MIRROR-CHANNEL-MAPPING-FLEXRAY";
                    _typeDescriptor.QualifiedName = "BusMirrorChannelMappingFlexray";
                    _typeDescriptor.Description = "This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and a FlexRay targetChannel.";
                    _typeDescriptor.RecommendedPackage = "BusMirrorChannelMappings";
                    // Links to the base class descriptor, so inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // add realized interfaces and properties from interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingFlexrayHelper.TypeDescriptor);
                    // Records every interface this class realizes, from the most specific mapping
                    // interface up to the generic object interface, so metadata consumers can
                    // match the type by any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not built here but copied by name from the
                    // interface helpers' descriptors, in the same order the XML writer emits the
                    // elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["EcuInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["MirroringProtocol"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["SourceChannel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetChannel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetPduTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TransmissionDeadline"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the current M2 object.
        /// </summary>
        /// <returns>The type descriptor for the current instance</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so callers get the same instance regardless of
            // which object they ask.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value for the given property name or null if it does not exist. If found is true the property exists.
        /// The datatype of returned values is as follows 
        /// - long for int properties
        /// - double for float properties
        /// Collection properties must be retrieved once and then modified.
        /// </summary>
        /// <param name="propertyName">property value to query</param>
        /// <param name="found">true for existing property, otherwise false</param>
        /// <returns>Property value for the given property name or null if there is no such property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first; the switch below only
            // runs when the base reported the name as unknown.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "EcuInstances":
                    found = true;
                    // Collections come back as the live instance, so callers modify them in place
                    // instead of replacing them, as the summary above requires.
                    return EcuInstances;
                case "GlobalTimeDomains":
                    found = true;
                    return GlobalTimeDomains;
                case "MirroringProtocol":
                    found = true;
                    // An unset optional property still reports found as true but returns null,
                    // which lets callers tell an absent value from an unknown property name; a set
                    // value comes back as a boxed enum.
                    if (HasMirroringProtocol) { return MirroringProtocol; } else { return null; }
                case "SourceChannel":
                    found = true;
                    return SourceChannel;
                case "TargetChannel":
                    found = true;
                    return TargetChannel;
                case "TargetPduTriggerings":
                    found = true;
                    return TargetPduTriggerings;
                case "TransmissionDeadline":
                    found = true;
                    // A present deadline is returned as a boxed double, matching the rule that
                    // float properties are exposed as double.
                    if (HasTransmissionDeadline) { return TransmissionDeadline; } else { return null; }
                default:
                    // Unknown names set found to false, so the caller can distinguish them from
                    // known properties whose value is null.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the property value for the given property name. The method returns false if no property with given name exist. The value
        /// parameter must be of the appropriate type otherwise an exception is thrown. For enumeration types it is valid either to pass a
        /// string or a value of the concrete enumeration type. 
        /// Collection properties must be retrieved by GetPropertyValue and then enlarged or reduced.
        /// </summary>
        /// <param name="propertyName">name of the property to set</param>
        /// <param name="value">the value to set</param>
        /// <returns>True if property exist, otherwise false</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled by the base class; only names it rejects fall
            // through to this switch.
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of any other type into null, so passing a wrong
                    // type clears the variation point instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "EcuInstances":
                    // The collection is emptied before the new items are read, so its contents are
                    // replaced wholesale; value must enumerate the element type, because the as
                    // cast yields null otherwise and the foreach over null throws
                    // NullReferenceException after the clear has already happened.
                    EcuInstances.Clear();
                    foreach (var item in value as System.Collections.Generic.IEnumerable<IEcuInstanceRefConditional>)
                    {
                        EcuInstances.Add(item);
                    }
                    return true;
                case "GlobalTimeDomains":
                    GlobalTimeDomains.Clear();
                    foreach (var item in value as System.Collections.Generic.IEnumerable<IGlobalTimeDomainRefConditional>)
                    {
                        GlobalTimeDomains.Add(item);
                    }
                    return true;
                case "MirroringProtocol":
                    // Null marks the protocol as absent; the previously stored enum value stays in
                    // the backing field.
                    if (value == null)
                    {
                        HasMirroringProtocol = false;
                        return true;
                    }
                    // The explicit cast unboxes value, so it must already be the enum type (a
                    // string throws InvalidCastException); going through the property setter also
                    // sets the Has flag.
                    MirroringProtocol = (MirroringProtocolEnum)value;
                    return true;
                case "SourceChannel":
                    // As with VariationPoint, a value of the wrong type becomes null and clears
                    // the channel; a valid channel is adopted by the setter.
                    SourceChannel = value as IBusMirrorChannel;
                    return true;
                case "TargetChannel":
                    TargetChannel = value as IBusMirrorChannel;
                    return true;
                case "TargetPduTriggerings":
                    // Same clear-then-refill replacement as EcuInstances, with the same
                    // requirement on the type of value.
                    TargetPduTriggerings.Clear();
                    foreach (var item in value as System.Collections.Generic.IEnumerable<IPduTriggeringRefConditional>)
                    {
                        TargetPduTriggerings.Add(item);
                    }
                    return true;
                case "TransmissionDeadline":
                    if (value == null)
                    {
                        // Null makes the deadline absent without changing the stored number.
                        HasTransmissionDeadline = false;
                        return true;
                    }
                    // Unboxing requires a boxed double: a boxed int or float throws
                    // InvalidCastException even though the number would fit.
                    TransmissionDeadline = (double)value;
                    return true;
                default:
                    // Unknown names return false so the caller can report that no such property
                    // exists.
                    return false;
            }
        }

        /// <summary>
        /// Removes the given child object or the object referenced by the given index from this M2 element.
        /// </summary>
        /// <param name="objectToBeDeleted"> to be removed, must be not null</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before its slot is located, the object is asked to drop its own children by passing
            // null, the same convention this method follows, and is then flagged deleted so
            // AcceptVisitor skips it; both happen even if it later turns out not to be a child
            // here.
            if (objectToBeDeleted != null) 
            { 
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Passing null makes every branch match, so all children are cleared; a non-null
            // object stops at the first slot holding it. The as cast yields null for an unrelated
            // type, so Contains is then asked about null.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // The operands are interfaces, so == compares references: only the very same object
            // held in LongName matches, not an equal copy.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single-child slots are cleared by assigning null through the property, which leaves
            // the removed object's own ParentElement untouched.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || EcuInstances.Contains(objectToBeDeleted as IEcuInstanceRefConditional)) { EcuInstances.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional)) { GlobalTimeDomains.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || SourceChannel == objectToBeDeleted) { SourceChannel = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TargetChannel == objectToBeDeleted) { TargetChannel = null; if (objectToBeDeleted != null) return; }
            // This last branch returns unconditionally, so the null case ends here after every
            // slot and collection has been emptied.
            if (objectToBeDeleted == null || TargetPduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional)) { TargetPduTriggerings.DeleteChild(objectToBeDeleted); return; }
            // Reached only for a non-null object found in no slot; by then its children were
            // already dropped and it was already marked deleted.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        #endregion Common Methods

        #region Xml Format Methods

        /// <summary>
        /// Writes the object properties as child xml elements to the passed xml writer.
        /// </summary>
        /// <param name="xmlWriter">destination xml writer to write to</param>
        /// <remarks>Throws an exception in case of an error.</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the elements below follow in the fixed order
            // that ReadElementsFromXml expects, so both methods must change together.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections produce no wrapper element at all; the reader also accepts an
            // empty wrapper, so either form round-trips to an empty collection.
            if (EcuInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each element to the concrete class, so an item that implements
                // the interface through another class throws InvalidCastException here.
                foreach (EcuInstanceRefConditional value in EcuInstances)
                {
                    xmlWriter.WriteStartElement("ECU-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (GlobalTimeDomains.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (GlobalTimeDomainRefConditional value in GlobalTimeDomains)
                {
                    xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only present values are written; an absent protocol produces no element rather than
            // a default value.
            if (HasMirroringProtocol)
            {
                xmlWriter.WriteStartElement("MIRRORING-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names are written with underscores turned into hyphens, so a member
                // named A_B becomes the text A-B; the reader reverses this.
                xmlWriter.WriteString(MirroringProtocol.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (SourceChannel != null)
            {
                xmlWriter.WriteStartElement("SOURCE-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                SourceChannel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TargetChannel != null)
            {
                xmlWriter.WriteStartElement("TARGET-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                TargetChannel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TargetPduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("TARGET-PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (PduTriggeringRefConditional value in TargetPduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The Has flag, not the value, decides output, so a deadline of 0 is still written
            // when it was set.
            if (HasTransmissionDeadline)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
                // Formatting is delegated to the shared helper so every double in the model is
                // written the same way.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TransmissionDeadline));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of an element of this type from the given xml reader.
        /// </summary>
        /// <param name="xmlReader">XmlReader representing an element of this class.</param>
        /// <remarks>Throws an exception in case of an error.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // sibling, where the checks below start.
            base.ReadElementsFromXml(xmlReader);
            // Each block only looks at the current node, so the elements must appear in the
            // writer's order; an element out of that order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already installs a new point through the property;
                // ReadFromXml then fills it, and the following Read steps past its end tag.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCES")
            {
                // A self-closing wrapper has no children or end tag, so the loop is skipped and
                // the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF-CONDITIONAL")
                        {
                            // AddNew appends an empty entry that reads its own element; the Read
                            // after it moves to the next sibling.
                            EcuInstances.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCES")
                        {
                            // Stops on the wrapper's end tag; the Read after the block then
                            // consumes it.
                            break;
                        }
                        else
                        {
                            // Any other node goes to the helper, which must advance the reader or
                            // raise an error, otherwise this loop would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ECU-INSTANCES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
                        {
                            GlobalTimeDomains.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"GLOBAL-TIME-DOMAINS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIRRORING-PROTOCOL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Confirms the reader now sits on text content before that content is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MIRRORING-PROTOCOL");
                    MirroringProtocolEnum enumValue;
                    // Hyphens are turned back into underscores, the inverse of the writer; if
                    // parsing fails the protocol is simply left unset here.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, @"MirroringProtocol"))
                    {
                        MirroringProtocol = enumValue;
                    }
                }
                // ReadContentAsString leaves the reader on the end tag, so this Read moves past
                // it; for a self-closing element it moves past the element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-CHANNEL")
            {
                SourceChannel = CreateSourceChannel();
                SourceChannel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-CHANNEL")
            {
                // Built through CreateTargetChannel so it is adopted before reading, exactly as
                // the source channel is.
                TargetChannel = CreateTargetChannel();
                TargetChannel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
                        {
                            TargetPduTriggerings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TARGET-PDU-TRIGGERINGS");
                        }
                    }
                }
                // Consumes the wrapper end tag, or the self-closing wrapper, leaving the reader on
                // the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-DEADLINE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TRANSMISSION-DEADLINE");
                    // ReadContentAsDouble parses with the XML Schema double rules and throws
                    // FormatException on malformed text; the setter marks the deadline present.
                    TransmissionDeadline = xmlReader.ReadContentAsDouble();
                }
                // Steps past the end tag, or past a self-closing element, which leaves the
                // deadline unset.
                xmlReader.Read();
            }
        }
        #endregion Xml Format Methods
        #region Fields
        /// <summary>
        /// Backing store for the VariationPoint property.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing store for the EcuInstances property.
        /// </summary>
        private IEcuInstanceRefConditionalCollection _ecuInstances;
        /// <summary>
        /// Backing store for the GlobalTimeDomains property.
        /// </summary>
        private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;
        /// <summary>
        /// Backing store for the MirroringProtocol property.
        /// </summary>
        private MirroringProtocolEnum _mirroringProtocol;
        /// <summary>
        /// Backing store for the HasMirroringProtocol property.
        /// </summary>
        private bool _hasMirroringProtocol;
        /// <summary>
        /// Backing store for the SourceChannel property.
        /// </summary>
        private IBusMirrorChannel _sourceChannel;
        /// <summary>
        /// Backing store for the TargetChannel property.
        /// </summary>
        private IBusMirrorChannel _targetChannel;
        /// <summary>
        /// Backing store for the TargetPduTriggerings property.
        /// </summary>
        private IPduTriggeringRefConditionalCollection _targetPduTriggerings;
        /// <summary>
        /// Backing store for the TransmissionDeadline property.
        /// </summary>
        private double _transmissionDeadline;
        /// <summary>
        /// Backing store for the HasTransmissionDeadline property.
        /// </summary>
        private bool _hasTransmissionDeadline;
        #endregion Fields
    }
}
