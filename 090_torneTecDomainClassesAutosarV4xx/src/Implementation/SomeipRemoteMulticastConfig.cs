/*
 * Holds a statically configured remote multicast endpoint in the AUTOSAR model: an optional
 * variation point, a list of event-group references, and IPv4, IPv6 and UDP-port strings. Generic
 * tooling reaches these members by name through GetPropertyValue and SetPropertyValue, and walks
 * them with AcceptVisitor, using the lazily built static TypeDescriptor to learn which properties
 * exist. XML goes out through WriteElementsAsXml and comes back through ReadElementsFromXml. Both
 * call the base class first and then handle this class's elements in one fixed order, so the two
 * methods must stay in step. DeleteChild finds whichever slot or collection holds a given child
 * and unlinks it there.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipRemoteMulticastConfig : AutosarIdentifiableObject, ISomeipRemoteMulticastConfig
    {
        #region Fields
        /// <summary>
        /// Owned child; the VariationPoint setter points the assigned object's ParentElement back
        /// at this element.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Stays null until something first reads EventGroupRefs, which creates it.
        /// </summary>
        private ISomeipEventGroupObjectRefCollection _eventGroupRefs = null;
        /// <summary>
        /// The three strings are kept exactly as set, even when the format check in their setter
        /// fails; null means absent and suppresses the matching XML element.
        /// </summary>
        private string _ipv4Address = null;
        private string _ipv6Address = null;
        private string _udpPort = null;
        /// <summary>
        /// Shared by every instance and filled once by the TypeDescriptor getter.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
        #region Constructors
        public SomeipRemoteMulticastConfig() : base() { }
        public SomeipRemoteMulticastConfig(Foundation.IAutosarObjectBase parent) : base(parent) { }
        public SomeipRemoteMulticastConfig(string shortName) : base(shortName) { }
        #endregion
        #region Properties
        //Foundation.IAutosarReferrableObject
        public override Foundation.IAutosarReferrableObject this[string shortName] { get { Foundation.IAutosarReferrableObject element; if (Desc != null) { element = Desc[shortName]; if (element != null) return element; } if (AdminData != null) { element = AdminData[shortName]; if (element != null) return element; } if (Introduction != null) { element = Introduction[shortName]; if (element != null) return element; } element = Annotations[shortName]; if (element != null) return element; if (VariationPoint != null) { element = VariationPoint[shortName]; if (element != null) return element; } return null; } }

        /// <summary>
        /// Gets or sets the optional VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Only a non-null value gets its ParentElement pointed at this element; the previous
            // value is dropped without being touched.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        // IHasVariationPoint members

        /// <summary>
        /// Creates and sets the VariationPoint defined by the role named VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory, and going
            // through the property setter makes this element its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        //ISomeipRemoteMulticastConfig members

        /// <summary>
        /// Returns the reference collection ISomeipEventGroupObjectRefCollection defined by the role named EventGroupRefs.
        /// </summary>
        public ISomeipEventGroupObjectRefCollection EventGroupRefs
        {
            get
            {
                // Because creation is lazy, any caller that reads EventGroupRefs, including
                // AcceptVisitor, DeleteChild and WriteElementsAsXml, allocates the collection even
                // when it stays empty.
                if (_eventGroupRefs == null)
                    _eventGroupRefs = new SomeipEventGroupObjectRefCollection(this);
                return _eventGroupRefs;
            }
        }
        //Attributes

        /// <summary>
        /// Gets or sets the Ipv4Address, with SwDataDefProps.BaseTypeSimpleType=string and SwDataDefProps.SwRefreshTimingRequired=True. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        public string Ipv4Address
        {
            get { return _ipv4Address; }
            set 
            {
                // An invalid address is reported to the global validator as a pattern-constraint
                // failure against this element's path, but the assignment below still happens, so
                // bad input is stored and flagged rather than rejected.
                if (DomainClassHelpers.CheckIp4AddressStringFacets(value) == false)
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Ipv4Address", value));

                _ipv4Address = value; 
            }
        }
        /// <summary>
        /// Gets or sets the Ipv6Address, with SwDataDefProps.BaseTypeSimpleType=string and SwDataDefProps.SwRefreshTimingRequired=True. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        public string Ipv6Address
        {
            get { return _ipv6Address; }
            set 
            {
                // Same report-then-store rule as Ipv4Address, using the IPv6 facet check.
                if (DomainClassHelpers.CheckIp6AddressStringFacets(value) == false)
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Ipv6Address", value));

                _ipv6Address = value; 
            }
        }
        /// <summary>
        /// Gets or sets the UdpPort, with SwDataDefProps.BaseTypeSimpleType=string and SwDataDefProps.SwRefreshTimingRequired=True. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        public string UdpPort
        {
            get { return _udpPort; }
            set 
            {
                // The port text is checked as a positive integer; a failing value is reported and
                // still stored, as with the addresses.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UdpPort", value));

                _udpPort = value; 
            }
        }
        #endregion
        #region Methods
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // CurrentLevel is raised while the children are offered and lowered at the end, so
            // MaxLevel bounds the depth. For example, with CurrentLevel 0 and MaxLevel 0 on entry,
            // this element is visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty and single children only when set, each
            // with the role name under which it is reached.
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (LongName != null) LongName.AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Desc != null) Desc.AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel) { if (EventGroupRefs.Count > 0) EventGroupRefs.AcceptVisitor(visitor, "EventGroupRefs"); }
            // Restores the caller's level so that sibling elements are visited at the same depth.
            visitor.CurrentLevel--;
        }
        //TypeDescriptor
        public static new Foundation.ITypeDescriptor TypeDescriptor 
        {
            get 
            {
                // Built once on first access and then reused; it records the XML name, the base
                // type's descriptor, the realized interfaces and this class's properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SomeipRemoteMulticastConfig));
                    _typeDescriptor.XsdName = "SOMEIP-REMOTE-MULTICAST-CONFIG";
                    _typeDescriptor.QualifiedName = "SomeipRemoteMulticastConfig";
                    _typeDescriptor.Description = "This meta-class is used to statically configure the remote peers multicast address. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "RemoteMulticastConfigs";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helpers rather
                    // than built here, using the same five names that GetPropertyValue and
                    // SetPropertyValue answer to.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor.PropertyDescriptors["Ipv4Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor.PropertyDescriptors["Ipv6Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor.PropertyDescriptors["UdpPort"]);
                }
                return _typeDescriptor;
            }
        }
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance access to the static descriptor, so a caller holding a base-typed
            // reference still gets this class's descriptor.
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are looked up first, so a name the base knows is answered
            // there and never reaches the checks below.
            object parent = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return parent;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "EventGroupRefs")
            {
                found = true;
                return EventGroupRefs;
            }
            if (propertyName == "Ipv4Address")
            {
                found = true;
                return Ipv4Address;
            }
            if (propertyName == "Ipv6Address")
            {
                found = true;
                return Ipv6Address;
            }
            if (propertyName == "UdpPort")
            {
                found = true;
                return UdpPort;
            }
            // An unknown name sets found to false and returns null, which lets callers tell it
            // apart from a known property whose value is null.
            found = false;
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance; a true result means it handled the name.
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as-cast, which
                // clears the property.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EventGroupRefs")
            {
                // The existing references are removed before the new ones are added, so the result
                // replaces the list rather than merging into it; value must be an enumerable of
                // ISomeipEventGroupObjectRef.
                EventGroupRefs.Clear();
                IEnumerator<ISomeipEventGroupObjectRef> enumerator = (value as IEnumerable<ISomeipEventGroupObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISomeipEventGroupObjectRef item = enumerator.Current;
                    EventGroupRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "Ipv4Address")
            {
                // A non-string value turns into null and so unsets the address; the setter's
                // format check still runs.
                Ipv4Address = value as string;
                return true;
            }
            if (propertyName == "Ipv6Address")
            {
                Ipv6Address = value as string;
                return true;
            }
            if (propertyName == "UdpPort")
            {
                UdpPort = value as string;
                return true;
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted first and it is marked deleted before being
            // unlinked. A null argument runs every branch below and deletes every child.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

            // For a non-null argument the branches are tried in order, and the first owner found
            // removes the object and returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Event-group references are removed through their collection, which receives the same
            // argument.
            if (objectToBeDeleted == null || EventGroupRefs.Contains(objectToBeDeleted as ISomeipEventGroupObjectRef))
            { EventGroupRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // With a null argument this is the last branch and it returns, so the exception below
            // is reached only for a non-null object that matched none of the children.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            { VariationPoint = null; return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the order of the elements below is the order that
            // ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no EVENT-GROUP-REFS wrapper at all.
            if (EventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISomeipEventGroupObjectRef> enumerator = EventGroupRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISomeipEventGroupObjectRef item = enumerator.Current;
                    // Each reference gets its own EVENT-GROUP-REF element and writes its own
                    // content inside it.
                    xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only values that are set appear; for example, with only UdpPort set, just UDP-PORT
            // is written after the references.
            if (_ipv4Address != null)
            {
                xmlWriter.WriteStartElement("IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv4Address);
                xmlWriter.WriteEndElement();
            }
            if (_ipv6Address != null)
            {
                xmlWriter.WriteStartElement("IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Ipv6Address);
                xmlWriter.WriteEndElement();
            }
            if (_udpPort != null)
            {
                xmlWriter.WriteStartElement("UDP-PORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UdpPort);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its elements and leaves the reader on the next node. Each block below
            // fires only if the current node is its element, so missing elements are skipped and
            // elements in a different order are not picked up here.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint has already stored the new object; its content is then read
                // and the reader is stepped past it.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
            {
                // An empty EVENT-GROUP-REFS element has no end tag to look for, so only the final
                // Read is needed.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Steps from the wrapper's start tag onto its first child. The loop runs until
                    // the matching end tag, adds one new reference for each EVENT-GROUP-REF, and
                    // hands any other node to the unexpected-node handler.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REF"))
                        {
                            // AddNew creates the reference and attaches it to the collection
                            // before its content is read.
                            ISomeipEventGroupObjectRef item = EventGroupRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
                            { break; }
                        else
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IPV-4-ADDRESS"))
            {
                // Text is read only for a non-empty element; for an empty IPV-4-ADDRESS element
                // the address keeps its previous value.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-4-ADDRESS");
                    // Goes through the property setter, so a malformed address read from the file
                    // is reported to the validator and still stored. ReadContentAsString leaves
                    // the reader on the end tag, which the following Read passes.
                    Ipv4Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IPV-6-ADDRESS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "IPV-6-ADDRESS");
                    // Same pattern as the IPv4 block, including validation through the setter.
                    Ipv6Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UDP-PORT"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-PORT");
                    // Validated as a positive integer through the UdpPort setter, just as when it
                    // is set in code.
                    UdpPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
