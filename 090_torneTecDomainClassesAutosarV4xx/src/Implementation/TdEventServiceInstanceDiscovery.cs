/*
 * Represents one AUTOSAR timing-description event for a phase of service discovery as an
 * identifiable model element. It owns an optional variation point and occurrence expression, two
 * references that are created on first access, and an optional discovery-type enum whose presence
 * is tracked by a separate flag. Visitor traversal, short-name lookup, child deletion, XML writing
 * and reading, and by-name property access each handle the inherited members through the base
 * class or inherited properties first, then this class's own members in one fixed order. The
 * static type descriptor is built once, on first request, and shared by all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is used to describe timing description events related to different phases of service discovery. [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class TdEventServiceInstanceDiscovery : AutosarIdentifiableObject, ITdEventServiceInstanceDiscovery
    {
        #region Constructors

        #region Public Constructors

        public TdEventServiceInstanceDiscovery()
        {
        }

        /// <summary>
        /// The parent is handed to the base constructor; nothing local is set until properties are
        /// assigned.
        /// </summary>
        public TdEventServiceInstanceDiscovery(IAutosarObjectBase parent) : base(parent)
        {
        }

        public TdEventServiceInstanceDiscovery(string shortName) : base(shortName)
        {
        }

        #endregion Public Constructors

        #endregion Constructors

        #region Methods

        #region Public Methods

        /// <summary>
        /// Visits this node, then descends one level and visits each non-empty child in declaration
        /// order while CurrentLevel stays within MaxLevel. For example, with CurrentLevel 0 and
        /// MaxLevel 0, the increment makes it 1, so only this node is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with its whole subtree, and CurrentLevel is left
            // unchanged.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Raising the level before the children, and lowering it at the end, keeps
            // CurrentLevel balanced for the caller's next sibling, so the two must stay paired.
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // The ClockReferenceRef getter creates the reference when it is missing, so this test
            // passes whenever the level allows and the reference is visited even with no target;
            // the same holds for ServiceInstanceToPortPrototypeMappingRef below.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ClockReferenceRef != null)
            {
                this.ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.OccurrenceExpression != null)
            {
                this.OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceToPortPrototypeMappingRef != null)
            {
                this.ServiceInstanceToPortPrototypeMappingRef.AcceptVisitor(visitor, "ServiceInstanceToPortPrototypeMappingRef");
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built lazily into the static field on first access, then returned from the cache. It
        /// records the XML element name, the base descriptor, every realized interface descriptor
        /// and the property descriptors this class adds.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (TdEventServiceInstanceDiscovery));
                    _typeDescriptor.XsdName = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
                    _typeDescriptor.QualifiedName = "TDEventServiceInstanceDiscovery";
                    _typeDescriptor.Description = "This is used to describe timing description events related to different phases of service discovery. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceDiscoveryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // These five entries are taken by name from the interface helper descriptors
                    // and match the five properties this class declares, so a renamed property
                    // there would make the indexer lookup fail here.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceToPortPrototypeMappingRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceDiscoveryHelper.TypeDescriptor.PropertyDescriptors["TdEventServiceInstanceDiscoveryType"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Each instance returns the one shared static descriptor rather than building its own.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion Public Methods

        #endregion Methods

        #region Fields

        /// <summary>
        /// Owned child; the setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until the ClockReferenceRef getter first runs and creates it.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef;

        private ITdEventOccurrenceExpression _occurrenceExpression;

        private IServiceInstanceToPortPrototypeMappingObjectRef _serviceInstanceToPortPrototypeMappingRef;

        /// <summary>
        /// Meaningful only while _hasTdEventServiceInstanceDiscoveryType is true; otherwise the
        /// getter throws instead of returning it.
        /// </summary>
        private TdEventServiceInstanceDiscoveryTypeEnum _tdEventServiceInstanceDiscoveryType;
        private bool _hasTdEventServiceInstanceDiscoveryType;
        /// <summary>
        /// Cache shared by all instances, filled by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region ITdEventServiceInstanceDiscovery Members

        /// <summary>
        /// Assigning a value makes this object its parent. Assigning null only drops the stored
        /// child and does not touch the old child's ParentElement.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Read-only and never null to callers: the first read creates an empty reference whose
        /// parent is this object. Its target is set through the returned object.
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }

                return _clockReferenceRef;
            }
        }

        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }
            set
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern as ClockReferenceRef: created on first read with this object as
        /// parent, and never replaced afterwards.
        /// </summary>
        public IServiceInstanceToPortPrototypeMappingObjectRef ServiceInstanceToPortPrototypeMappingRef
        {
            get
            {
                if (_serviceInstanceToPortPrototypeMappingRef == null)
                {
                    _serviceInstanceToPortPrototypeMappingRef = new ServiceInstanceToPortPrototypeMappingObjectRef(this);
                }

                return _serviceInstanceToPortPrototypeMappingRef;
            }
        }

        /// <summary>
        /// Reading before any value is assigned throws AutosarPropertyValueNotSetException. Setting
        /// HasTdEventServiceInstanceDiscoveryType to false makes the getter throw again even though
        /// the old value stays stored.
        /// </summary>
        public TdEventServiceInstanceDiscoveryTypeEnum TdEventServiceInstanceDiscoveryType
        {
            get
            {
                if (!HasTdEventServiceInstanceDiscoveryType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventServiceInstanceDiscovery.TdEventServiceInstanceDiscoveryType' failed. A value must be assigned first.");
                }

                return _tdEventServiceInstanceDiscoveryType;
            }

            set
            {
                _tdEventServiceInstanceDiscoveryType = value;
                HasTdEventServiceInstanceDiscoveryType = true;
            }
        }

        /// <summary>
        /// true, if property TdEventServiceInstanceDiscoveryType contains a value.
        /// </summary>
        public bool HasTdEventServiceInstanceDiscoveryType
        {
            get
            {
                return _hasTdEventServiceInstanceDiscoveryType;
            }
            set
            {
                _hasTdEventServiceInstanceDiscoveryType = value;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory instance; the parent is set
        /// through the property setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Like CreateVariationPoint, this discards any current occurrence expression and returns
        /// the newly parented one.
        /// </summary>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            this.OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return this.OccurrenceExpression;
        }

        #endregion ITdEventServiceInstanceDiscovery Members

        #region Overrides

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations, VariationPoint and
        /// OccurrenceExpression in that order and returns the first non-null hit.
        /// ShortNameFragments, LongName and both references are not searched, and null means no
        /// match.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is used without a null check, unlike the single-valued children
                // above.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (this.VariationPoint != null)                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.OccurrenceExpression != null)                {
                    result = this.OccurrenceExpression[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// A non-null target first has its own children cleared through DeleteChild(null) and is
        /// marked deleted. It is then removed from the first slot that holds it, and the method
        /// returns. The marking happens before the search, so it also applies when the exception at
        /// the end is thrown. The two references and the discovery-type enum are never cleared
        /// here.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // This branch returns for both cases, so the null-argument sweep ends here after every
            // child slot is cleared.
            if ((objectToBeDeleted == null) || (this.OccurrenceExpression == objectToBeDeleted))
            {
                this.OccurrenceExpression = null;
                return;
            }

            // Reached only for a non-null object that matched none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements first, then this class's elements in the order VARIATION-POINT,
        /// CLOCK-REFERENCE-REF, OCCURRENCE-EXPRESSION,
        /// SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF,
        /// TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE. ReadElementsFromXml checks each name once in
        /// this same order, so both must change together.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The getter never returns null here, so the real condition is a non-empty TargetPath;
            // a reference without a target is left out of the output.
            if (this.ClockReferenceRef != null && !string.IsNullOrEmpty(this.ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ClockReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                this.OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ServiceInstanceToPortPrototypeMappingRef != null && !string.IsNullOrEmpty(this.ServiceInstanceToPortPrototypeMappingRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceInstanceToPortPrototypeMappingRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The element is written only when a value was assigned, so an unset optional enum
            // produces no element.
            if (this.HasTdEventServiceInstanceDiscoveryType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name has underscores turned into hyphens; a member named X_Y is
                // written as X-Y, and reading reverses this.
                xmlWriter.WriteString(this.TdEventServiceInstanceDiscoveryType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads optional elements one after another, each at most once and only in the written
        /// order. An element that appears out of order is not consumed by this method and is left
        /// for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the end of the child element so the next name check sees the
                // following sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLOCK-REFERENCE-REF"))
            {
                // Fills the lazily created reference in place, since the property has no setter.
                this.ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
            {
                this.OccurrenceExpression = this.CreateOccurrenceExpression();
                this.OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF"))
            {
                this.ServiceInstanceToPortPrototypeMappingRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE"))
            {
                // An empty element leaves the enum unset; the Read at the end still steps over the
                // element itself.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Called on the node after the start tag, before the content is read as a
                    // string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE");
                    TdEventServiceInstanceDiscoveryTypeEnum tdEventServiceInstanceDiscoveryType;
                    // Hyphens are turned back into underscores before parsing, so X-Y becomes X_Y.
                    // If parsing fails, the property keeps whatever value it had before.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tdEventServiceInstanceDiscoveryType, this, "TdEventServiceInstanceDiscoveryType"))
                    {
                        this.TdEventServiceInstanceDiscoveryType = tdEventServiceInstanceDiscoveryType;
                    }
                }

                // Skips the end tag, or the empty element, so the reader is positioned after this
                // element.
                xmlReader.Read();
            }
        }

        /// <summary>
        /// Asks the base class first and stops if it recognised the name. Names are compared with
        /// ordinal, case-sensitive string equality.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                return this.ClockReferenceRef;
            }

            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return this.OccurrenceExpression;
            }

            if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
            {
                found = true;
                return this.ServiceInstanceToPortPrototypeMappingRef;
            }

            // An unset enum returns null with found set to true, which tells it apart from an
            // unknown name (found false).
            if (propertyName == "TdEventServiceInstanceDiscoveryType")
            {
                found = true;
                if (this.HasTdEventServiceInstanceDiscoveryType)
                {
                    return this.TdEventServiceInstanceDiscoveryType;
                }

                return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Tries the base class first, returns true when a name here was handled, and returns false
        /// for unknown names so a caller can tell it was not applied.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of the wrong type into null, so such a value clears
                // the variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ClockReferenceRef")
            {
                // References are read-only as properties; their targets are changed through the
                // reference object returned by the getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceDiscovery.ClockReferenceRef' is readonly.");
            }

            if (propertyName == "OccurrenceExpression")
            {
                this.OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }

            if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceDiscovery.ServiceInstanceToPortPrototypeMappingRef' is readonly.");
            }

            if (propertyName == "TdEventServiceInstanceDiscoveryType")
            {
                // Null clears the has-flag and leaves the stored enum value untouched, matching
                // the null returned by GetPropertyValue for an unset value.
                if (value == null)
                {
                    this.HasTdEventServiceInstanceDiscoveryType = false;
                    return true;
                }

                // Unboxes directly, so a boxed value of any other type, such as an int, throws
                // InvalidCastException.
                this.TdEventServiceInstanceDiscoveryType = (TdEventServiceInstanceDiscoveryTypeEnum)value;
                return true;
            }

            return false;
        }

        #endregion Overrides
    }
}
