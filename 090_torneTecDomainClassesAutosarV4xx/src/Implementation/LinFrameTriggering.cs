/*
 * Models a LIN frame triggering as a node in the AUTOSAR object tree, holding frame port
 * references, a frame reference, conditional PDU triggering references, an optional variation
 * point and two optional attributes. Collections and the frame reference are created on first
 * read, while the variation point stays null until assigned, and the checksum carries a separate
 * presence flag because an enum cannot be null. Generic code reaches the same members by name
 * through the static type descriptor and GetPropertyValue/SetPropertyValue. Tree-wide operations
 * (name lookup, visitor traversal, child deletion) walk these parts in fixed orders. XML is
 * written and read one element at a time in the same element order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// LIN specific attributes to the FrameTriggering
    /// </summary>
    public class LinFrameTriggering : AutosarIdentifiableObject, ILinFrameTriggering
    {
        #region class implementation

        /// <summary>
        /// Initializes a new instance of class <b>LinFrameTriggering</b>.
        /// </summary>
        public LinFrameTriggering()
            : base()

        {
        }

        /// <summary>
        /// Initializes a new instance of class 
        /// <b>LinFrameTriggering</b>
        /// .
        /// </summary>
        /// <param name="parent">The parent for the new instance.</param>
        public LinFrameTriggering(IAutosarObjectBase parent) : base(parent)

        {
        }

        /// <summary>
        /// Initializes a new instance of class
        /// <b>LinFrameTriggering</b>
        /// .
        /// </summary>
        /// <param name="shortName">The short name for the new instance.</param>
        public LinFrameTriggering(string shortName) : base(shortName)

        {
        }

        /// <summary>
        /// Stays null until the FramePortRefs getter first runs, so an object whose collection is
        /// never touched holds none.
        /// </summary>
        private IFramePortObjectRefCollection _framePortRefs;

        /// <summary>
        /// Collection to hold property <b>FramePortRefs</b> with <i>aggregation kind: Composition</i> and 
        /// <i>writeAccessInApi:</i> <i>optional</i>.
        /// </summary>
        public IFramePortObjectRefCollection FramePortRefs
        {
            get
            {
                if (_framePortRefs == null)
                {
                    // The collection gets this object as its owner; the field is not reassigned
                    // afterwards, so every later read returns this same instance and callers
                    // holding it see later changes.
                    _framePortRefs = new FramePortObjectRefCollection(this);
                }
                return _framePortRefs;
            }
        }

        /// <summary>
        /// Filled on the first read of FrameRef, so the property never returns null; the null tests
        /// on FrameRef in AcceptVisitor and WriteElementsAsXml therefore always pass, and
        /// TargetPath decides whether anything is written.
        /// </summary>
        private IFrameObjectRef _frameRef;

        /// <summary>
        /// <b>Relation FrameRef</b>, object reference with <i>aggregation kind: None</i>, <i>entity: PduIdentifiableObject_PduTriggering.UA_Frame</i> 
        /// and <i>writeAccessInApi:</i> <i>attribute</i>. The attribute is read-only.
        /// </summary>
        public IFrameObjectRef FrameRef
        {
            get
            {
                if (_frameRef == null)
                {
                    _frameRef = new FrameObjectRef(this);
                }
                return _frameRef;
            }
        }

        /// <summary>
        /// Created lazily like FramePortRefs; the indexer, the visitor and serialization all go
        /// through the property, so merely searching or writing creates an empty collection.
        /// </summary>
        private IPduTriggeringRefConditionalCollection _pduTriggerings;

        /// <summary>
        /// Collection to hold property <b>PduTriggerings</b> with <i>aggregation kind: Composition</i> and 
        /// <i>writeAccessInApi:</i> <i>optional</i>.
        /// </summary>
        public IPduTriggeringRefConditionalCollection PduTriggerings
        {
            get
            {
                if (_pduTriggerings == null)
                {
                    _pduTriggerings = new PduTriggeringRefConditionalCollection(this);
                }
                return _pduTriggerings;
            }
        }

        /// <summary>
        /// Unlike the collections this is not created on demand; it stays null until set directly,
        /// through CreateVariationPoint or while reading XML.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Composite role <b>VariationPoint</b> with <i>aggregation kind: Composition</i> and <i>writeAccessInApi:</i> <i>optional</i>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The value is stored before its parent is set; assigning null clears the field
                // and leaves the former element's ParentElement as it was.
                _variationPoint = value;
                if (value != null)
                {
                    // Links the assigned element back to this object, so a variation point moved
                    // here from another owner now reports this one as its parent.
                    value.ParentElement = this;
                }
            }
        }

        private string _identifier;

        /// <summary>
        /// Attribute <b>Identifier</b> with <i>lower multiplicity</i><b>0</b> and  <i>upper multiplicity</i> <b>1</b>. Lower multiplicity <b>0</b>
        /// indicates an optional attribute.
        /// </summary>
        public string Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                // The check only reports: a failing value submits a pattern-constraint message to
                // the validator and is still stored below, so it is kept in memory and later
                // written to XML.
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Identifier", value, null));
                }
                _identifier = value;
            }
        }

        /// <summary>
        /// Holds the checksum only while _hasLinChecksum is true; the flag is needed because the
        /// enum type has no null to mark "not set".
        /// </summary>
        private LinChecksumType _linChecksum;
        private bool _hasLinChecksum;

        /// <summary>
        /// Attribute <b>LinChecksum</b> with <i>lower multiplicity</i><b>0</b> and  <i>upper multiplicity</i> <b>1</b>. Lower multiplicity <b>0</b>
        /// indicates an optional attribute.
        /// </summary>
        public LinChecksumType LinChecksum
        {
            get
            {
                // Reading an unset checksum throws, so callers test HasLinChecksum first, as
                // GetPropertyValue and WriteElementsAsXml do.
                if (HasLinChecksum == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinFrameTriggering.LinChecksum' failed. A value must be assigned first.");
                }
                return _linChecksum;
            }
            set
            {
                _linChecksum = value;
                // Any assignment, including the enum's default value, marks the attribute as
                // present.
                HasLinChecksum = true;
            }
        }

        /// <summary>
        /// Indicates whether a value was assigned to attribute <b>LinChecksum</b> or not.
        /// </summary>
        public bool HasLinChecksum
        {
            get
            {
                return _hasLinChecksum;
            }
            set
            {
                // Setting false hides the value without resetting _linChecksum; setting true
                // without an assignment exposes whatever the field holds, which is the enum's
                // default on a fresh object.
                _hasLinChecksum = value;
            }
        }


        /// <summary>
        /// Returns the object contained in this object identified by the shortname provided as parameter
        /// </summary>
        /// <param name="shortName">The shortname of the referrable object to be retrieved.</param>
        /// <returns>The referrable object identified by shortName.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Parts are searched in a fixed order (Desc, AdminData, Introduction, Annotations,
                // PduTriggerings, VariationPoint) and the first non-null hit wins, so a short name
                // found early shadows the same name deeper down; FramePortRefs and FrameRef are
                // not searched.
                IAutosarReferrableObject obj;
                /* If Desc is not null search within Desc for the object */
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                /* If AdminData is not null search within AdminData for the object */
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                /* If Introduction is not null search within Introduction for the object */
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                /* Search within Annotations for the object */
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                /* Search within PduTriggerings for the object */
                obj = PduTriggerings[shortName];
                if (obj != null)
                {
                    return obj;
                }
                /* If VariationPoint is not null search within VariationPoint for the object */
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Null means none of the searched parts holds an object with this short name.
                return null;
                }
        }

        /// <summary>
        /// Creates a new element of type VariationPoint and assigns it to the respective composite role property.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point, and the setter links the new one to this
            // object; if the factory result is not an IVariationPoint, the cast yields null and
            // the method returns null.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint() as IVariationPoint;
            return this.VariationPoint;
        }

        /// <summary>
        /// Allows visitor-belonging operations to be applied on this object.
        /// </summary>
        /// <param name="visitor">The visitor object to apply; must implement IVisitor.</param>
        /// <param name="role">String describing the role this object plays in the composition association, if it is based on one.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left untouched.
            if (IsDeleted) return;

            // This object is visited before any of its children, giving a pre-order walk.
            visitor.Visit(this, role);

            // Children are tested against MaxLevel at the raised level: a visitor entering with
            // CurrentLevel 0 and MaxLevel 0 reaches 1 here, every test below fails, and only this
            // object is visited.
            visitor.CurrentLevel++;

            // Each child repeats the level test; the level is not changed here between children,
            // so they are all visited or all skipped unless a child's own visit leaves
            // CurrentLevel altered.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped so the visitor sees no empty containers; FrameRef
                // below is never null and is therefore always handed to the visitor.
                if (FramePortRefs.Count > 0)
                {
                    ((IAutosarObjectBase)FramePortRefs).AcceptVisitor(visitor, "FramePortRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (FrameRef != null)
                {
                    ((IAutosarObjectBase)FrameRef).AcceptVisitor(visitor, "FrameRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PduTriggerings.Count > 0)
                {
                    ((IAutosarObjectBase)PduTriggerings).AcceptVisitor(visitor, "PduTriggerings");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level raised at the start so the caller continues with its own depth;
            // the two steps must stay paired.
            visitor.CurrentLevel--;

        }

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor, then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Describes the type of this object
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    ITypeDescriptor typeDescriptor = new DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LinFrameTriggering));
                    // XsdName is the XML element name for this type, while QualifiedName is the
                    // name used on the C# side.
                    typeDescriptor.XsdName = "LIN-FRAME-TRIGGERING";
                    typeDescriptor.QualifiedName = "LinFrameTriggering";
                    typeDescriptor.Description = "LIN specific attributes to the FrameTriggering";
                    // Links to the base type's descriptor so inherited properties are described
                    // there rather than repeated here.
                    typeDescriptor.BaseTypeDescriptor = DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptors of every interface the type realizes, including those
                    // reached through inheritance in the model.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the helper descriptors by name; these
                    // names match the cases in GetPropertyValue and SetPropertyValue, so a renamed
                    // property must change in all three places.
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FramePortRefs"]);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["Identifier"]);
                    typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["LinChecksum"]);
                    _typeDescriptor = typeDescriptor;
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor for this object
        /// </summary>
        /// <returns>The type descriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance reports the same descriptor object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value for the property specified by the argument.
        /// </summary>
        /// <param name="propertyName">The name of the property for which the value should be retrieved.</param>
        /// <param name="found">Returns whether the propertyName was valid or not.</param>
        /// <returns>The value of the property propertyName.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence; found is
            // set back to true so every case below returns with found true.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            else
                found = true;

            switch (propertyName)
            {
                case "FramePortRefs":
                    return FramePortRefs;
                case "FrameRef":
                    return FrameRef;
                case "PduTriggerings":
                    return PduTriggerings;
                case "VariationPoint":
                    return VariationPoint;
                case "Identifier":
                    return Identifier;
                case "LinChecksum":
                    // Returns the boxed enum only when present and null otherwise, avoiding the
                    // exception the getter throws for an unset checksum.
                    if (this.HasLinChecksum) { return this.LinChecksum; }
                    return null;
            }
            // found false lets a caller tell an unknown name apart from a known property whose
            // value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value for the property specified by the argument.
        /// </summary>
        /// <param name="propertyName">The name of the property to be modified.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True when the setting was successful, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; only names it rejects reach the
            // switch.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "FramePortRefs":
                    // Replaces the whole content: the collection is cleared first, then each
                    // element of value is added; a value that is not an
                    // IEnumerable<IFramePortObjectRef> makes the cast yield null and the
                    // GetEnumerator call throw after the clear has already run.
                    FramePortRefs.Clear();
                    System.Collections.Generic.IEnumerator<IFramePortObjectRef>  enumFramePortRefs = (value as System.Collections.Generic.IEnumerable<IFramePortObjectRef>).GetEnumerator();
                    while(enumFramePortRefs.MoveNext())
                    {
                        IFramePortObjectRef element = enumFramePortRefs.Current;
                        FramePortRefs.Add(element);
                    }
                    return true;
                case "FrameRef":
                    // The reference object itself cannot be swapped by name, and this throws
                    // instead of returning false; its target is changed through the object
                    // FrameRef returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'LinFrameTriggering.FrameRef' is readonly.");
                case "PduTriggerings":
                    // Same replace-by-clear-and-add pattern as FramePortRefs, with the same
                    // behaviour for a value of the wrong type.
                    PduTriggerings.Clear();
                    System.Collections.Generic.IEnumerator<IPduTriggeringRefConditional>  enumPduTriggerings = (value as System.Collections.Generic.IEnumerable<IPduTriggeringRefConditional>).GetEnumerator();
                    while(enumPduTriggerings.MoveNext())
                    {
                        IPduTriggeringRefConditional element = enumPduTriggerings.Current;
                        PduTriggerings.Add(element);
                    }
                    return true;
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null and clears the role; the
                    // setter links a valid value to this object.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "Identifier":
                    // Goes through the Identifier setter, so the facet check and validator message
                    // apply; a non-string value becomes null.
                    this.Identifier = value as string;
                    return true;
                case "LinChecksum":
                    // Null clears the presence flag and keeps the stored value; any other value is
                    // unboxed, and a value of another type throws an InvalidCastException.
                    if (value == null)
                    {
                        this.HasLinChecksum = false;
                        return true;
                    }
                    this.LinChecksum = (LinChecksumType)value;
                    return true;
            }
            // False tells the caller that neither this class nor its bases know the name.
            return false;
        }

        /// <summary>
        /// Deletes a child element of the current object. If parameter is set to null, the object will be deleted from the parent object.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted or null.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first deletes its own children and is then flagged as deleted, so
            // visitors skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific child, only the first matching branch runs and the method
                // returns there.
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
            // Collections are tested through Contains with an as-cast, so only objects of the
            // collection's element type can match.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (PduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional)))
            {
                ((IAutosarObjectBase)PduTriggerings).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (FramePortRefs.Contains(objectToBeDeleted as IFramePortObjectRef)))
            {
                ((IAutosarObjectBase)FramePortRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Reached with null, or with an object that matched none of the earlier parts; null
            // clears the variation point as the final step of deleting every child.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                // An object that is not a child ends here, after it has already been recursively
                // deleted and flagged by the first block.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        //--------------------------------------------------------------
        // Serialization section
        //--------------------------------------------------------------

        /// <summary>
        /// Writes the sub-elements of the current object to the xml-file.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter, which is used to create the xml-file.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this type's elements in the fixed order
            // ReadElementsFromXml expects: frame port refs, frame ref, PDU triggerings, variation
            // point, identifier, checksum.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection produces no wrapper element at all, not an empty one.
            if (FramePortRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IFramePortObjectRef>  eFramePortRefs = (FramePortRefs as System.Collections.Generic.IEnumerable<IFramePortObjectRef>).GetEnumerator();
                while(eFramePortRefs.MoveNext())
                {
                    IFramePortObjectRef val = eFramePortRefs.Current;
                    // Each reference gets its own element, and the reference writes its attributes
                    // and content inside it.
                    xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (val as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // FRAME-PORT-REFS
            }
            // A frame reference without a target path is left out, so an unset reference does not
            // appear in the output.
            if (FrameRef != null && !string.IsNullOrEmpty(FrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
                (FrameRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPduTriggeringRefConditional>  ePduTriggerings = (PduTriggerings as System.Collections.Generic.IEnumerable<IPduTriggeringRefConditional>).GetEnumerator();
                while(ePduTriggerings.MoveNext())
                {
                    // Each element is cast to the concrete class, so an element of another
                    // implementation of the interface throws an InvalidCastException here.
                    PduTriggeringRefConditional val = (PduTriggeringRefConditional)ePduTriggerings.Current;
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    val.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement(); // PDU-TRIGGERINGS
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field, which the getter returns unchanged; an empty string is still
            // written, as an empty element.
            if (_identifier != null)
            {
                xmlWriter.WriteStartElement("IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Identifier);
                xmlWriter.WriteEndElement();
            }
            if (this.HasLinChecksum)
            {
                xmlWriter.WriteStartElement("LIN-CHECKSUM", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name from ToString is written, and TryParseEnum turns that text back
                // into the value on reading.
                xmlWriter.WriteString(this.LinChecksum.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the sub-elements of the current object from the xml-file.
        /// </summary>
        /// <param name="xmlReader">XmlReader, which is used to read the xml-file.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements the reader sits on the next child; each block below checks
            // once in sequence, consumes its element and advances, so a missing element is skipped
            // and one placed before an element already passed is not taken up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REFS")
            {
                // An empty wrapper has no end tag and no children, so only the Read after this
                // block is needed to step over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read deeper

                    while (true) // Iterate through child elements
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REF")
                        {
                            // AddNew appends a new reference to the collection, which then fills
                            // itself from the reader; the Read after moves past the child's end
                            // tag.
                            IFramePortObjectRef child = FramePortRefs.AddNew();
                            (child as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FRAME-PORT-REFS")
                        {
                            break;
                        }
                        // Any other node is handed to HandleUnexpectedXmlNode; the loop depends on
                        // it moving the reader, since otherwise the same node would be examined
                        // again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-PORT-REFS");
                    }
                }
                // Steps past the wrapper's end tag, or past the empty element.
                xmlReader.Read(); // step over start/end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
            {
                ((IXmlFormat)FrameRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read deeper
                    
                    while (true) // Iterate through child elements
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
                        {
                            IPduTriggeringRefConditional child = PduTriggerings.AddNew();
                            (child as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TRIGGERINGS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
                    }
                }
                xmlReader.Read(); // step over start/end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same instance again before it reads its content.
                this.VariationPoint = this.CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTIFIER")
            {
                // An empty element leaves Identifier unchanged, which is null unless it was set
                // before.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node; ReadContentAsString then reads the text and stops
                    // on the end tag, which the Read below steps over.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDENTIFIER");
                    // Uses the setter, so values read from XML go through the same facet check and
                    // validator message as values set in code.
                    this.Identifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CHECKSUM")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIN-CHECKSUM");
                    LinChecksumType tmpLinChecksum;
                    // Text that does not parse as a LinChecksumType leaves the checksum as it was,
                    // including its presence flag.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpLinChecksum, this, "LinChecksum"))
                        this.LinChecksum = tmpLinChecksum;
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
