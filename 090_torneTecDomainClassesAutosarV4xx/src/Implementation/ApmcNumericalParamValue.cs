namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents a numerical parameter on the "value" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class ApmcNumericalParamValue : AutosarIdentifiableObject, IApmcNumericalParamValue
    {
        private string _index;
        private IApmcContainerElementDefObjectRef _definitionRef;
        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref='ApmcNumericalParamValue'/> class.
        /// </summary>
        public ApmcNumericalParamValue()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref='ApmcNumericalParamValue'/> class.
        /// and initializes the parent.
        /// </summary>
        public ApmcNumericalParamValue(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref='ApmcNumericalParamValue'/> class.
        /// This constructor is used when the persistence framework instantiates an object from an XML file.
        /// </summary>
        /// <param name="shortName">The name of the object must not be null.</param>
        public ApmcNumericalParamValue(string shortName)
            : base(shortName)
        { }

        /// <summary>
        /// AUTOSAR schema XSD type = ApmcPositiveInteger.
        /// </summary>
        public string Index
        {
            get { return _index; }
            set
            {
                // A value that fails the positive-integer pattern is reported to the validator but
                // still stored. Malformed input read from a file is kept as written and does not
                // stop loading.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath,
                        "Index",
                        value,
                        null));
                }
                // Null is accepted here, and a null index leaves the INDEX element out of the
                // written XML.
                _index = value;
            }
        }
        public IApmcContainerElementDefObjectRef DefinitionRef
        {
            get
            {
                // The reference is created on first read, so this getter never returns null. Any
                // access, including from GetPropertyValue, the visitor or WriteElementsAsXml,
                // creates an empty reference owned by this object.
                if (_definitionRef == null)
                {
                    _definitionRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcContainerElementDefObjectRef(this);
                }
                return _definitionRef;
            }
        }
        /// <summary>
        /// AUTOSAR schema XSD type = ApmcRealOrInt.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                // As with Index, a value that fails the real-or-integer pattern is only reported.
                // The text is stored unchanged either way.
                if (!DomainClassHelpers.CheckNumericalValueFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath,
                        "Value",
                        value,
                        null));
                }
                _value = value;
            }
        }

        /// <summary>
        /// Returns the object owned by this object with the given short name or NULL if there is no owned object 
        /// with the given short name. The returned object is of type IAutosarReferrableObject. This includes the attributes of the object as well.
        /// </summary>
        /// <param name="shortName">Short name of the object to search for. May not be NULL.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Owned objects are searched in this order: description, admin data, introduction,
                // then annotations. The first one holding an object with the given short name
                // wins, so a duplicate name in a later part is never returned.
                if (Desc != null)
                {
                    IAutosarReferrableObject result = Desc[shortName] as IAutosarReferrableObject;
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    IAutosarReferrableObject result = AdminData[shortName] as IAutosarReferrableObject;
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    IAutosarReferrableObject result = Introduction[shortName] as IAutosarReferrableObject;
                    if (result != null)
                        return result;
                }
                {
                    IAutosarReferrableObject result = Annotations[shortName] as IAutosarReferrableObject;
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        /// <summary>
        /// Accept interface for the visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree, and the visitor never sees
            // it.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered after them, so
            // MaxLevel limits the depth below this object. A MaxLevel equal to the level of this
            // object visits the object but none of its children.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, nameof(LongName));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, nameof(Desc));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, nameof(AdminData));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, nameof(Introduction));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, nameof(Annotations));
            }
            // DefinitionRef is never null at this point, so whenever the depth allows it the
            // reference is visited even if it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DefinitionRef != null)
            {
                ((IAutosarObjectBase)DefinitionRef).AcceptVisitor(visitor, nameof(DefinitionRef));
            }
            visitor.CurrentLevel--;
        }

        #region Handling for this meta-class

        /// <summary>
        /// The type descriptor for this meta-class.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcNumericalParamValue))
                    {
                        XsdName = "APMC-NUMERICAL-PARAM-VALUE",
                        QualifiedName = "ApmcNumericalParamValue",
                        Description = "This meta-class represents a numerical parameter on the \"value\" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "candidate"
                    };

                    // Inherited interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcNumericalParamValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    /* inherited property descriptors from interface supertypes: */
                    _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcNumericalParamValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Delivers the type descriptor for the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Delivers the element or attribute page for the given PropertyDescriptor. The value is delivered in String 
        /// representation according to the AUTOSAR schema definition of the type of the element or attribute.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">
        /// If propertyName is illegal: false and null is returned.<br/>
        /// If propertyName is legal: 
        /// <ul>
        /// <li>true and the current value of the property is returned if it is not null.</li>
        /// <li>true and null is returned if current value of the property is null or empty string.</li>
        /// </ul>
        /// </param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first. Only names it does not
            // know reach the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Index":
                    found = true;
                    return this.Index;
                case "DefinitionRef":
                    found = true;
                    return this.DefinitionRef;
                case "Value":
                    found = true;
                    return this.Value;
                default:
                    // An unknown name returns null with found set to false. A known property whose
                    // value is null returns null with found set to true.
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Provides the possibility to set the element property given by propertyName to the value. Since this is a meta-class with XML Schema global types, the string value is converted to the correct object type. Thereby, the string representation follows the AUTOSAR Schema defintion for the type used.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited properties. Only names it rejects reach the switch
            // below.
            if (base.SetPropertyValue(propertyName, value))
                return true;



            switch (propertyName)
            {
                case "Index":
                    // A value that is not a string becomes null and clears the index; it is not
                    // converted.
                    this.Index = value as string;
                    return true;
                case "DefinitionRef":
                    // The reference object is owned and created by this class, so it cannot be
                    // replaced through generic property access. It is changed by editing the
                    // object returned from DefinitionRef.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcNumericalParamValue.DefinitionRef' is readonly.");
                case "Value":
                    // A value that is not a string becomes null and clears the value.
                    this.Value = value as string;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Delete the child object from the current object.<br/>
        /// Note: Make sure objectToBeDeleted is really a child of this object, otherwise an exception is thrown and the model will be in an inconsistent state.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // With a non-null argument, the child's own subtree is cleared first and the child is
            // marked deleted before it is detached from this object.
            if (objectToBeDeleted != null) // All objects in the contained hierarchy of the object to be deleted will be deleted too.
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Everything from the child's subtree deletion onward has already happened when
                // this is thrown.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes XML representing the element properties (attributes and sub elements) into the given XmlWriter. The writing starts at the current position in the XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XML stream writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements are written first, then INDEX, DEFINITION-REF and VALUE in that
            // order. ReadElementsFromXml expects exactly this sequence.
            base.WriteElementsAsXml(xmlWriter);
            // The fields are checked here, so an unset index or value produces no element, while
            // an empty string produces an empty element.
            if (_index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }

            // A reference with no target path is left out of the output. This covers the empty
            // reference that the getter creates.
            if (this.DefinitionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.DefinitionRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DefinitionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Value);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements (of the element objects) from the given XmlReader and fills the corresponding element properties.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is read only if the reader is currently on it. The order
            // INDEX, DEFINITION-REF, VALUE must match the writer, or an element that arrives out
            // of order is left unread.
            base.ReadElementsFromXml(xmlReader);
            // <Index>
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                // An empty element such as <INDEX/> has no text node. The index then stays
                // unchanged, and only the element itself is skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    // After reading, the content reader stops on the end tag. The following Read
                    // moves past that tag, or past the empty element, to the next sibling.
                    this.Index = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // <DefinitionRef>
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                ((IXmlFormat)this.DefinitionRef).ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the reference's end tag, and this Read moves
                // past it.
                xmlReader.Read();
            }
            // <Value>
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // An empty <VALUE/> leaves the value unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
                    // The setter reports values that fail the pattern but still stores them.
                    this.Value = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
