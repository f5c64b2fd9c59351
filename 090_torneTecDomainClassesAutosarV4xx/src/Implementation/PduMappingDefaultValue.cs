namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// I-PDU constant value data identifier to distribute when reception of an I-PDU has failed.
    /// </summary>
    public class PduMappingDefaultValue : AutosarObject, IPduMappingDefaultValue
    {
        private IDefaultValueElementCollection _defaultValueElements;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="PduMappingDefaultValue"/> class.
        /// </summary>
        public PduMappingDefaultValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduMappingDefaultValue"/> class.
        /// The parent package is set as <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PduMappingDefaultValue(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region IPduMappingDefaultValue members

        /// <summary>
        /// Default value elements as fallback for unreceived pdu.
        /// </summary>
        public IDefaultValueElementCollection DefaultValueElements
        {
            get
            {
                // The collection is created on first access and then kept. Every reader of this
                // property, including the XML and visitor code, therefore shares the same
                // instance.
                if (_defaultValueElements == null)
                    _defaultValueElements = new DefaultValueElementCollection(this);
                return _defaultValueElements;
            }
        }

        #endregion

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role in which this AUTOSAR object is connected to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree, so the visitor never sees
            // its default value elements.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level goes up before the children are visited and comes back down afterwards.
            // Both steps must stay paired, or sibling objects visited later are measured against
            // the wrong depth.
            visitor.CurrentLevel++;
            // Children are visited only while the new level is within MaxLevel. An empty
            // collection is not visited, so no "DefaultValueElements" role is reported for it.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DefaultValueElements.Count > 0))
                ((IAutosarObjectBase)DefaultValueElements).AcceptVisitor(visitor, "DefaultValueElements");
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PduMappingDefaultValue));
                    _typeDescriptor.XsdName = "PDU-MAPPING-DEFAULT-VALUE";
                    _typeDescriptor.QualifiedName = "PduMappingDefaultValue";
                    _typeDescriptor.Description = "Default Value which will be distributed if no I-Pdu has been received since last sending.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduMappingDefaultValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPduMappingDefaultValueHelper.TypeDescriptor.PropertyDescriptors["DefaultValueElements"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>Type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> the property was found.</param>
        /// <returns>The value of the property. If the property is not found <c>null</c> is returned.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            switch (propertyName)
            {
                case "DefaultValueElements":
                    found = true;
                    return DefaultValueElements;
                default:
                    found = false;
                    return null;
            }
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "DefaultValueElements":
                    {
                        // Existing elements are removed first, so the assigned sequence replaces
                        // the collection rather than being appended to it.
                        DefaultValueElements.Clear();
                        var enumerable = value as System.Collections.Generic.IEnumerable<IDefaultValueElement>;
                        var enumerator = enumerable.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            IDefaultValueElement obj = enumerator.Current;
                            DefaultValueElements.Add(obj);
                        }
                        return true;
                    }
                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Deletes the specified child from the parent.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object's own children are cleared and it is marked deleted before the
                // membership check, even when the check then fails and throws.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed on to the collection; any other object must already be one
            // of its elements.
            if ((objectToBeDeleted == null) || DefaultValueElements.Contains(objectToBeDeleted as IDefaultValueElement))
            {
                ((IAutosarObjectBase)DefaultValueElements).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the elements property as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        /// <exception cref="Autosar.Foundation.AutosarException">Thrown if the element cannot be exported</exception>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no DEFAULT-VALUE-ELEMENTS wrapper at all, and reading
            // treats a missing wrapper as an empty list.
            if (DefaultValueElements.Count > 0)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DefaultValueElement current in DefaultValueElements)
                {
                    xmlWriter.WriteStartElement("DEFAULT-VALUE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <exception cref="Autosar.Foundation.AutosarException">Thrown when an unexpected fragment
        /// is in the XML file.</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "DEFAULT-VALUE-ELEMENTS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // The reader moves past the start tag to the first child. Each child is
                        // read in full and then stepped past, so the loop always starts on the
                        // next sibling.
                        xmlReader.Read();
                        while (true)
                        {
                            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE-ELEMENT"))
                            {
                                IDefaultValueElement defaultValueElements = DefaultValueElements.AddNew();
                                defaultValueElements.ReadFromXml(xmlReader);
                                xmlReader.Read();
                                continue;
                            }
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DEFAULT-VALUE-ELEMENTS"))
                                break;
                            // Any other node inside the wrapper is passed to the shared handler,
                            // which must advance the reader or throw so the loop can end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEFAULT-VALUE-ELEMENTS");
                        }
                    }
                    // This steps past the end tag, or past the self-closing tag when the wrapper
                    // is empty, leaving the reader on the next sibling element.
                    xmlReader.Read();
                }
            }
        }
    }
}
