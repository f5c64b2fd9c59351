/*
 * Holds one switch stream filter entry in an in-memory model and moves it to and from XML. It has
 * three single references, one collection of stream identification references and three text
 * attributes. The references and the collection are created on first read and owned by this entry.
 * Visitor traversal, name-based property access, child deletion and XML reading and writing all go
 * through these same getters, and reading or writing uses one fixed element order. A single type
 * descriptor is built on first request, stored in a static field and shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.IO;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements the element SWITCH-STREAM-FILTER-ENTRY of type SwitchStreamFilterEntry.
    /// [lifeCycleInfo: {lifeCycleState=candidate, validFrom=AP 24-11}]
    /// Defines a Stream Filter Entry. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SwitchStreamFilterEntry : AutosarIdentifiableObject, ISwitchStreamFilterEntry
    {
        #region Member Fields

        /// <summary>
        /// Object for reference property AsynchronousTrafficShaperRef.
        /// </summary>
        private ICouplingPortAsynchronousTrafficShaperObjectRef _asynchronousTrafficShaperRef = null;

        /// <summary>
        /// String value for attribute FilterPriority.
        /// </summary>
        private string _filterPriority = null;

        /// <summary>
        /// Object for reference property FlowMeteringRef.
        /// </summary>
        private ISwitchFlowMeteringEntryObjectRef _flowMeteringRef = null;

        /// <summary>
        /// String value for attribute MaxSduSize.
        /// </summary>
        private string _maxSduSize = null;

        /// <summary>
        /// Object for reference property StreamGateRef.
        /// </summary>
        private ISwitchStreamGateEntryObjectRef _streamGateRef = null;

        /// <summary>
        /// Object for reference property StreamIdentificationHandleRefs.
        /// </summary>
        private ISwitchStreamIdentificationObjectRefCollection _streamIdentificationHandleRefs = null;

        /// <summary>
        /// String value for attribute StreamIdentificationWildcard.
        /// </summary>
        private string _streamIdentificationWildcard = null;

        /// <summary>
        /// Type descriptor instance for the element.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
		#endregion // Member Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the SwitchStreamFilterEntry class.
        /// </summary>
        public SwitchStreamFilterEntry()
              : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SwitchStreamFilterEntry class with a
        /// parent object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public SwitchStreamFilterEntry(IAutosarObjectBase parent)
              : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SwitchStreamFilterEntry class.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public SwitchStreamFilterEntry(string shortName)
                    : base(shortName)
        {
        }
        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Gets the reference to the listed element. The values of ASYNCHRONOUS-
        /// TRAFFIC-SHAPER-REF are of specific types. TargetPath must point to an
        /// ASYNCHRONOUS-TRAFFIC-SHAPER-CONFIGURATION-ENTRY. EntityPath must point to a
        /// COUPLING-PORT.
        /// </summary>
        public ICouplingPortAsynchronousTrafficShaperObjectRef AsynchronousTrafficShaperRef
        {
            get
            {
                // Created on first read with this entry as parent, so the getter never returns
                // null and callers need no null check. An entry whose reference was never set
                // still has a reference object, and WriteElementsAsXml tells it apart from a set
                // one by its empty TargetPath.
                if (this._asynchronousTrafficShaperRef == null)
                {
                    this._asynchronousTrafficShaperRef = new CouplingPortAsynchronousTrafficShaperObjectRef(this);
                }

                return this._asynchronousTrafficShaperRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of attribute FILTER-PRIORITY.
        /// Shall be a non-negative integer in the range of 0..1
        /// [lifeCycleInfo: {lifeCycleState=candidate, validFrom=MCP2.5}]
        /// </summary>
        public string FilterPriority
        {
            get
            {
                // Returns the stored text as is, without parsing. It is null when the attribute
                // was never set or was cleared, and the XML writer then leaves the element out.
                return this._filterPriority;
            }

            set
            {
                // The check does not stop the assignment. A value that fails the integer facets,
                // for example "abc", is reported to the validator and then stored and written out
                // anyway, so callers must read the validator's messages to catch bad input.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FilterPriority", value, null));
                }

                // Kept as text, never converted to a number. Assigning null clears the attribute,
                // because WriteElementsAsXml tests this field for null before writing
                // FILTER-PRIORITY.
                this._filterPriority = value;
            }
        }

        /// <summary>
        /// Gets the value of reference FLOW-METERING-REF.
        /// Reference to an optional flow-metering definition.
        /// </summary>
        public ISwitchFlowMeteringEntryObjectRef FlowMeteringRef
        {
            get
            {
                if (this._flowMeteringRef == null)
                {
                    // Same lazy creation as AsynchronousTrafficShaperRef. The first read of
                    // FlowMeteringRef, even from AcceptVisitor or WriteElementsAsXml, creates an
                    // empty reference owned by this entry.
                    this._flowMeteringRef = new SwitchFlowMeteringEntryObjectRef(this);
                }

                return this._flowMeteringRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of attribute MAX-SDU-SIZE.
        /// Defines the maximum SDU Size the referenced SWITCH-GATE applies to in bytes.
        /// Shall be a non-negative integer in the range of 0..1
        /// [lifeCycleInfo: {lifeCycleState=candidate, validFrom=AP 24-11}]
        /// </summary>
        public string MaxSduSize
        {
            get
            {
                return this._maxSduSize;
            }

            set
            {
                // Uses the same report-then-store rule as FilterPriority: a value that fails the
                // facets is still assigned below.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxSduSize", value, null));
                }

                this._maxSduSize = value;
            }
        }

        /// <summary>
        /// Gets the value of reference STREAM-GATE-REF.
        /// Reference to an optional Stream gate to which this filter entry forwards streams.
        /// </summary>
        public ISwitchStreamGateEntryObjectRef StreamGateRef
        {
            get
            {
                if (this._streamGateRef == null)
                {
                    // Created lazily like the other single references, so StreamGateRef is never
                    // null once read.
                    this._streamGateRef = new SwitchStreamGateEntryObjectRef(this);
                }

                return this._streamGateRef;
            }
        }

        /// <summary>
        /// Gets the value of reference STREAM-IDENTIFICATION-HANDLE-REFS.
        /// Each reference represents an identification of a stream, which can be multiplexed
        /// through different ports. In combination with the portId, an unique Stream can be
        /// identified.
        /// </summary>
        public ISwitchStreamIdentificationObjectRefCollection StreamIdentificationHandleRefs
        {
            get
            {
                if (this._streamIdentificationHandleRefs == null)
                {
                    // Created on first read with this entry as parent. The Count checks in
                    // AcceptVisitor and WriteElementsAsXml, and the Clear in SetPropertyValue,
                    // depend on this getter never returning null.
                    this._streamIdentificationHandleRefs = new SwitchStreamIdentificationObjectRefCollection(this);
                }

                return this._streamIdentificationHandleRefs;
            }
        }

        /// <summary>
        /// Gets or sets the value of attribute STREAM-IDENTIFICATION-WILDCARD.
        /// Shall be one of: (0 | 1)
        /// [lifeCycleInfo: {lifeCycleState=candidate, validFrom=AP 24-11}]
        /// </summary>
        public string StreamIdentificationWildcard
        {
            get
            {
                return this._streamIdentificationWildcard;
            }

            set
            {
                // Checked with the boolean facets rather than the integer ones, but as with the
                // other attributes a failing value is reported and still stored.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StreamIdentificationWildcard", value, null));
                }

                this._streamIdentificationWildcard = value;
            }
        }


        /// <summary>
        /// Gets a referrable object by its short name.
        /// </summary>
        /// <param name="shortName">The short name of the object to retrieve.</param>
        /// <returns>The object with the specified short name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches in a fixed order: Desc, AdminData, Introduction, then Annotations. The
                // first non-null match is returned, so if two members hold the same short name,
                // the earlier one hides the later one. None of the three single references or the
                // stream identification collection is searched.
                if (this.Desc != null)
                {
                    IAutosarReferrableObject foundElement = Desc[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                if (this.AdminData != null)
                {
                    IAutosarReferrableObject foundElement = AdminData[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                if (this.Introduction != null)
                {
                    IAutosarReferrableObject foundElement = Introduction[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                {
                    // Annotations is queried last and without a null test. A match there is
                    // returned only when none of the three members above produced one.
                    IAutosarReferrableObject foundElement = this.Annotations[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }

                // Null means no searched member holds an object with this short name.
                return null;
            }
        }
        #endregion // Properties

        #region Methods

        /// <summary>
        /// Method for calling an element related visitor.
        /// </summary>
        /// <param name="visitor">The visitor that will be called.</param>
        /// <param name="role">The role in the context of the parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted entry is skipped entirely: the visitor sees neither this entry nor any of
            // its children.
            if (IsDeleted)
            {
                return;
            }

            // The entry is visited before its children, and the level is raised once for all of
            // them. For example, with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1,
            // which is not above 1, so the children are visited. With CurrentLevel 1 on entry, it
            // becomes 2 and only this entry is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they have items, and single members only when
                // they are non-null. Each child gets its own level check, because a child's visit
                // may change CurrentLevel.
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // These getters create the reference on first read, so the null test here does not
                // filter anything. All three reference objects are visited even when no target was
                // ever set, and traversal creates them if they did not exist yet.
                if (this.AsynchronousTrafficShaperRef != null)
                {
                    ((IAutosarObjectBase)this.AsynchronousTrafficShaperRef).AcceptVisitor(visitor, "AsynchronousTrafficShaperRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.FlowMeteringRef != null)
                {
                    ((IAutosarObjectBase)this.FlowMeteringRef).AcceptVisitor(visitor, "FlowMeteringRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.StreamGateRef != null)
                {
                    ((IAutosarObjectBase)this.StreamGateRef).AcceptVisitor(visitor, "StreamGateRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The collection getter also creates an empty collection on first read. Only the
                // Count test decides whether it is visited.
                if (this.StreamIdentificationHandleRefs.Count > 0)
                {
                    ((IAutosarObjectBase)this.StreamIdentificationHandleRefs).AcceptVisitor(visitor, "StreamIdentificationHandleRefs");
                }
            }

            // Restores the level raised above, so the parent's next sibling is visited at the
            // parent's depth.
            visitor.CurrentLevel--;
        }


        #endregion // Methods

        #region IAutosarObject

        #region ITypeInfoProvider

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor instance for the element.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first request and then reused, so every instance and every caller
                // gets the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwitchStreamFilterEntry));
                    // XsdName is the XML element name of this type, while QualifiedName is the
                    // class name.
                    _typeDescriptor.XsdName = "SWITCH-STREAM-FILTER-ENTRY";
                    _typeDescriptor.QualifiedName = "SwitchStreamFilterEntry";
                    _typeDescriptor.Description = "Defines a Stream Filter Entry. [LifeCycleStatus = CANDIDATE!!!]";
                    // Chains to the base class descriptor, so properties inherited from
                    // AutosarIdentifiableObject can be found by following BaseTypeDescriptor
                    // rather than being listed again below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Add the realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor);
                    // The remaining interfaces are listed one after another, each added in this
                    // order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add the properties
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["AsynchronousTrafficShaperRef"]);
                    // The property descriptors are taken by name from the interface helper's
                    // descriptor rather than created here, so the class and the interface share
                    // the same instances. Each key must match a name that helper registers.
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["FilterPriority"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["FlowMeteringRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["MaxSduSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["StreamGateRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["StreamIdentificationHandleRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor.PropertyDescriptors["StreamIdentificationWildcard"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor from the object instance.
        /// </summary>
        /// <returns>The type descriptor instance for the element.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance path to the shared static descriptor, so callers holding only an object
            // reference get the same cached instance.
            return TypeDescriptor;
        }
        #endregion // ITypeInfoProvider

        #region IPropertyAccessor

        /// <summary>
        /// Returns the value assigned to the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value you want to return.</param>
        /// <param name="found">Indicates whether the requested property exists or not.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited names first. Only when it reports not found are
            // the seven names of this class tested, so a base property with the same name would
            // take precedence.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }

            // Names are matched with ==, so the match is exact and case-sensitive. Reading a
            // reference or the collection through this method creates it if it did not exist yet.
            if (propertyName == "AsynchronousTrafficShaperRef")
            {
                found = true;
                return this.AsynchronousTrafficShaperRef;
            }
            else if (propertyName == "FilterPriority")
            {
                found = true;
                return this.FilterPriority;
            }
            else if (propertyName == "FlowMeteringRef")
            {
                found = true;
                return this.FlowMeteringRef;
            }
            else if (propertyName == "MaxSduSize")
            {
                found = true;
                return this.MaxSduSize;
            }
            else if (propertyName == "StreamGateRef")
            {
                found = true;
                return this.StreamGateRef;
            }
            else if (propertyName == "StreamIdentificationHandleRefs")
            {
                found = true;
                return this.StreamIdentificationHandleRefs;
            }
            else if (propertyName == "StreamIdentificationWildcard")
            {
                found = true;
                return this.StreamIdentificationWildcard;
            }
            else
            {
                // Sets found to false explicitly, so a caller can tell an unknown name from a
                // known property whose value is null.
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets the property with the specified name to the specified value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the property with the specified name was found, else false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to set the property. A true result means it
            // handled the name, and nothing below runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "AsynchronousTrafficShaperRef")
            {
                // Throws rather than returning false, so a caller can tell a known but
                // unassignable reference apart from an unknown name, which gets false at the end.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwitchStreamFilterEntry.AsynchronousTrafficShaperRef' is readonly.");
            }
            else if (propertyName == "FilterPriority")
            {
                // The "as string" conversion turns any non-string value into null, which clears
                // the attribute. The result still passes through the setter's validation.
                this.FilterPriority = value as string;
                return true;
            }
            else if (propertyName == "FlowMeteringRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwitchStreamFilterEntry.FlowMeteringRef' is readonly.");
            }
            else if (propertyName == "MaxSduSize")
            {
                this.MaxSduSize = value as string;
                return true;
            }
            else if (propertyName == "StreamGateRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwitchStreamFilterEntry.StreamGateRef' is readonly.");
            }
            else if (propertyName == "StreamIdentificationHandleRefs")
            {
                // Replaces the contents rather than merging: existing handles are removed first,
                // then each element of value is added in order. value is expected to be an
                // IEnumerable of ISwitchStreamIdentificationObjectRef, which is what the cast and
                // foreach iterate.
                this.StreamIdentificationHandleRefs.Clear();
                foreach (ISwitchStreamIdentificationObjectRef arObject in value as System.Collections.Generic.IEnumerable<ISwitchStreamIdentificationObjectRef>)
                {
                    this.StreamIdentificationHandleRefs.Add(arObject);
                }

                return true;
            }
            else if (propertyName == "StreamIdentificationWildcard")
            {
                this.StreamIdentificationWildcard = value as string;
                return true;
            }
            else
            {
                // False tells the caller that neither the base class nor this class knows the
                // name.
                return false;
            }
        }

        /// <summary>
        /// Deletes the child element specified as argument.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first has its own children deleted, by passing null, and is flagged as
            // deleted. Only then is it looked up among this entry's members, so the flag is set
            // before it is known whether the target belongs here.
            if (objectToBeDeleted != null)
            {
                ((IAutosarObjectBase)objectToBeDeleted).DeleteChild(null);
                ((IAutosarObjectBase)objectToBeDeleted).IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific target, the search stops at the first member that owns it. The
                // order is ShortNameFragments, LongName, Desc, AdminData, Introduction,
                // StreamIdentificationHandleRefs, Annotations.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // A single-valued child is detached by setting its property to null. The
                // comparison uses ==, so it matches the object held by the property, not an equal
                // copy.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.StreamIdentificationHandleRefs.Contains(objectToBeDeleted as ISwitchStreamIdentificationObjectRef))
            {
                ((IAutosarObjectBase)this.StreamIdentificationHandleRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                // Annotations is the last branch and returns unconditionally. With a null
                // argument, this ends the full sweep, so the exception below is reached only for a
                // non-null object that no branch matched.
                return;
            }

            // This is also thrown for the single reference properties, which are not handled as
            // deletable children here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // IPropertyAccessor
        #region IXmlFormat
        /// <summary>
        /// Serializes the object to XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The order of the elements below
            // is the order ReadElementsFromXml expects, so changing one requires changing the
            // other.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty. Because the getter
            // creates an empty reference on first read, a reference that was never set produces no
            // element.
            if (this.AsynchronousTrafficShaperRef != null && !string.IsNullOrEmpty(this.AsynchronousTrafficShaperRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASYNCHRONOUS-TRAFFIC-SHAPER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.AsynchronousTrafficShaperRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Attributes are tested through their fields: null leaves the element out, while an
            // empty string still writes the element with no text.
            if (this._filterPriority != null)
            {
                xmlWriter.WriteStartElement("FILTER-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FilterPriority);
                xmlWriter.WriteEndElement();
            }

            if (this.FlowMeteringRef != null && !string.IsNullOrEmpty(this.FlowMeteringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FLOW-METERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.FlowMeteringRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this._maxSduSize != null)
            {
                xmlWriter.WriteStartElement("MAX-SDU-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxSduSize);
                xmlWriter.WriteEndElement();
            }

            if (this.StreamGateRef != null && !string.IsNullOrEmpty(this.StreamGateRef.TargetPath))
            {
                xmlWriter.WriteStartElement("STREAM-GATE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.StreamGateRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The wrapper element is written only for a non-empty collection, with each item in
            // its own STREAM-IDENTIFICATION-HANDLE-REF element inside it.
            if (this.StreamIdentificationHandleRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("STREAM-IDENTIFICATION-HANDLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ISwitchStreamIdentificationObjectRef item in this.StreamIdentificationHandleRefs)
                {
                    xmlWriter.WriteStartElement("STREAM-IDENTIFICATION-HANDLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this._streamIdentificationWildcard != null)
            {
                xmlWriter.WriteStartElement("STREAM-IDENTIFICATION-WILDCARD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.StreamIdentificationWildcard);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the object from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class consumes the inherited elements, each block tests the current
            // node and reads it only when the name matches. A missing element is simply skipped.
            // An element out of this order is not matched by any later block, so this method does
            // not read it.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASYNCHRONOUS-TRAFFIC-SHAPER-REF")
            {
                ((IXmlFormat)this.AsynchronousTrafficShaperRef).ReadFromXml(xmlReader);
                // Moves the reader on, so the next block tests the node that follows this
                // reference.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTER-PRIORITY")
            {
                // An empty element such as <FILTER-PRIORITY/> leaves the property unchanged.
                // Otherwise the reader steps onto the text and checks it is a text node, then
                // ReadContentAsString takes the text and stops at the end tag, which the Read
                // below steps past.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILTER-PRIORITY");
                    // Assigning through the property runs the same facet check during loading, so
                    // a bad value in the file is reported but still loaded.
                    this.FilterPriority = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-METERING-REF")
            {
                ((IXmlFormat)this.FlowMeteringRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SDU-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SDU-SIZE");
                    // Read through the MaxSduSize setter, so the file value is checked and stored
                    // exactly as a value assigned in code would be.
                    this.MaxSduSize = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-GATE-REF")
            {
                ((IXmlFormat)this.StreamGateRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-IDENTIFICATION-HANDLE-REFS")
            {
                // An empty wrapper, <STREAM-IDENTIFICATION-HANDLE-REFS/>, adds no items and is
                // only stepped past below.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each handle element gets a new collection
                    // item from AddNew and is read into it. Any other node goes to
                    // HandleUnexpectedXmlNode and the loop continues without a Read, so that
                    // helper must move the reader forward or the loop cannot end.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-IDENTIFICATION-HANDLE-REF")
                        {
                            ((IXmlFormat)this.StreamIdentificationHandleRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "STREAM-IDENTIFICATION-HANDLE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STREAM-IDENTIFICATION-HANDLE-REFS");
                            continue;
                        }
                    }
                }

                // Steps past the wrapper's end tag, or past the empty element itself, so the
                // wildcard test below sees the next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-IDENTIFICATION-WILDCARD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STREAM-IDENTIFICATION-WILDCARD");
                    // Goes through the wildcard setter, so a value that fails the boolean check is
                    // reported and still stored.
                    this.StreamIdentificationWildcard = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
        #endregion // IXmlFormat
        #endregion // IAutosarObject
    }
}
