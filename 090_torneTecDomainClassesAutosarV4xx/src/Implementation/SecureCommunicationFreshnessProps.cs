/*
 * Holds the five freshness settings of an AUTOSAR SecureCommunicationFreshnessProps element as raw
 * strings, on top of an identifiable base that supplies short name fragments, long name,
 * description, admin data, introduction and annotations. Values can arrive through the typed
 * setters, through the name-based SetPropertyValue used by generic code, or through
 * ReadElementsFromXml. All three paths end in the same setters, so facet checks report to
 * FoundationMain.Validator however a value arrives. WriteElementsAsXml and ReadElementsFromXml
 * emit and expect the five elements after the base elements, in one fixed order. The static
 * TypeDescriptor describes the type to reflective tools, while the indexer, AcceptVisitor and
 * DeleteChild work over the child objects inherited from the base.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SecureCommunicationFreshnessProps : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISecureCommunicationFreshnessProps
    {
        /// <summary>
        /// The four numeric settings and the flag below are kept as the text given, not parsed.
        /// Null means unset, and an unset field produces no XML element.
        /// </summary>
        private string _freshnessCounterSyncAttempts;
        private string _freshnessTimestampTimePeriodFactor;
        private string _freshnessValueLength;
        private string _freshnessValueTxLength;
        private string _useFreshnessTimestamp;
        /// <summary>
        /// Cache for the lazily built descriptor, shared by all instances; see TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public SecureCommunicationFreshnessProps() { }
        public SecureCommunicationFreshnessProps(IAutosarObjectBase parent)
            : base(parent) { }
        public SecureCommunicationFreshnessProps(string shortName)
            : base(shortName) { }
        
        public string FreshnessCounterSyncAttempts
        {
            get { return _freshnessCounterSyncAttempts; }
            // A failed check does not reject the value. It submits a pattern-constraint message
            // naming this object's ElementPath and the property, then stores the value anyway, so
            // invalid text stays in the model and is written back out unchanged.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreshnessCounterSyncAttempts", value));
                }
                _freshnessCounterSyncAttempts = value;
            }
        }
        
        public string FreshnessTimestampTimePeriodFactor
        {
            get { return _freshnessTimestampTimePeriodFactor; }
            // Same report-then-store behaviour as FreshnessCounterSyncAttempts.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreshnessTimestampTimePeriodFactor", value));
                }
                _freshnessTimestampTimePeriodFactor = value;
            }
        }
        
        public string FreshnessValueLength
        {
            get { return _freshnessValueLength; }
            // Same report-then-store behaviour: an invalid length is reported but still kept.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreshnessValueLength", value));
                }
                _freshnessValueLength = value;
            }
        }
        
        public string FreshnessValueTxLength
        {
            get { return _freshnessValueTxLength; }
            // Same report-then-store behaviour as the other numeric settings.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreshnessValueTxLength", value));
                }
                _freshnessValueTxLength = value;
            }
        }
        
        public string UseFreshnessTimestamp
        {
            get { return _useFreshnessTimestamp; }
            // Uses the boolean facet check instead of the positive-integer one, with the same
            // report-then-store behaviour.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseFreshnessTimestamp", value));
                }
                _useFreshnessTimestamp = value;
            }
        }
        
        /// <summary>
        /// Looks up a referrable child by short name, asking Desc, AdminData, Introduction and
        /// Annotations in that order and returning the first non-null hit. ShortNameFragments and
        /// LongName are not searched, and null comes back when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject ret;
                if (Desc != null)
                {
                    ret = Desc[shortName];
                    if (ret != null)
                        return ret;
                }
                if (AdminData != null)
                {
                    ret = AdminData[shortName];
                    if (ret != null)
                        return ret;
                }
                if (Introduction != null)
                {
                    ret = Introduction[shortName];
                    if (ret != null)
                        return ret;
                }
                ret = Annotations[shortName];
                if (ret != null)
                    return ret;
                return null;
            }
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, so the visitor never
            // sees the children of a deleted node.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Depth is raised before the children and lowered at the end, so each child is checked
            // against MaxLevel one level deeper than this object. For example, entering at
            // CurrentLevel 0 with MaxLevel 0 raises the level to 1, every condition below fails,
            // and only this object is visited.
            visitor.CurrentLevel++;
            // Children are visited in this fixed order, each with its role name; empty collections
            // and null members are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Balances the increment above, so the caller's next siblings are checked at the
            // caller's own depth.
            visitor.CurrentLevel--;
        }
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then reused by every caller. The five property
                // descriptors are taken by name from the interface helper's descriptor, so these
                // names have to match the ones registered there.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecureCommunicationFreshnessProps));
                    _typeDescriptor.XsdName = "SECURE-COMMUNICATION-FRESHNESS-PROPS";
                    _typeDescriptor.QualifiedName = "SecureCommunicationFreshnessProps";
                    _typeDescriptor.Description = "Freshness properties used to configure SecuredIPdus.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessCounterSyncAttempts"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessTimestampTimePeriodFactor"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueTxLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor.PropertyDescriptors["UseFreshnessTimestamp"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited properties take precedence over a
            // same-named entry here; the ref flag tells whether the base answered.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            if (propertyName == "FreshnessCounterSyncAttempts")
            {
                found = true;
                return this.FreshnessCounterSyncAttempts;
            }
            if (propertyName == "FreshnessTimestampTimePeriodFactor")
            {
                found = true;
                return this.FreshnessTimestampTimePeriodFactor;
            }
            if (propertyName == "FreshnessValueLength")
            {
                found = true;
                return this.FreshnessValueLength;
            }
            if (propertyName == "FreshnessValueTxLength")
            {
                found = true;
                return this.FreshnessValueTxLength;
            }
            if (propertyName == "UseFreshnessTimestamp")
            {
                found = true;
                return this.UseFreshnessTimestamp;
            }
            // An unknown name reports found = false with null, so a caller can tell an unknown
            // name from a known property whose value is null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited properties first; true means the name was consumed there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "FreshnessCounterSyncAttempts")
            {
                // The as cast turns any non-string value into null, and that null still goes
                // through the setter and its facet check.
                this.FreshnessCounterSyncAttempts = (value as string);
                return true;
            }
            if (propertyName == "FreshnessTimestampTimePeriodFactor")
            {
                this.FreshnessTimestampTimePeriodFactor = (value as string);
                return true;
            }
            if (propertyName == "FreshnessValueLength")
            {
                this.FreshnessValueLength = (value as string);
                return true;
            }
            if (propertyName == "FreshnessValueTxLength")
            {
                this.FreshnessValueTxLength = (value as string);
                return true;
            }
            if (propertyName == "UseFreshnessTimestamp")
            {
                this.UseFreshnessTimestamp = (value as string);
                return true;
            }
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first clears all of its own children through the null-argument path, and
            // is flagged IsDeleted, before it is unlinked from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that none of the branches above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then the five settings in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            // Tests the backing field, so an unset value writes nothing, while an empty string
            // still writes an empty element.
            if (_freshnessCounterSyncAttempts != null)
            {
                xmlWriter.WriteStartElement("FRESHNESS-COUNTER-SYNC-ATTEMPTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FreshnessCounterSyncAttempts);
                xmlWriter.WriteEndElement();
            }
            if (_freshnessTimestampTimePeriodFactor != null)
            {
                xmlWriter.WriteStartElement("FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FreshnessTimestampTimePeriodFactor);
                xmlWriter.WriteEndElement();
            }
            if (_freshnessValueLength != null)
            {
                xmlWriter.WriteStartElement("FRESHNESS-VALUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FreshnessValueLength);
                xmlWriter.WriteEndElement();
            }
            if (_freshnessValueTxLength != null)
            {
                xmlWriter.WriteStartElement("FRESHNESS-VALUE-TX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FreshnessValueTxLength);
                xmlWriter.WriteEndElement();
            }
            if (_useFreshnessTimestamp != null)
            {
                xmlWriter.WriteStartElement("USE-FRESHNESS-TIMESTAMP", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UseFreshnessTimestamp);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each element is tested once, in sequence, against the reader's current node, so the
            // elements must appear in this order. For example, if FRESHNESS-VALUE-LENGTH comes
            // before FRESHNESS-COUNTER-SYNC-ATTEMPTS, the counter element is not picked up by this
            // method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-COUNTER-SYNC-ATTEMPTS")
            {
                // For an empty element the property keeps its value. Otherwise the reader steps
                // onto the text, CheckTextNode inspects it, and ReadContentAsString consumes it
                // and stops on the end tag. In both cases the final Read moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-COUNTER-SYNC-ATTEMPTS");
                    // Assigning through the setter runs the same facet check as an API call, so
                    // invalid file content is reported while it loads.
                    this.FreshnessCounterSyncAttempts = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR");
                    this.FreshnessTimestampTimePeriodFactor = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-LENGTH");
                    this.FreshnessValueLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-TX-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-TX-LENGTH");
                    this.FreshnessValueTxLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-FRESHNESS-TIMESTAMP")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-FRESHNESS-TIMESTAMP");
                    // This value goes through the boolean check rather than the positive-integer
                    // one.
                    this.UseFreshnessTimestamp = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
