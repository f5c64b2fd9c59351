/*
 * Holds the settings of an IPv4 DHCP server as a model element: an address range, a gateway, a
 * network mask, an optional lease time and a list of DNS server addresses. It also owns the
 * describable children Desc, Introduction and AdminData. The string-valued address setters check
 * their input and report a pattern failure to the shared validator, but they still store the
 * value. Child objects get their parent set on assignment, are found by short name through the
 * indexer, are walked by visitors and are removed by DeleteChild. A name-based get/set path
 * mirrors the typed properties. The XML writer and reader handle elements in one fixed order, and
 * the reader depends on that order because it tests each expected element only once, in sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each override below calls into AutosarObject first (GetPropertyValue, SetPropertyValue,
    /// WriteElementsAsXml, ReadElementsFromXml), so base-level data always comes before the members
    /// declared here.
    /// </summary>
    public class Ipv4DhcpServerConfiguration : AutosarObject, IIpv4DhcpServerConfiguration
    {
        private IMultiLanguageOverviewParagraph _desc;
        private string _category;
        private IDocumentationBlock _introduction;
        private IAdminData _adminData;
        private string _addressRangeLowerBound;
        private string _addressRangeUpperBound;
        private string _defaultGateway;
        /// <summary>
        /// This value is only meaningful while _hasDefaultLeaseTime is true; a double cannot be
        /// null, so the separate flag marks absence.
        /// </summary>
        private double _defaultLeaseTime;
        private bool _hasDefaultLeaseTime;
        /// <summary>
        /// Stays null until DnsServerAddresses is first read, which creates the list.
        /// </summary>
        private IList<string> _dnsServerAddresses;
        private string _networkMask;

        /// <summary>
        /// Built on first access to TypeDescriptor and then shared by every instance of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Leaves the parent unset.
        /// </summary>
        public Ipv4DhcpServerConfiguration()
        {
        }

        /// <summary>
        /// The parent is handed to the base class; nothing in this class stores it.
        /// </summary>
        public Ipv4DhcpServerConfiguration(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IMultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }

            set
            {
                // Assigning null clears the field but leaves the old child's ParentElement
                // pointing here.
                _desc = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                // A failed check only submits a validator message; the next line stores the value
                // anyway, so rejected text is kept and later written back to XML.
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
                // A null value is stored as is, and WriteElementsAsXml then omits CATEGORY.
                _category = value;
            }
        }

        public IDocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }

            set
            {
                // As with Desc, a non-null child is re-parented to this object so its ancestor
                // lookups reach here.
                _introduction = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IAdminData AdminData
        {
            get
            {
                return _adminData;
            }

            set
            {
                // As with Desc, a non-null child is re-parented to this object so its ancestor
                // lookups reach here.
                _adminData = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public string AddressRangeLowerBound
        {
            get
            {
                return _addressRangeLowerBound;
            }

            set
            {
                // The error path calls GetAncestor and reads ElementPath on the result. Without a
                // referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AddressRangeLowerBound", value, null));
                _addressRangeLowerBound = value;
            }
        }

        public string AddressRangeUpperBound
        {
            get
            {
                return _addressRangeUpperBound;
            }

            set
            {
                // Same pattern check as the lower bound; only the property name in the message
                // differs. No comparison between the two bounds is made here.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AddressRangeUpperBound", value, null));
                _addressRangeUpperBound = value;
            }
        }

        public string DefaultGateway
        {
            get
            {
                return _defaultGateway;
            }

            set
            {
                // Uses the same IPv4 pattern check as the range bounds.
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DefaultGateway", value, null));
                _defaultGateway = value;
            }
        }

        public double DefaultLeaseTime
        {
            get
            {
                // Reading before any assignment throws, so callers test HasDefaultLeaseTime first,
                // as GetPropertyValue and WriteElementsAsXml do.
                if (!HasDefaultLeaseTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv4DhcpServerConfiguration.DefaultLeaseTime' failed. A value must be assigned first.");
                return _defaultLeaseTime;
            }

            set
            {
                _defaultLeaseTime = value;
                // Any assigned value, including 0, marks the lease time as present.
                HasDefaultLeaseTime = true;
            }
        }

        public bool HasDefaultLeaseTime
        {
            get
            {
                return _hasDefaultLeaseTime;
            }

            set
            {
                // Setting false hides the stored number without clearing it; setting true exposes
                // whatever _defaultLeaseTime holds, which is 0 if nothing was ever assigned.
                _hasDefaultLeaseTime = value;
            }
        }

        public IList<string> DnsServerAddresses
        {
            get
            {
                // Callers therefore never receive null. The Count check in WriteElementsAsXml also
                // creates the list. With no setter, the content is only ever replaced through
                // Clear and Add.
                if (_dnsServerAddresses == null)
                    _dnsServerAddresses = new List<string>();
                return _dnsServerAddresses;
            }
        }

        public string NetworkMask
        {
            get
            {
                return _networkMask;
            }

            set
            {
                if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NetworkMask", value, null));
                _networkMask = value;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, Introduction and AdminData in that order and returns the first
                // non-null hit, so a short name found under Desc hides the same name deeper down.
                // Returns null when no child matches; the string properties and the DNS list are
                // not searched.
                IAutosarReferrableObject res;
                if (Desc != null)
                {
                    res = Desc[shortName];
                    if (res != null)
                        return res;
                }
                if (Introduction != null)
                {
                    res = Introduction[shortName];
                    if (res != null)
                        return res;
                }
                if (AdminData != null)
                {
                    res = AdminData[shortName];
                    if (res != null)
                        return res;
                }
                return null;
            }
        }

        public IMultiLanguageOverviewParagraph CreateDesc()
        {
            // The new object replaces any existing Desc, and the property setter sets its
            // ParentElement. The previous child is dropped without being flagged IsDeleted.
            Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
            return Desc;
        }

        public IDocumentationBlock CreateIntroduction()
        {
            // Replaces any existing Introduction in the same way CreateDesc replaces Desc.
            Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return Introduction;
        }

        public IAdminData CreateAdminData()
        {
            // Replaces any existing AdminData in the same way CreateDesc replaces Desc.
            AdminData = V4xxMain.Factory.CreateAdminData();
            return AdminData;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree.
            if (IsDeleted == true)
                return;

            // This object is visited before any level check, so it is reported even when its
            // children are cut off.
            visitor.Visit(this, role);
            // The level is raised before the children are checked. Starting at 0 with MaxLevel 0,
            // the level becomes 1, 1 <= 0 fails, and no child is visited. With MaxLevel 1, each
            // child is visited at level 1.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            // Restoring the level lets the caller visit this object's siblings at the same depth.
            --visitor.CurrentLevel;
        }

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The property list is assembled from the interface helper descriptors, in the
                // same order that WriteElementsAsXml uses.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(Ipv4DhcpServerConfiguration));
                    _typeDescriptor.XsdName = "IPV-4-DHCP-SERVER-CONFIGURATION";
                    _typeDescriptor.QualifiedName = "Ipv4DhcpServerConfiguration";
                    _typeDescriptor.Description = "Defines the configuration of a IPv4 DHCP server that runs on the network endpoint.";
                    // Links to AutosarObject's descriptor so inherited metadata is found through
                    // the base chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["AddressRangeLowerBound"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["AddressRangeUpperBound"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["DefaultGateway"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["DefaultLeaseTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["DnsServerAddresses"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["NetworkMask"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one static descriptor.
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so a base property with the same name takes precedence over
            // the names below.
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return res;

            if (propertyName == "Desc")
            {
                found = true;
                return Desc;
            }
            else if (propertyName == "Category")
            {
                found = true;
                return Category;
            }
            else if (propertyName == "Introduction")
            {
                found = true;
                return Introduction;
            }
            else if (propertyName == "AdminData")
            {
                found = true;
                return AdminData;
            }
            else if (propertyName == "AddressRangeLowerBound")
            {
                found = true;
                return AddressRangeLowerBound;
            }
            else if (propertyName == "AddressRangeUpperBound")
            {
                found = true;
                return AddressRangeUpperBound;
            }
            else if (propertyName == "DefaultGateway")
            {
                found = true;
                return DefaultGateway;
            }
            else if (propertyName == "DefaultLeaseTime")
            {
                found = true;
                // An unset lease time returns null with found set to true. This separates a known
                // but empty property from an unknown name, which ends with found set to false.
                if (HasDefaultLeaseTime)
                    return DefaultLeaseTime;
                else
                    return null;
            }
            else if (propertyName == "DnsServerAddresses")
            {
                found = true;
                return DnsServerAddresses;
            }
            else if (propertyName == "NetworkMask")
            {
                found = true;
                return NetworkMask;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance; a true result from it skips every branch below.
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "Desc")
            {
                // The "as" cast turns a value of the wrong type into null, which clears Desc
                // instead of failing.
                Desc = value as IMultiLanguageOverviewParagraph;
                return true;
            }
            else if (propertyName == "Category")
            {
                // A non-string value becomes null through "as" and is passed to the Category
                // setter, check included.
                Category = value as string;
                return true;
            }
            else if (propertyName == "Introduction")
            {
                Introduction = value as IDocumentationBlock;
                return true;
            }
            else if (propertyName == "AdminData")
            {
                AdminData = value as IAdminData;
                return true;
            }
            else if (propertyName == "AddressRangeLowerBound")
            {
                AddressRangeLowerBound = value as string;
                return true;
            }
            else if (propertyName == "AddressRangeUpperBound")
            {
                AddressRangeUpperBound = value as string;
                return true;
            }
            else if (propertyName == "DefaultGateway")
            {
                DefaultGateway = value as string;
                return true;
            }
            else if (propertyName == "DefaultLeaseTime")
            {
                // A null value clears the flag only; the previous number stays in the field.
                if (value == null)
                {
                    HasDefaultLeaseTime = false;
                    return true;
                }
                // The direct unboxing cast requires a boxed double; a boxed int, for example,
                // throws InvalidCastException.
                DefaultLeaseTime = (double)value;
                return true;
            }
            else if (propertyName == "DnsServerAddresses")
            {
                // The list is cleared before copying. Passing the list itself therefore copies
                // nothing and leaves it empty. A null or non-string sequence leaves it empty and
                // then throws NullReferenceException in the foreach.
                DnsServerAddresses.Clear();
                foreach (string value2 in value as IEnumerable<string>)
                    DnsServerAddresses.Add(value2);
                return true;
            }
            else if (propertyName == "NetworkMask")
            {
                NetworkMask = value as string;
                return true;
            }
            // False tells the caller that neither the base nor this class knows the name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first empties its own subtree and is flagged deleted before it is
                // matched against the fields below. This happens even when no field matches and
                // the method then throws.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                return;
            }
            // Reached only when a non-null argument matches none of the three children. Strings
            // and DNS entries are not children that this method can delete.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this class's elements in the fixed order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested, not the property, so null omits the element while an empty
            // string writes an empty CATEGORY.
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
            if (_addressRangeLowerBound != null)
            {
                xmlWriter.WriteStartElement("ADDRESS-RANGE-LOWER-BOUND", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AddressRangeLowerBound);
                xmlWriter.WriteEndElement();
            }
            if (_addressRangeUpperBound != null)
            {
                xmlWriter.WriteStartElement("ADDRESS-RANGE-UPPER-BOUND", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AddressRangeUpperBound);
                xmlWriter.WriteEndElement();
            }
            if (_defaultGateway != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-GATEWAY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DefaultGateway);
                xmlWriter.WriteEndElement();
            }
            // Written only while the flag is set, formatted by Float64ToString.
            if (HasDefaultLeaseTime)
            {
                xmlWriter.WriteStartElement("DEFAULT-LEASE-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DefaultLeaseTime));
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no container at all. Reading a missing container leaves the
            // list empty, so the round trip keeps it empty.
            if (DnsServerAddresses.Count > 0)
            {
                xmlWriter.WriteStartElement("DNS-SERVER-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (string value2 in DnsServerAddresses)
                {
                    // Each entry gets its own child element; an empty string entry produces an
                    // empty element.
                    xmlWriter.WriteStartElement("DNS-SERVER-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(value2);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_networkMask != null)
            {
                xmlWriter.WriteStartElement("NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NetworkMask);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below tests the current node once, in the writer's order, so an element
            // that appears out of order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                // CreateDesc already assigns Desc, so this second assignment sets the same object
                // again.
                Desc = CreateDesc();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // For an empty <CATEGORY/> the content read is skipped and Category keeps its
                // prior value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    // ReadContentAsString leaves the reader on the end tag, and the Read that
                    // follows steps past it.
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = CreateIntroduction();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = CreateAdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-RANGE-LOWER-BOUND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-RANGE-LOWER-BOUND");
                    // The setter's IPv4 check runs on the text read here, so a malformed address
                    // is reported and still stored.
                    AddressRangeLowerBound = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-RANGE-UPPER-BOUND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-RANGE-UPPER-BOUND");
                    AddressRangeUpperBound = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-GATEWAY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-GATEWAY");
                    DefaultGateway = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-LEASE-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-LEASE-TIME");
                    // The text is parsed as an XML double, so "3600" gives 3600.0 and sets
                    // HasDefaultLeaseTime; non-numeric text makes the reader throw.
                    DefaultLeaseTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
            {
                // Entries are appended without clearing first, so reading into an object that
                // already holds addresses adds to them. An empty <DNS-SERVER-ADDRESSES/> adds
                // nothing.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the container's end tag. Any other node goes to
                    // HandleUnexpectedXmlNode, which has to move the reader or throw, or the loop
                    // would repeat on the same node.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESS")
                        {
                            string value2 = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // ReadContentAsString consumes the text node and leaves the reader on
                                // the DNS-SERVER-ADDRESS end tag, so the following Read steps past it
                                // to the next sibling. An empty <DNS-SERVER-ADDRESS/> element adds an
                                // empty string.
                                value2 = xmlReader.ReadContentAsString();
                            }
                            // No IPv4 check runs here, unlike the single-address properties.
                            DnsServerAddresses.Add(value2);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DNS-SERVER-ADDRESSES");
                        }
                    }
                }
                // Steps past the container's end tag or past the empty container element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-MASK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-MASK");
                    // Read last because NETWORK-MASK is the final element the writer emits.
                    NetworkMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
