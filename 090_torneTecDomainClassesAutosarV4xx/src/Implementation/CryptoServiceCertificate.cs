/*
 * Models one certificate element with an optional algorithm family and format, a length string, a
 * server name string, a reference to the next higher certificate and a variation point. The two
 * enum properties each keep a value plus a flag that records whether it was set, and their getters
 * throw until it is. GetPropertyValue and SetPropertyValue first offer each name to the base
 * class, then map the names handled here onto the typed properties. WriteElementsAsXml emits the
 * child elements in a fixed order. ReadElementsFromXml checks for them once each, in that same
 * order, after the base class has consumed its own elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to model a cryptographic certificate.
    /// </summary>
    public class CryptoServiceCertificate : AutosarIdentifiableObject, ICryptoServiceCertificate, IXmlFormat
    {
        /// <summary>
        /// Parent of whatever is assigned is set by the VariationPoint setter, so assign through
        /// the property rather than this field.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Value and flag work as a pair: the value is meaningful only while the flag is true, and
        /// clearing the flag leaves the old value in place.
        /// </summary>
        private CryptoCertificateAlgorithmFamilyEnum _algorithmFamily;
        private bool _hasAlgorithmFamily;
        
        private CryptoCertificateFormatEnum _format;
        private bool _hasFormat;
        
        /// <summary>
        /// Kept as text, not a number; the setter checks it but stores it even when the check
        /// fails.
        /// </summary>
        private string _maximumLength;
        
        /// <summary>
        /// Null until NextHigherCertificateRef is first read, which creates it; no setter replaces
        /// it.
        /// </summary>
        private ICryptoServiceCertificateObjectRef _nextHigherCertificateRef;
        private string _serverNameIdentification;
        /// <summary>
        /// Shared by all instances and built on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CryptoServiceCertificate() : 
                base()
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The new object's parent.</param>
        public CryptoServiceCertificate(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">The new object's short name.</param>
        public CryptoServiceCertificate(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// Attaching an object here makes this certificate its ParentElement; assigning null only
        /// detaches the field and leaves the old object's parent untouched.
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
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Specifies the algorithm family.
        /// </summary>
        public CryptoCertificateAlgorithmFamilyEnum AlgorithmFamily
        {
            get
            {
                // An optional value that was never assigned, or was cleared through
                // HasAlgorithmFamily or SetPropertyValue(null), raises instead of returning the
                // enum default.
                if ((HasAlgorithmFamily == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CryptoServiceCertificate.AlgorithmFamily\' failed. A value m" +
                            "ust be assigned first.");
                }
                return _algorithmFamily;
            }
            set
            {
                _algorithmFamily = value;
                HasAlgorithmFamily = true;
            }
        }
        
        /// <summary>
        /// Writable directly; setting it to true without assigning AlgorithmFamily makes the getter
        /// return whatever _algorithmFamily holds, the enum default on a new object.
        /// </summary>
        public bool HasAlgorithmFamily
        {
            get
            {
                return _hasAlgorithmFamily;
            }
            set
            {
                _hasAlgorithmFamily = value;
            }
        }
        
        /// <summary>
        /// Specifies the format of the CryptoServiceCertificate.
        /// </summary>
        public CryptoCertificateFormatEnum Format
        {
            get
            {
                // Same rule as AlgorithmFamily: the getter throws until a value is assigned or
                // HasFormat is set to true.
                if ((HasFormat == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CryptoServiceCertificate.Format\' failed. A value must" +
                            " be assigned first.");
                }
                return _format;
            }
            set
            {
                _format = value;
                HasFormat = true;
            }
        }
        
        public bool HasFormat
        {
            get
            {
                return _hasFormat;
            }
            set
            {
                _hasFormat = value;
            }
        }
        
        /// <summary>
        /// Specifies the maximum length of the certificates.
        /// </summary>
        public string MaximumLength
        {
            get
            {
                return _maximumLength;
            }
            set
            {
                // A value the facet helper rejects is reported to the validator as a
                // pattern-constraint failure, but the assignment is not blocked. Invalid text is
                // therefore kept and later written to XML.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaximumLength", value, null));
                }
                _maximumLength = value;
            }
        }
        
        /// <summary>
        /// Indicates the next higher certificate that is to be used for authentication of this certificate.
        /// </summary>
        public ICryptoServiceCertificateObjectRef NextHigherCertificateRef
        {
            get
            {
                // Created on first read with this certificate as parent, so the getter never
                // returns null. Any read, including the visitor and XML writer checks, creates it.
                if ((_nextHigherCertificateRef == null))
                {
                    _nextHigherCertificateRef = new CryptoServiceCertificateObjectRef(this);
                }
                return _nextHigherCertificateRef;
            }
        }
        
        /// <summary>
        /// Specifies the server name identification.
        /// </summary>
        public string ServerNameIdentification
        {
            get
            {
                return _serverNameIdentification;
            }
            set
            {
                _serverNameIdentification = value;
            }
        }
        
        /// <summary>
        /// Gets the element that is a descendant of the current One with the given short name. If no such element was found, null is returned.
        /// </summary>
        /// <param name="shortName">Short name of searched element.</param> 
        /// <value>The requested element</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData, Introduction, Annotations and then VariationPoint,
                // returning the first non-null match. A short name present in two branches
                // resolves to the earlier one.
                if ((Desc != null))
                {
                    IAutosarReferrableObject foundElement = Desc[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                if ((AdminData != null))
                {
                    IAutosarReferrableObject foundElement = AdminData[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                if ((Introduction != null))
                {
                    IAutosarReferrableObject foundElement = Introduction[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                // Annotations is used without a null check, unlike the single-valued branches
                // above.
                IAutosarReferrableObject foundElement1 = Annotations[shortName];
                if ((foundElement1 != null))
                {
                    return foundElement1;
                }
                if ((VariationPoint != null))
                {
                    IAutosarReferrableObject foundElement = VariationPoint[shortName];
                    if ((foundElement != null))
                    {
                        return foundElement;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Assigns through the property so the new object's parent is set, then returns the stored
        /// instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Implements the visitor pattern.
        /// </summary>
        /// <param name="visitor">Visitor to accept.</param>
        /// <param name="role">Role of the element to be visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper. With MaxLevel 0 and CurrentLevel 0, the level
            // becomes 1, every guard below fails, and only this element itself is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (ShortNameFragments.Count > 0)))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (LongName != null)))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Desc != null)))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (AdminData != null)))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Introduction != null)))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Annotations.Count > 0)))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (VariationPoint != null)))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter creates the reference if needed, so this guard always passes and the
            // reference is visited whenever the depth allows.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (NextHigherCertificateRef != null)))
            {
                NextHigherCertificateRef.AcceptVisitor(visitor, "NextHigherCertificateRef");
            }
            // Restores the level so sibling elements visited after this one start at the same
            // depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Type descriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Property descriptors are copied by name from the interface helpers' descriptors,
                // so each name used below must exist there.
                if ((_typeDescriptor == null))
                {
                    // Create CryptoServiceCertificate type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoServiceCertificate));
                    _typeDescriptor.XsdName = "CRYPTO-SERVICE-CERTIFICATE";
                    _typeDescriptor.QualifiedName = "CryptoServiceCertificate";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a cryptographic certificate.";
                    _typeDescriptor.RecommendedPackage = "CryptoServiceCertificates";
                    // Links to the base descriptor so properties inherited from
                    // AutosarIdentifiableObject are described through the base chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor.PropertyDescriptors["AlgorithmFamily"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor.PropertyDescriptors["Format"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor.PropertyDescriptors["MaximumLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor.PropertyDescriptors["NextHigherCertificateRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor.PropertyDescriptors["ServerNameIdentification"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor describing the type of this instance.
        /// </summary>
        /// <returns>This instance's type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the property with the given property name.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param>
        /// <param name="found">Parameter which shows whether the property was found.</param> 
        /// <returns>The value of the requested property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence; a name the base resolves never reaches the branches
            // below.
            object valueFromBase = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return valueFromBase;
            }
            else if ((propertyName == "VariationPoint"))
            {
                found = true;
                return VariationPoint;
            }
            else if ((propertyName == "AlgorithmFamily"))
            {
                found = true;
                // An unset optional enum comes back as null rather than throwing. When set, the
                // value is returned boxed.
                if ((HasAlgorithmFamily == true))
                {
                    return AlgorithmFamily;
                }
                else
                {
                    return null;
                }
            }
            else if ((propertyName == "Format"))
            {
                found = true;
                if ((HasFormat == true))
                {
                    return Format;
                }
                else
                {
                    return null;
                }
            }
            else if ((propertyName == "MaximumLength"))
            {
                found = true;
                return MaximumLength;
            }
            else if ((propertyName == "NextHigherCertificateRef"))
            {
                found = true;
                return NextHigherCertificateRef;
            }
            else if ((propertyName == "ServerNameIdentification"))
            {
                found = true;
                return ServerNameIdentification;
            }
            else
            {
                found = false;
                return null;
            }
        }
        
        /// <summary>
        /// Sets the value of a named property.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param> 
        /// <param name="value">The new value of the given property.</param> 
        /// <returns>True, if a property with the given name could be found; otherwise, false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class is tried first. A name it handles, such as one of the inherited
            // identifiable properties, stops here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if ((propertyName == "VariationPoint"))
            {
                VariationPoint = (value as IVariationPoint);
                return true;
            }
            else if ((propertyName == "AlgorithmFamily"))
            {
                // Null clears the flag and keeps the old enum value in the field, so
                // GetPropertyValue then reports null.
                if ((value == null))
                {
                    HasAlgorithmFamily = false;
                    return true;
                }
                // Unboxing cast: a boxed value of another type throws InvalidCastException instead
                // of returning false.
                AlgorithmFamily = ((CryptoCertificateAlgorithmFamilyEnum)(value));
                return true;
            }
            else if ((propertyName == "Format"))
            {
                if ((value == null))
                {
                    HasFormat = false;
                    return true;
                }
                Format = ((CryptoCertificateFormatEnum)(value));
                return true;
            }
            else if ((propertyName == "MaximumLength"))
            {
                // The "as" conversion turns a non-string value into null, which clears the length
                // while still reporting success. Null also goes through the facet check in the
                // setter.
                MaximumLength = (value as string);
                return true;
            }
            else if ((propertyName == "NextHigherCertificateRef"))
            {
                // The reference object itself is not replaceable; change its target through the
                // object returned by NextHigherCertificateRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'CryptoServiceCertificate.NextHigherCertificateRef\' is" +
                        " readonly.");
            }
            else if ((propertyName == "ServerNameIdentification"))
            {
                ServerNameIdentification = (value as string);
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Deletes the given object from this elements hierarchy.
        /// </summary>
        /// <param name="objectToBeDeleted">Child of the current top-level packages to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own subtree is cleared and it is marked deleted before its slot is
            // searched. An object that is not found is therefore already flagged when the
            // exception below is thrown.
            if ((objectToBeDeleted != null))
            {
                // Passing null asks the child to remove all of its own children, recursively.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (LongName == objectToBeDeleted)))
            {
                LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (Desc == objectToBeDeleted)))
            {
                Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (AdminData == objectToBeDeleted)))
            {
                AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (Introduction == objectToBeDeleted)))
            {
                Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // For a non-null object, reaching here means no earlier slot held it. Only a match on
            // VariationPoint avoids the exception, and a null argument always ends in this branch.
            if (((objectToBeDeleted == null) 
                        || (VariationPoint == objectToBeDeleted)))
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        /// <summary>
        /// Write elements of this instance in XML format.
        /// </summary>
        /// <param name="xmlWriter">XML Writer instance used to write.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first, keeping the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if ((VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((HasAlgorithmFamily == true))
            {
                xmlWriter.WriteStartElement("ALGORITHM-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AlgorithmFamily.ToString());
                xmlWriter.WriteEndElement();
            }
            if ((HasFormat == true))
            {
                xmlWriter.WriteStartElement("FORMAT", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named X_Y is
                // written as "X-Y". ALGORITHM-FAMILY above is written with its plain name.
                xmlWriter.WriteString(Format.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Tested on the field; an empty string is still written as an empty element.
            if ((_maximumLength != null))
            {
                xmlWriter.WriteStartElement("MAXIMUM-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaximumLength);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out even though the getter has created it.
            if (((NextHigherCertificateRef != null) 
                        && (string.IsNullOrEmpty(NextHigherCertificateRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("NEXT-HIGHER-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
                NextHigherCertificateRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((_serverNameIdentification != null))
            {
                xmlWriter.WriteStartElement("SERVER-NAME-IDENTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ServerNameIdentification);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads content of xml element.
        /// </summary>
        /// <param name="xmlReader">Xml reader instance.</param>
        /// <exception cref="AutosarXmlIncompleteException">If xml does not correspond with meta model.</exception>
        /// <exception cref="AutosarXmlIncompletePropertyValueException">If conversion of value from xml corresponds with initialization failure.</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check below looks at the current node once, in write order. After a handled
            // element the reader is moved past it, so the next check sees the following sibling.
            // An element that appears earlier than this order expects is not consumed by this
            // method.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ALGORITHM-FAMILY")))
            {
                // An empty element such as <ALGORITHM-FAMILY/> leaves the property unset, and the
                // Read below only steps past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-FAMILY");
                    CryptoCertificateAlgorithmFamilyEnum val;
                    // When parsing fails, the property stays unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out val, this, "AlgorithmFamily"))
                    {
                        AlgorithmFamily = val;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FORMAT")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FORMAT");
                    CryptoCertificateFormatEnum val;
                    // Reverses the writer's mapping, so "X-Y" is parsed as the member X_Y.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Format"))
                    {
                        Format = val;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAXIMUM-LENGTH")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-LENGTH");
                    // Goes through the property setter, so length text read from XML is checked
                    // the same way as an assigned value.
                    MaximumLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NEXT-HIGHER-CERTIFICATE-REF")))
            {
                // The getter creates the reference object when needed, and that object reads its
                // own attributes and content.
                NextHigherCertificateRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVER-NAME-IDENTIFICATION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVER-NAME-IDENTIFICATION");
                    ServerNameIdentification = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past an empty element, so the caller sees the next
                // sibling.
                xmlReader.Read();
            }
        }
    }
}
