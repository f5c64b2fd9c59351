/*
 * Holds the network credentials of a raw data stream over UDP (IPv4 and IPv6 address strings and a
 * UDP port string) together with the describable parts desc, category, introduction and admin
 * data, and moves them to and from AUTOSAR XML. The three child objects get this object as their
 * ParentElement when assigned, and the indexer, the visitor and DeleteChild walk exactly those
 * three. String setters run a facet check and report a failure to FoundationMain.Validator, but
 * they store the value anyway. Writing and reading use the same fixed element order. Access by
 * property name goes through GetPropertyValue and SetPropertyValue after the base class has had
 * its turn, and a shared TypeDescriptor built on first use describes the type.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RawDataStreamEthernetUdpCredentials : AutosarObject, IRawDataStreamEthernetUdpCredentials
    {
        /// <summary>
        /// Desc, Introduction and AdminData are owned children. Their setters point the child's
        /// ParentElement back here, and DeleteChild, the indexer and AcceptVisitor cover only these
        /// three.
        /// </summary>
        private IMultiLanguageOverviewParagraph _desc;
        /// <summary>
        /// Category and the address and port fields are kept as raw strings with no parent link, so
        /// a value that failed its facet check stays stored and is written back out unchanged.
        /// </summary>
        private string _category;
        private IDocumentationBlock _introduction;
        private IAdminData _adminData;
        private string _ipV4Address;
        private string _ipV6Address;
        private string _udpPort;

        /// <summary>
        /// Shared by all instances and filled in lazily on the first read of TypeDescriptor; null
        /// means it has not been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Constructor that does not set the parent
        /// </summary>	
        public RawDataStreamEthernetUdpCredentials()
        {
        }

        /// <summary>
        /// Constructor that sets the parent
        /// </summary>	
        /// <param name="parent">Parent of this object</param>
        public RawDataStreamEthernetUdpCredentials(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Element of type IMultiLanguageOverviewParagraph with role Desc of object RawDataStreamEthernetUdpCredentials
        /// </summary>	
        /// <remarks>
        /// </remarks>
        public IMultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
                // Only a non-null child gets its parent link set; assigning null just empties the
                // field.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Category of type string, accessed through a property
        /// </summary>	
        /// <remarks>
        /// </remarks>
        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
                }
                // The value is stored whether or not the check passed, so the validator message is
                // a report, not a rejection, and the old value is always replaced.
                _category = value;
            }
        }

        /// <summary>
        /// Element of type IDocumentationBlock with role Introduction of object RawDataStreamEthernetUdpCredentials
        /// </summary>	
        /// <remarks>
        /// </remarks>
        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }
            set
            {
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Element of type IAdminData with role AdminData of object RawDataStreamEthernetUdpCredentials
        /// </summary>	
        /// <remarks>
        /// </remarks>
        public IAdminData AdminData
        {
            get
            {
                return _adminData;
            }
            set
            {
                _adminData = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// IpV4Address of type string, accessed through a property
        /// </summary>	
        /// <remarks>
        /// </remarks>
        public string IpV4Address
        {
            get
            {
                return _ipV4Address;
            }
            set
            {
                // Same report-then-store pattern as Category, but with the IPv4 facet check; the
                // message names the property IpV4Address.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IpV4Address", value, null));
                }
                _ipV4Address = value;
            }
        }

        /// <summary>
        /// IpV6Address of type string, accessed through a property
        /// </summary>	
        /// <remarks>
        /// </remarks>
        public string IpV6Address
        {
            get
            {
                return _ipV6Address;
            }
            set
            {
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "IpV6Address", value, null));
                }
                _ipV6Address = value;
            }
        }

        /// <summary>
        /// UdpPort of type string, accessed through a property
        /// </summary>	
        /// <remarks>
        /// The port used by the UDP transport protocol.
        /// Tags: xml.name=UDP-PORT
        /// </remarks>
        public string UdpPort
        {
            get
            {
                return _udpPort;
            }
            set
            {
                // The port is kept as text, and the positive-integer check only judges the string.
                // For example, "8080" is stored as the string "8080" and is never converted to a
                // number here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UdpPort", value, null));
                }
                _udpPort = value;
            }
        }

        /// <summary>
        /// Indexer in order to get the nested object with the defined short name
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Searches the children in the fixed order Desc, Introduction, AdminData and
                // returns the first non-null hit, so a short name found under Desc hides the same
                // name under AdminData. The string properties are never searched, and null comes
                // back when no child matches or all three are null.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        
        /// <summary>
        /// Creates an object of type <see cref="torneTec.DomainClasses.Autosar.V4xx.IMultiLanguageOverviewParagraph" />
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            // Replaces any existing Desc with a fresh factory object; going through the setter
            // gives the new child its parent link before it is returned.
            Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return Desc;
        }

        /// <summary>
        /// Creates an object of type <see cref="torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock" />
        /// </summary>
        public IDocumentationBlock CreateIntroduction()
        {
            // Any previous Introduction is simply dropped from this object; it is not marked
            // deleted the way DeleteChild would mark it.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }
        
        /// <summary>
        /// Creates an object of type <see cref="torneTec.DomainClasses.Autosar.V4xx.IAdminData" />
        /// </summary>
        public IAdminData CreateAdminData()
        {
            AdminData = V4xxMain.Factory.CreateAdminData();
            return AdminData;
        }
        

        /// <summary>
        /// Accepting method for visitors
        /// </summary>
        /// <param name="visitor">Visitor accessing the object</param>
        /// <param name="role">Role specification, if the visited elements is part of an other object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor any of its children reach
            // the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper than this object, the level check is repeated
            // for each child, and the counter is restored at the end. For example, with
            // CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, 1 <= 0
            // fails so no child is visited, and the level returns to 0.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }            
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// TypeDescriptor of type RawDataStreamEthernetUdpCredentials
        /// </summary>	
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field; every later call returns the same
                // instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RawDataStreamEthernetUdpCredentials));
                    _typeDescriptor.XsdName = "RAW-DATA-STREAM-ETHERNET-UDP-CREDENTIALS";
                    _typeDescriptor.QualifiedName = "RawDataStreamEthernetUdpCredentials";
                    _typeDescriptor.Description = "This-meta-class represents the ability to create a configuration of network credentials for a raw data stream connection over UDP.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamEthernetUdpCredentialsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers, looked up by
                    // property name, and added in the same order in which WriteElementsAsXml emits
                    // the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["IpV4Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["IpV6Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this object
        /// </summary>
        /// <returns>the type descriptor of this object</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so every object of this class
            // reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of a property - property specified by its name - no collections!
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Output parameter to indicate success</param>
        /// <returns>Value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below. The found flag tells the caller whether a null result
            // means a null value or an unknown name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else 
            {
                // Names are matched with ==, which is exact and case-sensitive, so "desc" falls
                // through to the not-found result.
                if (propertyName == "Desc")
                {
                    found = true;
                    return Desc;
                }

                if (propertyName == "Category")
                {
                    found = true;
                    return Category;
                }

                if (propertyName == "Introduction")
                {
                    found = true;
                    return Introduction;
                }

                if (propertyName == "AdminData")
                {
                    found = true;
                    return AdminData;
                }

                if (propertyName == "IpV4Address")
                {
                    found = true;
                    return IpV4Address;
                }

                if (propertyName == "IpV6Address")
                {
                    found = true;
                    return IpV6Address;
                }

                if (propertyName == "UdpPort")
                {
                    found = true;
                    return UdpPort;
                }

                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets the value of a property - property specified by its name - no collections!
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">Value of the property</param>
        /// <returns>True if setting is successful, otherwise false</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, the base class gets the name first, and a true from it ends
            // the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else 
            {
                if (propertyName == "Desc")
                {
                    // The as cast turns a value of the wrong type into null, so a mismatched value
                    // clears the property and the method still returns true. For example, passing
                    // the integer 8080 for UdpPort stores null.
                    Desc = value as IMultiLanguageOverviewParagraph;
                    return true;
                }

                // A string value still goes through the Category setter, so its facet check and
                // validator message apply here too.
                if (propertyName == "Category")
                {
                    Category = value as string;
                    return true;
                }

                if (propertyName == "Introduction")
                {
                    Introduction = value as IDocumentationBlock;
                    return true;
                }

                if (propertyName == "AdminData")
                {
                    AdminData = value as IAdminData;
                    return true;
                }

                if (propertyName == "IpV4Address")
                {
                    IpV4Address = value as string;
                    return true;
                }

                if (propertyName == "IpV6Address")
                {
                    IpV6Address = value as string;
                    return true;
                }

                if (propertyName == "UdpPort")
                {
                    UdpPort = value as string;
                    return true;
                }

                // Returning false means neither the base class nor this class knows the name, and
                // nothing has been changed.
                return false;
            }
        }

        /// <summary>
        /// Deletes an object from the current parent
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The removed child first clears its own children by being asked to delete with
                // null, and only then is it flagged as deleted, so its whole subtree is marked
                // before it is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                return;
            }
            // Reached only for a non-null argument that matches none of the three children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Used for XmlIO purposes
        /// </summary>
        /// <param name="xmlWriter">Specifies the xml writer to be used</param>	
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this class's elements in a fixed order that
            // ReadElementsFromXml expects when reading them back.
            base.WriteElementsAsXml(xmlWriter);
            if (Desc != null)
            {
                // Each child is wrapped here in its role element, and the child's WriteAsXml
                // writes the content inside it.
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A null string is omitted entirely, while an empty string still produces a CATEGORY
            // element with no text.
            if (_category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AdminData != null)
            {
                xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
                AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_ipV4Address != null)
            {
                xmlWriter.WriteStartElement("IP-V-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IpV4Address);
                xmlWriter.WriteEndElement();
            }
            if (_ipV6Address != null)
            {
                xmlWriter.WriteStartElement("IP-V-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IpV6Address);
                xmlWriter.WriteEndElement();
            }
            if (_udpPort != null)
            {
                xmlWriter.WriteStartElement("UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UdpPort);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Used for XmlIO purposes
        /// </summary>
        /// <param name="xmlReader">Specifies the xml reader to be used</param>	
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each element is consumed only if it is the current node when its turn comes. The
            // expected order is DESC, CATEGORY, INTRODUCTION, ADMIN-DATA, IP-V-4-ADDRESS,
            // IP-V-6-ADDRESS, UDP-PORT; absent elements are skipped, and an element out of this
            // order is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                // CreateDesc already stores the new object with its parent link. The child then
                // reads its own content, and the Read afterwards advances the reader past the
                // point where the child stopped.
                Desc = CreateDesc();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                // An empty element such as <CATEGORY/> leaves the property untouched, and only the
                // trailing Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // The reader steps onto the text node, CheckTextNode inspects it, and
                    // ReadContentAsString takes the text. In the same pattern below,
                    // <UDP-PORT>8080</UDP-PORT> yields "8080" and leaves the reader on the end
                    // tag, which the Read after the block skips.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    // Assigning through the setter means values loaded from a file get the same
                    // facet check and validator message as values set in code.
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = CreateAdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IP-V-4-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-V-4-ADDRESS");
                    IpV4Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IP-V-6-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-V-6-ADDRESS");
                    IpV6Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UDP-PORT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-PORT");
                    // The port text is never parsed, so leading zeros or spaces are kept exactly
                    // as they appear in the file.
                    UdpPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
