using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///<para>C# type that implements the "ClientServerArrayTypeMapping" class of the AUTOSAR model.</para>
    ///<hr/>
    ///<para>If the ApplicationCompositeDataType is an Array, the &quot;ArrayTypeMapping&quot; will be used. [LifeCycleStatus = REMOVED!!!]</para>
    ///</summary>
    public partial class ClientServerArrayTypeMapping
    {
        /// <summary>Internally used reference for the property "ArgumentRef".</summary>
        private IArgumentDataPrototypeObjectRef _argumentRef = null;

        /// <summary>Internally used reference for the property "ArrayElementMappings".</summary>
        private IClientServerArrayElementMappingCollection _arrayElementMappings = null;

        /// <summary>Internally used type descriptor for the class 'ClientServerArrayTypeMapping'.</summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public ClientServerArrayTypeMapping() : base()
        {
        }

        public ClientServerArrayTypeMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IArgumentDataPrototypeObjectRef ArgumentRef
        {
            get
            {
                // Created on first access and kept, so this getter never returns null.
                if (_argumentRef == null)
                {
                    _argumentRef = new ArgumentDataPrototypeObjectRef(this);
                }
                return _argumentRef;
            }
        }

        public IClientServerArrayElementMappingCollection ArrayElementMappings
        {
            get
            {
                // Lazily created like ArgumentRef; callers may use the collection without a null
                // check.
                if (_arrayElementMappings == null)
                {
                    _arrayElementMappings = new ClientServerArrayElementMappingCollection(this);
                }
                return _arrayElementMappings;
            }
        }

        ///<summary>Accepts a <see cref="IVisitor"/> instance according to the visitor design pattern.</summary>
        ///<param name="visitor">The visitor instance.</param>
        ///<param name="role">The optional parameter role specifies the class in the parent class that defines the referenced object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and everything below them are left out of the walk.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The depth goes up before the children are visited so MaxLevel limits how deep the
            // walk goes; with MaxLevel 1 and a start at 0, this object's children are visited but
            // theirs are not.
            visitor.CurrentLevel ++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ArgumentRef != null)
                {
                    ArgumentRef.AcceptVisitor(visitor, "ArgumentRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ArrayElementMappings.Count > 0)
                {
                    ArrayElementMappings.AcceptVisitor(visitor, "ArrayElementMappings");
                }
            }

            // Restores the depth so sibling objects are visited at the same level.
            visitor.CurrentLevel --;
        }

        /// <summary>Provides the type descriptor for the type 'ClientServerArrayTypeMapping'.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and cached in a static field; the check is not locked,
                // so concurrent first calls may each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ClientServerArrayTypeMapping));
                    _typeDescriptor.XsdName = "CLIENT-SERVER-ARRAY-TYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "ClientServerArrayTypeMapping";
                    _typeDescriptor.Description = "If the ApplicationCompositeDataType is an Array, the \"ArrayTypeMapping\" will be used. [LifeCycleStatus = REMOVED!!!]";
                    
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    // Marks the type as removed from the standard, matching the note in the
                    // description.
                    _typeDescriptor.LifeCycleStatus = "removed";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerArrayTypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are shared with the interface helpers rather than
                    // defined again here, so their metadata stays the same in both places.
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor.PropertyDescriptors["ArgumentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerArrayTypeMappingHelper.TypeDescriptor.PropertyDescriptors["ArrayElementMappings"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Provides the type descriptor of the current instance.</summary>
        /// <returns>The type descriptor of the current instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>Internally used method. Provides the value of the specified property.</summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">If 'true' the property was found.</param>
        /// <returns>The property value of the found property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first, so a base property with the same name wins over
            // the ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "ArgumentRef")
            {
                found = true;
                return ArgumentRef;
            }
            if (propertyName == "ArrayElementMappings")
            {
                found = true;
                return ArrayElementMappings;
            }
           
            // Unknown names report found = false and return null rather than throwing.
            found = false;
            return null;
        }

        /// <summary>Internally used method. Sets the value of the specified property.</summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The property value.</param>
        /// <returns>If 'true' the property was found and the value was set correctly.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "ArgumentRef")
            {
                // The reference object is created once and only its content is changed, so it
                // cannot be replaced through this call.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerArrayTypeMapping.ArgumentRef' is readonly.");
            }
            if (propertyName == "ArrayElementMappings")
            {
                // Setting the collection replaces its whole content: it is cleared, then each item
                // of the given sequence is added in order. A value that is not a sequence of
                // IClientServerArrayElementMapping makes the enumeration throw a
                // NullReferenceException.
                ArrayElementMappings.Clear();
                for (System.Collections.Generic.IEnumerator<IClientServerArrayElementMapping> en = (value as System.Collections.Generic.IEnumerable<IClientServerArrayElementMapping>).GetEnumerator(); en.MoveNext();)
                {
                    IClientServerArrayElementMapping o = en.Current;
                    ArrayElementMappings.Add(o);
                }
                return true;
            }
            
            return false;
        }

        /// <summary>Internally used method. Deletes the specified child object from this instance.</summary>
        /// <param name="objectToBeDeleted">Depending on the type, the object is removed from a collection, nulled if it is a single containment or just the reference is deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children, then is flagged deleted, before being
            // removed from this parent.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed on to the collection's DeleteChild, the same path this
            // class uses when a parent cascades a delete with null.
            if (objectToBeDeleted == null || ( (ArrayElementMappings.Contains(objectToBeDeleted as IClientServerArrayElementMapping)) ) )
            {
                ArrayElementMappings.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Only members of ArrayElementMappings can be removed; ArgumentRef is not handled
                // here.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>Internally used method. Writes the element content of this instance.</summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Writing order mirrors the read order: base elements, then ARGUMENT-REF, then
            // ARRAY-ELEMENT-MAPPINGS.
            base.WriteElementsAsXml(xmlWriter);
            // A reference without a target path is left out rather than written as an empty
            // element.
            if ( ArgumentRef != null && !String.IsNullOrEmpty(ArgumentRef.TargetPath) )
            {
                xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ArgumentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); 
            }
            // An empty collection writes no wrapper element at all.
            if (ArrayElementMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("ARRAY-ELEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                for (System.Collections.Generic.IEnumerator<IClientServerArrayElementMapping> en = ArrayElementMappings.GetEnumerator(); en.MoveNext();)
                {
                    // The cast assumes every item in the collection is the concrete
                    // ClientServerArrayElementMapping; any other implementation throws
                    // InvalidCastException here.
                    ClientServerArrayElementMapping child = (ClientServerArrayElementMapping)en.Current;
                    xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement(); 
            }
        }

        /// <summary>Internally used method. Reads the element content of this instance from the given <see cref="XmlReader"/>.</summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements come first in the exchange format, so the base class must read its
            // part before the checks below; each optional element is tested once, in schema order.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
            {
                ((IXmlFormat)ArgumentRef).ReadFromXml(xmlReader);
                // Steps past the reference element so the next check sees the following sibling;
                // without it the mappings block would never match.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-ELEMENT-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING")
                        {
                            ((IXmlFormat)ArrayElementMappings.AddNew()).ReadFromXml(xmlReader);
                            // The child's ReadFromXml leaves the reader on its end tag (or on the
                            // empty element), so this Read moves to the next sibling before the
                            // loop tests again.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ARRAY-ELEMENT-MAPPINGS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the collection is handed off here; the loop
                            // relies on that call moving the reader forward, otherwise it would
                            // spin on the same node.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARRAY-ELEMENT-MAPPINGS");
                        }
                    }
                }
                // Consumes either the empty ARRAY-ELEMENT-MAPPINGS element or its end tag, leaving
                // the reader on whatever follows.
                xmlReader.Read();
            }
        }
    }
}
