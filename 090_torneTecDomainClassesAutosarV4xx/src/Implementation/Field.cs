/*
 * Models one data element with a mandatory data type reference, optional SwDataDefProps and
 * VariationPoint children, and three string flags that are validated on assignment. Setting a
 * child property also sets the child's ParentElement to this object. Lookup by short name, visitor
 * traversal, deletion, name-based property access and XML export and import all go through the
 * children in one fixed order. Each of these calls the base class first and then handles only the
 * members declared here. The type descriptor is built once and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to define a piece of data that can be accessed with read and/or
    /// write semantics.
    /// It is also possible to generate a notification if the value of the data changes.
    /// </summary>
    public class Field : AutosarIdentifiableObject, IField
    {
        #region Construction / Destruction
        /// <summary>
        /// Default constructor of <code>Field</code>.
        /// </summary>
        public Field()
        {
        }

        /// <summary>
        /// Constructor for the given parent element.
        /// </summary>
        /// <param name="parent">The given parent element.</param>
        public Field(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// Constructor for the given short name.
        /// </summary>
        /// <param name="shortName">The given short name.</param>
        public Field(string shortName) :
            base(shortName)
        {
        }
        #endregion Construction / Destruction

        #region ObjectPropertyIFields
        /// <summary>
        /// Optional child; null means absent, and export then skips the SW-DATA-DEF-PROPS element.
        /// </summary>
        private ISwDataDefProps _swDataDefProps;
        /// <summary>
        /// Has no setter: the TypeTref getter creates it on first access with this object as
        /// parent, and it is never replaced afterwards.
        /// </summary>
        private IAutosarDataTypeObjectRef _typeTref;
        /// <summary>
        /// The three flag fields hold the raw strings, even ones that failed validation; null means
        /// not set, and export omits the element.
        /// </summary>
        private string _hasGetter;
        private string _hasNotifier;
        private string _hasSetter;
        /// <summary>
        /// Optional child, handled like _swDataDefProps: null means absent and nothing is written.
        /// </summary>
        private IVariationPoint _variationPoint;
        #endregion ObjectPropertyIFields

        #region ObjectPropertyProperties
        /// <summary>
        /// swDataDefProps, optional
        /// </summary>
        public ISwDataDefProps SwDataDefProps
        {
            get
            {
                return _swDataDefProps;
            }
            set
            {
                // Assigning null only clears the field; the previous child keeps whatever
                // ParentElement it had.
                this._swDataDefProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// typeTref, mandatory
        /// </summary>
        public IAutosarDataTypeObjectRef TypeTref
        {
            get
            {
                // The reference is created on demand, so this getter never returns null. Any read,
                // including by the visitor, export and GetPropertyValue, creates it.
                if (this._typeTref == null)
                {
                    _typeTref = new AutosarDataTypeObjectRef(this);
                }
                return _typeTref;
            }
        }

        /// <summary>
        /// variationPoint, optional
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Same pattern as SwDataDefProps: store first, then reparent only a non-null
                // value.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion ObjectPropertyProperties

        #region Implementation of AutosarBase properties
        #region ValuePropertyProperties
        /// <summary>
        /// hasGetter, mandatory, BooleanFacets
        /// </summary>
        public string HasGetter
        {
            get { return _hasGetter; }
            set
            {
                // A failed check does not reject the value. It only submits a pattern-constraint
                // message naming this element's path and the property, and the value is stored
                // below anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "HasGetter", value, null));
                }
                // Stored whether or not the check passed, so the getter returns exactly what was
                // assigned.
                _hasGetter = value;
            }
        }

        /// <summary>
        /// hasNotifier, mandatory, BooleanFacets
        /// </summary>
        public string HasNotifier
        {
            get { return _hasNotifier; }
            set
            {
                // Same report-then-store rule as HasGetter.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "HasNotifier", value, null));
                }
                _hasNotifier = value;
            }
        }

        /// <summary>
        /// hasSetter, mandatory, BooleanFacets
        /// </summary>
        public string HasSetter
        {
            get { return _hasSetter; }
            set
            {
                // Same report-then-store rule as HasGetter.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "HasSetter", value, null));
                }
                _hasSetter = value;
            }
        }
        #endregion ValuePropertyProperties
        #endregion Implementation of AutosarBase properties

        #region ConvenienceMethods
        /// <summary>
        /// Returns the object of the sub sub collections with short name "shortName".
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The object of the sub sub collections with short name "shortName".</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject found;
                // Children are searched in this order: Desc, AdminData, Introduction, Annotations,
                // SwDataDefProps, VariationPoint. The first non-null hit wins, so a name found
                // under Desc hides the same name further down. TypeTref is not searched.
                if (Desc != null) found = Desc[shortName]; else found = null;
                if (found != null) return found;
                if (this.AdminData != null) found = this.AdminData[shortName]; else found = null;
                if (found != null) return found;
                if (Introduction != null) found = Introduction[shortName]; else found = null;
                if (found != null) return found;
                // Annotations is indexed without a null check, unlike the optional children around
                // it.
                found = Annotations[shortName];
                if (found != null) return found;
                if (this.SwDataDefProps != null) found = this.SwDataDefProps[shortName]; else found = null;
                if (found != null) return found;
                if (this.VariationPoint != null) found = this.VariationPoint[shortName]; else found = null;
                if (found != null) return found;
                // Reached only when no child knows the name.
                return null;
            }
        }

        /// <summary>
        /// Creates an instance of ISwDataDefProps and initializes the corresponding property with this instance.
        /// </summary>
        /// <returns>The instance of ISwDataDefProps.</returns>
        public ISwDataDefProps CreateSwDataDefProps()
        {
            // Replaces any existing SwDataDefProps with a fresh factory instance; the setter makes
            // this object its parent.
            this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// Creates an instance of IVariationPoint and initializes the corresponding property with this instance.
        /// </summary>
        /// <returns>The instance of IVariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing VariationPoint in the same way and returns the new instance.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion ConvenienceMethods

        #region AcceptVisitor
        /// <summary>
        /// Calls the visitor's Visit method for this object.
        /// Takes also care of visiting the children and the next objects.
        /// </summary>
        /// <param name="visitor">The visitor that should operate on this object.</param>
        /// <param name="role">String with the role name. Default is null</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree. The early return comes
            // before the level increment, so the visitor's level stays balanced.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper than this object. For example, with
            // CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, and
            // every 1 <= 0 check below fails, so no child is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null)
            {
                ((IAutosarObjectBase)this.SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps");
            }

            // Because the getter creates TypeTref on demand, this test always passes, and visiting
            // creates the reference if it did not yet exist.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TypeTref != null)
            {
                ((IAutosarObjectBase)TypeTref).AcceptVisitor(visitor, "TypeTref");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Undoes the increment above so sibling objects are visited at the caller's level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type description
        /// <summary>
        /// Cached across all instances; null until the TypeDescriptor getter first builds it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Chains to the base class descriptor so inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor = new TypeDescriptor(typeof(Field))
                    {
                        XsdName = "FIELD",
                        QualifiedName = "Field",
                        Description = "This meta-class represents the ability to define a piece of data that can be " +
                            "accessed with read and/or write semantics. It is also possible to generate a " +
                            "notification if the value of the data changes.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };

                    // Lists every interface descriptor this class realizes, from IField down to
                    // IAutosarObject plus IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The property descriptors are taken by name from the interface helpers. These
                    // names must match the strings tested in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors[
                        "SwDataDefProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor.PropertyDescriptors[
                        "TypeTref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFieldHelper.TypeDescriptor.PropertyDescriptors[
                        "HasGetter"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFieldHelper.TypeDescriptor.PropertyDescriptors[
                        "HasNotifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFieldHelper.TypeDescriptor.PropertyDescriptors[
                        "HasSetter"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[
                        "VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for the object the method is called for.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every Field instance reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the object's property value. This member supports the type description infrastructure.
        /// </summary>
        /// <param name="propertyName">The name of the property instance.</param>
        /// <param name="found">True if the property value was found.</param>
        /// <returns>The object's property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; a name it resolves never reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "SwDataDefProps")
            {
                found = true;
                return this.SwDataDefProps;
            }
            if (propertyName == "TypeTref")
            {
                found = true;
                // Reading TypeTref here goes through the lazy getter, so the reference is created
                // if missing.
                return this.TypeTref;
            }
            if (propertyName == "HasGetter")
            {
                found = true;
                return this.HasGetter;
            }
            if (propertyName == "HasNotifier")
            {
                found = true;
                return this.HasNotifier;
            }
            if (propertyName == "HasSetter")
            {
                found = true;
                return this.HasSetter;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            // An unknown name reports found = false and a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the object's property value. This member supports the type description infrastructure.
        /// </summary>
        /// <param name="propertyName">The name of the property instance.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if the property was found, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, base properties take precedence over the ones declared here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "SwDataDefProps")
            {
                // The as-cast turns a value of the wrong type into null, which clears the child;
                // the method still reports true.
                this.SwDataDefProps = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "TypeTref")
            {
                // TypeTref throws instead of returning false, so callers can tell a read-only
                // property from an unknown name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'Field.TypeTref' is readonly.");
            }
            if (propertyName == "HasGetter")
            {
                // A non-string value becomes null and goes through the validating setter like any
                // other assignment.
                this.HasGetter = value as string;
                return true;
            }
            if (propertyName == "HasNotifier")
            {
                this.HasNotifier = value as string;
                return true;
            }
            if (propertyName == "HasSetter")
            {
                this.HasSetter = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // False signals a name that neither the base class nor this class handles.
            return false;
        }
        #endregion

        #region Implementation of DeleteChild
        /// <summary>
        /// Removes object <code>ObjectToBeDeleted</code> from the parent class
        /// <code>Field</code>.
        /// </summary>
        /// <param name="objectToBeDeleted">The object that has to be removed.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when no child was found
        /// with the given reference.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own subtree is cleared first through DeleteChild(null), and then the
            // target is flagged as deleted so visitors skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific object, deletion stops at the first slot that holds it.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.LongName == objectToBeDeleted)
            {
                // LongName, Desc, AdminData and Introduction are properties not declared in this
                // class; each is cleared by assigning null.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // SwDataDefProps is cleared through its setter, which only assigns null.
            if (objectToBeDeleted == null || (object)this.SwDataDefProps == objectToBeDeleted)
            {
                this.SwDataDefProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                // Returns in both cases, so a null argument never reaches the exception below.
                return;
            }
            // Reached for any object not held in one of the slots above. TypeTref has no slot, so
            // passing it throws as well.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XMLImportExport
        #region XMLExport
        /// <summary>
        /// Writes the elements contained in the current instance onto an XmlWriter instance.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write onto.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
#pragma warning disable S2583 // Conditionally executed code should be reachable
            // Base elements are written first. The elements below follow a fixed order that
            // ReadElementsFromXml expects when reading back.
            base.WriteElementsAsXml(xmlWriter);
            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SwDataDefProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference created only by the lazy getter, with no target path, is not written; an
            // empty or null TargetPath suppresses TYPE-TREF.
            if (TypeTref != null && !string.IsNullOrEmpty(TypeTref.TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TypeTref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test uses the field directly, so an empty string is still written as an
            // empty HAS-GETTER element.
            if (_hasGetter != null)
            {
                xmlWriter.WriteStartElement("HAS-GETTER", XmlFormatHelpers.ArNamespaceUrl);
                // Writes the stored string verbatim, including a value that failed validation.
                xmlWriter.WriteString(this.HasGetter);
                xmlWriter.WriteEndElement();
            }
            if (_hasNotifier != null)
            {
                xmlWriter.WriteStartElement("HAS-NOTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.HasNotifier);
                xmlWriter.WriteEndElement();
            }
            if (_hasSetter != null)
            {
                xmlWriter.WriteStartElement("HAS-SETTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.HasSetter);
                xmlWriter.WriteEndElement();
            }
            // Last element; its position must stay after HAS-SETTER to match the read order.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
#pragma warning restore S2583 // Conditionally executed code should be reachable
        }
        #endregion

        #region XMLImport
        /// <summary>
        /// Reads all given elements from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">Object for reading the XML code.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
#pragma warning disable S2583 // Conditionally executed code should be reachable
            // After the base call, each check below looks at the reader's current node once and in
            // the same order as export. A missing element is skipped, while a repeated or
            // reordered one is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // CreateSwDataDefProps already assigns the property, so this assignment stores the
                // same instance again.
                this.SwDataDefProps = CreateSwDataDefProps();
                ((IXmlFormat)this.SwDataDefProps).ReadFromXml(xmlReader);
                // Advances the reader so the next check sees the node that follows this element.
                xmlReader.Read();
            }
            // TypeTref needs no creation step: the getter supplies the reference, which then reads
            // itself.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                ((IXmlFormat)TypeTref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-GETTER")
            {
                // For an empty element such as <HAS-GETTER/>, the property stays unchanged and
                // only the Read below runs to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the content; CheckTextNode then checks this
                    // node for HAS-GETTER before the text is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-GETTER");
                    // Goes through the setter, so imported values are validated and reported just
                    // like assigned ones. ReadContentAsString stops at the end tag, which the Read
                    // below then passes.
                    this.HasGetter = xmlReader.ReadContentAsString();
                }
                // Runs for both the empty and the non-empty form, leaving the reader after the
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-NOTIFIER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-NOTIFIER");
                    // Same text-reading steps as HAS-GETTER, with validation through the
                    // HasNotifier setter.
                    this.HasNotifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-SETTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-SETTER");
                    // Same text-reading steps as HAS-GETTER, with validation through the HasSetter
                    // setter.
                    this.HasSetter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // As with SW-DATA-DEF-PROPS, the factory instance is created and assigned before
                // it reads its own content.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
#pragma warning restore S2583 // Conditionally executed code should be reachable
        }
        #endregion
        #endregion
    }
}
