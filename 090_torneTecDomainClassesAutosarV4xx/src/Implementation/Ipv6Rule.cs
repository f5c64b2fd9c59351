/*
 * Holds an IPv6-level filter rule as string values plus one optional ICMP rule child, and moves it
 * between the object model and AUTOSAR XML. Setters run a facet check and report any failure to
 * the shared validator, but they store the value anyway. Serialization, deserialization and access
 * to properties by name each give the AutosarObject base the first turn, then handle this class's
 * nine properties in one fixed order. The write order must match the read order, because the
 * reader looks for each element only once and in sequence. The type descriptor is built lazily and
 * is shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Configuration of filter rules on IPv6 level. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class Ipv6Rule : AutosarObject, IIpv6Rule
    {
        /// <summary>
        /// Every value, the numeric ones included, is kept as raw text, so whatever is read from
        /// XML is written back unchanged. A null field means the value is absent, and its element
        /// is then omitted on write.
        /// </summary>
        private string _destinationIpAddress;

        private string _destinationNetworkMask;

        private string _flowLabel;

        private string _hopLimit;

        /// <summary>
        /// The only child object this rule owns; the IcmpRule setter links it back to this rule as
        /// its parent.
        /// </summary>
        private IIcmpRule _icmpRule;

        private string _nextHeader;

        private string _sourceIpAddress;

        private string _sourceNetworkMask;

        private string _trafficClass;

        /// <summary>
        /// One cache shared by all instances, filled on first access to TypeDescriptor.
        /// </summary>
        private static  ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a rule with no parent.
        /// </summary>
        public Ipv6Rule()
        {
        }
    
        /// <summary>
        /// Creates a rule under the given parent; the link is kept by the base class.
        /// </summary>
        public Ipv6Rule(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        /// <summary>
        /// Standard Data-Type for IPv6 addresses
        /// </summary>
        public string DestinationIpAddress
        {
            get
            {
                return this._destinationIpAddress;
            }
            set
            {
                // Validation is only advisory: a value that fails the IPv6 address facet check is
                // reported to FoundationMain.Validator, and the assignment below still happens, so
                // the field can hold a failing string.
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    // The reported location is the ElementPath of the nearest referrable ancestor
                    // with "/.../" appended. With no such ancestor, the null-conditional yields
                    // null, and the concatenation gives just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DestinationIpAddress", value, null));
                }
    
                this._destinationIpAddress = value;
            }
        }
    
        /// <summary>
        /// Standard Data-Type for IPv6 addresses
        /// </summary>
        public string DestinationNetworkMask
        {
            get
            {
                return this._destinationNetworkMask;
            }
            set
            {
                // This is the same advisory check and report as for DestinationIpAddress; only the
                // property name passed with the report differs.
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DestinationNetworkMask", value, null));
                }
    
                this._destinationNetworkMask = value;
            }
        }
    
        public string FlowLabel
        {
            get
            {
                return this._flowLabel;
            }
            set
            {
                // This setter uses the positive-integer facet check instead of the IPv6 one. The
                // value stays a string, so text such as "64" is stored as that text and never
                // converted here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "FlowLabel", value, null));
                }
    
                this._flowLabel = value;
            }
        }
    
        public string HopLimit
        {
            get
            {
                return this._hopLimit;
            }
            set
            {
                // This is the same positive-integer check as FlowLabel; a failure is reported and
                // the value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "HopLimit", value, null));
                }
    
                this._hopLimit = value;
            }
        }
    
        public IIcmpRule IcmpRule
        {
            get
            {
                return this._icmpRule;
            }
            set
            {
                // The reference is stored first. A non-null rule then gets this object as its
                // ParentElement, so the child can find this rule as its parent. Null simply clears
                // the reference.
                this._icmpRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    
        public string NextHeader
        {
            get
            {
                return this._nextHeader;
            }
            set
            {
                // This is the same positive-integer check as FlowLabel; a failure is reported and
                // the value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NextHeader", value, null));
                }
    
                this._nextHeader = value;
            }
        }
    
        /// <summary>
        /// Standard Data-Type for IPv6 addresses
        /// </summary>
        public string SourceIpAddress
        {
            get
            {
                return this._sourceIpAddress;
            }
            set
            {
                // SourceIpAddress and SourceNetworkMask mirror the destination pair: an IPv6
                // address facet check, an advisory report, and then the store.
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceIpAddress", value, null));
                }
    
                this._sourceIpAddress = value;
            }
        }
    
        /// <summary>
        /// Standard Data-Type for IPv6 addresses
        /// </summary>
        public string SourceNetworkMask
        {
            get
            {
                return this._sourceNetworkMask;
            }
            set
            {
                if (!DomainClassHelpers.CheckIp6AddressStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceNetworkMask", value, null));
                }
    
                this._sourceNetworkMask = value;
            }
        }
    
        public string TrafficClass
        {
            get
            {
                return this._trafficClass;
            }
            set
            {
                // This is the same positive-integer check as FlowLabel; a failure is reported and
                // the value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TrafficClass", value, null));
                }
    
                this._trafficClass = value;
            }
        }
       /// <summary>
       /// Creates the Icmp rule.
       /// </summary>
        public IIcmpRule CreateIcmpRule()
        {
          // The assignment goes through the IcmpRule setter, so the new child gets its parent
          // link. Any existing rule is replaced, and the factory decides the concrete object
          // created.
          this.IcmpRule = V4xxMain.Factory.CreateIcmpRule();          
          return this.IcmpRule;
        }
    
        /// <summary>
        /// Accepts a visitor. For a visitor for Ipv6Rule, it calls its visit method and passes itself as a parameter.
        /// For referenced children method, it sets the needed role as a parameter.
        /// </summary>
        /// <param name="visitor">Visitor to accept</param>
        /// <param name="role">Role to set. Null means no role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted rule is skipped entirely, so neither it nor its ICMP child reaches the
            // visitor.
            if (this.IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
    
            // CurrentLevel becomes the depth of the children about to be visited. For example,
            // with CurrentLevel 0 and MaxLevel 0 it becomes 1, the check fails, and only this rule
            // itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The child is visited under the role name "IcmpRule", so the visitor can tell
                // which property it came from. The cast reaches AcceptVisitor through
                // IAutosarObjectBase.
                if (this.IcmpRule != null)
                {
                    ((IAutosarObjectBase)this.IcmpRule).AcceptVisitor(visitor, "IcmpRule");
                }
            }
    
            // The decrement restores the depth the caller had, so the caller's next sibling is
            // visited at the same level as this rule.
            visitor.CurrentLevel--;
        }
    
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                // The descriptor is built on first access and then reused, so later calls return
                // the same cached object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ipv6Rule));
                    _typeDescriptor.XsdName = "IPV-6-RULE";
                    _typeDescriptor.QualifiedName = "Ipv6Rule";
                    _typeDescriptor.Description = @"Configuration of filter rules on IPv6 level. [LifeCycleStatus = CANDIDATE!!!]";
                    // Chaining to the AutosarObject descriptor lets base-class properties be found
                    // through this descriptor's base.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
        
                    // This registers the interfaces the class realizes: IIpv6Rule,
                    // INetworkLayerRule and IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6RuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        
                    // Property descriptors are looked up by name in the IIpv6Rule interface
                    // descriptor instead of being created here. They are added in the same order
                    // in which the properties are written to XML.
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"DestinationIpAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"DestinationNetworkMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"FlowLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"HopLimit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"IcmpRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"NextHeader"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"SourceIpAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"SourceNetworkMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6RuleHelper.TypeDescriptor.PropertyDescriptors[@"TrafficClass"]);
                }
    
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// Instance access to the static descriptor, so code holding only an AutosarObject
        /// reference still gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
    
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance. The found flag tells whether a name matched,
            // which separates a property whose value is null from a name that does not exist.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }
    
            if (propertyName == @"DestinationIpAddress")
            {
                found = true;
                return this.DestinationIpAddress;
            }
    
            if (propertyName == @"DestinationNetworkMask")
            {
                found = true;
                return this.DestinationNetworkMask;
            }
    
            if (propertyName == @"FlowLabel")
            {
                found = true;
                return this.FlowLabel;
            }
    
            if (propertyName == @"HopLimit")
            {
                found = true;
                return this.HopLimit;
            }
    
            if (propertyName == @"IcmpRule")
            {
                found = true;
                return this.IcmpRule;
            }
    
            if (propertyName == @"NextHeader")
            {
                found = true;
                return this.NextHeader;
            }
    
            if (propertyName == @"SourceIpAddress")
            {
                found = true;
                return this.SourceIpAddress;
            }
    
            if (propertyName == @"SourceNetworkMask")
            {
                found = true;
                return this.SourceNetworkMask;
            }
    
            if (propertyName == @"TrafficClass")
            {
                found = true;
                return this.TrafficClass;
            }
    
            // The name is unknown to both the base and this class, so found is cleared and null is
            // returned.
            found = false;
            return null;
        }
    
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; a true result means the name was handled there, and
            // nothing below runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
    
            if (propertyName == @"DestinationIpAddress")
            {
                // The as cast turns a value of any other type into null, and that null is then
                // assigned. The method still returns true because the name matched.
                this.DestinationIpAddress = value as string;
                return true;
            }
    
            if (propertyName == @"DestinationNetworkMask")
            {
                this.DestinationNetworkMask = value as string;
                return true;
            }
    
            if (propertyName == @"FlowLabel")
            {
                this.FlowLabel = value as string;
                return true;
            }
    
            if (propertyName == @"HopLimit")
            {
                this.HopLimit = value as string;
                return true;
            }
    
            if (propertyName == @"IcmpRule")
            {
                // A non-null rule assigned here also gets its parent link from the setter.
                this.IcmpRule = value as IIcmpRule;
                return true;
            }
    
            if (propertyName == @"NextHeader")
            {
                this.NextHeader = value as string;
                return true;
            }
    
            if (propertyName == @"SourceIpAddress")
            {
                this.SourceIpAddress = value as string;
                return true;
            }
    
            if (propertyName == @"SourceNetworkMask")
            {
                this.SourceNetworkMask = value as string;
                return true;
            }
    
            if (propertyName == @"TrafficClass")
            {
                this.TrafficClass = value as string;
                return true;
            }
    
            // False tells the caller that no property of that name exists on this class or its
            // base.
            return false;
        }
    
    
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first clears its own children by having DeleteChild(null) called on
            // it. It is then flagged as deleted, so AcceptVisitor skips it afterwards.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
    
            // A null argument means "delete all children", which is how a parent's cascade empties
            // this rule. Otherwise the object must be the current ICMP rule, which is then
            // detached.
            if ((objectToBeDeleted == null) || (this.IcmpRule == objectToBeDeleted))
            {
                this.IcmpRule = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    
    
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first. Each element below is written only when its field is
            // non-null, and always in the order that ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
            if (this._destinationIpAddress != null)
            {
                xmlWriter.WriteStartElement(@"DESTINATION-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DestinationIpAddress);
                xmlWriter.WriteEndElement();
            }
    
            if (this._destinationNetworkMask != null)
            {
                xmlWriter.WriteStartElement(@"DESTINATION-NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DestinationNetworkMask);
                xmlWriter.WriteEndElement();
            }
    
            if (this._flowLabel != null)
            {
                xmlWriter.WriteStartElement(@"FLOW-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FlowLabel);
                xmlWriter.WriteEndElement();
            }
    
            if (this._hopLimit != null)
            {
                xmlWriter.WriteStartElement(@"HOP-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.HopLimit);
                xmlWriter.WriteEndElement();
            }
    
            // The ICMP rule writes its own content inside the ICMP-RULE element opened and closed
            // here.
            if (this.IcmpRule != null)
            {
                xmlWriter.WriteStartElement(@"ICMP-RULE", XmlFormatHelpers.ArNamespaceUrl);
                this.IcmpRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            if (this._nextHeader != null)
            {
                xmlWriter.WriteStartElement(@"NEXT-HEADER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NextHeader);
                xmlWriter.WriteEndElement();
            }
    
            if (this._sourceIpAddress != null)
            {
                xmlWriter.WriteStartElement(@"SOURCE-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SourceIpAddress);
                xmlWriter.WriteEndElement();
            }
    
            if (this._sourceNetworkMask != null)
            {
                xmlWriter.WriteStartElement(@"SOURCE-NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SourceNetworkMask);
                xmlWriter.WriteEndElement();
            }
    
            if (this._trafficClass != null)
            {
                xmlWriter.WriteStartElement(@"TRAFFIC-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TrafficClass);
                xmlWriter.WriteEndElement();
            }
        }
    
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements, each optional element of this class is taken at most once
            // and in a fixed order. An element that is out of order or unknown is left unconsumed,
            // where the reader stands, for the caller.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DESTINATION-IP-ADDRESS"))
            {
                // For a non-empty element, Read moves onto the content, CheckTextNode is called
                // with the element name, and ReadContentAsString consumes the text and stops at
                // the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"DESTINATION-IP-ADDRESS");
                    this.DestinationIpAddress = xmlReader.ReadContentAsString();
                }
        
                // This Read moves past the end tag, or past the whole element when it is
                // self-closing; a self-closing element leaves the property unset.
                xmlReader.Read();
            }
    
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DESTINATION-NETWORK-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"DESTINATION-NETWORK-MASK");
                    this.DestinationNetworkMask = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
    
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FLOW-LABEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"FLOW-LABEL");
                    this.FlowLabel = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
    
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"HOP-LIMIT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"HOP-LIMIT");
                    this.HopLimit = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
    
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ICMP-RULE"))
            {
                // CreateIcmpRule already attaches the new child. The child then reads the
                // ICMP-RULE element itself, and the Read that follows advances past the point
                // where it stopped.
                this.IcmpRule = this.CreateIcmpRule();
                this.IcmpRule.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
    
            // This is the same pattern as DESTINATION-IP-ADDRESS. Values go through the property
            // setters, so facet failures found while reading are reported to the validator but
            // still stored.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"NEXT-HEADER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"NEXT-HEADER");
                    this.NextHeader = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
    
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SOURCE-IP-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SOURCE-IP-ADDRESS");
                    this.SourceIpAddress = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
    
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SOURCE-NETWORK-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SOURCE-NETWORK-MASK");
                    this.SourceNetworkMask = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
    
            // TRAFFIC-CLASS is the last element checked; anything after it is left for the
            // caller's reader.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TRAFFIC-CLASS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
        
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"TRAFFIC-CLASS");
                    this.TrafficClass = xmlReader.ReadContentAsString();
                }
        
                xmlReader.Read();
            }
        }
    }
}
