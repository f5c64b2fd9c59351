/*
 * Models a cryptographic certificate in an AUTOSAR model. It adds one string property, IsPrivate,
 * to the identifiable base class, plus the hooks the framework uses to handle the element
 * generically. Name lookup, visitor traversal and child deletion walk the same members in the same
 * order: ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations. Lookup starts
 * at Desc. Generic property access, type description and XML reading and writing all let the base
 * class act first and only then handle IsPrivate or the IS-PRIVATE element.
 */
using System;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CryptoCertificate : AutosarIdentifiableObject, ICryptoCertificate
    {
        /// <summary>
        /// Raw text of the IS-PRIVATE element. It is stored even when it fails the boolean check.
        /// Null means the element is absent, and then it is not written.
        /// </summary>
        private string _isPrivate;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public CryptoCertificate() { }

        /// <summary>
        /// Initializes a new instance of this class, using the given <em>parent</em>.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public CryptoCertificate(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Initializes a new instance of this class, using the given parameters to assign properties.
        /// </summary>
        /// <param name="shortName">Value for property <em>ShortName</em>.</param>
        public CryptoCertificate(string shortName) : base(shortName) { }

        /// <summary>
        /// Gets or sets the value of the reference <em>isPrivate</em>.
        /// </summary>
        public string IsPrivate
        {
            get
            {
                return _isPrivate;
            }
            set
            {
                // A value that fails the boolean facets is reported to the validator as a pattern
                // constraint failure, but it is still assigned below, so the setter never rejects
                // input.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsPrivate", value, null));
                }
                _isPrivate = value;
            }
        }

        /// <summary>
        /// Returns the first non-null hit from Desc, AdminData, Introduction and then Annotations,
        /// or null if none match. ShortNameFragments and LongName are not searched. Annotations is
        /// read without a null check, unlike the optional members.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObj;
                if (Desc != null)
                {
                    foundObj = Desc[shortName];
                    if (foundObj != null)
                    {
                        return foundObj;
                    }
                }
                if (AdminData != null)
                {
                    foundObj = AdminData[shortName];
                    if (foundObj != null)
                    {
                        return foundObj;
                    }
                }
                if (Introduction != null)
                {
                    foundObj = Introduction[shortName];
                    if (foundObj != null)
                    {
                        return foundObj;
                    }
                }
                foundObj = Annotations[shortName];
                if (foundObj != null)
                {
                    return foundObj;
                }
                return null;
            }
        }
            
        /// <summary>
        /// A deleted element returns at once, so neither it nor its children are visited. Otherwise
        /// it visits itself, raises CurrentLevel for its children and lowers it again at the end so
        /// siblings see the original depth. For example, with CurrentLevel 0 and MaxLevel 0, the
        /// level becomes 1 after the visit, so no child is entered.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;

        }

        /// <summary>
        /// Hides the base class's static descriptor. It is built once and then reused, and it holds
        /// the XSD name, the base descriptor, the realized interface descriptors and the IsPrivate
        /// property.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoCertificate));
                    _typeDescriptor.XsdName = "CRYPTO-CERTIFICATE";
                    _typeDescriptor.QualifiedName = "CryptoCertificate";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a cryptographic certificate.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The IsPrivate property descriptor is taken from the interface helper's
                    // descriptor rather than built here.
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateHelper.TypeDescriptor.PropertyDescriptors["IsPrivate"]);
                }                
                return _typeDescriptor;
            }
        }        

        /// <summary>
        /// Lets a caller holding a base-typed reference get this class's static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
           
        /// <summary>
        /// Inherited property names are resolved by the base class first. "IsPrivate" is handled
        /// only when the base reports not found. Any other name gives found = false and null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object foundProperty = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return foundProperty;
            }
            else if (propertyName == "IsPrivate")
            {
                found = true;
                return IsPrivate;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "IsPrivate")
            {
                // The "as" cast turns a non-string value into null, which clears the property, yet
                // the method still reports success.
                IsPrivate = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The removed object first clears its own children recursively and is then flagged
                // IsDeleted, which makes its AcceptVisitor return at once.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With null, no branch returns early until Annotations, so every member is cleared in
            // turn. With an object, the first member that holds it handles the removal and
            // returns.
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
                return;
            }
            // Reached only with a non-null object that none of the members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, so IS-PRIVATE follows them in the output.
            base.WriteElementsAsXml(xmlWriter); 
            // Tests the field, so a null value writes nothing. A value that failed the boolean
            // check is still written.
            if (_isPrivate != null)
            {
                xmlWriter.WriteStartElement("IS-PRIVATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsPrivate); 
                xmlWriter.WriteEndElement(); 
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class gets the first chance at the current element. Afterwards only an
            // IS-PRIVATE element at the reader's position is handled here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                switch (xmlReader.LocalName)
                {
                    case "IS-PRIVATE":
                        // An empty IS-PRIVATE element leaves IsPrivate unchanged. Otherwise the
                        // reader steps into the text node, which is checked before its content is
                        // read through the validating setter.
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.Read();
                            XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-PRIVATE");
                            IsPrivate = xmlReader.ReadContentAsString();
                        }
                        // Moves past the end tag, or past the empty element, so the caller resumes
                        // at the next sibling.
                        xmlReader.Read();
                        break;
                }
            }
        }

    }
}
