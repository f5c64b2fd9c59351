using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a key slot on the design level. This class is used to
    /// create a model of the usage of key slots so that owners and users of the key slot
    /// can be described, as the basis for consistency checking of the overall design.
    ///
    /// [cluster CryptographicKeyHandling]
    /// </summary>
    public class CryptoKeySlotDesign : AutosarIdentifiableObject, ICryptoKeySlotDesign
    {
        /// <summary>
        /// Built once on first access and then shared by every instance, since the descriptor
        /// describes the type and not any one object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        private string _cryptoAlgorithmId;
        private string _cryptoObjectType;
        private ICryptoKeySlotUsageDesignObjectRefCollection _ownerRefs;
        private string _shared;
        private string _slotCapacity;
        private ICryptoKeySlotUsageDesignObjectRefCollection _userRefs;

        /// <summary>Initializes a new instance of the <see cref="CryptoKeySlotDesign" /> class.</summary>
        public CryptoKeySlotDesign()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="CryptoKeySlotDesign" /> class with parent.</summary>
        /// <param name="parent">The parent of this element.</param>
        public CryptoKeySlotDesign(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="CryptoKeySlotDesign" /> class with ShortName.</summary>
        /// <param name="shortName">Short name of the element.</param>
        public CryptoKeySlotDesign(string shortName)
          : base(shortName)
        {
        }

        /// <summary>
        /// This element defines the cryptographic algorithm that should be operatable with the
        /// key slot(s) that matches this design. This specification does not preclude other
        /// algorithms being processed as well the ones that are listed or referenced here.
        ///
        /// [tags: stmt_sem, atp.Status=draft]
        /// </summary>
        public string CryptoAlgorithmId
        {
            get
            {
                return _cryptoAlgorithmId;
            }

            set
            {
                _cryptoAlgorithmId = value;
            }
        }

        /// <summary>
        /// This element defines the type of key object that may be stored in the key slot(s)
        /// when reconfigured. The type of the key slot and the key object involved may limit
        /// the types of key that may be operated upon at runtime.
        ///
        /// [tags: stmt_sem, atp.Status=draft]
        /// </summary>
        public string CryptoObjectType
        {
            get
            {
                return _cryptoObjectType;
            }

            set
            {
                _cryptoObjectType = value;
            }
        }

        /// <summary>
        /// This element defines which crypto module(s) are authoritative for the content of the
        /// key slot(s) that match this design slot. The content of the key slot(s) may be
        /// dynamically changed based on the execution of services.
        ///
        /// [tags: atp.Status=draft, atp.recommendedPackage=KeySlotUsageDesigns]
        /// </summary>
        public ICryptoKeySlotUsageDesignObjectRefCollection OwnerRefs
        {
            get
            {
                // Created on first read, so this getter never returns null. Count checks in
                // AcceptVisitor and WriteElementsAsXml therefore also create an empty collection
                // here.
                if (_ownerRefs == null)
                {
                    _ownerRefs = new CryptoKeySlotUsageDesignObjectRefCollection(this);
                }
                return _ownerRefs;
            }
        }

        /// <summary>
        /// This element defines whether the matching key slot(s) instantiated based on this
        /// design may be shared between crypto provider and other modules. If shared they can be
        /// created, updated and destroyed by loading and executing the cryptographic services
        /// provided by the crypto modules. If not shared, these actions, as well as the
        /// loading and execution of related cryptographic services can only be created in the
        /// key object owner's execution context only.
        ///
        /// [tags: stmt_sem, atp.Status=draft]
        /// </summary>
        public string Shared
        {
            get
            {
                return _shared;
            }

            set
            {
                // An invalid value is only reported to the validator. It is still stored below, so
                // a model can hold and later write a value that breaks the facets.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Shared", value, null));
                }
                _shared = value;
            }
        }

        /// <summary>
        /// This value of this element defines how many slots matched this design should be
        /// able to hold a complete key object. If this value is not specified the default
        /// of 1 shall be assumed.
        ///
        /// [tags: atp.Status=draft]
        /// </summary>
        public string SlotCapacity
        {
            get
            {
                return _slotCapacity;
            }

            set
            {
                // As with Shared, a failed positive-integer check only submits a message and the
                // value is kept. A null value leaves the default of 1 implied by the element
                // description.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SlotCapacity", value, null));
                }
                _slotCapacity = value;
            }
        }

        /// <summary>
        /// This element defines which other crypto module(s) are expected to use the matching
        /// key slot(s), based on the cited CryptoKeySlotDesign element but without altering the
        /// content of the matching key slot(s).
        ///
        /// [tags: atp.Status=draft, atp.recommendedPackage=KeySlotUsageDesigns]
        /// </summary>
        public ICryptoKeySlotUsageDesignObjectRefCollection UserRefs
        {
            get
            {
                // Lazily created for the same reason as OwnerRefs, so callers may add to it at
                // once.
                if (_userRefs == null)
                {
                    _userRefs = new CryptoKeySlotUsageDesignObjectRefCollection(this);
                }
                return _userRefs;
            }
        }

        /// <summary>Gets a contained AutosarObject with the given short name</summary>
        /// <param name="shortName">Short name of the AutosarObject</param>
        /// <returns>The AutosarObject with the given short name or null</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction, then
                // Annotations. The first hit wins, so a name found in Desc hides the same name in
                // a later child.
                IAutosarReferrableObject found;
                if (this.Desc != null)
                {
                    found = this.Desc[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.AdminData != null)
                {
                    found = this.AdminData[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.Introduction != null)
                {
                    found = this.Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                // Annotations is used without a null check, unlike the optional single children
                // above.
                found = this.Annotations[shortName];
                if (found != null)
                {
                    return found;
                }
                // Owner and user references are not searched, so the result is null when no
                // descriptive child holds the name.
                return null;
            }
        }

        /// <summary>Calls the Visit method of the visitor object according to the visitor pattern.</summary>
        /// <param name="visitor">The visitor instance that shall visit the object.</param>
        /// <param name="role">Describes the role of the visited object in relation to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and Visit is not called
            // for it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so MaxLevel limits the depth.
            // For example, with MaxLevel 1 a visit started at level 0 reaches direct children
            // only.
            visitor.CurrentLevel++;
            // Each child is checked against the level on its own, and empty collections or absent
            // children are never visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.OwnerRefs.Count > 0)
            {
                this.OwnerRefs.AcceptVisitor(visitor, "OwnerRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                this.UserRefs.Count > 0)
            {
                this.UserRefs.AcceptVisitor(visitor, "UserRefs");
            }
            // Restores the level so sibling objects visited after this one start at the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>Metadata about this class.</summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The XSD name is the tag used in the XML element, while the qualified name
                    // matches the class name used by property access.
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotDesign));
                    _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-DESIGN";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotDesign";
                    _typeDescriptor.Description = @"This meta-class represents a key slot on the design level. This class is used to create a model of the usage of key slots so that owners and users of the key slot can be described, as the basis for consistency checking of the overall design.";
                    // Linking to the base descriptor lets metadata lookups walk up to the
                    // inherited AUTOSAR properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper, so class and
                    // interface share the same descriptor objects.
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor.PropertyDescriptors["CryptoAlgorithmId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor.PropertyDescriptors["CryptoObjectType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor.PropertyDescriptors["OwnerRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor.PropertyDescriptors["Shared"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor.PropertyDescriptors["SlotCapacity"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignHelper.TypeDescriptor.PropertyDescriptors["UserRefs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Returns the metadata about this class.</summary>
        /// <returns>Instance of the ITypeDescriptor interface.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>Returns the current value of the specified property.</summary>
        /// <param name="propertyName">Name of the requested property.</param>
        /// <param name="found">False, if the given propertyName is invalid.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value;
            // Base properties are resolved first, so a name the base class knows is never answered
            // by the branches below.
            value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "CryptoAlgorithmId")
            {
                found = true;
                return CryptoAlgorithmId;
            }
            if (propertyName == "CryptoObjectType")
            {
                found = true;
                return CryptoObjectType;
            }
            if (propertyName == "OwnerRefs")
            {
                found = true;
                return OwnerRefs;
            }
            if (propertyName == "Shared")
            {
                found = true;
                return Shared;
            }
            if (propertyName == "SlotCapacity")
            {
                found = true;
                return SlotCapacity;
            }
            if (propertyName == "UserRefs")
            {
                found = true;
                return UserRefs;
            }
            // Reports an unknown name through found instead of throwing.
            found = false;
            return null;

        }

        /// <summary>Sets the current value of the specified property.</summary>
        /// <param name="propertyName">Name of the property to be set.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>True, if the property value was set as specified, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to set the value, so inherited properties are
            // never handled here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CryptoAlgorithmId")
            {
                // A value that is not a string becomes null here, which clears the property
                // instead of failing.
                CryptoAlgorithmId = value as string;
                return true;
            }
            if (propertyName == "CryptoObjectType")
            {
                CryptoObjectType = value as string;
                return true;
            }
            if (propertyName == "OwnerRefs")
            {
                // Replaces the whole contents: the existing references are removed before the new
                // ones are added. The value must be an enumerable of references.
                this.OwnerRefs.Clear();
                IEnumerator<ICryptoKeySlotUsageDesignObjectRef> ownerRefsElementsEnumerator = (value as IEnumerable<ICryptoKeySlotUsageDesignObjectRef>).GetEnumerator();
                while (ownerRefsElementsEnumerator.MoveNext())
                {
                    ICryptoKeySlotUsageDesignObjectRef element = ownerRefsElementsEnumerator.Current;
                    this.OwnerRefs.Add(element);
                }
                return true;
            }
            if (propertyName == "Shared")
            {
                Shared = value as string;
                return true;
            }
            if (propertyName == "SlotCapacity")
            {
                SlotCapacity = value as string;
                return true;
            }
            if (propertyName == "UserRefs")
            {
                // Same replace-all rule as OwnerRefs.
                this.UserRefs.Clear();
                IEnumerator<ICryptoKeySlotUsageDesignObjectRef> userRefsElementsEnumerator = (value as IEnumerable<ICryptoKeySlotUsageDesignObjectRef>).GetEnumerator();
                while (userRefsElementsEnumerator.MoveNext())
                {
                    ICryptoKeySlotUsageDesignObjectRef element = userRefsElementsEnumerator.Current;
                    this.UserRefs.Add(element);
                }
                return true;
            }
            return false;

        }

        /// <summary>Deletes the given child object</summary>
        /// <param name="objectToBeDeleted">The child to be deleted. If no child is given the AutosarObject deletes itself.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first empties its own subtree through DeleteChild(null), then it is marked
            // deleted, so visitors skip it from now on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single-valued children are removed by setting the property to null.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.OwnerRefs.Contains(objectToBeDeleted as ICryptoKeySlotUsageDesignObjectRef)))
            {
                this.OwnerRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.UserRefs.Contains(objectToBeDeleted as ICryptoKeySlotUsageDesignObjectRef)))
            {
                this.UserRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Thrown when the object is none of the children checked above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>Generates the xml element content of this instance.</summary>
        /// <param name="xmlWriter">The xmlWriter to generate the xml content.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base content is written first. The elements then follow in a fixed order, which
            // ReadElementsFromXml expects when it reads them back.
            base.WriteElementsAsXml(xmlWriter);
            // The backing field is tested, so an unset value writes no element at all, not even an
            // empty one.
            if (_cryptoAlgorithmId != null)
            {
                xmlWriter.WriteStartElement("CRYPTO-ALGORITHM-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CryptoAlgorithmId);
                xmlWriter.WriteEndElement();
            }
            if (_cryptoObjectType != null)
            {
                xmlWriter.WriteStartElement("CRYPTO-OBJECT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CryptoObjectType);
                xmlWriter.WriteEndElement();
            }
            // An empty reference list writes no OWNER-REFS wrapper, and each entry is wrapped in
            // its own OWNER-REF element.
            if (this.OwnerRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("OWNER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ICryptoKeySlotUsageDesignObjectRef element in this.OwnerRefs)
                {
                    xmlWriter.WriteStartElement("OWNER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (element as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_shared != null)
            {
                xmlWriter.WriteStartElement("SHARED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Shared);
                xmlWriter.WriteEndElement();
            }
            if (_slotCapacity != null)
            {
                xmlWriter.WriteStartElement("SLOT-CAPACITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SlotCapacity);
                xmlWriter.WriteEndElement();
            }
            // Written after SLOT-CAPACITY to keep the same order the reader uses.
            if (this.UserRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("USER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ICryptoKeySlotUsageDesignObjectRef element in this.UserRefs)
                {
                    xmlWriter.WriteStartElement("USER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (element as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads the xml element content of this instance.</summary>
        /// <param name="xmlReader">The xmlReader to read the element content from.</param>
        /// <remarks>This part can be used during hierarchical xml reading where the xmlReader has been positioned already on the element.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly sequential. Each optional element is accepted only at its place
            // after the base content. An element out of this order is not consumed here and is
            // left for the caller.
            base.ReadElementsFromXml(xmlReader);
            // <CRYPTO-ALGORITHM-ID>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CRYPTO-ALGORITHM-ID")
            {
                // An empty element has no text node and no end tag, so only the single Read below
                // is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-ALGORITHM-ID");
                    this.CryptoAlgorithmId = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }
            // <CRYPTO-OBJECT-TYPE>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CRYPTO-OBJECT-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-OBJECT-TYPE");
                    this.CryptoObjectType = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // <OWNER-REFS>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "OWNER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper so the loop starts on the first child node.
                    xmlReader.Read();
                    // This loop relies on each branch moving the reader forward. It ends only on
                    // the matching OWNER-REFS end tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "OWNER-REF")
                        {
                            (this.OwnerRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            // Moves past the OWNER-REF element just read.
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "OWNER-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes are handed to the shared handler, which has to
                            // advance the reader for the loop to go on.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OWNER-REFS");
                        }
                    }
                }
                // Leaves the OWNER-REFS end tag, or the empty element, so the next optional
                // element can be tested.
                xmlReader.Read();
            }
            // <SHARED>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SHARED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHARED");
                    // Passes through the Shared setter, so a value that breaks the facets is
                    // reported while the file is read.
                    this.Shared = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // <SLOT-CAPACITY>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SLOT-CAPACITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-CAPACITY");
                    // Passes through the SlotCapacity setter, so a value that is not a positive
                    // integer is reported but kept.
                    this.SlotCapacity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // <USER-REFS>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "USER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same loop contract as OWNER-REFS, ended by the USER-REFS end tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "USER-REF")
                        {
                            (this.UserRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "USER-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USER-REFS");
                        }
                    }
                }
                // Moves past USER-REFS, the last element this class reads.
                xmlReader.Read();
            }
        }
    }
}
