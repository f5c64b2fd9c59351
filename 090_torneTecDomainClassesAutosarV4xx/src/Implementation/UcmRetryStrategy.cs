/*
 * Models a retry strategy element on top of the identifiable base, with its short name fragments,
 * long name, description, admin data, introduction and annotations. It carries a maximum retry
 * count kept as text and an optional retry interval held as a double. The interval has a separate
 * presence flag: the setter raises it, the getter throws while it is down, and XML output and
 * by-name access consult it before touching the number. The count is checked against
 * positive-integer facets on each assignment, and a failure is reported to the shared validator
 * without rejecting the value. Visiting, short-name lookup and child deletion each walk the
 * inherited children in a fixed order, and XML elements are read back in the order they are
 * written.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class UcmRetryStrategy : AutosarIdentifiableObject, IUcmRetryStrategy
    {
        /// <summary>
        /// Stored as text. Values that fail the positive-integer check are still kept and
        /// serialized.
        /// </summary>
        private string _maximumNumberOfRetries;
        private double _retryIntervalTime;
        /// <summary>
        /// Presence flag for _retryIntervalTime. While it is false, the stored double is ignored
        /// even if one was assigned earlier.
        /// </summary>
        private bool _hasRetryIntervalTime;
        private static ITypeDescriptor _typeDescriptor;        
        public UcmRetryStrategy()
        {
        }
        public UcmRetryStrategy(IAutosarObjectBase parent) : base(parent)
        {
        }
        public UcmRetryStrategy(string shortName) : base(shortName)
        {
        }
        public string MaximumNumberOfRetries
        {
            get => this._maximumNumberOfRetries;
            set
            {
                // The check only submits a pattern-constraint message to the shared validator. The
                // assignment below happens either way, so text that fails the check is still
                // accepted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath, "MaximumNumberOfRetries", value));
                }
                this._maximumNumberOfRetries = value;
            }
        }
        public double RetryIntervalTime
        {
            // Reading before any assignment, or after HasRetryIntervalTime was set to false,
            // throws. GetPropertyValue and WriteElementsAsXml check HasRetryIntervalTime first to
            // avoid this.
            get
            {
                if (!HasRetryIntervalTime)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'UcmRetryStrategy.RetryIntervalTime' failed. " +
                        "A value must be assigned first.");
                }
                return this._retryIntervalTime;
            }
            set
            {
                this._retryIntervalTime = value;
                HasRetryIntervalTime = true;
            }
        }
        /// <summary>
        /// Setting this to false marks the interval absent without resetting the stored number.
        /// Setting it to true exposes whatever double is stored, which is 0 if none was ever
        /// assigned.
        /// </summary>
        public bool HasRetryIntervalTime
        {
            get => this._hasRetryIntervalTime;
            set => this._hasRetryIntervalTime = value;
        }
        /// <summary>
        /// Asks Desc, AdminData, Introduction and Annotations in that order and returns the first
        /// non-null hit, or null if none matches. ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarReferrableObject;
                if (Desc != null)
                {
                    autosarReferrableObject = Desc[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                if (AdminData != null)
                {
                    autosarReferrableObject = AdminData[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                if (Introduction != null)
                {
                    autosarReferrableObject = Introduction[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }
                return null;
            }
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }            
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so each child sees a
            // depth one greater than this object. For example, with CurrentLevel 0 and MaxLevel 0
            // on entry, the level becomes 1 and no child is visited, only this object.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null children are skipped, so the visitor sees only
                // present children, each tagged with its role name.
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once and cached in a static field. It lists the base descriptor, six realized
        /// interfaces, and only the two properties declared here, both taken from the
        /// IUcmRetryStrategyHelper descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UcmRetryStrategy));
                    _typeDescriptor.XsdName = "UCM-RETRY-STRATEGY";
                    _typeDescriptor.QualifiedName = "UcmRetryStrategy";
                    _typeDescriptor.Description =
                        "This meta-class describes the configuration of the retry strategy " +
                        "for a sub-class of UcmModuleImplementation.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IUcmRetryStrategyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IUcmRetryStrategyHelper.TypeDescriptor.PropertyDescriptors["MaximumNumberOfRetries"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IUcmRetryStrategyHelper.TypeDescriptor.PropertyDescriptors["RetryIntervalTime"]);
                }
                return _typeDescriptor;
            }
        }
                
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
                
        /// <summary>
        /// Base properties are resolved first.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            if (propertyName == "MaximumNumberOfRetries")
            {
                found = true;
                return MaximumNumberOfRetries;
            }
            // An unset interval yields null with found still true. This separates an absent
            // optional value from an unknown name without calling the throwing getter.
            if (propertyName == "RetryIntervalTime")
            {
                found = true;
                if (HasRetryIntervalTime)
                {
                    return RetryIntervalTime;
                }
                return null;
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
            if (propertyName == "MaximumNumberOfRetries")
            {
                MaximumNumberOfRetries = (value as string);
                return true;
            }
            if (propertyName == "RetryIntervalTime")
            {
                // Null lowers the presence flag and leaves the old number in the field. Any other
                // value must be a boxed double, because unboxing a boxed int or a string throws
                // InvalidCastException.
                if (value == null)
                {
                    HasRetryIntervalTime = false;
                    return true;
                }
                RetryIntervalTime = ((double)value);
                return true;
            }
            return false;
        }
                
        /// <summary>
        /// A non-null child is marked deleted and has its own children cleared first. A null
        /// argument runs every branch and so clears every child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is marked deleted before its membership is checked, so the mark is already
            // applied if the final throw is reached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each branch clears one child slot and returns once a specific child has matched.
            // With null, the returns are skipped and control falls through every branch.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            // The annotations branch returns in both the null case and the matched case. The throw
            // below is therefore reached only by a non-null object found in none of the slots.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // These elements follow the base elements in a fixed order that ReadElementsFromXml
            // expects. The count is written only when non-null, and the interval only when its
            // flag is up.
            if (this._maximumNumberOfRetries != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-NUMBER-OF-RETRIES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaximumNumberOfRetries);
                xmlWriter.WriteEndElement();
            }
            if (HasRetryIntervalTime)
            {
                xmlWriter.WriteStartElement("RETRY-INTERVAL-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString turns the double into the element text, and ReadElementsFromXml
                // parses that text back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RetryIntervalTime));
                xmlWriter.WriteEndElement();
            }
        }
                
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each block consumes its element only when the reader already sits on it, so missing
            // optional elements are simply passed over. Within one call, MAXIMUM-NUMBER-OF-RETRIES
            // is taken only if it comes before RETRY-INTERVAL-TIME.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "MAXIMUM-NUMBER-OF-RETRIES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read steps onto the text node, and ReadContentAsString consumes it, leaving
                    // the reader on the end tag. The Read after this block then moves past the end
                    // tag, or past the element itself when it is empty. An empty element leaves
                    // the count unchanged.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this, "MAXIMUM-NUMBER-OF-RETRIES");
                    // The value goes through the property setter, so a count failing the
                    // positive-integer check is reported but still stored.
                    MaximumNumberOfRetries = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "RETRY-INTERVAL-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this, "RETRY-INTERVAL-TIME");
                    // The value goes through the property setter, so parsing raises the presence
                    // flag. An empty RETRY-INTERVAL-TIME element leaves the flag down, and text
                    // that is not a valid XML double makes ReadContentAsDouble throw.
                    RetryIntervalTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }
    }
}
