/*
 * Models a record type mapping: a reference to an argument and an ordered collection of record
 * element mappings, both created on first access with this node as owner. Each element mapping can
 * hold a nested record type mapping, so visiting, deleting, and XML writing and reading recurse
 * through the element collection. Writing and reading share one element order: ARGUMENT-REF first,
 * then RECORD-ELEMENT-MAPPINGS holding one CLIENT-SERVER-RECORD-ELEMENT-MAPPING per entry.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public  class ClientServerRecordTypeMapping : AutosarObject
        , IClientServerRecordTypeMapping

    {
        /// <summary>
        /// Both fields are filled lazily by their getters, which never return null.
        /// </summary>
        private IArgumentDataPrototypeObjectRef _argumentRef;
        private IClientServerRecordElementMappingCollection _recordElementMappings;
 

        public ClientServerRecordTypeMapping()
        {
        } 
        public ClientServerRecordTypeMapping(IAutosarObjectBase parent):
            base( parent )
        {
        } 

        public IArgumentDataPrototypeObjectRef ArgumentRef
        {
            get
            {
                if (_argumentRef == null) 
                {
                    _argumentRef = new ArgumentDataPrototypeObjectRef(this);
                }
                return _argumentRef;
            }
        }
        /// <summary>
        /// The collection receives this node as its parent, and items added to it get the
        /// collection as theirs.
        /// </summary>
        public IClientServerRecordElementMappingCollection RecordElementMappings
        {
            get
            {
                if (_recordElementMappings == null) 
                {
                    _recordElementMappings = new ClientServerRecordElementMappingCollection(this);
                }
                return _recordElementMappings;
            }
        }
 
 
        /// <summary>
        /// Follows the same depth rule as the element mapping: children are visited only while the
        /// raised level is within MaxLevel. The collection is skipped when it has no entries.
        /// ArgumentRef always exists, so it is visited whenever the level allows.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ArgumentRef != null) ArgumentRef.AcceptVisitor( visitor, "ArgumentRef" );
            if (visitor.CurrentLevel <= visitor.MaxLevel && RecordElementMappings.Count > 0) RecordElementMappings.AcceptVisitor( visitor, "RecordElementMappings" );
            visitor.CurrentLevel--;
        }


        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Besides its own interface, the type realises the composite type mapping interface, which
        /// supplies the ArgumentRef property descriptor. The lifecycle status is marked removed.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) 
                {
                    _typeDescriptor = new TypeDescriptor( typeof( ClientServerRecordTypeMapping ) );
                    _typeDescriptor.XsdName = "CLIENT-SERVER-RECORD-TYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "ClientServerRecordTypeMapping";
                    _typeDescriptor.Description = "If the ApplicationCompositeDataType is a Record, the \"RecordTypeMapping\" will be used. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IClientServerRecordTypeMappingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IClientServerCompositeTypeMappingHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( IClientServerCompositeTypeMappingHelper.TypeDescriptor.PropertyDescriptors["ArgumentRef"] );
                    _typeDescriptor.PropertyDescriptors.Add( IClientServerRecordTypeMappingHelper.TypeDescriptor.PropertyDescriptors["RecordElementMappings"] );
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ClientServerRecordTypeMapping.TypeDescriptor;
        }

        /// <summary>
        /// Base names are tried first, then ArgumentRef and RecordElementMappings. Any other name
        /// gives null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            if (propertyName == "ArgumentRef") 
            {
                found = true;
                return this.ArgumentRef as object;
            }
            if (propertyName == "RecordElementMappings") 
            {
                found = true;
                return this.RecordElementMappings as object;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// ArgumentRef can't be replaced, so naming it throws. For RecordElementMappings the
        /// existing entries are cleared first. Each entry of the given sequence is then added in
        /// order through the collection's Add, which reparents it to the collection.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ArgumentRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerRecordTypeMapping.ArgumentRef' is readonly.");
            }
            if (propertyName == "RecordElementMappings") 
            {
                this.RecordElementMappings.Clear();
                IEnumerator<IClientServerRecordElementMapping> enumerator = (value as System.Collections.Generic.IEnumerable<IClientServerRecordElementMapping>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IClientServerRecordElementMapping entry = enumerator.Current;
                    this.RecordElementMappings.Add(entry);
                }
                return true;
            }
           return false;
        }
        /// <summary>
        /// A null argument is forwarded to the collection's DeleteChild. Otherwise the object's own
        /// children are cleared and it is flagged deleted before the membership test. A member is
        /// then handed to the collection's DeleteChild, and a non-member raises
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) 
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (this.RecordElementMappings.Contains(objectToBeDeleted as IClientServerRecordElementMapping)) ) 
            {
                this.RecordElementMappings.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// An empty collection writes no RECORD-ELEMENT-MAPPINGS element at all. ArgumentRef is
        /// written only when its TargetPath is non-empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ArgumentRef != null && !string.IsNullOrEmpty(ArgumentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ArgumentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.RecordElementMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RECORD-ELEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IClientServerRecordElementMapping> enumerator = this.RecordElementMappings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Entries are cast to the concrete class, so every entry must be a
                    // ClientServerRecordElementMapping or the cast throws InvalidCastException.
                    ClientServerRecordElementMapping entry = (ClientServerRecordElementMapping)enumerator.Current;
                    xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-ELEMENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    entry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the optional ARGUMENT-REF, then the optional list. Elements in any other order are
        /// not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
            {
                ArgumentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RECORD-ELEMENT-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Appends one new entry per CLIENT-SERVER-RECORD-ELEMENT-MAPPING, in document
                    // order, until the list's end tag. Any other node is passed to the
                    // unexpected-node handler, and the loop continues.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-RECORD-ELEMENT-MAPPING")
                        {
                            this.RecordElementMappings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "RECORD-ELEMENT-MAPPINGS") break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECORD-ELEMENT-MAPPINGS");
                        }
                    }
                }
                // Moves past the list's end tag or the empty element.
                xmlReader.Read();
            }

        }
    }
}
