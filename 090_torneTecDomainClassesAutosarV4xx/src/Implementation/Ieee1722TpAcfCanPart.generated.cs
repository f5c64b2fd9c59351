/*
 * Supplies the generic object-model behaviour of an IEEE 1722 TP ACF CAN part: lookup of
 * referrable descendants by short name, depth-limited visitor traversal, a cached static type
 * descriptor, property access by name, child deletion, and XML writing and reading of its child
 * elements. Setting values by name or from XML goes through the typed properties, so the Has
 * flags, the facet checks in the string setters and the ParentElement wiring all apply. The
 * by-name and XML methods first let the base class handle inherited content. The child elements
 * follow one fixed sequence that the writer, the reader and the property descriptor list all
 * share.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Xml;

    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    /// <summary>
    /// Definition of one CAN part (frame or frame range) transported over the IEEE1722Tp channel. [LifeCycleStatus = CANDIDATE!!!] 
    /// </summary>
    public partial class Ieee1722TpAcfCanPart : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IIeee1722TpAcfCanPart, IIeee1722TpAcfBus_AcfPart
    {
        /// <summary>
        /// Default constructor.
        /// This form of constructor can only be used to create an AUTOSAR topmost element.
        /// <seealso cref="AutosarIdentifiableObject( IAutosarObjectBase )"/> for details.
        /// </summary>
        public Ieee1722TpAcfCanPart()
            : base()
        {
        }

        /// <summary>
        /// Constructor taking a parent object that already exists.
        /// </summary>
        public Ieee1722TpAcfCanPart(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor taking an AUTOSAR short name fragment.
        /// This form of constructor can only be used to create an AUTOSAR topmost element.
        /// <seealso cref="AutosarReferrableObject( string )"/> for details.
        /// </summary>
        public Ieee1722TpAcfCanPart(string shortName)
            : base(shortName)
        {
        }



        /// <summary>
        /// Gets the referrable child element with the given short name, or <c>null</c> if there is none.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Searches the children that can hold referrable descendants in a fixed order (Desc,
            // AdminData, Introduction, Annotations, then VariationPoint) and returns the first
            // non-null match, so a short name found under Desc hides the same name under
            // VariationPoint. CanIdentifierRange and SduRef are not searched, and a miss
            // everywhere yields null.
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }



        /// <summary>
        /// Creates and sets the element 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory instance goes through the VariationPoint setter, which makes this object
            // its ParentElement, and any previous VariationPoint is simply replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }



        /// <summary>
        /// Creates and sets the element 'CanIdentifierRange'.
        /// </summary>
        public IRxIdentifierRange CreateCanIdentifierRange()
        {
            // Same pattern as CreateVariationPoint: the new range is parented to this object
            // through the setter and replaces any earlier one.
            this.CanIdentifierRange = V4xxMain.Factory.CreateRxIdentifierRange();
            return this.CanIdentifierRange;
        }



        /// <summary>
        /// Accepts visitors for object tree traversal.
        /// <seealso cref="IVisitor"/> for details.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is neither visited nor descended into, so its whole subtree is hidden
            // from the visitor.
            if (this.IsDeleted)
            {
                return;
            }
            else
            {
                visitor.Visit(this, role);
            }
            // The visitor sees this node at the current depth, and then the depth is raised so
            // each child is tested against MaxLevel one level deeper. For example, with
            // CurrentLevel 0 and MaxLevel 0, this node is visited, the level becomes 1, and no
            // child passes the check.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && 0 < this.ShortNameFragments.Count)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && 0 < this.Annotations.Count)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CanIdentifierRange != null)
            {
                this.CanIdentifierRange.AcceptVisitor(visitor, "CanIdentifierRange");
            }
            // The SduRef getter creates the reference on first read, so this condition always
            // holds and the reference object is visited (and created if needed) whenever the depth
            // allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SduRef != null)
            {
                this.SduRef.AcceptVisitor(visitor, "SduRef");
            }
            // Restores the depth so that siblings visited after this node start from the caller's
            // level.
            visitor.CurrentLevel--;
        }



        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in the static field, and
                // every later call returns that same instance.
                if (_typeDescriptor == null)
                {
                    #region TypeDescriptor initialization

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Ieee1722TpAcfCanPart));
                    _typeDescriptor.XsdName = "IEEE-1722-TP-ACF-CAN-PART";
                    _typeDescriptor.QualifiedName = "IEEE1722TpAcfCanPart";
                    _typeDescriptor.Description = @"Definition of one CAN part (frame or frame range) transported over the IEEE1722Tp channel. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Registers descriptors for the interfaces this type realizes, including
                    // inherited ones such as the referrable and identifiable interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers that declare them
                    // rather than created here: CollectionTrigger from the bus-part helper,
                    // VariationPoint from the variation-point helper, and the rest from the
                    // CAN-part helper. Their order matches the element order used by
                    // WriteElementsAsXml and ReadElementsFromXml.
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfBusPartHelper.TypeDescriptor.PropertyDescriptors["CollectionTrigger"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["CanAddressingMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["CanBitRateSwitch"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["CanFrameTxBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["CanIdentifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["CanIdentifierMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["CanIdentifierRange"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor.PropertyDescriptors["SduRef"]);

                    #endregion
                }
                return _typeDescriptor;
            }
        }



        /// <summary>
        /// Retrieves the type descriptor of this instance's type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// Gets the value of a property specified by its name.
        /// <seealso cref="IAutosarObject.GetPropertyValue"/> for details.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; this type's names are checked only when the
            // base reports not found.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }

            switch (propertyName)
            {
                // Optional enum properties report null when their Has flag is false, instead of
                // calling the getter that would throw AutosarPropertyValueNotSetException. When a
                // value is set, the enum is returned boxed.
                case "CollectionTrigger": found = true; return this.HasCollectionTrigger ? (object)this.CollectionTrigger : null;
                case "VariationPoint": found = true; return this.VariationPoint;
                case "CanAddressingMode": found = true; return this.HasCanAddressingMode ? (object)this.CanAddressingMode : null;
                case "CanBitRateSwitch": found = true; return this.CanBitRateSwitch;
                case "CanFrameTxBehavior": found = true; return this.HasCanFrameTxBehavior ? (object)this.CanFrameTxBehavior : null;
                case "CanIdentifier": found = true; return this.CanIdentifier;
                case "CanIdentifierMask": found = true; return this.CanIdentifierMask;
                case "CanIdentifierRange": found = true; return this.CanIdentifierRange;
                // Reading SduRef through its getter creates the reference object if it does not
                // exist yet, so this case never returns null.
                case "SduRef": found = true; return this.SduRef;
            }
            // Unknown names leave found false, so a caller can tell a missing property apart from
            // one whose value is null.
            found = false;
            return null;
        }



        /// <summary>
        /// Sets the value of a property specified by its name.
        /// <seealso cref="IAutosarObject.SetPropertyValue"/> for details.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means an inherited property took the value, so this
            // type's cases are skipped.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "CollectionTrigger":
                    // Null clears only the Has flag. The old enum value stays in the backing field
                    // but cannot be read through the getter until a new value is assigned.
                    if (value == null)
                    {
                        this.HasCollectionTrigger = false;
                    }
                    else
                    {
                        // The cast unboxes the value, so an object of an unrelated type throws
                        // InvalidCastException instead of being ignored.
                        this.CollectionTrigger = (PduCollectionTriggerEnum)value;
                    }
                    return true;
                case "VariationPoint":


                    // The as conversion turns a value of the wrong type into null, which clears
                    // the element instead of throwing. A non-null value is parented to this object
                    // by the setter.
                    this.VariationPoint = value as IVariationPoint;

                    return true;
                case "CanAddressingMode":
                    if (value == null)
                    {
                        this.HasCanAddressingMode = false;
                    }
                    else
                    {
                        this.CanAddressingMode = (CanAddressingModeType)value;
                    }
                    return true;
                case "CanBitRateSwitch":


                    // A non-string value becomes null here. The setter still runs its
                    // boolean-facet check, which may submit a validation message, and it stores
                    // the value either way.
                    this.CanBitRateSwitch = value as string;

                    return true;
                case "CanFrameTxBehavior":
                    if (value == null)
                    {
                        this.HasCanFrameTxBehavior = false;
                    }
                    else
                    {
                        this.CanFrameTxBehavior = (CanFrameTxBehaviorEnum)value;
                    }
                    return true;
                case "CanIdentifier":


                    // The value is stored even when the positive-integer facet check fails; the
                    // failure is only reported to the validator.
                    this.CanIdentifier = value as string;

                    return true;
                case "CanIdentifierMask":


                    this.CanIdentifierMask = value as string;

                    return true;
                case "CanIdentifierRange":


                    this.CanIdentifierRange = value as IRxIdentifierRange;

                    return true;
                case "SduRef":
                    // SduRef has no setter, because the reference object belongs to this part and
                    // is created by its getter. Naming it here is therefore an error rather than
                    // an unknown name.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpAcfCanPart.SduRef' is readonly.");

            }
            // False tells the caller that neither the base nor this type knows the name.
            return false;
        }



        /// <summary>
        /// Deletes a child element.
        /// Called from a child to be deleted to remove itself from the parent and settting the <see cref="IAutosarObject.IsDeleted"/> flag and the <see cref="IAutosarObjectBase.ParentElement"/> property to <c>null</c>.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
                // Before it is unlinked, the child is told to delete all of its own children (the
                // null argument) and is flagged deleted, so the whole subtree ends up marked.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection children are removed by the collection's own DeleteChild rather than
                // by clearing a field.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.CanIdentifierRange == objectToBeDeleted)
            {
                this.CanIdentifierRange = null;
                return;
            }

            // This is reached only for a non-null object that occupies none of the slots above,
            // and that includes the SduRef reference object.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }



        /// <summary>
        /// Writes child elements of the represented element via XML serialization.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The child elements then follow in the fixed
            // order that ReadElementsFromXml expects, so reordering these blocks breaks
            // round-tripping.
            base.WriteElementsAsXml(xmlWriter);
            // Optional enums are written only when their Has flag is set, with the enum member
            // name as the element text.
            if (this.HasCollectionTrigger)
            {
                xmlWriter.WriteStartElement("COLLECTION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CollectionTrigger.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasCanAddressingMode)
            {
                xmlWriter.WriteStartElement("CAN-ADDRESSING-MODE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CanAddressingMode.ToString());
                xmlWriter.WriteEndElement();
            }
            // String elements test the backing field for null, so an empty string still produces
            // an empty element, while null leaves the element out.
            if (this._canBitRateSwitch != null)
            {
                xmlWriter.WriteStartElement("CAN-BIT-RATE-SWITCH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CanBitRateSwitch);
                xmlWriter.WriteEndElement();
            }
            if (this.HasCanFrameTxBehavior)
            {
                xmlWriter.WriteStartElement("CAN-FRAME-TX-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the member name become hyphens, so a member named A_B is written
                // as A-B; ReadElementsFromXml reverses this before parsing.
                xmlWriter.WriteString(this.CanFrameTxBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this._canIdentifier != null)
            {
                xmlWriter.WriteStartElement("CAN-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CanIdentifier);
                xmlWriter.WriteEndElement();
            }
            if (this._canIdentifierMask != null)
            {
                xmlWriter.WriteStartElement("CAN-IDENTIFIER-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CanIdentifierMask);
                xmlWriter.WriteEndElement();
            }
            if (this.CanIdentifierRange != null)
            {
                xmlWriter.WriteStartElement("CAN-IDENTIFIER-RANGE", XmlFormatHelpers.ArNamespaceUrl);
                this.CanIdentifierRange.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading SduRef creates the reference if needed, so the null test always passes, and
            // the element is written only once a target path has been set.
            if (this.SduRef != null && !string.IsNullOrEmpty(this.SduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }



        /// <summary>
        /// Reads child elements of the represented element via XML serialization.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next element.
            // Each block below handles one optional element, and the blocks must follow the write
            // order: an element that appears out of sequence fails every later test and is left
            // unread here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLLECTION-TRIGGER")
            {
                // An empty element carries no value, so the property stays unset and the Read
                // below only skips the element itself.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node. ReadContentAsString then reads that node and stops
                    // at the end tag, which the closing Read steps past.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLLECTION-TRIGGER");
                    PduCollectionTriggerEnum collectionTriggerTmp;
                    // If the text does not parse to an enum member, CollectionTrigger and its Has
                    // flag stay unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out collectionTriggerTmp, this, "CollectionTrigger"))
                    {
                        this.CollectionTrigger = collectionTriggerTmp;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new object, so this
                // assignment stores the same instance. The child then reads its own content, and
                // the reader is advanced once more afterwards.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-ADDRESSING-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-ADDRESSING-MODE");
                    CanAddressingModeType canAddressingModeTmp;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out canAddressingModeTmp, this, "CanAddressingMode"))
                    {
                        this.CanAddressingMode = canAddressingModeTmp;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-BIT-RATE-SWITCH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-BIT-RATE-SWITCH");
                    this.CanBitRateSwitch = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TX-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FRAME-TX-BEHAVIOR");
                    CanFrameTxBehaviorEnum canFrameTxBehaviorTmp;
                    // Hyphens are turned back into underscores so that the XML text matches the
                    // enum member name written by WriteElementsAsXml.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out canFrameTxBehaviorTmp, this, "CanFrameTxBehavior"))
                    {
                        this.CanFrameTxBehavior = canFrameTxBehaviorTmp;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-IDENTIFIER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-IDENTIFIER");
                    // The identifier stays a string and is not converted to a number here; only
                    // the positive-integer facet check in the setter looks at it.
                    this.CanIdentifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-IDENTIFIER-MASK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-IDENTIFIER-MASK");
                    this.CanIdentifierMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-IDENTIFIER-RANGE")
            {
                // Same pattern as VARIATION-POINT: the factory-created range is parented to this
                // object, fills itself from the reader, and the reader then moves on.
                this.CanIdentifierRange = this.CreateCanIdentifierRange();
                ((IXmlFormat)this.CanIdentifierRange).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The existing or newly created reference object reads its own content, so no new
            // reference is ever assigned to SduRef.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDU-REF")
            {
                ((IXmlFormat)this.SduRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

    }
}
