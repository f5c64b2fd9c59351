using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element allows to define the properties which are applicable for the signal/service translation event
    /// </summary>
    public class SignalServiceTranslationEventProps : AutosarIdentifiableObject, ISignalServiceTranslationEventProps
    {
        /// <summary>
        /// a container which aggregates all service element property definitions for a signal/service translation event
        /// (AUTOSAR-Cp: directly linked to ELEMENT-PROPSS; AUTOSAR-Fo: indirectly via
        /// <see cref="SignalBasedSomeipTransformationProperties"/>).
        /// </summary>
        private ISignalServiceTranslationElementPropsCollection _elementPropss;
        /// <summary>Backing field for <see cref="SafeTranslation"/></summary>
        private string _safeTranslation;
        /// <summary>Backing field for <see cref="SecureTranslation"/></summary>
        private string _secureTranslation;
        /// <summary>
        /// All the mappings which are concerned by this SignalServiceTranslationEventProps
        /// </summary>
        private IAbstractSignalBasedToISignalTriggeringMappingObjectRefCollection _serviceElementMappingRefs;
        /// <summary>
        /// A reference to a signal as the target of this translation event.
        /// </summary>
        private IVariableDataPrototypeInSystemInstanceRef _translationTargetIref;
        /// <summary>Backing field for <see cref="TypeDescriptor"/></summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Default constructor of the class
        /// <see cref="SignalServiceTranslationEventProps"/>
        /// </summary>
        public SignalServiceTranslationEventProps()
            : base()
        {
        }
        /// <summary>
        /// Constructor of the class
        /// <see cref="SignalServiceTranslationEventProps"/>
        /// </summary>
        /// <param name="parent">Parent element of the created object</param>
        public SignalServiceTranslationEventProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Constructor of the class
        /// <see cref="SignalServiceTranslationEventProps"/>
        /// </summary>
        /// <param name="shortName">Parameter to initialize the short name of the object</param>
        public SignalServiceTranslationEventProps(string shortName)
            : base(shortName)
        {
        }
        /// <summary>
        /// a container which aggregates all service element property definitions for a signal/service translation event
        /// (AUTOSAR-Cp: directly linked to ELEMENT-PROPSS; AUTOSAR-Fo: indirectly via
        /// <see cref="SignalBasedSomeipTransformationProperties"/>).
        /// </summary>
        public ISignalServiceTranslationElementPropsCollection ElementPropss
        {
            // Created on first read, so this getter never returns null and callers may add to the
            // collection without a null check.
            get
            {
                if (_elementPropss == null)
                {
                    _elementPropss = new SignalServiceTranslationElementPropsCollection(this);
                }
                return (_elementPropss);
            }
        }
        /// <summary>
        /// get: Property to read the "SafeTranslation" property.
        /// set: Property to set the "SafeTranslation" property.
        /// </summary>
        public string SafeTranslation
        {
            get
            {
                return (_safeTranslation);
            }
            set
            {
                // An invalid value is reported to the validator but still stored below, so the
                // setter never throws and the model can hold a value that breaks the boolean
                // facet.
                if (! DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            ElementPath,
                            "SafeTranslation",
                            value));
                }
                // The value is kept even when validation failed, so a round trip through XML
                // preserves whatever text was read.
                _safeTranslation = value;
            }
        }
        /// <summary>
        /// get: Property to read the "SecureTranslation" property.
        /// set: Property to set the "SecureTranslation" property.
        /// </summary>
        public string SecureTranslation
        {
            get
            {
                return (_secureTranslation);
            }
            set
            {
                // As with SafeTranslation, a failed facet check only submits a message; the
                // assignment below still happens.
                if (! DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            ElementPath,
                            "SecureTranslation",
                            value));
                }
                _secureTranslation = value;
            }
        }
        /// <summary>
        /// All the mappings which are concerned by this SignalServiceTranslationEventProps
        /// </summary>
        public IAbstractSignalBasedToISignalTriggeringMappingObjectRefCollection ServiceElementMappingRefs
        {
            get
            {
                if (_serviceElementMappingRefs == null)
                {
                    _serviceElementMappingRefs = new AbstractSignalBasedToISignalTriggeringMappingObjectRefCollection(this);
                }
                return (_serviceElementMappingRefs);
            }
        }
        /// <summary>
        /// A reference to a signal as the target of this translation event.
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef TranslationTargetIref
        {
            get
            {
                return (_translationTargetIref);
            }
            set
            {
                // Assigning null clears the target without detaching the old instance; a non-null
                // value is re-parented to this element.
                _translationTargetIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Get: Gets the <see cref="IAutosarReferrableObject"/> with the given name (local lookup only)
        /// </summary>
        /// <param name="shortName">The short-name of the searched object</param>
        /// <returns>The <see cref="IAutosarReferrableObject"/> with the given short-name, or <see langword="null"/>, if there is none
        /// </returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1043:UseIntegralOrStringArgumentForIndexers",
            Justification = "The type of the indexer is demanded by the VAR4.0 MSR.")]
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order is own children first, then Desc, AdminData, Introduction and
                // Annotations; the first match wins, so a name found in ElementPropss hides the
                // same name elsewhere.
                IAutosarReferrableObject autosarObject;
                // check if this has a child with the given name
                autosarObject = this.ElementPropss[shortName];
                if (autosarObject != null)
                {
                    return (autosarObject);
                }
                // check base (desc, fibex)
                if (Desc != null)
                {
                    // Desc, AdminData and Introduction are checked for null because they are
                    // optional, while Annotations is read without a check.
                    autosarObject = ((IAutosarObject)Desc)[shortName];
                    if (autosarObject != null)
                    {
                        return (autosarObject);
                    }
                }
                // check base (admin-data)
                if (AdminData != null)
                {
                    autosarObject = ((IAutosarObject)AdminData)[shortName];
                    if (autosarObject != null)
                    {
                        return (autosarObject);
                    }
                }
                // check base (introduction)
                if (Introduction != null)
                {
                    autosarObject = ((IAutosarObject)Introduction)[shortName];
                    if (autosarObject != null)
                    {
                        return (autosarObject);
                    }
                }
                // check base (annotations)
                autosarObject = this.Annotations[shortName];
                if (autosarObject != null)
                {
                    return (autosarObject);
                }
                return (null);
            }
        }
        /// <summary>
        /// Method to create a child of type <see cref="VariableDataPrototypeInSystemInstanceRef"/> in the "TranslationTargetIref" property
        /// </summary>
        /// <returns><see cref="IVariableDataPrototypeInSystemInstanceRef"/> The created child</returns>
        public IVariableDataPrototypeInSystemInstanceRef CreateTranslationTargetIref()
        {
            // Assigning through the property rather than the field makes the new instance's parent
            // this element.
            TranslationTargetIref = V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
            return (TranslationTargetIref);
        }
        /// <summary>
        /// Accepts a visitor. Visitor callback is called, then the visitor is passed down to all children of the element.
        /// See <see cref="IVisitor"/> for more details about visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor to accept</param>
        /// <param name="role">A string describing the role of this object in its parent object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped by the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child check
            // compares against MaxLevel one level deeper than this element; the decrement must
            // stay paired with this increment.
            visitor.CurrentLevel++;
            // subelements of IdentifiableSubElementContainer
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            // subelements of MultilanguageReferrable
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            // subelements of Referrable
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            // subelements of AutosarReferrableObject
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            // subelements of AutosarReferrableObject
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // subelements of AutosarReferrableObject
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // subelements of SignalServiceTranslationEventProps
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ElementPropss.Count > 0)
            {
                // Reading ElementPropss here creates the empty collection if it did not yet exist.
                this.ElementPropss.AcceptVisitor(visitor, "ElementPropss");
            }
            // subelements of SignalServiceTranslationEventProps
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceElementMappingRefs.Count > 0)
            {
                this.ServiceElementMappingRefs.AcceptVisitor(visitor, "ServiceElementMappingRefs");
            }
            // subelements of SignalServiceTranslationEventProps
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TranslationTargetIref != null)
            {
                this.TranslationTargetIref.AcceptVisitor(visitor, "TranslationTargetIref");
            }
            visitor.CurrentLevel--;
        }
        /// <summary>Returns the TypeDescriptor for the type "SignalServiceTranslationEventProps"</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached in a static field; the null check is not synchronized,
                    // so two first calls at the same time may each build a descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(SignalServiceTranslationEventProps));
                    _typeDescriptor.XsdName = "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS";
                    _typeDescriptor.QualifiedName = "SignalServiceTranslationEventProps";
                    _typeDescriptor.Description = "This element allows to define the properties which are applicable for the signal/service translation event.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalServiceTranslationEventPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper by name, so
                    // these strings must match the names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationEventPropsHelper.TypeDescriptor.PropertyDescriptors["ElementPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationEventPropsHelper.TypeDescriptor.PropertyDescriptors["SafeTranslation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationEventPropsHelper.TypeDescriptor.PropertyDescriptors["SecureTranslation"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationEventPropsHelper.TypeDescriptor.PropertyDescriptors["ServiceElementMappingRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationEventPropsHelper.TypeDescriptor.PropertyDescriptors["TranslationTargetIref"]);
                }
                return (_typeDescriptor);
            }
        }
        /// <summary>
        /// Returns the TypeDescriptor of this object
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets the value of the property with the given name
        /// </summary>
        /// <param name="propertyName">An arbitrary property name</param>
        /// <param name="found"><see langword="false"/> if there is no such property, <see langword="true"/> otherwise</param>
        /// <returns>The value of the property with the given name, or <see langword="null"/> if there is no such property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; a name known to the base class never reaches the
            // checks below.
            var propertyValue = base.GetPropertyValue(propertyName, ref found);
            //check, if found in base class. if so, do not continue
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "ElementPropss")
            {
                found = true;
                return ElementPropss;
            }
            if (propertyName == "SafeTranslation")
            {
                found = true;
                return SafeTranslation;
            }
            if (propertyName == "SecureTranslation")
            {
                found = true;
                return SecureTranslation;
            }
            if (propertyName == "ServiceElementMappingRefs")
            {
                found = true;
                return ServiceElementMappingRefs;
            }
            if (propertyName == "TranslationTargetIref")
            {
                found = true;
                return TranslationTargetIref;
            }
            // Reset explicitly so callers can tell an unknown name from a property whose value is
            // null.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of the property with the given name
        /// </summary>
        /// <param name="propertyName">An arbitrary property name</param>
        /// <param name="value">The value to set</param>
        /// <returns><see langword="true"/>, if the property exists and was set; <see langword="false"/> otherwise</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            //first check, if the property is known by the type hierarchy
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ElementPropss")
            {
                // The collection is replaced, not merged: it is cleared before the new items are
                // added.
                ElementPropss.Clear();
                // If value is not a sequence of the expected type, the cast gives null and the
                // foreach throws after the collection has already been cleared.
                foreach (var item in value as System.Collections.Generic.IEnumerable<ISignalServiceTranslationElementProps>)
                {
                    ElementPropss.Add(item);
                }
                return true;
            }
            if (propertyName == "SafeTranslation")
            {
                // A value that is not a string becomes null, which clears the property and is left
                // out of the written XML.
                SafeTranslation = value as string;
                return true;
            }
            if (propertyName == "SecureTranslation")
            {
                SecureTranslation = value as string;
                return true;
            }
            if (propertyName == "ServiceElementMappingRefs")
            {
                // Same replace semantics as ElementPropss: cleared first, then filled from the
                // given sequence.
                ServiceElementMappingRefs.Clear();
                foreach (var item in value as System.Collections.Generic.IEnumerable<IAbstractSignalBasedToISignalTriggeringMappingObjectRef>)
                {
                    ServiceElementMappingRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "TranslationTargetIref")
            {
                TranslationTargetIref = value as IVariableDataPrototypeInSystemInstanceRef;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes the given child from the object. If the child is not found, it will be searched recursively.
        /// </summary>
        /// <param name="objectToBeDeleted">The child (direct or indirect) to be removed</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A null argument passed down means the child clears all of its own children
                // before being marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ElementPropss.Contains(objectToBeDeleted as ISignalServiceTranslationElementProps)))
            {
                ElementPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ServiceElementMappingRefs.Contains(objectToBeDeleted as IAbstractSignalBasedToISignalTriggeringMappingObjectRef)))
            {
                ServiceElementMappingRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // An object that matches no branch reaches the exception below.
            if ((objectToBeDeleted == null) || (TranslationTargetIref == objectToBeDeleted))
            {
                TranslationTargetIref = null;
                return;
            }
            // Thrown only after the object was already cascaded and marked deleted above, even
            // though it was not found as a child.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Write all the child elements of this object as XML
        /// </summary>
        /// <param name="xmlWriter">An XmlWriter to which the XML will be written</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the order of the elements below is the order the
            // reader expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.ElementPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("ELEMENT-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in this.ElementPropss)
                {
                    // Each item is cast to the concrete class, so an item of another
                    // ISignalServiceTranslationElementProps implementation throws
                    // InvalidCastException.
                    var element = (SignalServiceTranslationElementProps)item;
                    xmlWriter.WriteStartElement("SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();

                }
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested, so an empty string is still written as an empty element
            // while null is omitted.
            if (this._safeTranslation != null)
            {
                xmlWriter.WriteStartElement("SAFE-TRANSLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SafeTranslation);
                xmlWriter.WriteEndElement();
            }
            if (this._secureTranslation != null)
            {
                xmlWriter.WriteStartElement("SECURE-TRANSLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SecureTranslation);
                xmlWriter.WriteEndElement();
            }
            if (this.ServiceElementMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-ELEMENT-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in this.ServiceElementMappingRefs)
                {
                    var element = (IXmlFormat)item;
                    xmlWriter.WriteStartElement("SERVICE-ELEMENT-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();

                }
                xmlWriter.WriteEndElement();
            }
            if (this.TranslationTargetIref != null)
            {
                xmlWriter.WriteStartElement("TRANSLATION-TARGET-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.TranslationTargetIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads and parses the XML of the sub-elements of this object from a given XML reader
        /// </summary>
        /// <param name="xmlReader">An XmlReader from which the relevant XML informations will be read</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)

        {
            // Each block below consumes its element only if it is the current node, so elements
            // must appear in this fixed order; an element out of order is not read by these
            // blocks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves past the start tag to the first child; the loop ends on the matching
                    // end tag, which the Read after the block then consumes.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS")
                        {
                            ((IXmlFormat)ElementPropss.AddNew()).ReadFromXml(xmlReader);
                            // Steps past the end tag of the item just read so the loop sees the
                            // next sibling.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENT-PROPSS")
                        {
                            break;
                        }
                        else
                        {
                            // Other nodes inside the wrapper, such as whitespace or unknown
                            // elements, are passed to the handler, which must advance the reader
                            // or the loop would not end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENT-PROPSS");
                        }
                    }
                }
                // Consumes the end tag, or the empty element itself when it has no content.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAFE-TRANSLATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SAFE-TRANSLATION");
                    // Goes through the property setter, so the text read is checked against the
                    // boolean facet and reported if it fails.
                    this.SafeTranslation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-TRANSLATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURE-TRANSLATION");
                    this.SecureTranslation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-ELEMENT-MAPPING-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-ELEMENT-MAPPING-REF")
                        {
                            ((IXmlFormat)ServiceElementMappingRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-ELEMENT-MAPPING-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-ELEMENT-MAPPING-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSLATION-TARGET-IREF")
            {
                // Creating the instance first sets this element as its parent before its content
                // is read.
                this.TranslationTargetIref = this.CreateTranslationTargetIref();
                ((IXmlFormat)this.TranslationTargetIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
