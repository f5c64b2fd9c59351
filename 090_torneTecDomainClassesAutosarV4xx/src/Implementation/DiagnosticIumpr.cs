namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    #endregion

    /// <summary>
    /// This meta-class represents the ability to model the in-use monitor performance ratio. The latter computes 
    /// to the number of times a fault could have been found divided by the number of times the vehicle conditions 
    /// have been properly fulfilled.
    /// </summary>
    public class DiagnosticIumpr : AutosarIdentifiableObject, IDiagnosticIumpr, IXmlFormat
    {
        #region Fields

        private IVariationPoint _variationPoint;
        private IDiagnosticEventObjectRef _eventRef;
        private DiagnosticIumprKindEnum _ratioKind;
        private bool _hasRatioKind;

        /// <summary>
        /// Describes the type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumpr"/> class.
        /// </summary>
        public DiagnosticIumpr()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumpr"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public DiagnosticIumpr(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumpr"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DiagnosticIumpr(string shortName) : base(shortName)
        {
        }

        #endregion

        #region IDiagnosticIumpr Members

        /// <summary>
        /// Gets or sets the 'VariationPoint' aggregation.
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
                if (value != null)
                {
                    // Setting a variation point takes ownership of it by making this object its
                    // parent. Setting null clears the field but leaves the old point's
                    // ParentElement unchanged.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets a value for the 'EventRef' object reference meta attribute. The origin of the assigned object 
        /// is the same as the origin of the defining object.
        /// </summary>
        public IDiagnosticEventObjectRef EventRef
        {
            get
            {
                // The reference is created lazily, with this object as its parent, so the getter
                // never returns null. Reading it for XML output or for visiting therefore always
                // allocates one.
                if (_eventRef == null)
                {
                    _eventRef = new DiagnosticEventObjectRef(this);
                }
                return _eventRef;
            }
        }

        /// <summary>
        /// Gets or sets the 'RatioKind' attribute. The type of ratio, e.g., ignition cycle.
        /// May not be set. Should not be used in cluster MONITOR-GROUP it the referenced item belongs to.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// Getter was called without having set the optional property first.</exception>
        public DiagnosticIumprKindEnum RatioKind
        {
            get
            {
                if (!HasRatioKind)
                {
                    // An optional value that was never set, or was reset through HasRatioKind =
                    // false, throws here. Check HasRatioKind first or use GetPropertyValue, which
                    // returns null instead.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                                                       "'DiagnosticIumpr.RatioKind' failed. " +
                                                       "A value must be assigned first.");
                }
                return _ratioKind;
            }
            set
            {
                _ratioKind = value;
                // Any assignment marks the property as present, even an assignment of the enum's
                // default value.
                HasRatioKind = true;
            }
        }

        /// <summary>
        /// <para>Gets a value indicating whether the optional 'DiagnosticIumpr.RatioKind' property is set.</para>
        /// <para>In order to reset an attribute, set its value to false.</para>
        /// <para>The value is set to true if the optional property gets a value assigned.</para>
        /// </summary>
        public bool HasRatioKind 
        {
            get
            {
                return _hasRatioKind;
            }
            set
            {
                // Setting this to false resets the property without clearing _ratioKind. Setting
                // it to true without a prior assignment makes the getter return the enum's default
                // value.
                _hasRatioKind = value;
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// <para>Gets an <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/> referred to by its short name.
        /// Only direct children of this object are considered.</para>
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <returns>The referrable object found or null, if it was not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    // Children are searched in a fixed order: Desc, AdminData, Introduction,
                    // Annotations, then VariationPoint. The first match wins, so a duplicate short
                    // name in a later child is hidden by an earlier one.
                    child = ((IAutosarObject)Desc)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (AdminData != null)
                {
                    child = ((IAutosarObject)AdminData)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (Introduction != null)
                {
                    child = ((IAutosarObject)Introduction)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Annotations is used without a null check, so this code expects it always to be
                // present.
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                if (VariationPoint != null)
                {
                    child = ((IAutosarObject)VariationPoint)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Public

        /// <inheritdoc/>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #region Visitor Support

        /// <summary>
        /// <para>Accepts an IVisitor object and calls its Visit(...) method. If the element has child elements, 
        /// then the method is also called for each of the children in the containment tree.</para>
        /// <para>The visitor's <see cref="IVisitor.CurrentLevel"/> attribute is used for checking whether the maximum 
        /// depth of the containment tree to be visited is reached. Usually, the visitor implementation increases the 
        /// value of that attribute by one when visiting children and decreases after visiting the children (see general 
        /// example for <see cref="IVisitor"/>). This way, the method will execute the visit of the containment tree 
        /// until the value of the <see cref="IVisitor.MaxLevel"/> property is reached. The elements that exceed the 
        /// maximum depth are ignored.</para>
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role of the element, e.g. to which property the element is assigned.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Elements marked deleted are skipped together with their whole subtree.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised once for all children and lowered once at the end, so every
            // child of this node is checked against MaxLevel at the same depth. This object itself
            // is always visited, whatever the depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // This condition is always true, since the getter creates the reference. The
                // reference is therefore visited even when it has no target.
                if (this.EventRef != null)
                {
                    this.EventRef.AcceptVisitor(visitor, "EventRef");
                }
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #endregion

        #region Autosar

        #region TypeDescriptor

        /// <summary>
        /// Gets the dynamic type descriptor for the type.
        /// </summary>
        /// <value>Is set after the type was initialized first.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field.
                // There is no locking, so concurrent first calls can each build one, and the last
                // one written wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIumpr));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-IUMPR";
                    _typeDescriptor.QualifiedName = "DiagnosticIumpr";
                    _typeDescriptor.Description = "This meta-class represents the ability to model the in-use " +
                       "monitor performance ratio. The latter computes to the number of times a fault could " +
                       "have been found divided by the number of times the vehicle conditions have been properly " +
                       "fulfilled.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticIumprs";
                    // The base descriptor is taken from AutosarIdentifiableObject, which matches
                    // the base class. The three property descriptors below add only what this
                    // class declares on top of it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor.PropertyDescriptors["RatioKind"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the dynamic type descriptor for this instance.
        /// </summary>
        /// <returns>Instance of <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets an Autosar model element's property by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="found">True, if the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are tried first, so a name handled by the base class is never
            // reached by the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                {
                    found = true;
                    return this.VariationPoint;
                }
                case "EventRef":
                {
                    found = true;
                    return this.EventRef;
                }
                case "RatioKind":
                {
                    found = true;
                    if (this.HasRatioKind)
                    {
                        return this.RatioKind;
                    }
                    // An unset optional RatioKind is reported as found with a null value, rather
                    // than throwing as the getter does.
                    return null;
                }
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property of an object defined by its property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>False, if the property was invalid.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. The switch only runs for
            // names it does not accept.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                {
                     // A value of any other type sets the property to null instead of failing.
                     this.VariationPoint = value as IVariationPoint;
                    return true;
                }
                case "EventRef":
                {
                    // The reference object is fixed for the lifetime of this object. Change its
                    // target through the object returned by EventRef, not by replacing it.
                    throw new AutosarArgumentOutOfRangeException("Object reference property " +
                                                       "'DiagnosticIumpr.EventRef' is readonly.");
                }
                case "RatioKind":
                {
                    // Null resets the optional property. Any other value that is not a
                    // DiagnosticIumprKindEnum throws InvalidCastException from the cast below.
                    if (value == null)
                    {
                        this.HasRatioKind = false;
                        return true;
                    }
                    this.RatioKind = (DiagnosticIumprKindEnum)value;
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Deletes a child from an Autosar element.
        /// The child itself will be marked as deleted.
        /// </summary>
        /// <param name="objectToBeDeleted">Element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // delete object
            if (objectToBeDeleted != null)
            {
                // The child's own children are cleared first, then the child is marked deleted.
                // This happens before it is found among this object's children, so a non-child is
                // still marked deleted before the exception below is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // delete object
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // delete object
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            // delete object
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            // delete object
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            // delete object
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // delete object
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // delete object
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }

            // This is reached when the object is not held by any of the slots above. EventRef is
            // not among them, so it cannot be deleted through this method.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat
        
        /// <summary>
        /// Writes the elements to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then VARIATION-POINT, EVENT-REF and RATIO-KIND in
            // that fixed order. The reader below consumes them in the same order and checks each
            // only once, so reordering either side makes later elements go unread.
            base.WriteElementsAsXml(xmlWriter);
            // optional element
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // optional, ref element
            if ((EventRef != null) && !string.IsNullOrEmpty(EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (EventRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // optional element
            if (HasRatioKind)
            {
                xmlWriter.WriteStartElement("RATIO-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens. The reader
                // reverses this by replacing "-" with "_" before parsing, so both replacements
                // must stay in step.
                xmlWriter.WriteString(RatioKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the elements from an XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional child is checked once, in the order written by WriteElementsAsXml. An
            // element out of order or unknown is left on the reader and is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            // optional child element
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    // CreateVariationPoint already assigns the property. Assigning its result
                    // again is harmless, because the setter only stores the value and sets
                    // ParentElement.
                    this.VariationPoint = this.CreateVariationPoint();
                    (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                    // Moves the reader off the finished VARIATION-POINT so the next optional child
                    // check sees the following node.
                    xmlReader.Read();
                }
            }
            // optional child element
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "EVENT-REF")
                {
                    (EventRef as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
            // optional child element
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "RATIO-KIND")
                {
                    // An empty RATIO-KIND element carries no value and leaves the property
                    // untouched. The Read call after this block still moves past the element.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "RATIO-KIND");
                        DiagnosticIumprKindEnum valueOfRatioKind;
                        // The hyphens in the text are turned back into underscores to match the
                        // enum member names. If parsing fails, RatioKind stays unset and
                        // HasRatioKind keeps its previous value.
                        if (XmlFormatUtilities.TryParseEnum<DiagnosticIumprKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
                            out valueOfRatioKind, this, "RatioKind"))
                        {
                            this.RatioKind = valueOfRatioKind;
                        }
                    }
                    // Moves past the end tag, or past the empty element, so the reader rests on
                    // the next sibling.
                    xmlReader.Read();
                }
            }
        }
        #endregion

        #endregion

    }
}
