/*
 * Models a switch stream filter rule that can hold up to three optional sub-rules: a
 * data-link-layer rule, an IEEE-1722-TP rule and an IP-TP rule. Each is made a child of this
 * object when assigned, and the generic property getter and setter defer to the base class before
 * handling these three names. The visitor, the child deletion and the XML writer and reader handle
 * the inherited parts first, then the three rules in one fixed order. The reader relies on the
 * same order the writer produces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    using System;

    /// <summary>
    ///     SwitchStreamIdentification [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SwitchStreamFilterRule : AutosarIdentifiableObject, ISwitchStreamFilterRule
    {
        /// <summary>
        /// Optional child rule. Only the property setter and the Create methods below should assign
        /// it, so the parent link stays set.
        /// </summary>
        private IStreamFilterRuleDataLinkLayer _dataLinkLayerRule;

        private IStreamFilterIeee1722Tp _ieee1722TpRule;

        private IStreamFilterRuleIpTp _ipTpRule;

        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public SwitchStreamFilterRule()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="parent">
        ///     Parent object
        /// </param>
        public SwitchStreamFilterRule(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="shortName">
        ///     short name of this object
        /// </param>
        public SwitchStreamFilterRule(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        ///     define a stream filter rule of the DATA-LINK-LAYER PDU type.
        /// </summary>
        public IStreamFilterRuleDataLinkLayer DataLinkLayerRule
        {
            get { return this._dataLinkLayerRule; }
            // Assigning a rule makes this object its ParentElement. Assigning null only empties
            // the slot and calls nothing on the old rule.
            set
            {
                this._dataLinkLayerRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///     define a FilterRule of the IEEE-1722-TP PDU.
        /// </summary>
        public IStreamFilterIeee1722Tp Ieee1722TpRule
        {
            get { return this._ieee1722TpRule; }
            set
            {
                this._ieee1722TpRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///     define a stream filter rule of the IP-TP PDU type.
        /// </summary>
        public IStreamFilterRuleIpTp IpTpRule
        {
            get { return this._ipTpRule; }
            set
            {
                this._ipTpRule = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IAutosarReferrableObject implementation

        /// <summary>
        ///     Indexer by ShortName.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Safety check because of implicitly called stuff during Add/Remove actions
                IAutosarReferrableObject t;
                // Lookup tries Desc, AdminData, Introduction and then Annotations, and returns the
                // first non-null hit. The three filter rules are not searched, so a short name
                // found only inside them gives null.
                if (this.Desc != null)
                {
                    t = this.Desc[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }
                if (this.AdminData != null)
                {
                    t = this.AdminData[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }
                if (this.Introduction != null)
                {
                    t = this.Introduction[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }
                // Annotations is read without a null check, unlike the three optional parts above.
                t = this.Annotations[shortName];
                if (t != null)
                {
                    return t;
                }
                return null;
            }
        }

        #endregion

        #region Methods for composition

        /// <summary>
        ///     Create the subelement DataLinkLayerRule
        /// </summary>
        public IStreamFilterRuleDataLinkLayer CreateDataLinkLayerRule()
        {
            // This goes through the property setter, so the new rule gets this object as its
            // parent and replaces any rule already held. The returned object is the one now
            // stored.
            this.DataLinkLayerRule = V4xxMain.Factory.CreateStreamFilterRuleDataLinkLayer();
            return this.DataLinkLayerRule;
        }

        /// <summary>
        ///     Create the subelement Ieee1722TpRule
        /// </summary>
        public IStreamFilterIeee1722Tp CreateIeee1722TpRule()
        {
            // Same pattern as CreateDataLinkLayerRule: any existing IEEE-1722-TP rule is replaced,
            // and the new one is parented through the setter.
            this.Ieee1722TpRule = V4xxMain.Factory.CreateStreamFilterIeee1722Tp();
            return this.Ieee1722TpRule;
        }

        /// <summary>
        ///     Create the subelement IpTpRule
        /// </summary>
        public IStreamFilterRuleIpTp CreateIpTpRule()
        {
            // Same pattern for the IP-TP rule: the factory result replaces the current value and
            // is parented through the setter.
            this.IpTpRule = V4xxMain.Factory.CreateStreamFilterRuleIpTp();
            return this.IpTpRule;
        }

        #endregion

        #region Visitor

        /// <summary>
        ///     Visits this instance.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object hides itself and its whole subtree from the visitor.
            if (this.IsDeleted)
            {
                return;
            }
            // The node is visited before its children. The level is raised so the children are
            // checked at one deeper level. Example: with MaxLevel 1 and a call at level 0, the
            // level becomes 1, which passes the check, so the children are visited. With a call at
            // level 1, the level becomes 2 and only this node is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The three filter rules come after the inherited parts, in the same order used for
            // XML output.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataLinkLayerRule != null)
            {
                this.DataLinkLayerRule.AcceptVisitor(visitor, "DataLinkLayerRule");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Ieee1722TpRule != null)
            {
                this.Ieee1722TpRule.AcceptVisitor(visitor, "Ieee1722TpRule");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IpTpRule != null)
            {
                this.IpTpRule.AcceptVisitor(visitor, "IpTpRule");
            }
            // Restores the level so that siblings visited after this node are checked at the same
            // depth as this node.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        /// <summary>
        ///     Gets the type descriptor.
        /// </summary>
        /// <value>
        ///     The type descriptor.
        /// </value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in a static field, so every
                // instance shares one object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (SwitchStreamFilterRule));
                    _typeDescriptor.XsdName = "SWITCH-STREAM-FILTER-RULE";
                    _typeDescriptor.QualifiedName = "SwitchStreamFilterRule";
                    _typeDescriptor.Description = "SwitchStreamIdentification [LifeCycleStatus = CANDIDATE!!!]";
                    // Links to the base class descriptor so that inherited properties can be
                    // resolved through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Lists every interface this class realizes, starting with its own and going
                    // down through the identifiable and referrable bases.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamFilterRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interface helper's
                    // descriptor, so each name must exist there. These names match the strings
                    // used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(
                        ISwitchStreamFilterRuleHelper.TypeDescriptor.PropertyDescriptors["DataLinkLayerRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ISwitchStreamFilterRuleHelper.TypeDescriptor.PropertyDescriptors["Ieee1722TpRule"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ISwitchStreamFilterRuleHelper.TypeDescriptor.PropertyDescriptors["IpTpRule"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Backing cache for TypeDescriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///     Gets the type descriptor that characterizes the run-time type of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Always returns the static descriptor of this class, whichever instance is asked.
            return TypeDescriptor;
        }

        #endregion

        #region Property get/set

        /// <summary>
        ///     Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">This name must be part of the type descriptor of the run-time type (state model)
        /// corresponding to this instance.</param>
        /// <param name="found">Indicates whether the given property name exists for this type of element.</param>
        /// <returns>
        ///     See notes in the text.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are checked first, so a name defined by the base class never reaches
            // the checks below.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "DataLinkLayerRule")
            {
                found = true;
                return this.DataLinkLayerRule;
            }
            if (propertyName == "Ieee1722TpRule")
            {
                found = true;
                return this.Ieee1722TpRule;
            }
            if (propertyName == "IpTpRule")
            {
                found = true;
                return this.IpTpRule;
            }
            // Unknown name: found is reset to false and null is returned.
            found = false;
            return null;
        }

        /// <summary>
        ///     Sets the specified property named value.
        /// </summary>
        /// <param name="propertyName">
        ///     Name of the property.
        /// </param>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <returns>
        ///     true, if the property in question exists and the value is of appropriate type; 
        ///     otherwise, false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; only names it rejects are tried here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DataLinkLayerRule")
            {
                // The as cast turns a value of another type into null, which clears the rule. The
                // method still reports true for a known name. The three branches below share this
                // behavior.
                this.DataLinkLayerRule = value as IStreamFilterRuleDataLinkLayer;
                return true;
            }
            if (propertyName == "Ieee1722TpRule")
            {
                this.Ieee1722TpRule = value as IStreamFilterIeee1722Tp;
                return true;
            }
            if (propertyName == "IpTpRule")
            {
                this.IpTpRule = value as IStreamFilterRuleIpTp;
                return true;
            }
            // false means the name is unknown to both this class and its base.
            return false;
        }

        #endregion

        #region Methods for children

        /// <summary>
        ///     Deletes the specified child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before detaching it, the target's own children are cleared by passing null and the
            // target is flagged deleted. This happens before the search for which slot holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a non-null object that is not in this list, the as cast gives null and
                // Contains is false, so this branch is skipped.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Reference comparison: only the exact instance stored in the slot matches.
            if (objectToBeDeleted == null || this.DataLinkLayerRule == objectToBeDeleted)
            {
                this.DataLinkLayerRule = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Ieee1722TpRule == objectToBeDeleted)
            {
                this.Ieee1722TpRule = null;
                if (objectToBeDeleted != null) return;
            }
            // The last slot decides the outcome. A non-null object that matched none of the slots
            // reaches the else branch and throws. A null argument clears this slot as well.
            if (objectToBeDeleted == null || this.IpTpRule == objectToBeDeleted)
            {
                this.IpTpRule = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        ///     Serializes all elements belonging to this instance as XML.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. Each non-null rule is then wrapped in its own
            // element in the AUTOSAR namespace. Null rules produce no element at all.
            base.WriteElementsAsXml(xmlWriter);
            if (this.DataLinkLayerRule != null)
            {
                // The rule writes its content inside this wrapper, and the wrapper is closed right
                // after.
                xmlWriter.WriteStartElement("DATA-LINK-LAYER-RULE", XmlFormatHelpers.ArNamespaceUrl);
                (this.DataLinkLayerRule).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Ieee1722TpRule != null)
            {
                xmlWriter.WriteStartElement("IEEE-1722-TP-RULE", XmlFormatHelpers.ArNamespaceUrl);
                (this.Ieee1722TpRule).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.IpTpRule != null)
            {
                xmlWriter.WriteStartElement("IP-TP-RULE", XmlFormatHelpers.ArNamespaceUrl);
                (this.IpTpRule).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        ///     Deserializes all elements belonging to this instance from XML.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next node. The
            // checks below accept each optional element only in the order the writer emits them.
            // An element that appears earlier than expected is not matched here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LINK-LAYER-RULE")
            {
                // The Create method already stores and parents the new rule. The rule then fills
                // itself from the reader positioned on its wrapper element.
                this.DataLinkLayerRule = this.CreateDataLinkLayerRule();
                (this.DataLinkLayerRule).ReadFromXml(xmlReader);
                // Advances the reader one node, so the next check sees whatever follows this
                // element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP-RULE")
            {
                this.Ieee1722TpRule = this.CreateIeee1722TpRule();
                (this.Ieee1722TpRule).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-TP-RULE")
            {
                // The IP-TP rule is the last optional element handled here. Any element after it
                // is left to the caller.
                this.IpTpRule = this.CreateIpTpRule();
                (this.IpTpRule).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
