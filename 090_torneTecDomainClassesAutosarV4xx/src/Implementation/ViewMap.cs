using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The ViewMap allows to relate any number of elements on the \"first\" side to any number
    /// of elements on the \"second\" side. Since the ViewMap does not address a specific mapping
    /// use-case the roles \"first\" and \"second\" shall imply this generality. This mapping allows
    /// to trace transformations of artifacts within the AUTOSAR environment.
    /// The references to the mapped elements can be plain references and/or InstanceRefs.
    /// </summary>
    public class ViewMap : AutosarIdentifiableObject, IViewMap
    {
        /// <summary>
        /// Role is the only single-valued child of its own; the four collections below are created
        /// on first access, so a fresh ViewMap holds no collection objects until one is read.
        /// </summary>
        private IIdentifier _role;
        private IReferrableObjectRefCollection _firstElementRefs;
        private IReferrableObjectRefCollection _secondElementRefs;
        private IAnyInstanceRefCollection _firstElementInstanceIrefs;
        private IAnyInstanceRefCollection _secondElementInstanceIrefs;

        /// <summary>
        /// Shared by every ViewMap and built on first read of TypeDescriptor; the build is not
        /// guarded, so two threads reading it at once can each build one.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #region constructors of ViewMap

        /// <summary>
        /// Initializes a new instance of ViewMap class.
        /// </summary>
        public ViewMap()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of ViewMap class.
        /// </summary>
        /// <param name="parent">the parent AUTOSAR object</param>
        public ViewMap(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of ViewMap class.
        /// </summary>
        /// <param name="shortName">Short name</param>
        public ViewMap(string shortName) : base(shortName)
        {
        }
        

        #endregion

        /// <summary>
        /// classification of the view map into a specific usecase.
        /// \tagSpecificationStatus{invalid}
        /// \tagInvalidComment{Use ViewMapCustomizationInfo instead.}
        /// \tagInvalidCategory{ARCHIDEPNEEDED}
        /// </summary>
        public IIdentifier Role
        {
            get { return _role; }
            set 
            { 
                // Whatever Role held before is dropped without being detached, so it keeps its old
                // parent link. A null value clears the role.
                _role = value;
                if (value != null)
                {
                    // Reparenting keeps the identifier's parent in step with the ViewMap that owns
                    // it.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reference to an ordered set of AUTOSAR elements on the \"first\"
        /// side of this mapping.
        /// Multiple elements can be referenced since the ordering thus
        /// embodied is important when these elements are also referenced
        /// in the context of the ViewMap.
        /// The result of the reference evaluation at path template level
        /// shall store these references into a container reference object
        /// in the instance world. This ensures persistency of the view
        /// map after the template data is discared.
        /// </summary>
        public IReferrableObjectRefCollection FirstElementRefs
        {
            get 
            { 
              // Lazy creation means any read of these properties, including Count checks in
              // visiting and writing, allocates the collection. Callers never see null here.
              if (_firstElementRefs == null)
              {
                  _firstElementRefs = new ReferrableObjectRefCollection(this);
              }
              return _firstElementRefs; 
            }
        }
        /// <summary>
        /// Reference to an ordered sets of AUTOSAR elements on the \"second\"
        /// side of this mapping.
        /// Multiple elements can be referenced since the ordering thus
        /// embodied is important when these elements are also referenced
        /// in the context of the ViewMap.
        /// The result of the reference evaluation at path template level
        /// shall store these references into a container reference object
        /// in the instance world. This ensures persistency of the view
        /// map after the template data is discared.
        /// </summary>
        public IReferrableObjectRefCollection SecondElementRefs
        {
            get 
            { 
              if (_secondElementRefs == null)
              {
                  _secondElementRefs = new ReferrableObjectRefCollection(this);
              }
              return _secondElementRefs; 
            }
        }
        /// <summary>
        /// Reference to a sequences of AUTOSAR elements on the \"first\"
        /// side of this mapping.
        /// Multiple elements can be referenced since the ordering thus
        /// embodied is important when these elements are also referenced
        /// in the context of the ViewMap.
        /// The result of the instance ref evaluation at the time of the
        /// startup synchronization shall be stored into a container
        /// reference object in the instance world. This ensures persistency
        /// of the view map since the result reference objects are non-
        /// volatile.
        /// </summary>
        public IAnyInstanceRefCollection FirstElementInstanceIrefs
        {
            get 
            { 
              if (_firstElementInstanceIrefs == null)
              {
                  _firstElementInstanceIrefs = new AnyInstanceRefCollection(this);
              }
              return _firstElementInstanceIrefs; 
            }
        }
        /// <summary>
        /// Reference to an ordered set of AUTOSAR elements on the \"second\"
        /// side of this mapping.
        /// Multiple elements can be referenced since the ordering thus
        /// embodied is important when these elements are also referenced
        /// in the context of the ViewMap.
        /// The result of the instance Ref evaluation at the time of the
        /// startup synchronization shall be stored into a container
        /// reference object in the instance world. This ensures persistency
        /// of the view map since the result reference objects are non-
        /// volatile.
        /// </summary>
        public IAnyInstanceRefCollection SecondElementInstanceIrefs
        {
            get 
            { 
              if (_secondElementInstanceIrefs == null)
              {
                  _secondElementInstanceIrefs = new AnyInstanceRefCollection(this);
              }
              return _secondElementInstanceIrefs; 
            }
        }
    
    
    
        #region IReferrable Members
        /// <summary>
        /// Referrable object by a short name
        /// </summary>
        /// <param name="shortName">Short name of the referrable object</param>
        /// <returns>The Referrable object</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referenceableObject;
                // Lookup order is Desc, AdminData, Introduction, Annotations, then the two
                // instance-ref collections, and the first match wins. If two children share a
                // short name, moving a block changes which one is returned.
                if (Desc != null)
                {
                      referenceableObject = Desc[shortName];
                      if (referenceableObject != null) return referenceableObject;
                }
                if (AdminData != null)
                {
                      referenceableObject = AdminData[shortName];
                      if (referenceableObject != null) return referenceableObject;
                }
                if (Introduction != null)
                {
                      referenceableObject = Introduction[shortName];
                      if (referenceableObject != null) return referenceableObject;
                }
                
                // Searching in annotations
                referenceableObject = Annotations[shortName];
                if (referenceableObject != null) return referenceableObject;
                
                // The plain reference collections are never searched here, only the instance-ref
                // ones. A name found nowhere yields null, not an exception.
                referenceableObject = FirstElementInstanceIrefs[shortName];
                if (referenceableObject != null) return referenceableObject;
                
                referenceableObject = SecondElementInstanceIrefs[shortName];
                if (referenceableObject != null) return referenceableObject;
                
                return null;
            }
        }
    
        #endregion
    
        #region Methods
        #region Factory Methods

        /// <summary>
        /// Creates a new object of type Identifier and assigns it to the role property
        /// </summary>
        /// <returns>IIdentifier</returns>
        public IIdentifier CreateRole()
        {
            // The new identifier goes through the Role setter, so it replaces any existing role
            // and is parented to this object before it is returned.
            Role = V4xxMain.Factory.CreateIdentifier(); 
            return Role;
        }

        #endregion
    
    
        #region Visitor
        /// <summary>
        /// Accept visitors
        /// </summary>
        /// <param name="visitor">The visitor</param>
        /// <param name="role">The role of this object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
           // A deleted object is skipped whole, and the visitor never sees it or its children.
           if (IsDeleted) return;
           
           visitor.Visit(this, role);
           // The level is raised once for all children and lowered once at the end. With MaxLevel
           // 0 this object is visited but none of its children are. A child visit must leave
           // CurrentLevel as it found it, because every later check reads the same counter.
           visitor.CurrentLevel++;
               
           // Empty collections and null children are skipped, so the visitor never receives an
           // empty list. The visit order follows the order of the XML elements.
           if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
              ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
           if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
              ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
              ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
           if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
              ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
              ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
              ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
           if (visitor.CurrentLevel <= visitor.MaxLevel && Role != null)
              ((IAutosarObjectBase)Role).AcceptVisitor(visitor, "Role");
           if (visitor.CurrentLevel <= visitor.MaxLevel && FirstElementRefs.Count > 0)
              ((IAutosarObjectBase)FirstElementRefs).AcceptVisitor(visitor, "FirstElementRefs");
           if (visitor.CurrentLevel <= visitor.MaxLevel && SecondElementRefs.Count > 0)
              ((IAutosarObjectBase)SecondElementRefs).AcceptVisitor(visitor, "SecondElementRefs");
           if (visitor.CurrentLevel <= visitor.MaxLevel && FirstElementInstanceIrefs.Count > 0)
              ((IAutosarObjectBase)FirstElementInstanceIrefs).AcceptVisitor(visitor, "FirstElementInstanceIrefs");
           if (visitor.CurrentLevel <= visitor.MaxLevel && SecondElementInstanceIrefs.Count > 0)
              ((IAutosarObjectBase)SecondElementInstanceIrefs).AcceptVisitor(visitor, "SecondElementInstanceIrefs");
    
           visitor.CurrentLevel--;
        }
         #endregion

        #endregion
        #region TypeDescriptor

        /// <summary>
        /// TypeDescriptor of ViewMap class
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                 if (_typeDescriptor == null)
                 {
                      _typeDescriptor = new TypeDescriptor(typeof(ViewMap));
                      _typeDescriptor.XsdName = "VIEW-MAP";
                      _typeDescriptor.QualifiedName = "ViewMap";
                      _typeDescriptor.Description = "The ViewMap allows to relate any number of elements on the \"first\" side to any number of elements on the \"second\" side. Since the ViewMap does not address a specific mapping use-case the roles \"first\" and \"second\" shall imply this generality. This mapping allows to trace transformations of artifacts within the AUTOSAR environment. The references to the mapped elements can be plain references and/or InstanceRefs.";
                      // Chaining to the base descriptor lets inherited properties be found through
                      // the base, so only the five ViewMap properties are added below.
                      _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                      _typeDescriptor.LifeCycleStatus = "valid";

                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IViewMapHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                      // The property descriptors are shared with the interface descriptor and not
                      // copied, so they are indexed by the same names that GetPropertyValue and
                      // SetPropertyValue match.
                      _typeDescriptor.PropertyDescriptors.Add(IViewMapHelper.TypeDescriptor.PropertyDescriptors["Role"]);
                      _typeDescriptor.PropertyDescriptors.Add(IViewMapHelper.TypeDescriptor.PropertyDescriptors["FirstElementRefs"]);
                      _typeDescriptor.PropertyDescriptors.Add(IViewMapHelper.TypeDescriptor.PropertyDescriptors["SecondElementRefs"]);
                      _typeDescriptor.PropertyDescriptors.Add(IViewMapHelper.TypeDescriptor.PropertyDescriptors["FirstElementInstanceIrefs"]);
                      _typeDescriptor.PropertyDescriptors.Add(IViewMapHelper.TypeDescriptor.PropertyDescriptors["SecondElementInstanceIrefs"]);
                  }
                  return _typeDescriptor;
             }
        }

        /// <summary>
        /// Returns the type descriptor of this object
        /// </summary>
        /// <returns>ITypeDescriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()          
        {
            return TypeDescriptor;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the property value of the given property name.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Is the property name found or not</param>
        /// <returns>The value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a name defined in both places is always answered
            // by the base class.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "Role") 
            { 
                 found = true; 
                 return Role; 
            } 
            if (propertyName == "FirstElementRefs") 
            { 
                 found = true; 
                 return FirstElementRefs; 
            } 
            if (propertyName == "SecondElementRefs") 
            { 
                 found = true; 
                 return SecondElementRefs; 
            } 
            if (propertyName == "FirstElementInstanceIrefs") 
            { 
                 found = true; 
                 return FirstElementInstanceIrefs; 
            } 
            if (propertyName == "SecondElementInstanceIrefs") 
            { 
                 found = true; 
                 return SecondElementInstanceIrefs; 
            } 
    
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the given property name.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">The new value of the property</param>
        /// <returns>Is the property found</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                  return true;
            }
            if (propertyName == "Role")
            {
                  // A value that is not an IIdentifier clears the role instead of raising an
                  // error.
                  Role = value as IIdentifier;
                  return true;
            }
            if (propertyName == "FirstElementRefs")
            {
                  // The collection is cleared before the new value is cast. If the value is null
                  // or of the wrong element type, the loop throws after the old contents are
                  // already gone. Passing the collection its own contents also leaves it empty.
                  FirstElementRefs.Clear();
                  IEnumerable<IReferrableObjectRef> collection = value as IEnumerable<IReferrableObjectRef>;
                  foreach (var el in collection)
                  {
                        FirstElementRefs.Add(el);
                  }
                  return true;
            }
            if (propertyName == "SecondElementRefs")
            {
                  SecondElementRefs.Clear();
                  IEnumerable<IReferrableObjectRef> collection = value as IEnumerable<IReferrableObjectRef>;
                  foreach (var el in collection)
                  {
                        SecondElementRefs.Add(el);
                  }
                  return true;
            }
            if (propertyName == "FirstElementInstanceIrefs")
            {
                  FirstElementInstanceIrefs.Clear();
                  IEnumerable<IAnyInstanceRef> collection = value as IEnumerable<IAnyInstanceRef>;
                  foreach (var el in collection)
                  {
                        FirstElementInstanceIrefs.Add(el);
                  }
                  return true;
            }
            if (propertyName == "SecondElementInstanceIrefs")
            {
                  SecondElementInstanceIrefs.Clear();
                  IEnumerable<IAnyInstanceRef> collection = value as IEnumerable<IAnyInstanceRef>;
                  foreach (var el in collection)
                  {
                        SecondElementInstanceIrefs.Add(el);
                  }
                  return true;
            }
    
            return false;
        }

        #endregion
        #region DeleteChild

        /// <summary>
        /// Deletes the given child
        /// </summary>
        /// <param name="objectToBeDeleted">The child to delete</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null) 
            {
                 // The child's own descendants are deleted and the child is marked deleted before
                 // it is detached. That way the visitor skips it even if another reference to it
                 // is still held.
                 objectToBeDeleted.DeleteChild(null);
                 objectToBeDeleted.IsDeleted = true;
            } 
    
            // The as-cast gives null for an object of another type, so Contains is asked about
            // null instead of throwing.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                 LongName = null;
                 if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                 Desc = null;
                 if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                 AdminData = null;
                 if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                 Introduction = null;
                 if (objectToBeDeleted != null) return; 
            }
    
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Role == objectToBeDeleted)
            {
                 Role = null;
                 if (objectToBeDeleted != null) return; 
            }
    
            // An object that matches no branch reaches the exception. The child has by then already
            // been marked IsDeleted.
            if (objectToBeDeleted == null || FirstElementInstanceIrefs.Contains(objectToBeDeleted as IAnyInstanceRef))
            {
                FirstElementInstanceIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || FirstElementRefs.Contains(objectToBeDeleted as IReferrableObjectRef))
            {
                FirstElementRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SecondElementRefs.Contains(objectToBeDeleted as IReferrableObjectRef))
            {
                SecondElementRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SecondElementInstanceIrefs.Contains(objectToBeDeleted as IAnyInstanceRef))
            {
                SecondElementInstanceIrefs.DeleteChild(objectToBeDeleted);
                return;
            }
            // The ArgumentOutOfRangeException(string) constructor takes a parameter name, so this
            // text ends up as ParamName rather than as the message.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Serialization and Deserialization

        /// <summary>
        /// Write child elements to an XML file.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // call the implementation of the base class first to write derived attributes
            base.WriteElementsAsXml(xmlWriter);
    
                // The elements are written in a fixed order of ROLE, the two reference lists, then
                // the two instance-ref lists. ReadElementsFromXml expects exactly this order, and
                // empty collections emit no wrapper at all.
                if (Role != null)
                {
                     xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
                     Role.WriteAsXml(xmlWriter);
                     xmlWriter.WriteEndElement();
                } 
                if (FirstElementRefs.Count > 0)
                {
                     xmlWriter.WriteStartElement("FIRST-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                     foreach (var item in FirstElementRefs) 
                     {
                          xmlWriter.WriteStartElement("FIRST-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                          item.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement();
                     } 
                     xmlWriter.WriteEndElement();
                }
                if (SecondElementRefs.Count > 0)
                {
                     xmlWriter.WriteStartElement("SECOND-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                     foreach (var item in SecondElementRefs) 
                     {
                          xmlWriter.WriteStartElement("SECOND-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                          item.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement();
                     } 
                     xmlWriter.WriteEndElement();
                }
                if (FirstElementInstanceIrefs.Count > 0)
                {
                     xmlWriter.WriteStartElement("FIRST-ELEMENT-INSTANCE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                     foreach (var item in FirstElementInstanceIrefs) 
                     {
                          // The cast requires every element to be the concrete AnyInstanceRef. Any
                          // other IAnyInstanceRef implementation throws InvalidCastException
                          // partway through, leaving the element unclosed.
                          AnyInstanceRef typedItem = (AnyInstanceRef)item;
                          xmlWriter.WriteStartElement("FIRST-ELEMENT-INSTANCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                          typedItem.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement();
                     } 
                     xmlWriter.WriteEndElement();
                }
                if (SecondElementInstanceIrefs.Count > 0)
                {
                     xmlWriter.WriteStartElement("SECOND-ELEMENT-INSTANCE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                     foreach (var item in SecondElementInstanceIrefs) 
                     {
                          AnyInstanceRef typedItem = (AnyInstanceRef)item;
                          xmlWriter.WriteStartElement("SECOND-ELEMENT-INSTANCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                          typedItem.WriteAsXml(xmlWriter);
                          xmlWriter.WriteEndElement();
                     } 
                     xmlWriter.WriteEndElement();
                }
        }
    
        /// <summary>
        /// Read child elements from an XML file.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // call the implementation of the base class first to read derived attributes
            base.ReadElementsFromXml(xmlReader);
    
            // Each block runs at most once and only when the reader sits on that exact element. An
            // element that is out of order is not consumed here and is left for the caller.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ROLE"))
            {
                // CreateRole already assigns Role, so this second assignment changes nothing. Any
                // earlier role is replaced.
                Role = CreateRole();
                Role.ReadFromXml(xmlReader);
                // ReadFromXml is expected to leave the reader on the end tag, and this Read steps
                // past it to the next sibling.
                xmlReader.Read();                                                             
            }      
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-ELEMENT-REFS"))
            {
                // An empty element such as <FIRST-ELEMENT-REFS/> has no end tag, so the loop is
                // skipped and only the outer Read below advances past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-ELEMENT-REF"))
                        {
                            // AddNew appends first and fills afterwards, so if ReadFromXml throws,
                            // a partly read item stays in the list.
                            IReferrableObjectRef item = FirstElementRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "FIRST-ELEMENT-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // The handler must advance the reader, or this loop never ends. The
                            // loop ends only on the wrapper's own end tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIRST-ELEMENT-REFS");
                        }
                    }
                }
                // This moves past either the end tag or the empty element, leaving the reader on
                // the next sibling for the next block.
                xmlReader.Read();
            }      
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SECOND-ELEMENT-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SECOND-ELEMENT-REF"))
                        {
                            IReferrableObjectRef item = SecondElementRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "SECOND-ELEMENT-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECOND-ELEMENT-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }      
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-ELEMENT-INSTANCE-IREFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-ELEMENT-INSTANCE-IREF"))
                        {
                            IAnyInstanceRef item = FirstElementInstanceIrefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "FIRST-ELEMENT-INSTANCE-IREFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIRST-ELEMENT-INSTANCE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }      
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SECOND-ELEMENT-INSTANCE-IREFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SECOND-ELEMENT-INSTANCE-IREF"))
                        {
                            IAnyInstanceRef item = SecondElementInstanceIrefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "SECOND-ELEMENT-INSTANCE-IREFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECOND-ELEMENT-INSTANCE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }      
        }
        #endregion
    }
}
