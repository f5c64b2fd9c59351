/*
 * Stores one group of execution-order references together with a LET data-exchange paradigm, LET
 * interval references, a triggering event reference and four limits kept as text, and moves them
 * to and from the EOC-EXECUTABLE-ENTITY-REF-GROUP XML element. Every list and the single event
 * reference are created lazily by their getters, so every path through the class works on live
 * objects rather than on nulls. Name-based access, visitor traversal, child deletion and XML
 * reading and writing each hand the inherited members to the base class or handle them first, then
 * treat this class's members in one fixed order. Reading expects elements in the same order that
 * writing emits them. The paradigm enum is paired with a has-value flag because the enum itself
 * cannot be null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is used to specify a group (composite) consisting of Execution Order Constraint Executable
    /// Entity References (leaves) and/or further Execution Order Constraint Executable Entity Reference Groups (composite).
    /// </summary>
    public class EocExecutableEntityRefGroup : AutosarIdentifiableObject, IEocExecutableEntityRefGroup
    {
        #region Fields

        /// <summary>
        /// Like _letIntervalRefs, _nestedElementRefs, _successorRefs and _triggeringEventRef, this
        /// stays null until its property getter first runs, which builds it with this group passed
        /// to the constructor.
        /// </summary>
        private IEocExecutableEntityRefAbstractObjectRefCollection _directSuccessorRefs;
        /// <summary>
        /// Holds the last assigned paradigm; it is readable through the property only while
        /// _hasLetDataExchangeParadigm is true, because an enum has no null to mark "not set".
        /// </summary>
        private LetDataExchangeParadigmEnum _letDataExchangeParadigm;
        private bool _hasLetDataExchangeParadigm;
        private ITimingDescriptionEventChainObjectRefCollection _letIntervalRefs;
        /// <summary>
        /// The four Max* limits are kept as text exactly as assigned or read, so a value that fails
        /// its integer check is still stored and later written back to XML.
        /// </summary>
        private string _maxCycleRepetitions;
        private string _maxCycles;
        private string _maxSlots;
        private string _maxSlotsPerCycle;
        private IEocExecutableEntityRefAbstractObjectRefCollection _nestedElementRefs;
        private IEocExecutableEntityRefAbstractObjectRefCollection _successorRefs;
        private ITimingDescriptionEventObjectRef _triggeringEventRef;
        /// <summary>
        /// Shared by every instance of the class and filled once, on the first read of the static
        /// TypeDescriptor property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Each constructor only forwards to the base class; none of them creates the reference
        /// collections, which appear on first access.
        /// </summary>
        public EocExecutableEntityRefGroup() { }

        public EocExecutableEntityRefGroup(IAutosarObjectBase parent) : base(parent) { }

        public EocExecutableEntityRefGroup(string shortName) : base(shortName) { }

        #endregion

        #region IEocExecutableEntityRefGroup Members

        /// <summary>
        /// Never returns null: the first read creates an empty collection, so even a count check in
        /// AcceptVisitor or WriteElementsAsXml allocates it.
        /// </summary>
        public IEocExecutableEntityRefAbstractObjectRefCollection DirectSuccessorRefs
        {
            get
            {
                if (_directSuccessorRefs == null)
                {
                    _directSuccessorRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
                }

                return _directSuccessorRefs;
            }
        }

        /// <summary>
        /// An optional value: reading it before any assignment throws, and assigning it also sets
        /// HasLetDataExchangeParadigm, so callers must test that flag first.
        /// </summary>
        public LetDataExchangeParadigmEnum LetDataExchangeParadigm
        {
            get
            {
                if (!HasLetDataExchangeParadigm)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EocExecutableEntityRefGroup.LetDataExchangeParadigm' failed. A value must be assigned first.");
                }
                return _letDataExchangeParadigm;
            }
            set
            {
                _letDataExchangeParadigm = value;
                HasLetDataExchangeParadigm = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the stored value without clearing it; the getter then
        /// throws, GetPropertyValue returns null and nothing is written to XML. Setting it to true
        /// directly exposes whatever the field holds, which is the enum's zero value if nothing was
        /// ever assigned.
        /// </summary>
        public bool HasLetDataExchangeParadigm
        {
            get { return _hasLetDataExchangeParadigm; }
            set { _hasLetDataExchangeParadigm = value; }
        }

        public ITimingDescriptionEventChainObjectRefCollection LetIntervalRefs
        {
            get
            {
                if (_letIntervalRefs == null)
                {
                    _letIntervalRefs = new TimingDescriptionEventChainObjectRefCollection(this);
                }

                return _letIntervalRefs;
            }
        }

        public string MaxCycleRepetitions
        {
            get { return _maxCycleRepetitions; }
            set
            {
                // MaxCycleRepetitions and MaxSlotsPerCycle use the positive-integer check, while
                // MaxCycles and MaxSlots use the plain integer check. A failed check only submits
                // a pattern-constraint message with this element's path; the assignment below
                // still happens.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxCycleRepetitions", value));

                _maxCycleRepetitions = value;
            }
        }

        public string MaxCycles
        {
            get { return _maxCycles; }
            set
            {
                // Checked with CheckIntegerFacets rather than the positive variant used by
                // MaxCycleRepetitions and MaxSlotsPerCycle; the value is stored whether or not the
                // check passes.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxCycles", value));

                _maxCycles = value;
            }
        }

        public string MaxSlots
        {
            get { return _maxSlots; }
            set
            {
                // Same report-then-store rule as MaxCycles: a failed integer check submits a
                // message, and the text is kept anyway.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxSlots", value));

                _maxSlots = value;
            }
        }

        public string MaxSlotsPerCycle
        {
            get { return _maxSlotsPerCycle; }
            set
            {
                // Positive-integer check, as for MaxCycleRepetitions; a failure is reported to the
                // validator and the value is stored regardless.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxSlotsPerCycle", value));

                _maxSlotsPerCycle = value;
            }
        }

        /// <summary>
        /// Lazily created like DirectSuccessorRefs and holding the same reference type; it is
        /// serialized under NESTED-ELEMENT-REFS instead.
        /// </summary>
        public IEocExecutableEntityRefAbstractObjectRefCollection NestedElementRefs
        {
            get
            {
                if (_nestedElementRefs == null)
                {
                    _nestedElementRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
                }

                return _nestedElementRefs;
            }
        }

        public IEocExecutableEntityRefAbstractObjectRefCollection SuccessorRefs
        {
            get
            {
                if (_successorRefs == null)
                {
                    _successorRefs = new EocExecutableEntityRefAbstractObjectRefCollection(this);
                }

                return _successorRefs;
            }
        }

        /// <summary>
        /// A single reference, not a collection. It is created empty on first access and has no
        /// setter, so callers change the existing object instead of replacing it.
        /// </summary>
        public ITimingDescriptionEventObjectRef TriggeringEventRef
        {
            get
            {
                if (_triggeringEventRef == null)
                {
                    _triggeringEventRef = new TimingDescriptionEventObjectRef(this);
                }

                return _triggeringEventRef;
            }
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Looks up a child by short name in Desc, AdminData, Introduction and then Annotations,
        /// returning the first non-null hit. The reference collections, the short-name fragments
        /// and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // search owned children
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null) return result;
                }

                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null) return result;
                }

                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null) return result;
                }

                result = Annotations[shortName];
                if (result != null) return result;

                // not found
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Visits this group, then its children in a fixed order, one level deeper, for as long as
        /// the visitor's depth limit allows.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted group is skipped together with everything below it; the visitor never sees
            // it.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level rises after this object is visited, so with CurrentLevel 0 and MaxLevel 0
            // only this group is visited: the level becomes 1 and every child branch fails its
            // test.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The depth test is repeated before each child so that every branch obeys the same
                // limit; empty collections are skipped rather than visited with no items.
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The reference collections are reached through their getters, so a visit creates
                // any that did not exist yet.
                if (DirectSuccessorRefs.Count > 0)
                    DirectSuccessorRefs.AcceptVisitor(visitor, "DirectSuccessorRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LetIntervalRefs.Count > 0)
                    LetIntervalRefs.AcceptVisitor(visitor, "LetIntervalRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (NestedElementRefs.Count > 0)
                    NestedElementRefs.AcceptVisitor(visitor, "NestedElementRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SuccessorRefs.Count > 0)
                    SuccessorRefs.AcceptVisitor(visitor, "SuccessorRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference when it is missing, so this branch runs
                // whenever the depth test passes.
                if (TriggeringEventRef != null)
                    TriggeringEventRef.AcceptVisitor(visitor, "TriggeringEventRef");
            }
            // Restores the level that the caller saw, so that its next sibling is visited at the
            // same depth as this group.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access. It links the base descriptor and the realized interfaces, and
        /// copies property descriptors by name from the interface helpers' descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EocExecutableEntityRefGroup));
                    _typeDescriptor.XsdName = @"EOC-EXECUTABLE-ENTITY-REF-GROUP";
                    _typeDescriptor.QualifiedName = @"EOCExecutableEntityRefGroup";
                    _typeDescriptor.Description = @"This is used to specify a group (composite) consisting of Execution Order Constraint Executable Entity References (leaves) and/or further Execution Order Constraint Executable Entity Reference Groups (composite).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // DirectSuccessorRefs is taken from the abstract reference helper's
                    // descriptor, and the remaining properties come from the group helper's
                    // descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor.PropertyDescriptors["DirectSuccessorRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["LetDataExchangeParadigm"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["LetIntervalRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["MaxCycleRepetitions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["MaxCycles"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["MaxSlots"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["MaxSlotsPerCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["NestedElementRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["SuccessorRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefGroupHelper.TypeDescriptor.PropertyDescriptors["TriggeringEventRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instances report the shared static descriptor, so every object of this class returns the
        /// same descriptor object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Resolves a property by name; found reports whether the name was recognized, which lets a
        /// null return still mean "known but empty".
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first; only names it does not
            // know fall through to this class's checks.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "DirectSuccessorRefs")
            {
                found = true;
                // Returns the live collection rather than a copy, creating it if needed, so
                // changes the caller makes through the result go straight into this group.
                return DirectSuccessorRefs;
            }

            if (propertyName == "LetDataExchangeParadigm")
            {
                found = true;
                // An unset paradigm is reported as null with found true, instead of letting the
                // getter throw.
                if (HasLetDataExchangeParadigm)
                {
                    return LetDataExchangeParadigm;
                }
                return null;
            }

            if (propertyName == "LetIntervalRefs")
            {
                found = true;
                return LetIntervalRefs;
            }

            if (propertyName == "MaxCycleRepetitions")
            {
                found = true;
                // Returns the stored text as is, which may be null or a value that failed its
                // facet check.
                return MaxCycleRepetitions;
            }

            if (propertyName == "MaxCycles")
            {
                found = true;
                return MaxCycles;
            }

            if (propertyName == "MaxSlots")
            {
                found = true;
                return MaxSlots;
            }

            if (propertyName == "MaxSlotsPerCycle")
            {
                found = true;
                return MaxSlotsPerCycle;
            }

            if (propertyName == "NestedElementRefs")
            {
                found = true;
                return NestedElementRefs;
            }

            if (propertyName == "SuccessorRefs")
            {
                found = true;
                return SuccessorRefs;
            }

            if (propertyName == "TriggeringEventRef")
            {
                found = true;
                // Returns the lazily created reference object, which is never null here.
                return TriggeringEventRef;
            }

            // Unknown names give found false and null, which callers can tell apart from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Assigns a property by name and returns true when the name was handled. Base properties
        /// are tried first, and collections are replaced wholesale: cleared, then refilled from the
        /// given sequence.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DirectSuccessorRefs")
            {
                // The value must be an enumerable of the matching reference type; for anything
                // else the as-cast gives null and the loop throws, after the collection has
                // already been cleared.
                DirectSuccessorRefs.Clear();
                var items = value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>;
                foreach (var item in items)
                {
                    DirectSuccessorRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "LetDataExchangeParadigm")
            {
                // Null means "unset": it only clears the flag, so the old enum value stays in the
                // field but can no longer be read.
                if (value == null)
                {
                    HasLetDataExchangeParadigm = false;
                    return true;
                }

                // The object must unbox to LetDataExchangeParadigmEnum; going through the property
                // setter also sets the has-value flag.
                LetDataExchangeParadigm = (LetDataExchangeParadigmEnum) value;
                return true;
            }

            if (propertyName == "LetIntervalRefs")
            {
                LetIntervalRefs.Clear();
                var items = value as IEnumerable<ITimingDescriptionEventChainObjectRef>;
                foreach (var item in items)
                {
                    LetIntervalRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "MaxCycleRepetitions")
            {
                // A non-string value becomes null through the as-cast and goes through the setter
                // like any other text, including its facet check.
                MaxCycleRepetitions = value as string;
                return true;
            }

            if (propertyName == "MaxCycles")
            {
                MaxCycles = value as string;
                return true;
            }

            if (propertyName == "MaxSlots")
            {
                MaxSlots = value as string;
                return true;
            }

            if (propertyName == "MaxSlotsPerCycle")
            {
                MaxSlotsPerCycle = value as string;
                return true;
            }

            if (propertyName == "NestedElementRefs")
            {
                // Same replace-all rule as DirectSuccessorRefs: clear first, then add each item
                // from a sequence of the matching type.
                NestedElementRefs.Clear();
                var items = value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>;
                foreach (var item in items)
                {
                    NestedElementRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "SuccessorRefs")
            {
                SuccessorRefs.Clear();
                var items = value as IEnumerable<IEocExecutableEntityRefAbstractObjectRef>;
                foreach (var item in items)
                {
                    SuccessorRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "TriggeringEventRef")
            {
                // Unlike an unknown name, which returns false, this name throws, because the
                // single reference can only be changed in place.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EocExecutableEntityRefGroup.TriggeringEventRef' is readonly.");
            }

            // Tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Marks the given child deleted, then removes it from the slot that owns it. Before that,
        /// DeleteChild(null) is called on the child so its own children are handled as well.
        /// Single references are not searched, so passing one throws.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own subtree is cleared through DeleteChild(null) before the child
                // itself is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                // Single-valued slots are compared by reference identity and simply set to null;
                // the branch returns once the matching slot is found.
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

            // Reference collections are matched with Contains after an as-cast, which yields null
            // for an object of another type, and the collection's own DeleteChild removes the
            // item.
            if ((objectToBeDeleted == null) || DirectSuccessorRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
            {
                DirectSuccessorRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || LetIntervalRefs.Contains(objectToBeDeleted as ITimingDescriptionEventChainObjectRef))
            {
                LetIntervalRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || NestedElementRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
            {
                NestedElementRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || SuccessorRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefAbstractObjectRef))
            {
                SuccessorRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Annotations is checked last. Its branch always returns, which is what ends the null
            // case after every slot above has been cleared.
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that none of the checked slots held.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region XML format methods

        // This section contains methods related to writing the object as XML and reading the object from XML.

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; ReadElementsFromXml relies on
            // this same order when it reads them back.
            base.WriteElementsAsXml(xmlWriter);
        
            // This writes out the subelements for the XML element EOC-EXECUTABLE-ENTITY-REF-GROUP.

            // write associated elements
            if (DirectSuccessorRefs.Count > 0)
            {
                // A list is written only when it has items: one plural wrapper element containing
                // one singular element per reference, and each reference writes its own content.
                xmlWriter.WriteStartElement("DIRECT-SUCCESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var directSuccessorRefsItem in DirectSuccessorRefs)
                {
                xmlWriter.WriteStartElement("DIRECT-SUCCESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)directSuccessorRefsItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write properties
            if (HasLetDataExchangeParadigm)
            {
                // Written only while the has-value flag is set, so an unset paradigm leaves no
                // element at all.
                xmlWriter.WriteStartElement("LET-DATA-EXCHANGE-PARADIGM", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named X_Y is
                // written as X-Y; the reader reverses this.
                xmlWriter.WriteString(LetDataExchangeParadigm.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (LetIntervalRefs.Count > 0)
            {
                // Same wrapper layout as DIRECT-SUCCESSOR-REFS, with one LET-INTERVAL-REF element
                // per item.
                xmlWriter.WriteStartElement("LET-INTERVAL-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var letIntervalRefsItem in LetIntervalRefs)
                {
                    xmlWriter.WriteStartElement("LET-INTERVAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)letIntervalRefsItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write properties
            if (_maxCycleRepetitions != null)
            {
                // The test uses the field rather than the property. Null leaves the element out,
                // while an empty string still produces an empty element.
                xmlWriter.WriteStartElement("MAX-CYCLE-REPETITIONS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxCycleRepetitions);
                xmlWriter.WriteEndElement();
            }

            // write properties
            if (_maxCycles != null)
            {
                // Same rule as MAX-CYCLE-REPETITIONS: the element is written for any non-null
                // text, including text that failed validation.
                xmlWriter.WriteStartElement("MAX-CYCLES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxCycles);
                xmlWriter.WriteEndElement();
            }

            // write properties
            if (_maxSlots != null)
            {
                xmlWriter.WriteStartElement("MAX-SLOTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxSlots);
                xmlWriter.WriteEndElement();
            }

            // write properties
            if (_maxSlotsPerCycle != null)
            {
                xmlWriter.WriteStartElement("MAX-SLOTS-PER-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxSlotsPerCycle);
                xmlWriter.WriteEndElement();
            }

            // write associated elements
            if (NestedElementRefs.Count > 0)
            {
                // Nested and successor references follow the same wrapper-and-item layout, and
                // appear in the order the reader checks them.
                xmlWriter.WriteStartElement("NESTED-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var nestedElementRefsItem in NestedElementRefs)
                {
                xmlWriter.WriteStartElement("NESTED-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)nestedElementRefsItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write associated elements
            if (SuccessorRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SUCCESSOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(var successorRefsItem in SuccessorRefs)
                {
                xmlWriter.WriteStartElement("SUCCESSOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)successorRefsItem).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write optional associated element
            if (TriggeringEventRef != null &&
                !string.IsNullOrEmpty(TriggeringEventRef.TargetPath))
            {
                // Reached only when the reference has a target path. Because the getter creates an
                // empty reference on first read, an unfilled one is skipped rather than written as
                // an empty element.
                xmlWriter.WriteStartElement("TRIGGERING-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TriggeringEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // node. Each block below then tests the current node once, in the write order, so an
            // element out of that order is not taken up by its block.
            base.ReadElementsFromXml(xmlReader);
        
            // This reads the subelements for the XML element EOC-EXECUTABLE-ENTITY-REF-GROUP.

            // read associated elements
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "DIRECT-SUCCESSOR-REFS")
            {
                // For an empty element such as <DIRECT-SUCCESSOR-REFS/> the inner loop is skipped,
                // and the Read after the block steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "DIRECT-SUCCESSOR-REF")
                        {
                            ((IXmlFormat)DirectSuccessorRefs.AddNew()).ReadFromXml(xmlReader);
                            // After an item has read its own content, this step moves on to the
                            // node that follows it.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DIRECT-SUCCESSOR-REFS"))
                        {
                            // Leaves the reader on the wrapper's end tag; the Read after the block
                            // then moves past it.
                            break;
                        }
                        else
                        {
                            // Any node that is neither an item nor the closing tag is passed to
                            // the shared handler with the wrapper's name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIRECT-SUCCESSOR-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            // read properties
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "LET-DATA-EXCHANGE-PARADIGM")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The element must contain a text node, which this checks before the content
                    // is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LET-DATA-EXCHANGE-PARADIGM");
                    LetDataExchangeParadigmEnum propertyValue;
                    // Hyphens are turned back into underscores before parsing, so X-Y is looked up
                    // as X_Y.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out propertyValue, this, "LetDataExchangeParadigm"))
                    {
                        // Only a successful parse sets the value and its flag; a failed parse
                        // leaves the paradigm unset.
                        LetDataExchangeParadigm = propertyValue;
                    }
                }
                // Moves past the element's end tag, or past an empty element, to the next sibling.
                xmlReader.Read();
            }

            // read associated elements
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "LET-INTERVAL-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "LET-INTERVAL-REF")
                        {
                            ((IXmlFormat)LetIntervalRefs.AddNew()).ReadFromXml(xmlReader);
                            // After a LET-INTERVAL-REF item has read itself, moves on to the next
                            // node.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LET-INTERVAL-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LET-INTERVAL-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            // read properties
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "MAX-CYCLE-REPETITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-CYCLE-REPETITIONS");
                    // The text is stored through the property, so the positive-integer check runs
                    // on it and reports failures without rejecting the value.
                    MaxCycleRepetitions = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read properties
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "MAX-CYCLES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-CYCLES");
                    // Assigned through the setter, so the plain integer check reports a bad value
                    // while the text is still kept.
                    MaxCycles = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read properties
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "MAX-SLOTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SLOTS");
                    // Same as MAX-CYCLES: validated, reported on failure and stored as read.
                    MaxSlots = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read properties
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "MAX-SLOTS-PER-CYCLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SLOTS-PER-CYCLE");
                    // Goes through the positive-integer check of MaxSlotsPerCycle before being
                    // stored.
                    MaxSlotsPerCycle = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read associated elements
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "NESTED-ELEMENT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "NESTED-ELEMENT-REF")
                        {
                            ((IXmlFormat)NestedElementRefs.AddNew()).ReadFromXml(xmlReader);
                            // After a NESTED-ELEMENT-REF item has read itself, moves on to the
                            // next node.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NESTED-ELEMENT-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NESTED-ELEMENT-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            // read associated elements
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "SUCCESSOR-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "SUCCESSOR-REF")
                        {
                            ((IXmlFormat)SuccessorRefs.AddNew()).ReadFromXml(xmlReader);
                            // After a SUCCESSOR-REF item has read itself, moves on to the next
                            // node.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUCCESSOR-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUCCESSOR-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            // read associated element
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "TRIGGERING-EVENT-REF")
            {
                ((IXmlFormat)TriggeringEventRef).ReadFromXml(xmlReader);
                // The reference is read into the lazily created object instead of a new one; this
                // Read then moves past the element.
                xmlReader.Read();
            }

        }

        #endregion

    }
}
