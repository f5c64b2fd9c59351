/*
 * Models an AUTOSAR instance reference built from four parts: a port prototype reference, a root
 * parameter data prototype reference, an ordered list of context element references, and a target
 * element reference. Each part is exposed through a property that creates it on first read.
 * String-based property access, visitor traversal and AUTOSAR XML reading and writing all call the
 * AutosarObject base first and then handle these parts in one fixed order. A static type
 * descriptor, built on first use, records the XSD element name and reuses the interface helper's
 * property descriptors.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Every reference part is owned by this object: each is created with this instance as its
    /// parent, so a part is never shared between instances.
    /// </summary>
    public class ArParameterInImplementationDataInstanceRef : AutosarObject, GalroDorParameterInImplementationDataInstanceRef
    {
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor; it stays null
        /// until then.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Backing fields for the four reference parts; each remains null until its property getter
        /// is first read.
        /// </summary>
        IAbstractImplementationDataTypeElementObjectRefCollection _contextDataPrototypeRefs;
        IPortPrototypeObjectRef _portPrototypeRef;
        IParameterDataPrototypeObjectRef _rootParameterDataPrototypeRef;
        IAbstractImplementationDataTypeElementObjectRef _targetDataPrototypeRef;

        #region Constructors and Destructor

        /// <summary>
        /// Creates an instance without a parent; the reference parts are still created lazily on
        /// first access.
        /// </summary>
        public ArParameterInImplementationDataInstanceRef()
        {
        }

        /// <summary>
        /// Passes the parent to the base so that this object sits inside its containing model
        /// element.
        /// </summary>
        public ArParameterInImplementationDataInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
          : base(parent)
        {
        }
        #endregion

        #region Implementation of GalroDorParameterInImplementationDataInstanceRef

        /// <summary>
        /// Once created, the collection is kept for the object's lifetime, so callers always
        /// receive the same instance. Reading Count or iterating it, as AcceptVisitor and
        /// WriteElementsAsXml do, creates the empty collection as a side effect.
        /// </summary>
        public IAbstractImplementationDataTypeElementObjectRefCollection ContextDataPrototypeRefs
        {
            get
            {
                if (_contextDataPrototypeRefs == null)
                {
                    _contextDataPrototypeRefs = new AbstractImplementationDataTypeElementObjectRefCollection(this);
                }
                return _contextDataPrototypeRefs;
            }
        }

        /// <summary>
        /// Like the other single references, the object created on first read is reused, so the
        /// getter never returns null.
        /// </summary>
        public IPortPrototypeObjectRef PortPrototypeRef
        {
            get
            {
                if (_portPrototypeRef == null)
                {
                    _portPrototypeRef = new PortPrototypeObjectRef(this);
                }
                return _portPrototypeRef;
            }
        }

        public IParameterDataPrototypeObjectRef RootParameterDataPrototypeRef
        {
            get
            {
                if (_rootParameterDataPrototypeRef == null)
                {
                    _rootParameterDataPrototypeRef = new ParameterDataPrototypeObjectRef(this);
                }
                return _rootParameterDataPrototypeRef;
            }
        }

        public IAbstractImplementationDataTypeElementObjectRef TargetDataPrototypeRef
        {
            get
            {
                if (_targetDataPrototypeRef == null)
                {
                    _targetDataPrototypeRef = new AbstractImplementationDataTypeElementObjectRef(this);
                }
                return _targetDataPrototypeRef;
            }
        }
        #endregion

        #region Implementation of IMetaModelObject

        /// <summary>
        /// Visits this node first and then its children, provided the object is not marked deleted.
        /// The depth counter goes up by one around the children and comes back down at the end, so
        /// sibling nodes see the same level. Each child is visited only while CurrentLevel has not
        /// passed MaxLevel. For example, with MaxLevel 2 and CurrentLevel 1 on entry, the counter
        /// becomes 2 and every child is visited; entering at 2 raises it to 3, so no child is
        /// visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty context list is skipped entirely, so the visitor never receives an
                // empty collection under this role.
                if (ContextDataPrototypeRefs.Count > 0)
                {
                    ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PortPrototypeRef != null)
                {
                    PortPrototypeRef.AcceptVisitor(visitor, "PortPrototypeRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RootParameterDataPrototypeRef != null)
                {
                    RootParameterDataPrototypeRef.AcceptVisitor(visitor, "RootParameterDataPrototypeRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TargetDataPrototypeRef != null)
                {
                    TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
                }
            }

            // Must match the increment above; without it every later sibling would be treated as
            // one level deeper and could be cut off by MaxLevel.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once, on the first read, and then cached in the static field. BaseTypeDescriptor
        /// chains to AutosarObject's descriptor, so inherited properties can be found through it.
        /// The four property descriptors are looked up by name in the interface helper's
        /// descriptor, so those names must match the keys used there.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (ArParameterInImplementationDataInstanceRef));
                    _typeDescriptor.XsdName = "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ArParameterInImplementationDataInstanceRef";
                    _typeDescriptor.Description = "This class represents the ability to navigate into an element inside of an ParameterDataPrototype typed by an ImplementationDatatype. Note that it shall not be used if the target is the ParameterDataPrototype itself (e.g. if the target is a primitive data type). Note that this class follows the pattern of an InstanceRef but is not implemented based on the abstract classes because the ImplementationDataType isnt either, especially because ImplementationDataTypeElement (intentionally) isnt derived from AtpPrototype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorParameterInImplementationDataInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(GalroDorParameterInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(GalroDorParameterInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(GalroDorParameterInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootParameterDataPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(GalroDorParameterInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Overridden Methods

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so a base property with the same name takes precedence.
        /// Names are compared case-sensitively; an unknown name returns null and sets found to
        /// false. Reading a reference property here creates it if it does not exist yet.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "ContextDataPrototypeRefs")
            {
                found = true;
                return this.ContextDataPrototypeRefs;
            }
            if (propertyName == "PortPrototypeRef")
            {
                found = true;
                return this.PortPrototypeRef;
            }
            if (propertyName == "RootParameterDataPrototypeRef")
            {
                found = true;
                return this.RootParameterDataPrototypeRef;
            }
            if (propertyName == "TargetDataPrototypeRef")
            {
                found = true;
                return this.TargetDataPrototypeRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base or this class handled the name, and false for an unknown
        /// name. Only the context list can be assigned: its contents are replaced by the items of
        /// the given sequence. The three single references cannot be assigned and throw instead.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ContextDataPrototypeRefs")
            {
                this.ContextDataPrototypeRefs.Clear();
                // The cast through 'as' yields null for a value that is not a sequence of element
                // references, and the foreach then throws NullReferenceException after the list
                // has already been cleared.
                foreach (IAbstractImplementationDataTypeElementObjectRef item in (value as System.Collections.Generic.IEnumerable<IAbstractImplementationDataTypeElementObjectRef>))
                {
                    this.ContextDataPrototypeRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "PortPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ArParameterInImplementationDataInstanceRef.PortPrototypeRef' is readonly.");
            }
            else if (propertyName == "RootParameterDataPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ArParameterInImplementationDataInstanceRef.RootParameterDataPrototypeRef' is readonly.");
            }
            else if (propertyName == "TargetDataPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ArParameterInImplementationDataInstanceRef.TargetDataPrototypeRef' is readonly.");
            }

            // Reached only when the name is not handled above, so false here means the name was
            // unknown.
            return false;
        }
        #endregion

        #region IXmlFormat members

        /// <summary>
        /// Base elements are written first and this class's elements after them, in the order
        /// ReadElementsFromXml expects. For an empty context list no wrapper element is written at
        /// all. Each list item gets its own CONTEXT-DATA-PROTOTYPE-REF element inside the single
        /// wrapper.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (ContextDataPrototypeRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in ContextDataPrototypeRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    }
                xmlWriter.WriteEndElement();
            }
            // A single reference whose TargetPath is null or empty is left out of the output, so
            // an unset reference does not appear as an empty element.
            if (PortPrototypeRef != null && !string.IsNullOrEmpty(PortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                PortPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RootParameterDataPrototypeRef != null && !string.IsNullOrEmpty(RootParameterDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROOT-PARAMETER-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                RootParameterDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TargetDataPrototypeRef != null && !string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The reader arrives positioned after the base class's elements, and each optional element
        /// is checked only once, in the order the writer uses. An element that appears out of that
        /// order is not consumed here. Items read from XML are added to the existing context list,
        /// which is not cleared first.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REFS")
            {
                    // An empty wrapper element, written as a self-closing tag, has no children, so
                    // the loop is skipped and only the Read that follows moves past it.
                    if (!xmlReader.IsEmptyElement)
                    {
                        // Moves from the wrapper's start tag onto its first child node, so the
                        // loop starts inside the wrapper.
                        xmlReader.Read();
                        do
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
                            {
                                this.ContextDataPrototypeRefs.AddNew().ReadFromXml(xmlReader);
                                // Moves past the node on which the item's ReadFromXml left the
                                // reader, so the loop continues with the next sibling.
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType != XmlNodeType.EndElement ||
                                     xmlReader.LocalName != "CONTEXT-DATA-PROTOTYPE-REFS")
                            {
                                // Any other node inside the wrapper, apart from its own end tag,
                                // is passed to the shared unexpected-node handler with the
                                // wrapper's name as context.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-DATA-PROTOTYPE-REFS");
                            }
                        }
                        while (xmlReader.NodeType != XmlNodeType.EndElement ||
                               xmlReader.LocalName != "CONTEXT-DATA-PROTOTYPE-REFS");
                    }
                // Moves past the wrapper's end tag, or past the self-closing element, so the
                // checks below start on the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
            {
                // The reference object already exists because the getter creates it, so it reads
                // its own content in place. The Read then moves to the following element.
                this.PortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-PARAMETER-DATA-PROTOTYPE-REF")
            {
                this.RootParameterDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
            {
                this.TargetDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
