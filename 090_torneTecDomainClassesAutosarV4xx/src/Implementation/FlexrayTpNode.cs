namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region Interface Implementation

    /// <summary>
    /// TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.
    /// <para/>
    /// MetaClass: <c>FlexrayTpNode</c>.
    /// </summary>
    public class FlexrayTpNode : AutosarIdentifiableObject, IFlexrayTpNode, IHasVariationPoint
    {
        #region References

        private ICommunicationConnectorObjectRefCollection _connectorRefs;
        private ITpAddressObjectRef _tpAddressRef;

        /// <summary>
        /// VariationPoint is derived from IHasVariationPoint
        /// </summary>
        private IVariationPoint _variationPoint;

        #endregion

        /// <summary>
        /// The TypeDescriptor of the object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new instance of FlexrayTpNode.
        /// </summary>
        public FlexrayTpNode()
        {
        }

        /// <summary>
        /// Creates a new instance of FlexrayTpNode by using 
        /// the specified parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public FlexrayTpNode(IAutosarObjectBase parent)
            : base( parent)
        {
        }

        /// <summary>
        /// Creates a new instance of FlexrayTpNode by using 
        /// the specified short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public FlexrayTpNode(string shortName)
            : base( shortName)
        {
        }

        #region IFlexrayTpNode Members

        #region References

        #region ConnectorRefs

        /// <summary>
        /// MetaAttribute: Creates a list of object references to the connector defined for local ECU. Normally a single reference is defined if the TP is connected over a gateway then two elements are needed.
        /// <para/>
        /// MetaClass: <c>CommunicationConnector</c>.
        /// </summary>
        public ICommunicationConnectorObjectRefCollection ConnectorRefs
        {
            get
            {
                // Created on first access and then kept, so callers never see null and can add to
                // the list directly.
                if( _connectorRefs == null)
                {
                    _connectorRefs = new CommunicationConnectorObjectRefCollection(this);
                }
                return _connectorRefs;
            }
        }

        #endregion

        #region TpAddressRef

        /// <summary>
        /// MetaAttribute: The reference points to the TP Address used for the communication.
        /// <para/>
        /// MetaClass: <c>TpAddress</c>.
        /// </summary>
        public ITpAddressObjectRef TpAddressRef
        {
            get
            {
                // Created on first access with this node as parent; the property has no setter, so
                // this single instance is used for the object's lifetime.
                if( _tpAddressRef == null)
                {
                    _tpAddressRef = new TpAddressObjectRef(this);
                }
                return _tpAddressRef;
            }
        }

        #endregion

        #endregion

        #region VariationPoint

        /// <summary>
        /// MetaAttribute: Configuration point.
        /// <para/>
        /// MetaClass: <c>VariationPoint</c>.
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
                // Null clears the variation point without touching the old one's parent link; a
                // non-null value is re-parented to this node.
                if( value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region indexer property
        
        /// <summary>
        /// Gets an object contained in the current object by the short name of the object.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The found object.</returns>
        public override IAutosarReferrableObject this[ string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                
                // ask own children (participate first, because own children has higher priority than inherited children)
                //
                if( this.Desc != null)
                {
                    // Children are tried in a fixed order and the first hit wins, so when two
                    // children would answer to the same short name the earlier one here shadows
                    // the later.
                    foundObject = this.Desc[ shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                
                if( this.AdminData != null)
                {
                    foundObject = this.AdminData[ shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                
                if( this.Introduction != null)
                {
                    foundObject = this.Introduction[ shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                
                // Annotations is never null-checked here and is assumed to always exist, unlike
                // the optional children above.
                foundObject = this.Annotations[ shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                
                // Connector and address references are not searched; they point at other elements
                // rather than owning them.
                if( this.VariationPoint != null)
                {
                    foundObject = this.VariationPoint[ shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                
                return null;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region CreateVariationPoint

        /// <summary>
        /// Creates a new element of type torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint as the value 
        /// of the VariationPoint property of the current object.
        /// </summary>
        /// <returns>New element stored in the VariationPoint property.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter so the new object gets this node as its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region AcceptVisitor

        /// <summary>
        /// Supports the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor</param>
        /// <param name="role">The role information provides the role this object plays in the relationship to 
        /// its parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped with its whole subtree, and the visitor's depth is left
            // unchanged.
            if (this.IsDeleted)
            {
                // don't visit deleted elements
                return;
            }
            visitor.Visit<FlexrayTpNode>(this, role);
            
            // Depth is raised once for all children and lowered once at the end; every child is
            // gated by the same limit, so with MaxLevel equal to the node's own level none of them
            // are visited.
            visitor.CurrentLevel++;
            
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the property here also creates the empty collection on first visit.
                if (this.ConnectorRefs.Count > 0)
                {
                    this.ConnectorRefs.AcceptVisitor(visitor, "ConnectorRefs");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so this check always passes and the
                // address reference is always visited.
                if (this.TpAddressRef != null)
                {
                    this.TpAddressRef.AcceptVisitor(visitor, "TpAddressRef");
                }
            }
            if( visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            
            // Must stay paired with the increment above so sibling traversal resumes at the right
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #endregion

        #region IAutosarObject Members

        #region TypeDescriptor

        /// <summary>
        /// Gets a type descriptor that provides metadata about the current object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily once per type and cached in a static field; the first caller fills
                // it in without any locking.
                if( _typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor( typeof( FlexrayTpNode));
                    _typeDescriptor.XsdName = "FLEXRAY-TP-NODE";
                    _typeDescriptor.QualifiedName = "FlexrayTpNode";
                    _typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IFlexrayTpNodeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name, so these
                    // names must match the ones the helpers register.
                    _typeDescriptor.PropertyDescriptors.Add( IFlexrayTpNodeHelper.TypeDescriptor.PropertyDescriptors["ConnectorRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add( IFlexrayTpNodeHelper.TypeDescriptor.PropertyDescriptors["TpAddressRef"]);
                    _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a type descriptor that provides metadata about the current object.
        /// As result of the implementation of the interface
        /// IAutosarObject.GetTypeDescriptor the property TypeDescriptor is 
        /// available at runtime, too.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue

        /// <summary>
        /// Gets the value of property (attribute, element, aggregation or association) with the specified name.
        /// <para/>
        /// Single value properties are returned unwrapped. Collections are returned as collection
        /// or, if the collections Get method has a parameter of a custom type, as INamedObjectList instance (e.g. in case of RootElement collections).
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">A boolean value will be stored in this variable, indicating whether the specified property is known.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name defined in both places always
            // returns the inherited value.
            object propertyValue = base.GetPropertyValue( propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if( propertyName == "ConnectorRefs")
            {
                found = true;
                return this.ConnectorRefs;
            }
            else if( propertyName == "TpAddressRef")
            {
                found = true;
                return this.TpAddressRef;
            }
            else if( propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            
            // Unknown names report found as false and return null, which callers must tell apart
            // from a known property whose value is null.
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>
        /// Sets the property (attribute, element, aggregation or association) with the specified name
        /// to the specified value.
        /// <para/>
        /// Single value properties are returned unwrapped. Collections are returned as collection
        /// or, if the collections Get method has a parameter of a custom type, as INamedObjectList instance (e.g. in case of RootElement collections).
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The new value.</param>
        public override bool SetPropertyValue( string propertyName, object value)
        {
            // Inherited properties win here too, keeping the lookup order the same as in
            // GetPropertyValue.
            if (base.SetPropertyValue( propertyName, value))
            {
                return true;
            }
            if( propertyName == "ConnectorRefs")
            {
                // Assigning a collection replaces the whole list: existing references are dropped
                // first, then each element of the passed sequence is added in order through the
                // collection, which takes ownership of it.
                this.ConnectorRefs.Clear();
                // The value must be a sequence of connector references; any other value turns into
                // null here and the loop throws before anything is added, with the list already
                // cleared.
                foreach( ICommunicationConnectorObjectRef o in value as IEnumerable< ICommunicationConnectorObjectRef>)
                {
                    this.ConnectorRefs.Add( o);
                }
                return true;
            }
            else if( propertyName == "TpAddressRef")
            {
                // The address reference is created by this object and has no setter, so generic
                // property access cannot replace it; change its target through the reference
                // itself instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpNode.TpAddressRef' is readonly.");
            }
            else if( propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        #endregion

        #region DeleteChild

        /// <summary>
        /// Navigates recursively to own child objects and removes the specified object.
        /// </summary>
        /// <param name="objectToBeDeleted">Descendant that should be removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if( objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild( null);
                objectToBeDeleted.IsDeleted = true;
            }
        
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if( (objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) 
            {
                this.ShortNameFragments.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.LongName == objectToBeDeleted)) 
            {
                this.LongName = null;
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.Desc == objectToBeDeleted)) 
            {
                this.Desc = null;
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted)) 
            {
                this.AdminData = null;
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted)) 
            {
                this.Introduction = null;
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation))) 
            {
                this.Annotations.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.ConnectorRefs.Contains(objectToBeDeleted as ICommunicationConnectorObjectRef))) 
            {
                this.ConnectorRefs.DeleteChild( objectToBeDeleted);
                if( objectToBeDeleted != null) return;
            }
            if( (objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)) 
            {
                this.VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that none of the own children match; the address
                // reference is not searched here, so passing it ends up here as well.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region Write\Read to\from Xml

        /// <summary>
        /// Writes all elements of the object in XML format to the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The wrapper element is written only when at least one reference exists, so an empty
            // list and an absent list produce the same output.
            if (this.ConnectorRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONNECTOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ICommunicationConnectorObjectRef o in this.ConnectorRefs)
                {
                    xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                    o.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path is left out of the output entirely, so a freshly
            // created but unset address reference never shows up as an empty element.
            if( this.TpAddressRef != null && !string.IsNullOrEmpty(this.TpAddressRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TpAddressRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if( this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml( xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements of the object from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used for reading.</param>
        /// <remarks>
        /// As precondition is the XmlReader at the position of the elements of member of the given object.
        /// As result of the method the XmlReader is positioned directly after the elements of the given object.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are expected in schema order after the inherited ones: connector
            // references, then address reference, then variation point; an element met out of that
            // order is not picked up by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REFS")
            {
                // A self-closing wrapper has no children and no end tag, so only the Read after
                // this block is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper start tag to its first child.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
                        {
                            this.ConnectorRefs.AddNew().ReadFromXml(xmlReader);
                            // Each child reader leaves the reader on the child's end tag; this
                            // Read moves to the next sibling.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement 
                            && xmlReader.LocalName == "CONNECTOR-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Anything other than a reference or the closing wrapper is handed off
                            // here so the loop keeps advancing rather than spinning on the same
                            // node.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTOR-REFS");
                        }
                    }
                }
                // Moves past the wrapper end tag, or past the self-closing wrapper, so the next
                // check sees the following sibling.
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
            {
                this.TpAddressRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one, and the property setter makes
                // this node its parent before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion 

        #endregion
    }

    /// <summary>
    /// Represents a collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNode">FlexrayTpNodes</see>.
    /// </summary>
    /// <remarks>
    /// This class defines a strong-typed collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNode">FlexrayTpNodes</see> objects.<br/>
    /// Inherited from System.Collections.Generic.List.
    /// <para/>
    /// MetaClass: <c>FlexrayTpNode</c>.
    /// </remarks>
    public class FlexrayTpNodeCollection : AutosarObjectCollection< IFlexrayTpNode>, IFlexrayTpNodeCollection
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of FlexrayTpNodeCollection.
        /// </summary>
        public FlexrayTpNodeCollection() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of FlexrayTpNodeCollection.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public FlexrayTpNodeCollection( IAutosarObjectBase parent) : base( parent)
        {
        }

        #endregion

        #region indexer property
        
        /// <summary>
        /// Gets or sets an element by it's short name.
        /// </summary>
        /// <param name="shortName">Short name of the element.</param>
        /// <returns>The element found.</returns>
        public new IFlexrayTpNode this[ string shortName]
        {
            get
            {
                // Linear search returning the first element with a matching short name; if several
                // share a name, only the first one is ever found.
                foreach( IFlexrayTpNode element in this)
                {
                    if( element.ShortName == shortName)
                    {
                        return element;
                    }
                }

                return null;
            }
            set
            {
                // Assigning to an existing name replaces the first match in place and keeps its
                // position; assigning null removes that entry; assigning to an unknown name
                // appends, while null for an unknown name does nothing.
                for( int index = 0; index < this.Count; index++)
                {
                    if( base[index].ShortName == shortName)
                    {
                        if( value != null)
                        {
                            base[index] = value;
                            // The collection itself is set as parent, the same as in Add.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt( index);
                        }
                        return;
                    }
                }
                
                if( value != null)
                {
                    Add( value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Methods

        #region Add

        /// <summary>
        /// Adds the specified object to the collection.
        /// </summary>
        /// <param name="item">The object to add to the current collection.</param>
        public new void Add( IFlexrayTpNode item)
        {
            base.Add( item);
            // Every route into the collection sets the parent to the collection, so an item added
            // through the base list directly would keep its old parent.
            item.ParentElement = this;
        }

        #endregion

        #region AddNew

        /// <summary>
        /// Creates a new instance of torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNode.
        /// </summary>
        /// <param name="shortName">The short name of the new object (optional).</param>
        public IFlexrayTpNode AddNew( string shortName = null)
        {
            //Create a new FlexrayTpNode object
            IFlexrayTpNode newObject = V4xxMain.Factory.CreateFlexrayTpNode();
            //Add the new object to the colletion
            Add( newObject);
            
            // The name is assigned after the item is already in the collection, so it is briefly
            // present without a short name.
            if( shortName != null)
            {
                newObject.ShortName = shortName;
            }
            return newObject;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Inserts the specified object at the given index.
        /// </summary>
        /// <param name="index">The index where the object should be inserted.</param>
        /// <param name="item">The object to insert into the current collection.</param>
        public new void Insert( int index, IFlexrayTpNode item)
        {
            base.Insert( index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion

        #endregion
    }

    #endregion

    #region Class Implementation

    /// <summary>
    /// Enables a reference to an instance of torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNode.
    /// <para/>
    /// MetaClass: <c>FlexrayTpNodeObjectRef</c>.
    /// </summary>
    public class FlexrayTpNodeObjectRef : AutosarObjectRef, IFlexrayTpNodeObjectRef
    {
        /// <summary>
        /// Dest specifies the type of the referenced object.
        /// <para/>
        /// MetaAttribute: <c>Dest</c>.
        /// </summary>
        private FlexrayTpNodeSubtypesEnum _dest;

        /// <summary>
        /// The blueprint value of the reference.
        /// <para/>
        /// MetaAttribute: <c>BlueprintValue</c>.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// The TypeDescriptor of the object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary>
        /// Creates a new instance of FlexrayTpNodeObjectRef.
        /// </summary>
        public FlexrayTpNodeObjectRef() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of FlexrayTpNodeObjectRef.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public FlexrayTpNodeObjectRef( IAutosarObjectBase parent) : base( parent)
        {
        }

        #endregion

        #region Properties

        #region Dest

        /// <summary>
        /// Gets specifies the type of the referenced object.
        /// Sets specifies the type of the referenced object.
        /// <para/>
        /// MetaAttribute: <c>Dest</c>.
        /// </summary>
        public FlexrayTpNodeSubtypesEnum Dest
        {
            get
            { 
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        #endregion

        #region BlueprintValue

        /// <summary>
        /// Gets or sets the blueprint value of the reference.
        /// <para/>
        /// MetaAttribute: <c>BlueprintValue</c>.
        /// </summary>
        public string BlueprintValue
        {
            get
            { 
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        #endregion

        #region Target

        /// <summary>
        /// Gets or sets the target of the reference.
        ///         The shortName of the target will be written to the reference property.
        /// </summary>
        public new IFlexrayTpNode Target
        {
            get
            {
                // The stored target is returned only while Dest names this node type; any other
                // Dest value makes the getter return null even if a target is set.
                if (this.Dest == FlexrayTpNodeSubtypesEnum.FLEXRAY_TP_NODE)
                {
                    return this.TargetAsReferrable as IFlexrayTpNode;
                }
                return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                // Setting a target always resets Dest to this node type, so the getter returns the
                // same object again.
                this.Dest = FlexrayTpNodeSubtypesEnum.FLEXRAY_TP_NODE;
            }
        }

        #endregion

        #endregion

        #region Methods      
        #region AcceptVisitor

        /// <summary>
        /// Supports the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor</param>
        /// <param name="role">The role information provides the role this object plays in the relationship to 
        /// its parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                // don't visit deleted elements
                return;
            }
            visitor.Visit<FlexrayTpNodeObjectRef>(this, role);
        }

        #endregion

        #endregion

        #region IAutosarObject Members

        #region TypeDescriptor

        /// <summary>
        /// Gets a type descriptor that provides metadata about the current object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor( typeof( FlexrayTpNodeObjectRef));
                    _typeDescriptor.XsdName = "FlexrayTpNodeObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayTpNodeObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IFlexrayTpNodeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add( IFlexrayTpNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a type descriptor that provides metadata about the current object.
        /// As result of the implementation of the interface
        /// IAutosarObject.GetTypeDescriptor the property TypeDescriptor is 
        /// available at runtime, too.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue

        /// <summary>
        /// Gets the value of property (attribute, element, aggregation or association) with the specified name.
        /// <para/>
        /// Single value properties are returned unwrapped. Collections are returned as collection
        /// or, if the collections Get method has a parameter of a custom type, as INamedObjectList instance (e.g. in case of RootElement collections).
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">A boolean value will be stored in this variable, indicating whether the specified property is known.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue( propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if( propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if( propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>
        /// Sets the property (attribute, element, aggregation or association) with the specified name
        /// to the specified value.
        /// <para/>
        /// Single value properties are returned unwrapped. Collections are returned as collection
        /// or, if the collections Get method has a parameter of a custom type, as INamedObjectList instance (e.g. in case of RootElement collections).
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The new value.</param>
        public override bool SetPropertyValue( string propertyName, object value)
        {
            if (base.SetPropertyValue( propertyName, value))
            {
                return true;
            }
            if( propertyName == "Dest")
            {
                // Unboxing cast: a null or a value of a different type throws here instead of
                // returning false.
                this.Dest = (FlexrayTpNodeSubtypesEnum)value;
                return true;
            }
            else if( propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Write\Read to\from Xml

        /// <summary>
        /// Writes all attributes of the object in XML format to the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used for writing.</param>
        public override void WriteAttributesAsXml( XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when Dest was never set, and then carries the enum's
            // default member.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores and the XML form uses hyphens, so FLEXRAY_TP_NODE
            // is written as FLEXRAY-TP-NODE; the reader reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes of the object from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used for reading.</param>
        /// <remarks>
        /// As precondition is the XmlReader at any attribute of the given object.
        /// As result of the method the XmlReader is positioned directly after the attributes
        /// of the given object.
        /// </remarks>
        public override void ReadAttributesFromXml( XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                FlexrayTpNodeSubtypesEnum enumValue;
                // When the text does not parse, Dest keeps its previous value and the helper
                // receives this object and the property name for reporting.
                if (XmlFormatUtilities.TryParseEnum<FlexrayTpNodeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    this.Dest = enumValue;
                }
                // Each call handles one attribute; the caller is expected to call again for every
                // attribute of the element.
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion 

        #endregion
    }

    /// <summary>
    /// Represents a collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNodeObjectRef">FlexrayTpNodeObjectRefs</see>.
    /// </summary>
    /// <remarks>
    /// This class defines a strong-typed collection of <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNodeObjectRef">FlexrayTpNodeObjectRefs</see> objects.<br/>
    /// Inherited from System.Collections.Generic.List.
    /// <para/>
    /// MetaClass: <c>FlexrayTpNodeObjectRef</c>.
    /// </remarks>
    public class FlexrayTpNodeObjectRefCollection : AutosarObjectCollection< IFlexrayTpNodeObjectRef>, IFlexrayTpNodeObjectRefCollection
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of FlexrayTpNodeObjectRefCollection.
        /// </summary>
        public FlexrayTpNodeObjectRefCollection() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of FlexrayTpNodeObjectRefCollection.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public FlexrayTpNodeObjectRefCollection( IAutosarObjectBase parent) : base( parent)
        {
        }

        #endregion

        #region Methods

        #region Add

        /// <summary>
        /// Adds the specified object to the collection.
        /// </summary>
        /// <param name="item">The object to add to the current collection.</param>
        public new void Add( IFlexrayTpNodeObjectRef item)
        {
            base.Add( item);
            item.ParentElement = this;
        }

        #endregion

        #region AddNew

        /// <summary>
        /// Creates a new instance of torneTec.DomainClasses.Autosar.V4xx.Implementation.FlexrayTpNodeObjectRef.
        /// </summary>
        public IFlexrayTpNodeObjectRef AddNew()
        {
            //Create a new FlexrayTpNodeObjectRef object
            IFlexrayTpNodeObjectRef newObject = new FlexrayTpNodeObjectRef();
            //Add the new object to the colletion
            Add( newObject);
            return newObject;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Inserts the specified object at the given index.
        /// </summary>
        /// <param name="index">The index where the object should be inserted.</param>
        /// <param name="item">The object to insert into the current collection.</param>
        public new void Insert( int index, IFlexrayTpNodeObjectRef item)
        {
            base.Insert( index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion

        #endregion
    }

    #endregion
}
