/*
 * PersistencyDataElement is a model element that holds three values of its own: a data-definition
 * child, a type reference that is created on first access, and an optional update strategy whose
 * presence is tracked by a separate flag. Generic callers reach these values by name through
 * GetPropertyValue and SetPropertyValue, which always ask the base class first and only then check
 * the three names handled here. XML writing and reading deal with the base class's elements first,
 * then SW-DATA-DEF-PROPS, TYPE-TREF and UPDATE-STRATEGY in that order, and the reader relies on
 * that order. AcceptVisitor walks the children up to the visitor's depth limit, and DeleteChild
 * removes either one child or every child when given null. The type descriptor shared by all
 * instances is built once, on first access to the static TypeDescriptor property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

    /// <summary>
    /// Identifiable element whose own content is its data definition, its type reference and its
    /// optional update strategy; all other content comes from AutosarIdentifiableObject.
    /// </summary>
    public class PersistencyDataElement : AutosarIdentifiableObject, IPersistencyDataElement
    {
        #region Attributes

        /// <summary>
        /// Can be null; it is only set through the SwDataDefProps setter, which also links the
        /// child back to this element.
        /// </summary>
        private ISwDataDefProps _swDataDefProps;

        /// <summary>
        /// Stays null until the TypeTref getter first runs; there is no setter, so the reference is
        /// filled in place rather than replaced.
        /// </summary>
        private IAutosarDataTypeObjectRef _typeTref;

        /// <summary>
        /// Counts as set only while _hasUpdateStrategy is true; otherwise it holds either the
        /// enum's default or the last value assigned.
        /// </summary>
        private PersistencyElementLevelUpdateStrategyEnum _updateStrategy;

        /// <summary>
        /// Flag that makes the enum field optional, because a value type cannot be null.
        /// </summary>
        private bool _hasUpdateStrategy;

        #endregion

        #region Public
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElement"/> class.
        /// </summary> 
        public PersistencyDataElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElement"/> class.
        /// </summary> 
        /// <param name="parent">Parent of the object.</param>
        public PersistencyDataElement(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElement"/> class.
        /// </summary> 
        /// <param name="shortName">ShortName value.</param>
        public PersistencyDataElement(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Data definition in detail. Mandatory.
        /// </summary>
        public ISwDataDefProps SwDataDefProps
        {
            get
            {
                return _swDataDefProps;
            }

            set
            {
                this._swDataDefProps = value;
                // Null is accepted and simply empties the property; only a non-null child gets its
                // ParentElement set.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Data type of this data prototype. Mandatory.
        /// </summary>
        public IAutosarDataTypeObjectRef TypeTref
        {
            get
            {
                // Lazy creation means this getter never returns null, and any read, including
                // those from AcceptVisitor or WriteElementsAsXml, creates an empty reference owned
                // by this element.
                if (_typeTref == null)
                {
                    _typeTref = new AutosarDataTypeObjectRef(this);
                }

                return _typeTref;
            }
        }

        /// <summary>
        /// Specifies the strategy to be used at runtime, e.g. for implementing wrappers. Mandatory.
        /// </summary>
        public PersistencyElementLevelUpdateStrategyEnum UpdateStrategy
        {
            get
            {
                // Throws instead of returning a default, so callers must check HasUpdateStrategy
                // first, as GetPropertyValue and WriteElementsAsXml do.
                if (!this.HasUpdateStrategy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyDataElement.UpdateStrategy' failed. A value must be assigned first.");
                }

                return this._updateStrategy;
            }

            set
            {
                this._updateStrategy = value;
                // Assigning any value marks the property as set; to unset it, set
                // HasUpdateStrategy to false.
                this.HasUpdateStrategy = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether a value is assigned to the optional property UpdateStrategy.
        /// </summary>
        public bool HasUpdateStrategy
        {
            get
            {
                return this._hasUpdateStrategy;
            }

            set
            {
                // Changing the flag does not touch the stored enum value: setting it to true
                // without a prior assignment makes the getter return the enum's default.
                this._hasUpdateStrategy = value;
            }
        }

        /// <summary>
        /// Gets the IAutosarReferrableObject child object with the specified ShortName.
        /// </summary>
        /// <param name="shortName">ShortName value.</param>
        /// <returns>The child object found, if any, otherwise <c>null</c>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order (Desc, AdminData, Introduction,
                // Annotations, SwDataDefProps) and returns the first match, so if two children
                // both hold a name, the one checked earlier wins.
                IAutosarReferrableObject result;

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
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

                if (this.SwDataDefProps != null)
                {
                    result = this.SwDataDefProps[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of SwDataDefProps and assigns the value to SwDataDefProps.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public ISwDataDefProps CreateSwDataDefProps()
        {
            // Goes through the property setter, so the new object replaces any existing one and
            // gets this element as its parent.
            this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// Accepts a visitor derived from the Visitor interface.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role of the accepting object in the association relation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are checked, so each check compares the
            // children's depth; for example, with CurrentLevel 0 on entry and MaxLevel 0, it
            // becomes 1 and no child is visited.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null)
            {
                ((IAutosarObjectBase)this.SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TypeTref != null)
            {
                ((IAutosarObjectBase)this.TypeTref).AcceptVisitor(visitor, "TypeTref");
            }

            // Restores the level raised above, so the caller continues its own traversal at the
            // depth it had; the increment and this decrement must stay paired.
            --visitor.CurrentLevel;
        }
        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Gets the descriptor object of the type of this object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then cached in the static field for every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyDataElement));
                    _typeDescriptor.XsdName = "PERSISTENCY-DATA-ELEMENT";
                    _typeDescriptor.QualifiedName = "PersistencyDataElement";
                    _typeDescriptor.Description = "This meta-class represents the ability to formally specify a piece of data that is subject to persistency in the context of the enclosing PersistencyKeyValueStorageInterface. PersistencyDataElement represents also a key-value pair of the deployed PersistencyKeyValueStorage and provides an initial value.";
                    // Inherited properties are described through the base descriptor, so only the
                    // three properties specific to this type are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDataElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyInterfaceElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper descriptors
                    // that declare them, not created here.
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceElementHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the descriptor object of the type of this object.
        /// </summary>
        /// <returns>The descriptor object of the type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance shares the same object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Is initialized with <c>true</c> if a property descriptor with the specified name has been found, <c>false</c> otherwise.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance to resolve the name; the names below are only
            // checked when it does not know the name.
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
                return this.TypeTref;
            }

            if (propertyName == "UpdateStrategy")
            {
                found = true;
                // An unset strategy gives null while found stays true, so a caller can tell a
                // known but empty property from an unknown name.
                if (this.HasUpdateStrategy)
                {
                    return this.UpdateStrategy;
                }

                return null;
            }

            // Resets found, so an unknown name ends with false whatever the caller passed in.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Property value.</param>
        /// <returns><c>true</c> if the passed value could be set (valid type), otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "SwDataDefProps")
            {
                // Because of the as-cast, a value of the wrong type becomes null and clears the
                // property, yet the method still returns true.
                this.SwDataDefProps = value as ISwDataDefProps;
                return true;
            }

            if (propertyName == "TypeTref")
            {
                // The reference itself cannot be swapped; callers change the object that TypeTref
                // returns instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyDataElement.TypeTref' is readonly.");
            }

            if (propertyName == "UpdateStrategy")
            {
                // Null unsets the strategy by clearing the flag only; the old enum value stays in
                // the field.
                if (value == null)
                {
                    this.HasUpdateStrategy = false;
                    return true;
                }
                
                // A direct cast: a value that is neither null nor convertible to the enum throws
                // rather than returning false.
                this.UpdateStrategy = (PersistencyElementLevelUpdateStrategyEnum)value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the search below, the given child first clears its own children through
            // DeleteChild(null) and is marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // A child matched by reference in any branch below is detached by setting the property
            // to null, and the method then returns.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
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

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // This last branch returns both for a matched child and for the null case, so a null
            // argument never reaches the throw.
            if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
            {
                this.SwDataDefProps = null;
                return;
            }

            // Reached only for a non-null object that is not a child; by then that object has
            // already been emptied and marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer where to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the order of the blocks below has to match the
            // order ReadElementsFromXml checks them in.
            base.WriteElementsAsXml(xmlWriter);

            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                this.SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // TypeTref is never null here, so this test really checks TargetPath: a reference
            // without a target writes no TYPE-TREF element.
            if (this.TypeTref != null && !string.IsNullOrEmpty(this.TypeTref.TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                this.TypeTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasUpdateStrategy)
            {
                xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum name are written as hyphens; ReadElementsFromXml turns
                // them back before parsing.
                xmlWriter.WriteString(this.UpdateStrategy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader where to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each element is optional, but they are only recognised in this order after the base
            // elements; an element in a different position is not consumed by these checks.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // CreateSwDataDefProps has already assigned the new object, so this assignment
                // stores the same instance again.
                this.SwDataDefProps = this.CreateSwDataDefProps();
                this.SwDataDefProps.ReadFromXml(xmlReader);
                // Moves the reader past the element just read so the next check sees the following
                // node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                // Fills the lazily created reference in place, because TypeTref has no setter.
                this.TypeTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
            {
                // An empty UPDATE-STRATEGY element leaves the strategy as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");
                    PersistencyElementLevelUpdateStrategyEnum value;
                    // Hyphens become underscores again to match the enum names; if parsing fails,
                    // the strategy is not assigned and its flag is unchanged.
                    if (XmlFormatUtilities.TryParseEnum<PersistencyElementLevelUpdateStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "UpdateStrategy"))
                    {
                        this.UpdateStrategy = value;
                    }
                }

                // Moves past the end tag, or past the empty element itself, so the reader is left
                // after UPDATE-STRATEGY.
                xmlReader.Read();
            }
        }
        #endregion
        #endregion

        #region Members


        /// <summary>
        /// Type descriptor field for this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
