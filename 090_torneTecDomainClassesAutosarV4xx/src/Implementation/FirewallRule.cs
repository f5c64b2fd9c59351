/*
 * Models one firewall rule as an owned object tree. It holds optional child rules for data link,
 * DDS, DoIP, SOME/IP and SOME/IP-SD, one network-layer slot (IPv4 or IPv6) and one transport-layer
 * slot (TCP or UDP). It also holds a lazily created list of payload byte pattern rules and two
 * numeric-text attributes that are checked by the validator. Property setters point each new
 * child's ParentElement back at this rule. Name-based get/set, visiting, deletion and XML
 * read/write each ask the base class first and then handle this class's members. XML is written in
 * one fixed element order, and reading picks elements up only in that same order.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Classes

    #region FirewallRule

    /// <summary>
    /// <para>Firewall Rule that defines the control information in individual packets. [LifeCycleStatus = CANDIDATE!!!]</para>
    /// </summary>
    public class FirewallRule : AutosarIdentifiableObject, IPackageableElement, ICollectableElement, IHasVariationPoint, IFirewallRule, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        #region Attributes

        private IVariationPoint _variationPoint;
        /// <summary>
        /// Kept as text rather than a number. The setter reports a value that fails validation but
        /// stores it anyway, and null means the element is left out of the XML.
        /// </summary>
        private string _bucketSize;
        private IDataLinkLayerRule _dataLinkLayerRule;
        private IDdsRule _ddsRule;
        private IDoIpRule _doIpRule;
        /// <summary>
        /// One slot shared by the Ipv4Rule and Ipv6Rule properties, so at most one network-layer
        /// rule exists at a time.
        /// </summary>
        private IFirewallRule_NetworkLayerRule _networkLayerRule;
        /// <summary>
        /// Stays null until the PayloadBytePatternRules getter first runs and creates it.
        /// </summary>
        private IPayloadBytePatternRuleCollection _payloadBytePatternRules;
        /// <summary>
        /// Handled exactly like _bucketSize: validated on set, stored even when the check fails,
        /// and omitted from XML when null.
        /// </summary>
        private string _refillAmount;
        private ISomeipProtocolRule _someipRule;
        private ISomeipSdRule _someipSdRule;
        /// <summary>
        /// One slot shared by the TcpRule and UdpRule properties, so setting either replaces the
        /// other.
        /// </summary>
        private IFirewallRule_TransportLayerRule _transportLayerRule;

        #endregion

        #region Construction and Destruction

        /// <overloads>There are overloaded versions of this constructor.</overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="FirewallRule"/> class
        /// with default values.
        /// </summary>
        public FirewallRule()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FirewallRule"/> class
        /// with its parent.
        /// </summary>
        /// <param name="parent">The parent object in the containment hierarchy.</param>
        public FirewallRule(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FirewallRule"/> class
        /// with its short name.
        /// </summary>
        /// <param name="shortName">Contains the value of the ShortName attribute.</param>
        public FirewallRule(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the VariationPoint of this FirewallRule instance.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // The field is assigned before the parent link is set, so the child already sits
                // in the slot when it becomes owned. A null value only empties the slot.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the BucketSize of this FirewallRule instance.
        /// </summary>
        public string BucketSize
        {
            get { return _bucketSize; }
            set
			{
                // The check only decides whether a pattern-constraint message goes to the
                // validator. It never blocks the assignment on the line after the message.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "BucketSize", value, null));
                }
				// Runs whatever the check returned, so an invalid value is kept and later written
				// out unchanged.
				_bucketSize = value;
			}
			
        }
        
        /// <summary>
        /// <para>Gets or sets the DataLinkLayerRule of this FirewallRule instance.</para>
        /// </summary>
        public IDataLinkLayerRule DataLinkLayerRule
        {
            get { return _dataLinkLayerRule; }
            set
            {
                // Same ownership rule as VariationPoint: store first, then link the new child to
                // this rule as its parent.
                _dataLinkLayerRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DdsRule of this FirewallRule instance.
        /// </summary>
        public IDdsRule DdsRule
        {
            get { return _ddsRule; }
            set
            {
                _ddsRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DoIpRule of this FirewallRule instance.
        /// </summary>
        public IDoIpRule DoIpRule
        {
            get { return _doIpRule; }
            set
            {
                _doIpRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the NetworkLayerRule of this FirewallRule instance.
        /// </summary>
        public IFirewallRule_NetworkLayerRule NetworkLayerRule
        {
            get { return _networkLayerRule; }
            set 
            {
                // Assigning through the Ipv4Rule, Ipv6Rule or Create... members also ends here, so
                // every network-layer rule gets its parent link from this one setter.
                _networkLayerRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Ipv4Rule of this FirewallRule instance.
        /// </summary>
        public IIpv4Rule Ipv4Rule
        {
            // The as cast gives null when the slot is empty or holds an IPv6 rule. For example, a
            // rule made by CreateNetworkLayerRuleAsIpv6Rule reads as null here but as non-null
            // through Ipv6Rule.
            get { return NetworkLayerRule as IIpv4Rule; }
            // Writes the shared slot, so assigning an IPv4 rule drops any IPv6 rule. Assigning
            // null here also clears an IPv6 rule.
            set { NetworkLayerRule = value; }
        }
        
        /// <summary>
        /// Gets or sets the Ipv6Rule of this FirewallRule instance.
        /// </summary>
        public IIpv6Rule Ipv6Rule
        {
            // Mirror of Ipv4Rule: null unless the shared network-layer slot holds an IPv6 rule.
            get { return NetworkLayerRule as IIpv6Rule; }
            set { NetworkLayerRule = value; }
        }

        /// <summary>
        /// Gets the PayloadBytePatternRules of this FirewallRule instance.
        /// </summary>
        public IPayloadBytePatternRuleCollection PayloadBytePatternRules
        {
            get
            {
                // Created on first read with this rule as its owner. Merely reading the property,
                // even from AcceptVisitor or WriteElementsAsXml, brings an empty collection into
                // being.
                if (_payloadBytePatternRules == null)
				{
					_payloadBytePatternRules = new PayloadBytePatternRuleCollection(this);
				}
				return _payloadBytePatternRules;
            }
        }
        
        /// <summary>
        /// Gets or sets the RefillAmount of this FirewallRule instance.
        /// </summary>
        public string RefillAmount
        {
            get { return _refillAmount; }
            set
			{
                // Same rule as BucketSize: a failed check only submits a message, and the
                // assignment still happens.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "RefillAmount", value, null));
                }
				_refillAmount = value;
			}
			
        }
        
        /// <summary>
        /// Gets or sets the SomeipRule of this FirewallRule instance.
        /// </summary>
        public ISomeipProtocolRule SomeipRule
        {
            get { return _someipRule; }
            set
            {
                _someipRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the SomeipSdRule of this FirewallRule instance.
        /// </summary>
        public ISomeipSdRule SomeipSdRule
        {
            get { return _someipSdRule; }
            set
            {
                _someipSdRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the TransportLayerRule of this FirewallRule instance.
        /// </summary>
        public IFirewallRule_TransportLayerRule TransportLayerRule
        {
            get { return _transportLayerRule; }
            set
            {
                // Also reached by the TcpRule and UdpRule setters and by both
                // CreateTransportLayerRuleAs... methods, so the parent link is set in one place.
                _transportLayerRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TcpRule of this FirewallRule instance.
        /// </summary>
        public ITcpRule TcpRule
        {
            // Returns null both when no transport rule is set and when the slot holds a UDP rule.
            get { return TransportLayerRule as ITcpRule; }
            set { TransportLayerRule = value; }
        }
        
        /// <summary>
        /// Gets or sets the UdpRule of this FirewallRule instance.
        /// </summary>
        public IUdpRule UdpRule
        {
            // Assigning a UDP rule here replaces any TCP rule, and assigning null clears whichever
            // one is present.
            get { return TransportLayerRule as IUdpRule; }
            set { TransportLayerRule = value; }
        }
        
        #endregion

        #region Indexer

        /// <summary>
        /// Gives read-only access to the elements of this FirewallRule.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup tries Desc, AdminData, Introduction, Annotations and VariationPoint
                // in that order, and the first non-null hit wins. The rule children and payload
                // byte pattern rules are not searched.
                IAutosarReferrableObject referrableObject;
                if (Desc != null)
                {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (AdminData != null)
                {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (Introduction != null)
                {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                {
                    return referrableObject;
                }
                if (VariationPoint != null)
                {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                // Reached only when none of the searched parts knows the short name.
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the VariationPoint for the containment role in this FirewallRule instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. The setter links the new object to this rule,
            // and the value is read back through the property.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Creates the DataLinkLayerRule for the containment role in this FirewallRule instance.
        /// </summary>
        public IDataLinkLayerRule CreateDataLinkLayerRule()
        {
            DataLinkLayerRule = V4xxMain.Factory.CreateDataLinkLayerRule();
            return DataLinkLayerRule;
        }
        
        /// <summary>
        /// Creates the DdsRule for the containment role in this FirewallRule instance.
        /// </summary>
        public IDdsRule CreateDdsRule()
        {
            DdsRule = V4xxMain.Factory.CreateDdsRule();
            return DdsRule;
        }
        
        /// <summary>
        /// Creates the DoIpRule for the containment role in this FirewallRule instance.
        /// </summary>
        public IDoIpRule CreateDoIpRule()
        {
            DoIpRule = V4xxMain.Factory.CreateDoIpRule();
            return DoIpRule;
        }

        /// <summary>
        /// Creates the NetworkLayerRule as an Ipv4Rule for the containment role in this FirewallRule instance.
        /// </summary>
        public IIpv4Rule CreateNetworkLayerRuleAsIpv4Rule()
        {
            // The new object is kept in a local of its concrete interface type, because the
            // NetworkLayerRule property only exposes the shared base interface.
            IIpv4Rule objectReference = V4xxMain.Factory.CreateIpv4Rule();
            NetworkLayerRule = objectReference;
            return objectReference;
        }

        /// <summary>
        /// Creates the NetworkLayerRule as an Ipv6Rule for the containment role in this FirewallRule instance.
        /// </summary>
        public IIpv6Rule CreateNetworkLayerRuleAsIpv6Rule()
        {
            // As with the IPv4 variant, this overwrites the shared slot, so an existing IPv4 rule
            // is discarded.
            IIpv6Rule objectReference = V4xxMain.Factory.CreateIpv6Rule();
            NetworkLayerRule = objectReference;
            return objectReference;
        }

        /// <summary>
        /// Creates the SomeipRule for the containment role in this FirewallRule instance.
        /// </summary>
        public ISomeipProtocolRule CreateSomeipRule()
        {
            SomeipRule = V4xxMain.Factory.CreateSomeipProtocolRule();
            return SomeipRule;
        }

        /// <summary>
        /// Creates the SomeipSdRule for the containment role in this FirewallRule instance.
        /// </summary>
        public ISomeipSdRule CreateSomeipSdRule()
        {
            SomeipSdRule = V4xxMain.Factory.CreateSomeipSdRule();
            return SomeipSdRule;
        }

        /// <summary>
        /// Creates the TransportLayerRule as a TcpRule for the containment role in this FirewallRule instance.
        /// </summary>
        public ITcpRule CreateTransportLayerRuleAsTcpRule()
        {
            // Overwrites the shared transport slot, so any UDP rule already there is discarded.
            ITcpRule objectReference = V4xxMain.Factory.CreateTcpRule();
            TransportLayerRule = objectReference;
            return objectReference;
        }

        /// <summary>
        /// Creates the TransportLayerRule as a UdpRule for the containment role in this FirewallRule instance.
        /// </summary>
        public IUdpRule CreateTransportLayerRuleAsUdpRule()
        {
            IUdpRule objectReference = V4xxMain.Factory.CreateUdpRule();
            TransportLayerRule = objectReference;
            return objectReference;
        }
        
        #endregion

        /// <summary>
        /// See <see cref="IAutosarObjectBase.AcceptVisitor"/> for details.
        /// </summary>
        public override void AcceptVisitor(
            IVisitor visitor,
            string role = null)
        {
            // A deleted object is not reported to the visitor, and neither is anything below it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raised after visiting this object so that its children are visited one level deeper.
            // For example, with MaxLevel 0 only this rule is visited, because CurrentLevel becomes
            // 1 and every child check fails.
            visitor.CurrentLevel++;
            // Each child is guarded separately by the level test and a presence test. The role
            // string passed on is the property name.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataLinkLayerRule != null))
            {
                DataLinkLayerRule.AcceptVisitor(visitor, "DataLinkLayerRule");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DdsRule != null))
            {
                DdsRule.AcceptVisitor(visitor, "DdsRule");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DoIpRule != null))
            {
                DoIpRule.AcceptVisitor(visitor, "DoIpRule");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (NetworkLayerRule != null))
            {
                NetworkLayerRule.AcceptVisitor(visitor, "NetworkLayerRule");
            }
            // Reading Count goes through the lazy getter, so visiting creates an empty payload
            // rule collection if none existed.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PayloadBytePatternRules.Count > 0))
            {
                PayloadBytePatternRules.AcceptVisitor(visitor, "PayloadBytePatternRules");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SomeipRule != null))
            {
                SomeipRule.AcceptVisitor(visitor, "SomeipRule");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SomeipSdRule != null))
            {
                SomeipSdRule.AcceptVisitor(visitor, "SomeipSdRule");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TransportLayerRule != null))
            {
                TransportLayerRule.AcceptVisitor(visitor, "TransportLayerRule");
            }
            // Restores the level so the parent's next sibling is visited at the level it expects.
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptor Helper
        
        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gibt einen <see cref="TypeDescriptor"/> zurück, der Zugriff auf Metainformationen
        /// bereitstellt. 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FirewallRule));
                    _typeDescriptor.XsdName = "FIREWALL-RULE";
                    _typeDescriptor.QualifiedName = "FirewallRule";
                    _typeDescriptor.Description = @"Firewall Rule that defines the control information in individual packets. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "FirewallRules";
					// Chains to the base class's descriptor, so inherited metadata is reached
					// through it rather than copied here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFirewallRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors. They are listed in the same order WriteElementsAsXml writes the
                    // elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["BucketSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["DataLinkLayerRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["DdsRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["DoIpRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["NetworkLayerRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["PayloadBytePatternRules"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["RefillAmount"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["SomeipRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["SomeipSdRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallRuleHelper.TypeDescriptor.PropertyDescriptors["TransportLayerRule"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gibt den <see cref="TypeDescriptor"/> der Klasse an. 
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same static descriptor.
            return TypeDescriptor;
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue"/> for details.
        /// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class resolves inherited names first. Only names it does not know reach the
			// switch below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			// Matching is exact and case-sensitive, and only the stored slots are known. Names
			// such as "Ipv4Rule" or "TcpRule" fall through to not found.
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "BucketSize":
					found = true;
					return BucketSize;
				case "DataLinkLayerRule":
					found = true;
					return DataLinkLayerRule;
				case "DdsRule":
					found = true;
					return DdsRule;
				case "DoIpRule":
					found = true;
					return DoIpRule;
                case "NetworkLayerRule":
					found = true;
					return NetworkLayerRule;
				case "PayloadBytePatternRules":
					found = true;
					// Reading through the getter creates an empty collection if none existed, so
					// this case never returns null.
					return PayloadBytePatternRules;
				case "RefillAmount":
					found = true;
					return RefillAmount;
				case "SomeipRule":
					found = true;
					return SomeipRule;
				case "SomeipSdRule":
					found = true;
					return SomeipSdRule;
				case "TransportLayerRule":
					found = true;
					return TransportLayerRule;
			}
			// Callers must check found to tell an unknown name apart from a known property whose
			// value is null.
			found = false;
			return null;
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue"/> for details.
        /// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited names are handled by the base class, and its true ends the call here.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					// Each case converts with as, so a value of the wrong type becomes null and
					// clears the property, while the method still returns true.
					VariationPoint = value as IVariationPoint;
					return true;
				case "BucketSize":
					BucketSize = value as string;
					return true;
				case "DataLinkLayerRule":
					DataLinkLayerRule = value as IDataLinkLayerRule;
					return true;
				case "DdsRule":
					DdsRule = value as IDdsRule;
					return true;
				case "DoIpRule":
					DoIpRule = value as IDoIpRule;
					return true;
				case "NetworkLayerRule":
					NetworkLayerRule = value as IFirewallRule_NetworkLayerRule;
					return true;
				case "PayloadBytePatternRules":
                    // The existing rules are removed before the new ones are added. If value is
                    // null or not a sequence of payload rules, the foreach throws
                    // NullReferenceException after the clear.
                    PayloadBytePatternRules.Clear();
					foreach (IPayloadBytePatternRule PayloadBytePatternRule in value as IEnumerable<IPayloadBytePatternRule>)
					{
						PayloadBytePatternRules.Add(PayloadBytePatternRule);
					}
					return true;
				case "RefillAmount":
					RefillAmount = value as string;
					return true;
				case "SomeipRule":
					SomeipRule = value as ISomeipProtocolRule;
					return true;
				case "SomeipSdRule":
					SomeipSdRule = value as ISomeipSdRule;
					return true;
				case "TransportLayerRule":
					TransportLayerRule = value as IFirewallRule_TransportLayerRule;
					return true;
            }
			// False means neither this class nor its base knows the name.
			return false;	
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.DeleteChild"/> for details.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    if (objectToBeDeleted != null)
		    {
		        // Before the target is unhooked, its own subtree is deleted by passing null, and
		        // it is flagged so that visitors skip it.
		        objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
		    }
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// For a specific target the search ends at the first slot or collection that holds
				// it.
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || DataLinkLayerRule == objectToBeDeleted)
			{
				DataLinkLayerRule = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || DdsRule == objectToBeDeleted)
			{
				DdsRule = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || DoIpRule == objectToBeDeleted)
			{
				DoIpRule = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || NetworkLayerRule == objectToBeDeleted)
			{
				// Emptying this slot also makes both Ipv4Rule and Ipv6Rule read as null.
				NetworkLayerRule = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || PayloadBytePatternRules.Contains(objectToBeDeleted as IPayloadBytePatternRule))
			{
				// The collection removes the matching rule. When the argument is null, this call
				// runs as part of deleting every child.
				PayloadBytePatternRules.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || SomeipRule == objectToBeDeleted)
			{
				SomeipRule = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || SomeipSdRule == objectToBeDeleted)
			{
				SomeipSdRule = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || TransportLayerRule == objectToBeDeleted)
			{
				TransportLayerRule = null;
				// The last slot returns in both cases, so the exception below is reached only for
				// a non-null object found nowhere.
				return;
			}
			// By this point the object's subtree has already been deleted and IsDeleted set,
			// because that happened before the search.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.WriteElementsAsXml"/> for details.
        /// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements come first. The order of the blocks below must match the order
			// ReadElementsFromXml checks, because reading consumes elements in sequence.
			base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The field is tested rather than the property, although both give the same value.
            // When it is null, no BUCKET-SIZE element is written.
            if (_bucketSize != null)
            {
                xmlWriter.WriteStartElement("BUCKET-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(BucketSize);
                xmlWriter.WriteEndElement();
            }
            if (DataLinkLayerRule != null)
            {
                xmlWriter.WriteStartElement("DATA-LINK-LAYER-RULE", XmlFormatHelpers.ArNamespaceUrl);
                DataLinkLayerRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DdsRule != null)
            {
                xmlWriter.WriteStartElement("DDS-RULE", XmlFormatHelpers.ArNamespaceUrl);
                DdsRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DoIpRule != null)
            {
                xmlWriter.WriteStartElement("DO-IP-RULE", XmlFormatHelpers.ArNamespaceUrl);
                DoIpRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (NetworkLayerRule != null)
            {
                // A wrapper element holds one inner element named after the concrete type. The
                // tests use the Ipv4Rule and Ipv6Rule classes, so an object of another class that
                // only implements the interface leaves the wrapper empty.
                xmlWriter.WriteStartElement("NETWORK-LAYER-RULE", XmlFormatHelpers.ArNamespaceUrl);
				if (NetworkLayerRule is Ipv4Rule)
				{
                    xmlWriter.WriteStartElement("IPV-4-RULE", XmlFormatHelpers.ArNamespaceUrl);
					NetworkLayerRule.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
				}
				if (NetworkLayerRule is Ipv6Rule)
				{
                    xmlWriter.WriteStartElement("IPV-6-RULE", XmlFormatHelpers.ArNamespaceUrl);
					NetworkLayerRule.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
				}
                xmlWriter.WriteEndElement();
            }
            // Count is read through the lazy getter, and the wrapper element is written only when
            // at least one rule exists.
            if (PayloadBytePatternRules.Count > 0)
            {
                xmlWriter.WriteStartElement("PAYLOAD-BYTE-PATTERN-RULES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete PayloadBytePatternRule class. An
                // entry of any other implementing type throws InvalidCastException here.
                foreach (PayloadBytePatternRule payloadBytePatternRule in PayloadBytePatternRules)
                {
                    xmlWriter.WriteStartElement("PAYLOAD-BYTE-PATTERN-RULE", XmlFormatHelpers.ArNamespaceUrl);
                    payloadBytePatternRule.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
               }
                xmlWriter.WriteEndElement();
            }
            // Same rule as BUCKET-SIZE: a null field means no element is written.
            if (_refillAmount != null)
            {
                xmlWriter.WriteStartElement("REFILL-AMOUNT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RefillAmount);
                xmlWriter.WriteEndElement();
            }
            if (SomeipRule != null)
            {
                xmlWriter.WriteStartElement("SOMEIP-RULE", XmlFormatHelpers.ArNamespaceUrl);
                SomeipRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SomeipSdRule != null)
            {
                xmlWriter.WriteStartElement("SOMEIP-SD-RULE", XmlFormatHelpers.ArNamespaceUrl);
                SomeipSdRule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TransportLayerRule != null)
            {
                // Same wrapper scheme as the network layer: a TCP-RULE or UDP-RULE element inside
                // TRANSPORT-LAYER-RULE, chosen by concrete class.
                xmlWriter.WriteStartElement("TRANSPORT-LAYER-RULE", XmlFormatHelpers.ArNamespaceUrl);
				if (TransportLayerRule is TcpRule)
				{
                    xmlWriter.WriteStartElement("TCP-RULE", XmlFormatHelpers.ArNamespaceUrl);
					TransportLayerRule.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
				}
				if (TransportLayerRule is UdpRule)
				{
                    xmlWriter.WriteStartElement("UDP-RULE", XmlFormatHelpers.ArNamespaceUrl);
					TransportLayerRule.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
				}
                xmlWriter.WriteEndElement();
            }
		}

        /// <summary>
        /// See <see cref="IAutosarObjectBase.ReadElementsFromXml"/> for details.
        /// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{ 
			// After the base has read the inherited elements, each block below inspects the
			// current node once. An element that appears out of this order is not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already stores the new object, so this assignment sets the
				// same object a second time.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves past the node the child's own reader stops on, to the next sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BUCKET-SIZE"))
			{
				// An empty <BUCKET-SIZE/> carries no text and leaves the value as it was.
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BUCKET-SIZE");
				    // For <BUCKET-SIZE>16</BUCKET-SIZE>, the reader sits on the text node,
				    // ReadContentAsString returns "16" and stops on the end tag, and the setter
				    // validates "16".
				    BucketSize = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-LINK-LAYER-RULE"))
			{
				DataLinkLayerRule = CreateDataLinkLayerRule();
				DataLinkLayerRule.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DDS-RULE"))
			{
				DdsRule = CreateDdsRule();
				DdsRule.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DO-IP-RULE"))
			{
				DoIpRule = CreateDoIpRule();
				DoIpRule.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NETWORK-LAYER-RULE"))
			{
				// An empty wrapper sets neither kind of network-layer rule.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps into the wrapper onto its first child.
					xmlReader.Read();
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IPV-4-RULE"))
				    {
					    NetworkLayerRule = CreateNetworkLayerRuleAsIpv4Rule();
					    NetworkLayerRule.ReadFromXml(xmlReader);
				        xmlReader.Read();
				    }
                    // Checked after IPv4, so if the wrapper held both kinds, the IPv6 rule read
                    // second would replace the IPv4 rule.
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IPV-6-RULE"))
				    {
					    NetworkLayerRule = CreateNetworkLayerRuleAsIpv6Rule();
					    NetworkLayerRule.ReadFromXml(xmlReader);
				        xmlReader.Read();
				    }
				    // After reading the chosen rule, the reader is expected to sit on the
				    // wrapper's end tag. Anything else goes to the unexpected-node handler.
				    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "NETWORK-LAYER-RULE"))
				    {
					    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-LAYER-RULE");
				    }
				}
				// Leaves the wrapper, whether it was empty or fully read.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PAYLOAD-BYTE-PATTERN-RULES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
                    // Reads any number of PAYLOAD-BYTE-PATTERN-RULE elements until the wrapper's
                    // end tag.
                    while (true)
				    {
				        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PAYLOAD-BYTE-PATTERN-RULE"))
				        {
					        // AddNew appends, so rules already in the collection are kept and the
					        // ones read from the file come after them.
					        PayloadBytePatternRules.AddNew().ReadFromXml(xmlReader);
					        xmlReader.Read();
				        }
				        else
				        {
					        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PAYLOAD-BYTE-PATTERN-RULES"))
					        {
						        // The wrapper's end tag is the only way out of the loop.
						        break;
					        }
					        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PAYLOAD-BYTE-PATTERN-RULES");
				        }
				    }
    			}
				// Steps past the wrapper's end tag, or past an empty wrapper.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFILL-AMOUNT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REFILL-AMOUNT");
				    // As with BUCKET-SIZE, the setter reports a value that fails validation but
				    // keeps it.
				    RefillAmount = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOMEIP-RULE"))
			{
				SomeipRule = CreateSomeipRule();
				SomeipRule.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOMEIP-SD-RULE"))
			{
				SomeipSdRule = CreateSomeipSdRule();
				SomeipSdRule.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSPORT-LAYER-RULE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TCP-RULE"))
				    {
					    TransportLayerRule = CreateTransportLayerRuleAsTcpRule();
					    TransportLayerRule.ReadFromXml(xmlReader);
				        xmlReader.Read();
				    }
                    // Checked after TCP, so a wrapper holding both kinds ends with the UDP rule in
                    // the shared slot.
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UDP-RULE"))
				    {
					    TransportLayerRule = CreateTransportLayerRuleAsUdpRule();
					    TransportLayerRule.ReadFromXml(xmlReader);
				        xmlReader.Read();
				    }
				    // Same closing check as the network layer: the reader must now be on the
				    // TRANSPORT-LAYER-RULE end tag.
				    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TRANSPORT-LAYER-RULE"))
				    {
					    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSPORT-LAYER-RULE");
				    }
				}
				// Final step past the transport wrapper. The reader is left on whatever follows
				// this element's contents.
				xmlReader.Read();
			}
        }
        #endregion
    }
    #endregion

    #endregion
}
