namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Constraint that forces the two referenced SW components (called A and B in the following) not to be mapped to the same ECU, Core, Partition depending on the defined mappingScope attribute. If mappingScope is not specified then mappingScopeEcu shall be assumed. If a SW component (e.g. A) is a composition, none of the atomic SW components making up the A composition shall be mapped together with any of the atomic SW components making up the B composition. Furthermore, A and B shall be disjoint.
    /// </summary>
    public class ComponentSeparation: AutosarObject, IComponentSeparation, ISystemMapping_MappingConstraint
    {
        #region Member Variables

        /// <summary>
        /// A documentation of the intended usage of this constraint.
        /// </summary>
        private IDocumentationBlock _introduction;

        /// <summary>
        /// Variation point of this constraint.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// MappingScope is a value type, so a separate flag records whether it was set; the field
        /// alone cannot tell "unset" from the enum's default value.
        /// </summary>
        private MappingScopeEnum _mappingScope;
        private bool _hasMappingScope;

        /// <summary>
        /// Created lazily by SeparatedComponentIrefs, so it stays null until first read; always go
        /// through the property rather than this field.
        /// </summary>
        private IComponentInSystemInstanceRefCollection _separatedComponentIrefs;

        /// <summary>
        /// Built on first use of TypeDescriptor and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructors to initialize a new instance of the ComponentSeparation class.
        /// </summary>
        public ComponentSeparation()
        {
        }

        /// <summary>
        /// Constructors to initialize a new instance of the ComponentSeparation class.
        /// </summary>
        /// <param name="parent">The parent object of this object.</param>
        public ComponentSeparation(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region IComponentSeparation implementation

        /// <summary>
        /// A documentation of the intended usage of this constraint.
        /// </summary>
        public IDocumentationBlock Introduction
        {
            get { return _introduction; }
            set
            {
                // Assigning a child also re-parents it to this object; null just clears the slot
                // and leaves the old child's parent untouched.
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Variation point of this constraint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #region MappingScope
        public MappingScopeEnum MappingScope
        {
            get
            {
                // Reading an unset optional value throws instead of returning the enum default;
                // check HasMappingScope first.
                if (!HasMappingScope)
                {
                  throw new AutosarPropertyValueNotSetException("Getter for optional property 'ComponentSeparation.MappingScope' failed. A value must be assigned first.");
                }

                return _mappingScope;
            }

            set
            {
                _mappingScope = value;
                // Any assignment, including the enum's default value, marks the property as
                // present, so it will be written to XML.
                HasMappingScope = true;
            }
        }

        public bool HasMappingScope
        {
            get
            {
                return _hasMappingScope;
            }

            set
            {
                // Setting this to false hides the value without resetting the stored field; a
                // later true exposes the old value again.
                _hasMappingScope = value;
            }
        }
        #endregion

        /// <summary>
        /// Reference to one of the two SW components for which the separation is demanded.
        /// </summary>
        public IComponentInSystemInstanceRefCollection SeparatedComponentIrefs
        {
            get
            {
                if (_separatedComponentIrefs == null)
                {
                    // The getter never returns null; first access creates an empty collection
                    // owned by this object.
                    _separatedComponentIrefs = new ComponentInSystemInstanceRefCollection(this);
                }
                return _separatedComponentIrefs;
            }
        }

        /// <summary>
        /// Indexer property to get child with given name.
        /// </summary>
        /// <param name="shortName">short name of child to search</param>
        /// <returns>Found child or null</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the documentation and variation point children are searched by short name;
                // the separated component references are not.
                IAutosarReferrableObject o;
                if (Introduction != null)
                {
                    o = Introduction[shortName];
                    if (o != null)
                    {
                        return o;
                    }
                }
                if (VariationPoint != null)
                {
                    o = VariationPoint[shortName];
                    if (o != null)
                    {
                        return o;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates new child of type DocumentationBlock.
        /// The new child is also assigned to the Introduction property.
        /// </summary>
        /// <returns>The created instance.</returns>
        public IDocumentationBlock CreateIntroduction()
        {
            // Replaces any existing introduction; the previous child is dropped without being
            // marked deleted.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// Creates new child of type VariationPoint.
        /// The new child is also assigned to the VariationPoint property.
        /// </summary>
        /// <returns>The created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Provides access to visitor.
        /// </summary>
        /// <param name="visitor">visitor that will visit the element</param>
        /// <param name="role">Role this object plays for visitor</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are skipped entirely by visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // The level is raised before visiting children so MaxLevel limits depth; it must be
            // lowered again on every path to keep the visitor balanced.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading Count here goes through the getter, so visiting creates the empty collection
            // if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && SeparatedComponentIrefs.Count > 0)
            {
                SeparatedComponentIrefs.AcceptVisitor(visitor, "SeparatedComponentIrefs");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the ITypeDescriptor instance representing the type of this object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialisation without locking; concurrent first calls may each build a
                // descriptor, and the last one wins.
                if(_typeDescriptor == null)
                { 
                    _typeDescriptor = new TypeDescriptor(typeof(ComponentSeparation));
                    _typeDescriptor.XsdName = "COMPONENT-SEPARATION";
                    _typeDescriptor.QualifiedName = "ComponentSeparation";
                    _typeDescriptor.Description = "Constraint that forces the two referenced SW components (called A and B in the following) not to be mapped to the same ECU, Core, Partition depending on the defined mappingScope attribute. If mappingScope is not specified then mappingScopeEcu shall be assumed. If a SW component (e.g. A) is a composition, none of the atomic SW components making up the A composition shall be mapped together with any of the atomic SW components making up the B composition. Furthermore, A and B shall be disjoint.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComponentSeparationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are added in the same order as the XML elements are
                    // written and read.
                    _typeDescriptor.PropertyDescriptors.Add(IMappingConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComponentSeparationHelper.TypeDescriptor.PropertyDescriptors["MappingScope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComponentSeparationHelper.TypeDescriptor.PropertyDescriptors["SeparatedComponentIrefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the object's type descriptor.
        /// </summary>
        /// <returns>Object's type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the property with given name.
        /// </summary>
        /// <param name="propertyName">name of the property to get the value from.</param>
        /// <param name="found">true if the property has been found</param>
        /// <returns>value of the property if found</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties take precedence over the names handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "MappingScope")
            {
                found = true;
                // An unset scope is reported as null rather than throwing, so generic callers can
                // read it safely.
                if (HasMappingScope)
                {
                    return MappingScope;
                }
                return null;
            }
            if (propertyName == "SeparatedComponentIrefs")
            {
                found = true;
                return SeparatedComponentIrefs;
            }

            // Resetting found matters because the base call may have left it in any state.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property with the given name to the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the property was found, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names handled by the base class are never reached below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Introduction")
            {
                // A value of the wrong type is stored as null and still reported as found.
                Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "MappingScope")
            {
                // Null unsets the optional scope; any other value must be a MappingScopeEnum or
                // the cast throws.
                if (value == null)
                {
                    HasMappingScope = false;
                    return true;
                }
                // Boxed enums of another type, or integers, cause an InvalidCastException here.
                MappingScope = (MappingScopeEnum) value;
                return true;
            }
            if (propertyName == "SeparatedComponentIrefs")
            {
                // The collection is cleared before enumerating, so a value that is not an
                // IEnumerable of references throws after the existing items are already gone.
                SeparatedComponentIrefs.Clear();
                foreach (IComponentInSystemInstanceRef item in ( value as System.Collections.Generic.IEnumerable<IComponentInSystemInstanceRef>))
                {
                    SeparatedComponentIrefs.Add(item);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// delete child.
        /// Note: If objectToBeDeleted is null, the object itself will be deleted, if possible.
        /// </summary>
        /// <param name="objectToBeDeleted">the object to be deleted, may be null</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
        {
            // The target first deletes its own children, then is flagged deleted, before being
            // detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The cast yields null for other types, so Contains is asked about null in that case.
            if (objectToBeDeleted == null || SeparatedComponentIrefs.Contains(objectToBeDeleted as IComponentInSystemInstanceRef))
            {
                SeparatedComponentIrefs.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached when the object is none of this element's children, even though it has
            // already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the object's child elements as XML element.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used to export the data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Element order must follow the schema sequence: base elements, INTRODUCTION,
            // VARIATION-POINT, MAPPING-SCOPE, SEPARATED-COMPONENT-IREFS.
            base.WriteElementsAsXml(xmlWriter);
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasMappingScope)
            {
                xmlWriter.WriteStartElement("MAPPING-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML values use hyphens; for example
                // a member named A_B is written as "A-B".
                xmlWriter.WriteString(MappingScope.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // An empty collection is omitted rather than written as an empty wrapper element.
            if (SeparatedComponentIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SEPARATED-COMPONENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to the concrete class, so an item implemented by another type
                // throws here.
                foreach (ComponentInSystemInstanceRef item in SeparatedComponentIrefs)
                {
                    xmlWriter.WriteStartElement("SEPARATED-COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object's child elements from given Xml element.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to import the data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block consumes at most one element, in schema order; an element out of order is
            // left for the caller to handle.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                // CreateIntroduction already assigns the property, so this assignment repeats it
                // with the same instance.
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                // Moves past the end tag of the child element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-SCOPE")
            {
                // An empty MAPPING-SCOPE element leaves the scope unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAPPING-SCOPE");
                    MappingScopeEnum result;
                    // Reverses the write mapping, turning hyphens back into underscores before
                    // parsing; an unknown value leaves the scope unset.
                    if (XmlFormatUtilities.TryParseEnum<MappingScopeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "MappingScope"))
                    {
                       MappingScope = result;
                    }
                }
                // Skips the end tag, or the empty element itself when it had no content.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATED-COMPONENT-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the matching end tag; any other node is passed to the
                    // unexpected-node handler, which is expected to advance the reader.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATED-COMPONENT-IREF")
                        {
                            ((IXmlFormat)SeparatedComponentIrefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEPARATED-COMPONENT-IREFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEPARATED-COMPONENT-IREFS");
                        }
                    }
                }
                // Consumes the wrapper's end tag, or the empty wrapper element.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
