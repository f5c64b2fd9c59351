namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;
 

    
    /// <summary>
    /// This role specific class is the default implementation of the IList type.
    /// </summary>
    /// <remarks>
    /// Normally you should not create role specific objects directly.
    /// Use the <see cref="V4xxMain">V4xxMain</see> methods to create role specific <c>AUTOSAR</c> <c>V4.0.0</c> objects.
    /// </remarks>
    public class List : AutosarObject , IList
    {
		private string _si;
		private string _view;
		private ChapterEnumBreak _break;
		/// <summary>
		/// The Has flags stand in for null on value-type enums; the getters throw while the flag is
		/// false.
		/// </summary>
		private bool _hasBreak;
		private KeepWithPreviousEnum _keepWithPrevious;
		private bool _hasKeepWithPrevious;
		private ListEnum _type;
		private bool _hasType;
		private IItemCollection _items;
		private IVariationPoint _variationPoint;

        /// <summary>
        /// This constructor instantiates a List.
        /// </summary>
        public List() 
        {
        }
        
        /// <summary>
        /// This constructor instantiates a List.
        /// </summary>
        /// <param name="parent">This object's parent.</param>
        public List(IAutosarObjectBase parent) : base(parent ) 
        { 
        }

        #region IDocumentViewSelectable Members
        /// <summary>
        /// This attribute is used to select this element, depending on the role class to be instantiated.
        /// </summary>
        public string Si  
        {
             get
            {
                return _si;
            }
            set
            { 
                _si  = value;
            }
        }
        /// <summary>
        /// This attribute is used to select this element, depending on the public view to be instantiated.
        /// </summary>
        public string View  
        {
             get
            {
                return _view;
            }
            set
            { 

                // A view that fails the token check is reported to the validator but is still
                // stored.
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, 
                                                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath +"/.../", "View", value, null));
                _view  = value;
            }
        }
        #endregion


        #region IPaginateable Members
        /// <summary>
        /// The page break behavior. Defines whether a page break shall be placed before, after, around or not within the element. For the default see each individual application of this attribute.
        /// </summary>
        public ChapterEnumBreak Break  
        {
             get
            {
                // Optional value-type property; read HasBreak first or use GetPropertyValue, which
                // gives null when it is unset.
                if (!HasBreak)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'List.Break' failed. A value must be assigned first.");

                return _break;
            }
            set
            { 
                _break  = value;
                // Any assignment, including the enum's default value, marks the property as set.
                HasBreak = true;
            }
        }
        /// <summary>
        /// Checks null of optional property <c>/AUTOSAR/FILE/TOPIC/List/Break</c>.
        /// </summary>
        public bool HasBreak  
        {
             get
            {
                return _hasBreak;
            }
            // Clearing the flag alone unsets the property; the stored value stays but is no longer
            // readable.
            set
            { 
                _hasBreak  = value;
            }
        }
        /// <summary>
        /// The page and column keeping behavior. Default: NONE, meaning that the given subtree may be freely broken between pages and/or columns.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious  
        {
             get
            {
                if (!HasKeepWithPrevious)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'List.KeepWithPrevious' failed. A value must be assigned first.");

                return _keepWithPrevious;
            }
            set
            { 
                _keepWithPrevious  = value;
                HasKeepWithPrevious = true;
            }
        }
        /// <summary>
        /// Checks null of optional property <c>/AUTOSAR/FILE/TOPIC/List/KeepWithPrevious</c>.
        /// </summary>
        public bool HasKeepWithPrevious  
        {
             get
            {
                return _hasKeepWithPrevious;
            }
            set
            { 
                _hasKeepWithPrevious  = value;
            }
        }
        #endregion


        #region IList Members
        /// <summary>
        /// This is the type/kind of list.
        /// </summary>
        public ListEnum Type  
        {
             get
            {
                if (!HasType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'List.Type' failed. A value must be assigned first.");

                return _type;
            }
            set
            { 
                _type  = value;
                HasType = true;
            }
        }
        /// <summary>
        /// Checks null of optional property <c>/AUTOSAR/FILE/TOPIC/List/Type</c>.
        /// </summary>
        public bool HasType  
        {
             get
            {
                return _hasType;
            }
            set
            { 
                _hasType  = value;
            }
        }
        /// <summary>
        /// This represents the Items of a List.
        /// </summary>
        public IItemCollection Items 
        {
            get
            {
                // Created on first access, so Items is never null; merely reading it allocates an
                // empty collection.
                if (_items == null)
                    _items = new ItemCollection(this);
                return _items;
            }
        }
        /// <summary>
        /// This represents a variant representation of the elements contained within an aggregation.
        /// </summary>
        public IVariationPoint VariationPoint 
        {
             get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint  = value;
                // Assigning the variation point takes ownership by re-parenting it to this list;
                // null simply detaches the reference.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        #endregion

        /// <summary>
        /// Returns the reference to a child element specified by its short name or <c>null</c> if not available.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Items are searched first, so a short name found there hides one under the
                // variation point.
                IAutosarReferrableObject referrableObject = Items[shortName];
                if (referrableObject != null)
                    return referrableObject;
        
                if (VariationPoint != null)
                {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Creates a <see cref="IVariationPoint"/> object and assigns it to this <see cref="List"/> object.
        /// </summary>
        public IVariationPoint CreateVariationPoint() 
        { 
            // Any existing variation point is replaced, and the setter re-parents the new one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
       }


        #region Visitor Acceptor
        /// <summary>
        /// Dispatches the Visitor call and manages the path infomation, if it is turned on.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The name of the role, in which the current object is parented with.</param>
        public override  void AcceptVisitor(IVisitor visitor, string role = null )
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role );
            // The level is raised before children are visited and lowered at the end, so siblings
            // see the same depth; both checks use the raised level.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                // Empty item collections are not visited.
                if (Items.Count > 0)
                    (Items as IAutosarObjectBase).AcceptVisitor(visitor,  "Items" );
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                if (VariationPoint != null)
                    (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor,  "VariationPoint" );
            }
            visitor.CurrentLevel--;
        }
        #endregion


        #region Metadata
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This traits property returns the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        {
             get
            { 
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(List));
                    _typeDescriptor.XsdName = "LIST"; 
                    _typeDescriptor.QualifiedName = "List";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a list. The kind of list is specified in the attribute.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IListHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(IListHelper.TypeDescriptor.PropertyDescriptors["Type"]);
                    _typeDescriptor.PropertyDescriptors.Add(IListHelper.TypeDescriptor.PropertyDescriptors["Items"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the AUTOSAR object.
        /// </summary>
        /// <returns>This object's type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// This method returns the value of a properties of the AUTOSAR object.
        /// </summary>
        /// <param name="propertyName">The name of the property of the AUTOSAR object.</param>
        /// <param name="found">Flag to signal if the property has been found.</param>
        /// <returns>The value of the requested property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            
            if (propertyName == "Si")
            { 
                found = true; 
                return Si;
            }
            if (propertyName == "View")
            { 
                found = true; 
                return View;
            }
            if (propertyName == "Break")
            { 
                found = true; 
                // Unset optional enums come back as null with found set to true, so callers can
                // tell "unset" apart from "unknown name".
                if (HasBreak)
                    return Break;
                return null;
            }
            if (propertyName == "KeepWithPrevious")
            { 
                found = true; 
                if (HasKeepWithPrevious)
                    return KeepWithPrevious;
                return null;
            }
            if (propertyName == "Type")
            { 
                found = true; 
                if (HasType)
                    return Type;
                return null;
            }
            if (propertyName == "Items")
            { 
                found = true; 
                return Items;
            }
            if (propertyName == "VariationPoint")
            { 
                found = true; 
                return VariationPoint;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// This method sets the specified property to the specified value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
                        
            if (propertyName == "Si")
            {
                Si = value as string;
                return true;
            }
            if (propertyName == "View")
            {
                View = value as string;
                return true;
            }
            if (propertyName == "Break")
            {
                // Null unsets the optional property rather than throwing on the cast.
                if (value == null)
                {
                    HasBreak = false;
                    return true;
                }
                Break = (ChapterEnumBreak)value;
                return true;
            }
            if (propertyName == "KeepWithPrevious")
            {
                if (value == null)
                {
                    HasKeepWithPrevious = false;
                    return true;
                }
                KeepWithPrevious = (KeepWithPreviousEnum)value;
                return true;
            }
            if (propertyName == "Type")
            {
                if (value == null)
                {
                    HasType = false;
                    return true;
                }
                Type = (ListEnum)value;
                return true;
            }
            if (propertyName == "Items")
            {
                // The items are replaced, not merged; a null value throws in foreach after the
                // existing items have already been cleared.
                Items.Clear();
                foreach(IItem child in value as IEnumerable<IItem>)
	                Items.Add(child);
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child collection in which the element is to be deleted, or <c>null</c> when the element is a member of this collection.</param>
        public override  void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            { 
                // Before being flagged deleted, the child is told to delete its own children.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // With null, the request is handed to the item collection as a member delete, and the
            // variation point is cleared as well.
            if (objectToBeDeleted == null || Items.Contains(objectToBeDeleted as IItem))
                { (Items as IAutosarObjectBase).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
           if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion


        #region File I/O
        /// <summary>
        /// This method writes the attributes as defined in the file format specification.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter helper.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) 
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(this.Si);
                xmlWriter.WriteEndAttribute();
            }
            if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(this.View);
                xmlWriter.WriteEndAttribute();
            }

            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Underscores become hyphens in the file; ReadAttributesFromXml reverses this.
                xmlWriter.WriteString(this.Break.ToString().Replace("_","-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_","-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasType)
            {
                xmlWriter.WriteStartAttribute("TYPE");
                // Unlike BREAK and KEEP-WITH-PREVIOUS, TYPE is written by plain enum name with no
                // hyphen mapping; the reader matches this.
                xmlWriter.WriteString(this.Type.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// This method writes the elements as defined in the file format specification.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter helper.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) 
        {
            base.WriteElementsAsXml(xmlWriter);

            // Each item gets its own ITEM wrapper element with no outer list element, so the
            // reader loops over sibling ITEM elements.
            if (Items.Count > 0)
            {
                // The cast to the concrete Item type throws if an item of another IItem
                // implementation was added.
                foreach (Item child in Items)
                {
                    xmlWriter.WriteStartElement("ITEM", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)child).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                } 
            }
            // The variation point is written after all items; ReadElementsFromXml expects that
            // order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method reads the attributes as defined in the file format specification.
        /// </summary>
        /// <param name="xmlReader">The xmlReader helper.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader) 
        {
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName  == "SI")
            {
                Si = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName  == "VIEW")
            {
                View = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName  == "BREAK") 
            {
                ChapterEnumBreak parsedEnumValue;
                // An unparseable value leaves Break unset; the helper receives this object and the
                // property name.
                if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-","_"), out parsedEnumValue, this, "Break"))
                    Break = parsedEnumValue;
                return;
            }
            if (xmlReader.LocalName  == "KEEP-WITH-PREVIOUS") 
            {
                KeepWithPreviousEnum parsedEnumValue;
                if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out parsedEnumValue, this, "KeepWithPrevious"))
                    KeepWithPrevious = parsedEnumValue;
                return;
            }
            if (xmlReader.LocalName  == "TYPE") 
            {
                ListEnum parsedEnumValue;
                // Parsed without hyphen mapping, matching the way TYPE is written.
                if (XmlFormatUtilities.TryParseEnum<ListEnum>(xmlReader.ReadContentAsString(), out parsedEnumValue, this, "Type"))
                    Type = parsedEnumValue;
                return;
            }
        }

        /// <summary>
        /// This method reads the elements as defined in the file format specification.
        /// </summary>
        /// <param name="xmlReader">The xmlReader helper.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) 
        {
            base.ReadElementsFromXml(xmlReader);

            // ITEM elements must come before VARIATION-POINT; an ITEM that turns up after it is
            // not read here.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ITEM")
            {
                ((IXmlFormat)Items.AddNew()).ReadFromXml(xmlReader);
                // Moves past the end of each child element so the loop sees the next sibling.
                xmlReader.Read();
            }
                
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint assigns the property already; the second assignment sets
                // the same object again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
