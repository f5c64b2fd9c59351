namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class is used to define the network representation of leaf elements of composite application data types.
    /// </summary>
    public class CompositeNetworkRepresentation : AutosarObject, ICompositeNetworkRepresentation
    {
        #region Member Variables

        /// <summary>
        /// Reference to a leaf element of a composite application data type.
        /// </summary>
        private IApplicationCompositeElementInPortInterfaceInstanceRef _leafElementIref;

        /// <summary>
        /// Definition of the network representation of this leaf element.
        /// </summary>
        private ISwDataDefProps _networkRepresentation;

        /// <summary>
        /// Built on first use of TypeDescriptor and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructors to initialize a new instance of the CompositeNetworkRepresentation class.
        /// </summary>
        public CompositeNetworkRepresentation()
        {
        }

        /// <summary>
        /// Constructors to initialize a new instance of the CompositeNetworkRepresentation class.
        /// </summary>
        /// <param name="parent">The parent object of this object.</param>
        public CompositeNetworkRepresentation(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region ICompositeNetworkRepresentation  implementation

        /// <summary>
        /// Reference to a leaf element of a composite application data type.
        /// </summary>
        public IApplicationCompositeElementInPortInterfaceInstanceRef LeafElementIref
        {
            get { return _leafElementIref; }
            set
            {
                // Assigning a child re-parents it to this object; null only clears the slot.
                _leafElementIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Definition of the network representation of this leaf element.
        /// </summary>
        public ISwDataDefProps NetworkRepresentation
        {
            get { return _networkRepresentation; }
            set
            {
                _networkRepresentation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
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
                // Only NetworkRepresentation is searched by short name; the leaf element reference
                // is not.
                if (NetworkRepresentation != null)
                {
                    return NetworkRepresentation[shortName];
                }
                return null;
            }
        }

        /// <summary>
        /// Creates new child of type ApplicationCompositeElementInPortInterfaceInstanceRef.
        /// The new child is also assigned to the LeafElementIref property.
        /// </summary>
        /// <returns>The created instance.</returns>
        public IApplicationCompositeElementInPortInterfaceInstanceRef CreateLeafElementIref()
        {
            // Replaces any existing reference; the previous child is dropped without being marked
            // deleted.
            LeafElementIref = V4xxMain.Factory.CreateApplicationCompositeElementInPortInterfaceInstanceRef();
            return LeafElementIref;
        }

        /// <summary>
        /// Creates new child of type SwDataDefProps.
        /// The new child is also assigned to the NetworkRepresentation property.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ISwDataDefProps CreateNetworkRepresentation()
        {
            NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
            return NetworkRepresentation;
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

            // The level is raised before visiting children so MaxLevel limits depth, and must be
            // lowered again afterwards.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && LeafElementIref != null)
            {
                LeafElementIref.AcceptVisitor(visitor, "LeafElementIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkRepresentation != null)
            {
                NetworkRepresentation.AcceptVisitor(visitor, "NetworkRepresentation");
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
                // descriptor.
                if(_typeDescriptor == null)
                { 
                    _typeDescriptor = new TypeDescriptor(typeof(CompositeNetworkRepresentation));
                    _typeDescriptor.XsdName = "COMPOSITE-NETWORK-REPRESENTATION";
                    _typeDescriptor.QualifiedName = "CompositeNetworkRepresentation";
                    _typeDescriptor.Description = "This meta-class is used to define the network representation of leaf elements of composite application data types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeNetworkRepresentationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICompositeNetworkRepresentationHelper.TypeDescriptor.PropertyDescriptors["LeafElementIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICompositeNetworkRepresentationHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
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

            if (propertyName == "LeafElementIref")
            {
                found = true;
                return LeafElementIref;
            }
            if (propertyName == "NetworkRepresentation")
            {
                found = true;
                return NetworkRepresentation;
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
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "LeafElementIref")
            {
                // A value of the wrong type is stored as null and still reported as found.
                LeafElementIref = value as IApplicationCompositeElementInPortInterfaceInstanceRef;
                return true;
            }
            if (propertyName == "NetworkRepresentation")
            {
                NetworkRepresentation = value as ISwDataDefProps;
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
            if (objectToBeDeleted == null || LeafElementIref == objectToBeDeleted)
            {
                LeafElementIref = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || NetworkRepresentation == objectToBeDeleted)
            {
                NetworkRepresentation = null;
                return;
            }

            // Reached when the object is not a child, after it has already been marked deleted
            // above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the object's child elements as XML element.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used to export the data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Element order must follow the schema sequence: base elements, LEAF-ELEMENT-IREF,
            // NETWORK-REPRESENTATION.
            base.WriteElementsAsXml(xmlWriter);
            if (LeafElementIref != null)
            {
                xmlWriter.WriteStartElement("LEAF-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                LeafElementIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (NetworkRepresentation != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
                NetworkRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object's child elements from given Xml element.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to import the data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each child is read only when it appears in schema order; an element out of order is
            // left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LEAF-ELEMENT-IREF")
            {
                LeafElementIref = CreateLeafElementIref();
                LeafElementIref.ReadFromXml(xmlReader);
                // Moves past the child's end tag so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                NetworkRepresentation = CreateNetworkRepresentation();
                NetworkRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
