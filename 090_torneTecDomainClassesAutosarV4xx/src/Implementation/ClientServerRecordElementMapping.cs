/*
 * Models one record-element mapping node: three reference slots that are created on first access,
 * and one optional complex type mapping child that holds either an array or a record variant. The
 * node plugs into a shared object framework through visitor traversal, lookup and assignment of
 * properties by name, child deletion, and XML writing and reading. The writer and the reader use
 * the same fixed element order, so a written node reads back. The record variant held here owns a
 * collection of these mappings in turn, so traversal, deletion and XML handling recurse through
 * nested records. The collection class makes itself the parent of each item added to it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public  class ClientServerRecordElementMapping : AutosarObject
        , IClientServerRecordElementMapping

    {
        /// <summary>
        /// Reference fields stay null until their getter first runs, which creates them with this
        /// node as owner, so the getters never hand back null.
        /// </summary>
        private IApplicationRecordElementObjectRef _applicationRecordElementRef;
        /// <summary>
        /// The only owned child. It is null until assigned or created through one of the Create
        /// methods, and null again after DeleteChild.
        /// </summary>
        private IClientServerRecordElementMapping_ComplexTypeMapping _complexTypeMapping;
        private IImplementationDataTypeElementObjectRef _implementationRecordElementRef;
        private ISystemSignalObjectRef _systemSignalRef;
 

        public ClientServerRecordElementMapping()
        {
        } 
        public ClientServerRecordElementMapping(IAutosarObjectBase parent):
            base( parent )
        {
        } 

        public IApplicationRecordElementObjectRef ApplicationRecordElementRef
        {
            get
            {
                if (_applicationRecordElementRef == null) 
                {
                    _applicationRecordElementRef = new ApplicationRecordElementObjectRef(this);
                }
                return _applicationRecordElementRef;
            }
        }
        public IClientServerRecordElementMapping_ComplexTypeMapping ComplexTypeMapping
        {
            get
            {
                return _complexTypeMapping;
            }
            // Stores the value and makes this node its parent. Assigning null just empties the
            // slot, which is how DeleteChild releases the child.
            set
            {
                _complexTypeMapping = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Typed views over the one shared slot. The getter yields null when the slot is empty or
        /// holds the other variant, and the setter replaces whatever variant was there.
        /// </summary>
        public IClientServerArrayTypeMapping ClientServerArrayTypeMapping
        {
            get {return ComplexTypeMapping as IClientServerArrayTypeMapping;}
            set {ComplexTypeMapping = value;}
        }
        public IClientServerRecordTypeMapping ClientServerRecordTypeMapping
        {
            get {return ComplexTypeMapping as IClientServerRecordTypeMapping;}
            set {ComplexTypeMapping = value;}
        }
        public IImplementationDataTypeElementObjectRef ImplementationRecordElementRef
        {
            get
            {
                if (_implementationRecordElementRef == null) 
                {
                    _implementationRecordElementRef = new ImplementationDataTypeElementObjectRef(this);
                }
                return _implementationRecordElementRef;
            }
        }
        public ISystemSignalObjectRef SystemSignalRef
        {
            get
            {
                if (_systemSignalRef == null) 
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }
                return _systemSignalRef;
            }
        }
 
        /// <summary>
        /// Builds the array variant through the factory and installs it through the
        /// ComplexTypeMapping setter, so its parent is set and any previous mapping is replaced.
        /// </summary>
        public  IClientServerArrayTypeMapping CreateComplexTypeMappingAsClientServerArrayTypeMapping()
        {
            IClientServerArrayTypeMapping saved__complexTypeMapping = V4xxMain.Factory.CreateClientServerArrayTypeMapping();
            ComplexTypeMapping = saved__complexTypeMapping;
            return saved__complexTypeMapping;
        } 
        /// <summary>
        /// Same steps as the array variant, for the record variant. ReadElementsFromXml relies on
        /// it to install the child before filling it from XML.
        /// </summary>
        public  IClientServerRecordTypeMapping CreateComplexTypeMappingAsClientServerRecordTypeMapping()
        {
            IClientServerRecordTypeMapping saved__complexTypeMapping = V4xxMain.Factory.CreateClientServerRecordTypeMapping();
            ComplexTypeMapping = saved__complexTypeMapping;
            return saved__complexTypeMapping;
        }
 
        /// <summary>
        /// Skips deleted nodes, reports itself, then descends one level for the children, in the
        /// same order as the XML elements. A child is visited only while the raised level is within
        /// MaxLevel. Starting at level 0 with MaxLevel 0, the level becomes 1 and no child is
        /// visited; with MaxLevel 1, every present child is. The reference getters create their
        /// objects on demand, so their null checks always pass and visiting creates all three
        /// references.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApplicationRecordElementRef != null) ApplicationRecordElementRef.AcceptVisitor( visitor, "ApplicationRecordElementRef" );
            if (visitor.CurrentLevel <= visitor.MaxLevel && ComplexTypeMapping != null) ComplexTypeMapping.AcceptVisitor( visitor, "ComplexTypeMapping" );
            if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationRecordElementRef != null) ImplementationRecordElementRef.AcceptVisitor( visitor, "ImplementationRecordElementRef" );
            if (visitor.CurrentLevel <= visitor.MaxLevel && SystemSignalRef != null) SystemSignalRef.AcceptVisitor( visitor, "SystemSignalRef" );
            // Restores the caller's level so traversal of siblings continues at the right depth.
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Shared by all instances; built on the first TypeDescriptor access and then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Describes the type for the framework: the XML tag name, a lifecycle status marked
        /// removed, AutosarObject as base, the realised interfaces, and four property descriptors
        /// borrowed by name from the interface helper's descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) 
                {
                    _typeDescriptor = new TypeDescriptor( typeof( ClientServerRecordElementMapping ) );
                    _typeDescriptor.XsdName = "CLIENT-SERVER-RECORD-ELEMENT-MAPPING";
                    _typeDescriptor.QualifiedName = "ClientServerRecordElementMapping";
                    _typeDescriptor.Description = "Mapping of a primitive record element to a SystemSignal. If the ArgumentDataPrototype that is referenced by ClientServerCompositeTypeMapping is typed by an ApplicationDataType the reference to the ApplicationRecordElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference to the ImplementationRecordElement shall be used. If the element is composite, there will be no mapping (multiplicity 0). In this case the \"RecordElementMapping\" Element will aggregate the \"TypeMapping\" Element. In that way also the composite datatypes can be mapped to SystemSignals. Regardless whether composite or primitive record element is mapped the record element always needs to be specified. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IClientServerRecordElementMappingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( IClientServerRecordElementMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationRecordElementRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( IClientServerRecordElementMappingHelper.TypeDescriptor.PropertyDescriptors["ComplexTypeMapping"] );
                    _typeDescriptor.PropertyDescriptors.Add( IClientServerRecordElementMappingHelper.TypeDescriptor.PropertyDescriptors["ImplementationRecordElementRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( IClientServerRecordElementMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"] );
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ClientServerRecordElementMapping.TypeDescriptor;
        }

        /// <summary>
        /// Base properties are tried first, then the four own names. Any other name returns null
        /// with found set to false. Reference properties come back non-null because their getters
        /// create them.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            if (propertyName == "ApplicationRecordElementRef") 
            {
                found = true;
                return this.ApplicationRecordElementRef as object;
            }
            if (propertyName == "ComplexTypeMapping") 
            {
                found = true;
                return this.ComplexTypeMapping as object;
            }
            if (propertyName == "ImplementationRecordElementRef") 
            {
                found = true;
                return this.ImplementationRecordElementRef as object;
            }
            if (propertyName == "SystemSignalRef") 
            {
                found = true;
                return this.SystemSignalRef as object;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// Returns true only when the base class or this class stored the value. The three
        /// references can't be replaced, so naming them throws. ComplexTypeMapping is converted
        /// with as, so a value of any other type stores null and clears the slot, yet still returns
        /// true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ApplicationRecordElementRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerRecordElementMapping.ApplicationRecordElementRef' is readonly.");
            }
            if (propertyName == "ComplexTypeMapping") 
            {
                this.ComplexTypeMapping = value as IClientServerRecordElementMapping_ComplexTypeMapping;
                return true;
            }
            if (propertyName == "ImplementationRecordElementRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerRecordElementMapping.ImplementationRecordElementRef' is readonly.");
            }
            if (propertyName == "SystemSignalRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerRecordElementMapping.SystemSignalRef' is readonly.");
            }
           return false;
        }
        /// <summary>
        /// A null argument just empties the ComplexTypeMapping slot. For a non-null object, its own
        /// children are cleared and it is flagged deleted first. Then, if it is the held mapping,
        /// the slot is emptied; otherwise ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) 
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (this.ComplexTypeMapping == objectToBeDeleted)) 
            {
                this.ComplexTypeMapping = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Base elements come first, then the children in the fixed order the reader expects. A
        /// reference is written only when its TargetPath is non-empty, so a reference that exists
        /// only because its getter was read produces no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ApplicationRecordElementRef != null && !string.IsNullOrEmpty(ApplicationRecordElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("APPLICATION-RECORD-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ApplicationRecordElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ComplexTypeMapping != null)
            {
                // The mapping is wrapped twice: in the COMPLEX-TYPE-MAPPING element, and inside it
                // in a tag chosen by the concrete implementation class. An object of any other
                // class yields an empty wrapper.
                xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                if (ComplexTypeMapping is Implementation.ClientServerArrayTypeMapping)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ComplexTypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ComplexTypeMapping is Implementation.ClientServerRecordTypeMapping)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ComplexTypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (ImplementationRecordElementRef != null && !string.IsNullOrEmpty(ImplementationRecordElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-RECORD-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ImplementationRecordElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SystemSignalRef != null && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Each child is optional and tested once, in sequence, so elements are recognised only in
        /// the order the writer uses. An element out of that order is not consumed here. After each
        /// ReadFromXml, Read moves past the child's element to the next sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RECORD-ELEMENT-REF")
            {
                ApplicationRecordElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPLEX-TYPE-MAPPING")
            {
                // For an empty COMPLEX-TYPE-MAPPING element no mapping is created, and only the
                // Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING")
                    {
                        // The Create method already stores the new mapping, so this assignment
                        // puts the same object back.
                        ComplexTypeMapping = CreateComplexTypeMappingAsClientServerArrayTypeMapping();
                        ComplexTypeMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-RECORD-TYPE-MAPPING")
                    {
                        ComplexTypeMapping = CreateComplexTypeMappingAsClientServerRecordTypeMapping();
                        ComplexTypeMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the variant the reader must sit on the wrapper's end tag. Anything
                    // else, including an unknown variant tag, goes to the unexpected-node handler.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "COMPLEX-TYPE-MAPPING"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPLEX-TYPE-MAPPING");
                    }
                }
                // Steps past the closing tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-RECORD-ELEMENT-REF")
            {
                ImplementationRecordElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
    }
    /// <summary>
    /// List of element mappings owned by a record type mapping, which passes itself as the parent.
    /// </summary>
    public class ClientServerRecordElementMappingCollection : AutosarObjectCollection<IClientServerRecordElementMapping> , IClientServerRecordElementMappingCollection
    {
        public ClientServerRecordElementMappingCollection() : base()
        {
        }

        public ClientServerRecordElementMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Hides the base Add so that the item's parent becomes this collection. Calls made through
        /// a reference typed as the base class resolve to the base method and skip that step.
        /// </summary>
        public new void Add(IClientServerRecordElementMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an element mapping through the factory and appends it through Add, so its parent
        /// is set. The XML reader uses this to append each entry in document order.
        /// </summary>
        public IClientServerRecordElementMapping AddNew()
        {
            IClientServerRecordElementMapping newItem = V4xxMain.Factory.CreateClientServerRecordElementMapping();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Like Add, this hides the base Insert so the inserted item is reparented to this
        /// collection.
        /// </summary>
        public new void Insert(int index, IClientServerRecordElementMapping item)
        {
            base.Insert(index,item);
            item.ParentElement = this;
        }
    }
}
