/*
 * Holds one IPv4 filter rule as text-valued settings plus an optional nested ICMP rule that it
 * owns as a child. Each setter runs a format check and, when it fails, submits a
 * pattern-constraint message to the shared validator but still stores the value, so bad input is
 * reported rather than refused. Generic code reaches the same properties by name through
 * GetPropertyValue and SetPropertyValue and through a lazily built static type descriptor.
 * WriteElementsAsXml and ReadElementsFromXml share one fixed element order, and reading recognizes
 * elements only when they arrive in that order, after the base class has handled its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Configuration of filter rules on IPv4 level. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class Ipv4Rule : AutosarObject, IIpv4Rule
    {
        /// <summary>
        /// Settings are kept as raw strings rather than parsed numbers or booleans; null means
        /// unset, and WriteElementsAsXml omits the element for any field that is null.
        /// </summary>
        private string _checksumVerification;
        private string _destinationIpAddress;
        private string _destinationNetworkMask;
        private string _differentiatedServiceCodePoint;
        private string _doNotFragment;
        private string _explicitCongestionNotification;
        /// <summary>
        /// Child rule owned by this object; the IcmpRule setter makes this rule its parent, and
        /// DeleteChild, AcceptVisitor and both XML methods reach the child only through this field.
        /// </summary>
        private IIcmpRule _icmpRule;
        private string _internetHeaderLength;
        private string _moreFragments;
        private string _protocol;
        private string _sourceIpAddress;
        private string _sourceNetworkMask;
        private string _ttlMax;
        private string _ttlMin;
        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor; it stays null
        /// until then.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the 'Ipv4Rule' class.
        /// </summary>
        public Ipv4Rule()
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'Ipv4Rule' class.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        public Ipv4Rule(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IIpv4Rule Members

        /// <summary>
        /// Gets or sets the value of the 'ChecksumVerification' property.
        /// </summary>
        public string ChecksumVerification
        {
            get
            {
                return _checksumVerification;
            }

            set
            {
                 // The check only decides whether a message is submitted; the assignment below
                 // happens either way, so a value that fails CheckBooleanFacets still becomes the
                 // stored value and is written back to XML. The location passed is the nearest
                 // referrable ancestor's ElementPath followed by "/.../"; with no such ancestor
                 // the null-conditional yields null, and string concatenation turns that into just
                 // "/.../".
                 if (!DomainClassHelpers.CheckBooleanFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "ChecksumVerification", value, null));
                 }
                 _checksumVerification = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DestinationIpAddress' property.
        /// </summary>
        public string DestinationIpAddress
        {
            get
            {
                return _destinationIpAddress;
            }

            set
            {
                 // Checked with CheckIp4AddressStringFacets, the same helper used for the source
                 // address and both network masks; a failing value is reported under the name
                 // "DestinationIpAddress" and kept.
                 if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "DestinationIpAddress", value, null));
                 }
                 _destinationIpAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DestinationNetworkMask' property.
        /// </summary>
        public string DestinationNetworkMask
        {
            get
            {
                return _destinationNetworkMask;
            }

            set
            {
                 // The mask goes through the address check rather than a mask-specific one, so any
                 // string that passes as an IPv4 address string is accepted without a report.
                 if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "DestinationNetworkMask", value, null));
                 }
                 _destinationNetworkMask = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DifferentiatedServiceCodePoint' property.
        /// </summary>
        public string DifferentiatedServiceCodePoint
        {
            get
            {
                return _differentiatedServiceCodePoint;
            }

            set
            {
                 // Checked only with CheckPositiveIntegerFacets; this setter applies no range of
                 // its own, so the accepted range is whatever that helper enforces.
                 if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "DifferentiatedServiceCodePoint", value, null));
                 }
                 _differentiatedServiceCodePoint = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DoNotFragment' property.
        /// </summary>
        public string DoNotFragment
        {
            get
            {
                return _doNotFragment;
            }

            set
            {
                 // Same boolean check as ChecksumVerification; the text is stored verbatim, not
                 // converted to a bool.
                 if (!DomainClassHelpers.CheckBooleanFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "DoNotFragment", value, null));
                 }
                 _doNotFragment = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ExplicitCongestionNotification' property.
        /// </summary>
        public string ExplicitCongestionNotification
        {
            get
            {
                return _explicitCongestionNotification;
            }

            set
            {
                 // Reported under "ExplicitCongestionNotification" when the positive-integer check
                 // fails; the string is stored unchanged either way.
                 if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "ExplicitCongestionNotification", value, null));
                 }
                 _explicitCongestionNotification = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'IcmpRule' property.
        /// </summary>
        public IIcmpRule IcmpRule
        {
            get
            {
                return _icmpRule;
            }

            set
            {
                // Assigning first and then setting ParentElement links the new child back to this
                // rule, so the child's own ancestor lookups and validation paths pass through it.
                // A null value only clears the field; the rule previously held is left as it was.
                _icmpRule = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'InternetHeaderLength' property.
        /// </summary>
        public string InternetHeaderLength
        {
            get
            {
                return _internetHeaderLength;
            }

            set
            {
                 // Positive-integer check as for the other numeric fields; the value is kept even
                 // when a message is submitted.
                 if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "InternetHeaderLength", value, null));
                 }
                 _internetHeaderLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'MoreFragments' property.
        /// </summary>
        public string MoreFragments
        {
            get
            {
                return _moreFragments;
            }

            set
            {
                 // Boolean check, as for DoNotFragment and ChecksumVerification.
                 if (!DomainClassHelpers.CheckBooleanFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "MoreFragments", value, null));
                 }
                 _moreFragments = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'Protocol' property.
        /// </summary>
        public string Protocol
        {
            get
            {
                return _protocol;
            }

            set
            {
                 // Positive-integer check; the value is stored as text, so "6" and "06" are kept
                 // as distinct strings.
                 if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "Protocol", value, null));
                 }
                 _protocol = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'SourceIpAddress' property.
        /// </summary>
        public string SourceIpAddress
        {
            get
            {
                return _sourceIpAddress;
            }

            set
            {
                 // Address check shared with DestinationIpAddress, reported under
                 // "SourceIpAddress".
                 if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "SourceIpAddress", value, null));
                 }
                 _sourceIpAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'SourceNetworkMask' property.
        /// </summary>
        public string SourceNetworkMask
        {
            get
            {
                return _sourceNetworkMask;
            }

            set
            {
                 // Address check, reported under "SourceNetworkMask".
                 if (!DomainClassHelpers.CheckIp4AddressStringFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "SourceNetworkMask", value, null));
                 }
                 _sourceNetworkMask = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'TtlMax' property.
        /// </summary>
        public string TtlMax
        {
            get
            {
                return _ttlMax;
            }

            set
            {
                 // Each TTL bound is checked on its own; the setters do not relate TtlMax to
                 // TtlMin.
                 if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "TtlMax", value, null));
                 }
                 _ttlMax = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'TtlMin' property.
        /// </summary>
        public string TtlMin
        {
            get
            {
                return _ttlMin;
            }

            set
            {
                 // Same positive-integer check as TtlMax.
                 if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                 {
                     FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "TtlMin", value, null));
                 }
                 _ttlMin = value;
            }
        }

        /// <summary>
        /// Creates an instance of the 'IcmpRule' class.
        /// </summary>
        /// <returns>The 'IcmpRule' instance.</returns>
        public IIcmpRule CreateIcmpRule()
        {
            // Goes through the IcmpRule setter so the factory-made rule gets this object as its
            // parent; any rule already held is replaced.
            IcmpRule = V4xxMain.Factory.CreateIcmpRule();
            return IcmpRule;
        }

        #endregion

        /// <summary>
        /// Accepts the visitor object.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role of the element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted rule is neither visited itself nor descended into, so its ICMP child is
            // skipped as well.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);

            // CurrentLevel is raised before the depth test and lowered afterwards so that siblings
            // visited after this rule see the original level. Example: with MaxLevel 0 and
            // CurrentLevel 0, this rule is visited, the level becomes 1, 1 <= 0 fails so the ICMP
            // rule is not visited, and the level returns to 0. When visited, the child gets the
            // role "IcmpRule".
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (IcmpRule != null) IcmpRule.AcceptVisitor(visitor, "IcmpRule");
            visitor.CurrentLevel--;
        }

        #region Meta model methods

        /// <summary>
        /// Gets the descriptor of this type. 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once; later reads, including those from any instance through
                // GetTypeDescriptor, get the same object.
                if (_typeDescriptor != null)
                    return _typeDescriptor;
                _typeDescriptor = new TypeDescriptor(typeof(Ipv4Rule));
                _typeDescriptor.XsdName = "IPV-4-RULE";
                _typeDescriptor.QualifiedName = "Ipv4Rule";
                _typeDescriptor.Description = "Configuration of filter rules on IPv4 level. [LifeCycleStatus = CANDIDATE!!!]";
                // Chains to AutosarObject's descriptor, mirroring the class's base type.
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "candidate";
                // Three realized interfaces are recorded, IIpv4Rule, INetworkLayerRule and
                // IAutosarObject, each through its helper's descriptor.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4RuleHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkLayerRuleHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                // Property descriptors are not created here but taken by name from the IIpv4Rule
                // helper's descriptor, so each name must match an entry there; they are added in
                // the same alphabetical order that the fields and XML elements use.
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["ChecksumVerification"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["DestinationIpAddress"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["DestinationNetworkMask"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["DifferentiatedServiceCodePoint"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["DoNotFragment"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["ExplicitCongestionNotification"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["IcmpRule"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["InternetHeaderLength"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["MoreFragments"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["Protocol"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["SourceIpAddress"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["SourceNetworkMask"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["TtlMax"]);
                _typeDescriptor.PropertyDescriptors.Add(IIpv4RuleHelper.TypeDescriptor.PropertyDescriptors["TtlMin"]);
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance.
        /// </summary>
        /// <returns>The type descriptor of the instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every Ipv4Rule instance reports the same
            // one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the given property name.
        /// </summary>
        /// <param name="propertyName">The qualified name of the property.</param>
        /// <param name="found">true if the property was found in the argument in the method, false otherwise.</param>
        /// <returns>The property value.</returns>
        /// <remarks>If result is null, <paramref name="found"/> indicates if the property exists with null value.</remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it recognizes is answered there and never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            // Names are compared with ordinal, case-sensitive string equality, so "protocol" or
            // "PROTOCOL" falls through to the not-found result.
            if (propertyName == "ChecksumVerification")
            {
                found = true;
                return ChecksumVerification;
            }
            if (propertyName == "DestinationIpAddress")
            {
                found = true;
                return DestinationIpAddress;
            }
            if (propertyName == "DestinationNetworkMask")
            {
                found = true;
                return DestinationNetworkMask;
            }
            if (propertyName == "DifferentiatedServiceCodePoint")
            {
                found = true;
                return DifferentiatedServiceCodePoint;
            }
            if (propertyName == "DoNotFragment")
            {
                found = true;
                return DoNotFragment;
            }
            if (propertyName == "ExplicitCongestionNotification")
            {
                found = true;
                return ExplicitCongestionNotification;
            }
            if (propertyName == "IcmpRule")
            {
                found = true;
                // Returns the child object reference itself rather than any name or path for it.
                return IcmpRule;
            }
            if (propertyName == "InternetHeaderLength")
            {
                found = true;
                return InternetHeaderLength;
            }
            if (propertyName == "MoreFragments")
            {
                found = true;
                return MoreFragments;
            }
            if (propertyName == "Protocol")
            {
                found = true;
                return Protocol;
            }
            if (propertyName == "SourceIpAddress")
            {
                found = true;
                return SourceIpAddress;
            }
            if (propertyName == "SourceNetworkMask")
            {
                found = true;
                return SourceNetworkMask;
            }
            if (propertyName == "TtlMax")
            {
                found = true;
                return TtlMax;
            }
            if (propertyName == "TtlMin")
            {
                found = true;
                return TtlMin;
            }
            // Unknown names end here with found false; a known property whose value is null
            // instead returns null with found true, which is how callers tell the two cases apart.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the given property value.
        /// </summary>
        /// <param name="propertyName">The qualified name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>True if the property was found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, base properties are tried first and win over any same-named entry
            // here.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "ChecksumVerification")
            {
                // The as-cast turns any non-string into null, so passing, say, the integer 6 for
                // "ChecksumVerification" stores null, still runs the setter's check on null, and
                // still returns true.
                ChecksumVerification = value as string;
                return true;
            }
            if (propertyName == "DestinationIpAddress")
            {
                DestinationIpAddress = value as string;
                return true;
            }
            if (propertyName == "DestinationNetworkMask")
            {
                DestinationNetworkMask = value as string;
                return true;
            }
            if (propertyName == "DifferentiatedServiceCodePoint")
            {
                DifferentiatedServiceCodePoint = value as string;
                return true;
            }
            if (propertyName == "DoNotFragment")
            {
                DoNotFragment = value as string;
                return true;
            }
            if (propertyName == "ExplicitCongestionNotification")
            {
                ExplicitCongestionNotification = value as string;
                return true;
            }
            if (propertyName == "IcmpRule")
            {
                // A value that is not an IIcmpRule clears the child the same way, while one that
                // is gets adopted through the setter and gains this rule as its parent.
                IcmpRule = value as IIcmpRule;
                return true;
            }
            if (propertyName == "InternetHeaderLength")
            {
                InternetHeaderLength = value as string;
                return true;
            }
            if (propertyName == "MoreFragments")
            {
                MoreFragments = value as string;
                return true;
            }
            if (propertyName == "Protocol")
            {
                Protocol = value as string;
                return true;
            }
            if (propertyName == "SourceIpAddress")
            {
                SourceIpAddress = value as string;
                return true;
            }
            if (propertyName == "SourceNetworkMask")
            {
                SourceNetworkMask = value as string;
                return true;
            }
            if (propertyName == "TtlMax")
            {
                TtlMax = value as string;
                return true;
            }
            if (propertyName == "TtlMin")
            {
                TtlMin = value as string;
                return true;
            }
            // Only an unrecognized name returns false; a value of the wrong type still counts as
            // found.
            return false;
        }

        /// <summary>
        /// Deletes a direct child. 
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before unlinking, the object is asked to delete its own children by passing null,
            // then flagged as deleted, so walks such as AcceptVisitor that test IsDeleted skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument clears IcmpRule without flagging the old rule deleted or recursing
            // into it; this is the form used on the object being deleted above. A non-null
            // argument must be the current IcmpRule, compared by reference since == on interface
            // types cannot be overloaded, or the exception below is thrown.
            if ((objectToBeDeleted == null) || (IcmpRule == objectToBeDeleted))
            {
                IcmpRule = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the elements of the object as XML to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements are written first, then this class's elements in a fixed order
            // that ReadElementsFromXml depends on.
            base.WriteElementsAsXml(xmlWriter);
            // Tests the backing field, so a null value writes nothing, while an empty string still
            // writes an element with empty content.
            if (_checksumVerification != null)
            {
                xmlWriter.WriteStartElement("CHECKSUM-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                // The getter returns the field unchanged, so the text written is exactly what was
                // set or read, including values that failed their check.
                xmlWriter.WriteString(ChecksumVerification);
                xmlWriter.WriteEndElement();
            }

            if (_destinationIpAddress != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DestinationIpAddress);
                xmlWriter.WriteEndElement();
            }

            if (_destinationNetworkMask != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DestinationNetworkMask);
                xmlWriter.WriteEndElement();
            }

            if (_differentiatedServiceCodePoint != null)
            {
                xmlWriter.WriteStartElement("DIFFERENTIATED-SERVICE-CODE-POINT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DifferentiatedServiceCodePoint);
                xmlWriter.WriteEndElement();
            }

            if (_doNotFragment != null)
            {
                xmlWriter.WriteStartElement("DO-NOT-FRAGMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DoNotFragment);
                xmlWriter.WriteEndElement();
            }

            if (_explicitCongestionNotification != null)
            {
                xmlWriter.WriteStartElement("EXPLICIT-CONGESTION-NOTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ExplicitCongestionNotification);
                xmlWriter.WriteEndElement();
            }

            // The child writes its own contents inside an ICMP-RULE wrapper that is started and
            // ended here.
            if (IcmpRule != null)
            {
                xmlWriter.WriteStartElement("ICMP-RULE", XmlFormatHelpers.ArNamespaceUrl);
                IcmpRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_internetHeaderLength != null)
            {
                xmlWriter.WriteStartElement("INTERNET-HEADER-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InternetHeaderLength);
                xmlWriter.WriteEndElement();
            }

            if (_moreFragments != null)
            {
                xmlWriter.WriteStartElement("MORE-FRAGMENTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MoreFragments);
                xmlWriter.WriteEndElement();
            }

            if (_protocol != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Protocol);
                xmlWriter.WriteEndElement();
            }

            if (_sourceIpAddress != null)
            {
                xmlWriter.WriteStartElement("SOURCE-IP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SourceIpAddress);
                xmlWriter.WriteEndElement();
            }

            if (_sourceNetworkMask != null)
            {
                xmlWriter.WriteStartElement("SOURCE-NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SourceNetworkMask);
                xmlWriter.WriteEndElement();
            }

            if (_ttlMax != null)
            {
                xmlWriter.WriteStartElement("TTL-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TtlMax);
                xmlWriter.WriteEndElement();
            }

            if (_ttlMin != null)
            {
                xmlWriter.WriteStartElement("TTL-MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TtlMin);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the object from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its elements first and leaves the reader on the next node;
            // each block below then runs only if the reader stands on its own element.
            base.ReadElementsFromXml(xmlReader);
            // Matching uses LocalName only, so the namespace is not compared. Elements must also
            // come in this order: if TTL-MIN precedes TTL-MAX in the input, the TTL-MAX test sees
            // TTL-MIN and is skipped, TTL-MIN is read, and TTL-MAX is then left unread by this
            // method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHECKSUM-VERIFICATION"))
            {
                // A self-closing element carries no text, so the property keeps whatever it held
                // before and only the trailing Read moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read moves onto the content node, which CheckTextNode receives together with
                    // the element name before ReadContentAsString takes the text and stops on the
                    // end tag; the trailing Read then steps past that end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKSUM-VERIFICATION");
                    // Assigning through the property means loaded values get the same check and
                    // validator message as values set in code.
                    ChecksumVerification = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESTINATION-IP-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-IP-ADDRESS");
                    DestinationIpAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESTINATION-NETWORK-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-NETWORK-MASK");
                    DestinationNetworkMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIFFERENTIATED-SERVICE-CODE-POINT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIFFERENTIATED-SERVICE-CODE-POINT");
                    DifferentiatedServiceCodePoint = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DO-NOT-FRAGMENT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DO-NOT-FRAGMENT");
                    DoNotFragment = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXPLICIT-CONGESTION-NOTIFICATION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXPLICIT-CONGESTION-NOTIFICATION");
                    ExplicitCongestionNotification = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ICMP-RULE"))
            {
                // CreateIcmpRule replaces any previous child with a new, parented rule before that
                // rule reads from the current element.
                IcmpRule = CreateIcmpRule();
                IcmpRule.ReadFromXml(xmlReader);
                // The reader is advanced once more before the remaining element checks run.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTERNET-HEADER-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTERNET-HEADER-LENGTH");
                    InternetHeaderLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MORE-FRAGMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MORE-FRAGMENTS");
                    MoreFragments = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL");
                    Protocol = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-IP-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-IP-ADDRESS");
                    SourceIpAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-NETWORK-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-NETWORK-MASK");
                    SourceNetworkMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TTL-MAX"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TTL-MAX");
                    TtlMax = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // TTL-MIN is the last element this method recognizes; any element still pending after
            // it is left for the caller.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TTL-MIN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TTL-MIN");
                    TtlMin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
