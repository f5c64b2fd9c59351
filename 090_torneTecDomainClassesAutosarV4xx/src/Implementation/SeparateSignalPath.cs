using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The SeparateSignalPath describes that two SwcToSwcSignals and/or SwcToSwcOperationArguments shall not take the same 
    /// way (Signal Path) in the topology (e.g. Redundancy). This means that the signals are not allowed to share even a single 
    /// physical channel in their path.
    /// </summary>
    public class SeparateSignalPath : AutosarObject, ISeparateSignalPath
    {
        private IDocumentationBlock _introduction;
        private IVariationPoint _variationPoint;
        private ISwcToSwcOperationArgumentsCollection _operations;
        private ISwcToSwcSignalCollection _signals;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="SeparateSignalPath"/> class.
        /// </summary>
        public SeparateSignalPath()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeparateSignalPath"/> class.
        /// </summary>
        /// <param name="parent">the parent of the created instance.</param>
        public SeparateSignalPath(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Gets or sets the value of the <see cref="Introduction"/> object reference property.
        /// </summary>
        public IDocumentationBlock Introduction
        {
            get { return _introduction; }
            set
            {
                // Assigning a block makes this object its parent. Assigning null only clears the
                // field.
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Assigning a variation point makes this object its parent. Assigning null only
                // clears the field.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Specifies operations that must not share parts of the Signal Path with operations or signals described in this element.
        /// </summary>
        public ISwcToSwcOperationArgumentsCollection Operations
        {
            get
            {
                // The collection is created on first access with this object as owner, so the
                // getter never returns null.
                if (_operations == null)
                {
                    _operations = new SwcToSwcOperationArgumentsCollection(this);
                }
                return _operations;
            }
        }

        /// <summary>
        /// Specifies signals that must not share parts of the Signal Path with operations or signals described in this element.
        /// </summary>
        public ISwcToSwcSignalCollection Signals
        {
            get
            {
                if (_signals == null)
                {
                    _signals = new SwcToSwcSignalCollection(this);
                }
                return _signals;
            }
        }

        /// <summary>
        /// Lookup by short name searches only the introduction and the variation point, in that
        /// order. The first non-null hit wins. Operations and signals are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnObj;

                if (Introduction != null)
                {
                    returnObj = Introduction[shortName];
                    if (returnObj != null)
                        return returnObj;
                }

                if (VariationPoint != null)
                {
                    returnObj = VariationPoint[shortName];
                    if (returnObj != null)
                        return returnObj;
                }

                return null;
            }
        }

        /// <summary>
        /// This replaces any existing introduction with a new factory-made block and returns it.
        /// </summary>
        public IDocumentationBlock CreateIntroduction()
        {
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// This replaces any existing variation point with a new one.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor and lets it visit the current instance and its child element(s).
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role the current instance plays in the target-source-relation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its subtree are not reported to the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            //visit children
            visitor.CurrentLevel++;
            // Every child is visited only while the incremented level stays within MaxLevel. Empty
            // collections are skipped entirely.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Operations.Count > 0))
            {
                ((IAutosarObjectBase)Operations).AcceptVisitor(visitor, "Operations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Signals.Count > 0))
            {
                ((IAutosarObjectBase)Signals).AcceptVisitor(visitor, "Signals");
            }
            // The level is restored so that sibling objects are visited at the same depth as this
            // one.
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Gets the type descriptor for this type of AUTOSAR object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then cached for all instances.
                // This lazy check is not guarded against concurrent first access.
                if (_typeDescriptor == null)
                {
                    // Initialize the type descriptor
                    _typeDescriptor = (new TypeDescriptor(typeof(SeparateSignalPath)));

                    // Set the properties of the type descriptor.
                    _typeDescriptor.XsdName = "SEPARATE-SIGNAL-PATH";
                    _typeDescriptor.QualifiedName = "SeparateSignalPath";
                    _typeDescriptor.Description = "The SeparateSignalPath describes that two SwcToSwcSignals and/or SwcToSwcOperationArguments shall not take the same way (Signal Path) in the topology (e.g. Redundancy). This means that the signals are not allowed to share even a single physical channel in their path.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;


                    // Set the LifeCycleStatus property
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Set realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISeparateSignalPathHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Set the owned attributes and associations.
                    _typeDescriptor.PropertyDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISeparateSignalPathHelper.TypeDescriptor.PropertyDescriptors["Operations"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISeparateSignalPathHelper.TypeDescriptor.PropertyDescriptors["Signals"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// This method is used to retrieve the values of the properties of this instance.
        /// </summary>
        /// <param name="propertyName">Specifies the fully qualified property name, e.g. "ARPackage.Element".</param>
        /// <param name="found">Specifies whether the property has been found. If not, the method can try to retrieve the property from one of its bases.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence. A name that the base resolves is never looked up in
            // the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            switch (propertyName)
            {
                case "Introduction":
                    found = true;
                    return Introduction;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "Operations":
                    found = true;
                    return Operations;
                case "Signals":
                    found = true;
                    return Signals;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// This method is used to set the values of the properties of this instance.
        /// </summary>
        /// <param name="propertyName">Specifies the fully qualified property name, e.g. "ARPackage.Element".</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the property belongs to the interface or instance, otherwise false. If false, the method can try to set the property using one of its bases.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Properties known to the base class are handled there first. The names below are only
            // tried when the base does not recognise the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Introduction":
                    Introduction = value as IDocumentationBlock;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "Operations":
                    // The collection is emptied and then refilled from the given sequence. The old
                    // entries are replaced rather than merged.
                    Operations.Clear();
                    foreach (ISwcToSwcOperationArguments t in (value as System.Collections.Generic.IEnumerable<ISwcToSwcOperationArguments>))
                    {
                        Operations.Add(t);
                    }
                    return true;
                case "Signals":
                    Signals.Clear();
                    foreach (ISwcToSwcSignal t in (value as System.Collections.Generic.IEnumerable<ISwcToSwcSignal>))
                    {
                        Signals.Add(t);
                    }
                    return true;
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// This method deletes a child object of this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">Specifies the child object that shall be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is first asked to clear its own children and is marked deleted. Only
                // then is it detached here, so the whole subtree is flagged before the reference
                // is dropped.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The as cast yields null for objects of another type, so Contains is only asked about
            // objects that could belong to this collection.
            if ((objectToBeDeleted == null) || Operations.Contains(objectToBeDeleted as ISwcToSwcOperationArguments))
            {
                Operations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Signals.Contains(objectToBeDeleted as ISwcToSwcSignal))
            {
                Signals.DeleteChild(objectToBeDeleted);
                return;
            }
            // This is reached when a non-null object matches none of the owned properties or
            // collection entries.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Serializes the attributes and object references and outputs XML using the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used to write the XML.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The write order mirrors the sequence expected by ReadElementsFromXml, so written
            // output can be read back. Empty collections produce no wrapper element at all.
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
            if (Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to the concrete SwcToSwcOperationArguments type while iterating.
                // Any other implementation of the interface in the collection would fail this
                // cast.
                foreach (SwcToSwcOperationArguments item in Operations)
                {
                    xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Signals.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to the concrete SwcToSwcSignal type while iterating.
                foreach (SwcToSwcSignal item in Signals)
                {
                    xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the attributes and object references using the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to read the XML.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Child elements are matched in a fixed sequence: base elements, INTRODUCTION,
            // VARIATION-POINT, OPERATIONS, then SIGNALS. An element that appears out of this order
            // is not picked up by these checks.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                // The start tag is still current when ReadFromXml is called, so the child reads
                // its own content and stops on its own end tag. The Read after it steps past that
                // end tag to reach the next sibling.
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); // move past "INTRODUCTION" end tag
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // move past "VARIATION-POINT" end tag
            }
            //Read tag "OPERATIONS"
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "OPERATIONS"))
            {
                // A self-closing OPERATIONS element has no children and no separate end tag. The
                // loop is skipped, and the single Read below moves past the empty element itself.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();  // move past start tag
                    // Each SWC-TO-SWC-OPERATION-ARGUMENTS entry is appended in document order. Any
                    // other node is passed to HandleUnexpectedXmlNode. The loop ends only when the
                    // reader reaches the matching OPERATIONS end tag.
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS"))
                        {
                            ISwcToSwcOperationArguments newSwcToSwcOperationArguments = Operations.AddNew();
                            newSwcToSwcOperationArguments.ReadFromXml(xmlReader);
                            xmlReader.Read(); // move past "SWC-TO-SWC-OPERATION-ARGUMENTS" end tag
                            continue;
                        }
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "OPERATIONS"))
                            break;
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATIONS");
                    }
                }
                xmlReader.Read(); // move past "OPERATIONS" end tag
            }
            //Read tag "SIGNALS"
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SIGNALS"))
            {
                // This follows the same pattern as OPERATIONS. An empty SIGNALS element skips the
                // loop, and the Read below consumes it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();  // move past start tag
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-SIGNAL"))
                        {
                            ISwcToSwcSignal newSwcToSwcSignal = Signals.AddNew();
                            newSwcToSwcSignal.ReadFromXml(xmlReader);
                            xmlReader.Read(); // move past "SWC-TO-SWC-SIGNAL" end tag
                            continue;
                        }
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "SIGNALS"))
                            break;
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNALS");
                    }
                }
                xmlReader.Read(); // move past "SIGNALS" end tag
            }
        }
    }
}
