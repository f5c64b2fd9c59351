/*
 * Models one CanTp channel configuration element: an identifier string, an optional channel mode
 * tracked by a separate presence flag, and an optional variation point owned as a child. Generic
 * tooling reaches the same data by name through GetPropertyValue and SetPropertyValue, walks the
 * child tree through AcceptVisitor, and finds named descendants through the string indexer. XML
 * round-tripping depends on ReadElementsFromXml consuming CHANNEL-ID, CHANNEL-MODE and
 * VARIATION-POINT in the same order WriteElementsAsXml emits them, in each case after the base
 * class has handled its own elements. DeleteChild detaches children and flags them deleted.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The LongName, Desc, AdminData, Introduction, Annotations and ShortNameFragments members used
    /// below come from the base class; this class adds only the three CanTp-specific properties and
    /// wires them into lookup, visiting, deletion and XML.
    /// </summary>
    public class CanTpChannel : AutosarIdentifiableObject, ICanTpChannel
    {
        private string _channelId;
        private CanTpChannelModeType _channelMode;
        /// <summary>
        /// Presence flag for _channelMode, needed because an enum field cannot be null; when false,
        /// the getter, property access and XML writing all treat the stored enum value as absent.
        /// </summary>
        private bool _hasChannelMode;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Cached descriptor shared by all instances, built lazily by TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public CanTpChannel()
        {
        }

        public CanTpChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public CanTpChannel(string shortName)
            : base(shortName)
        {
        }

        public string ChannelId
        {
            get
            {
                return _channelId;
            }
            set
            {
                // A value that fails the positive-integer check is reported to the validator but
                // still stored, so invalid input is never rejected here; callers see the problem
                // only through the validator's messages.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ChannelId", value, null));
                }
                this._channelId = value;
            }
        }

        public CanTpChannelModeType ChannelMode
        {
            get
            {
                // Reading before any assignment throws; check HasChannelMode first, or use
                // GetPropertyValue, which returns null instead.
                if (!HasChannelMode)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpChannel.ChannelMode' failed. A value must be assigned first.");
                }
                return _channelMode;
            }
            set
            {
                _channelMode = value;
                // Every assignment marks the mode present; this setter has no way to clear it.
                HasChannelMode = true;
            }
        }

        public bool HasChannelMode
        {
            get
            {
                return _hasChannelMode;
            }
            // Setting false hides the stored mode without resetting it; setting true without a
            // prior assignment exposes the enum's default value.
            set
            {
                _hasChannelMode = value;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // The new variation point becomes a child of this channel; assigning null just
                // drops the reference and leaves the old object's ParentElement as it was.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Asks each child for the short name in a fixed order (Desc, AdminData, Introduction,
        /// Annotations, then VariationPoint) and returns the first non-null hit, or null.
        /// ShortNameFragments and LongName are not searched, and the channel's own short name is
        /// not compared.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject current;
                if (Desc != null)
                {
                    current = ((IAutosarObject)Desc)[shortName];
                    if (current != null)
                    {
                        return current;
                    }
                }
                if (this.AdminData != null)
                {
                    current = ((IAutosarObject)this.AdminData)[shortName];
                    if (current != null)
                    {
                        return current;
                    }
                }
                if (Introduction != null)
                {
                    current = ((IAutosarObject)Introduction)[shortName];
                    if (current != null)
                    {
                        return current;
                    }
                }
                current = Annotations[shortName];
                if (current != null)
                {
                    return current;
                }
                if (this.VariationPoint != null)
                {
                    current = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (current != null)
                    {
                        return current;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory instance; the property setter
        /// makes it a child of this channel.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted channel produces no visit at all, and none for its children either.
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit<CanTpChannel>(this, role);
            // Depth is raised before the children are checked, so with MaxLevel 0 the channel
            // itself is visited but CurrentLevel becomes 1 and every child branch is skipped. The
            // decrement at the end restores the level for the caller's next sibling.
            visitor.CurrentLevel++;
            // Empty collections are skipped rather than visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then reused. The property descriptors are looked
                // up by name in the interface helpers' descriptors, so those helpers must define
                // ChannelId, ChannelMode and VariationPoint.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanTpChannel));
                    _typeDescriptor.XsdName = "CAN-TP-CHANNEL";
                    _typeDescriptor.QualifiedName = "CanTpChannel";
                    _typeDescriptor.Description = "Configuration parameters of the CanTp channel.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanTpChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpChannelHelper.TypeDescriptor.PropertyDescriptors["ChannelId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanTpChannelHelper.TypeDescriptor.PropertyDescriptors["ChannelMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
            // Base properties take precedence, so only names the base did not recognise reach the
            // checks below; an unknown name ends with found false and a null result.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            if (propertyName == "ChannelId")
            {
                found = true;
                return ChannelId;
            }
            if (propertyName == "ChannelMode")
            {
                found = true;
                // An unset mode is reported as null instead of letting the getter throw.
                if (HasChannelMode)
                {
                    return ChannelMode;
                }
                return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true as soon as any level handles the name; false means neither this class
            // nor its base knows it.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ChannelId")
            {
                // A non-string value becomes null through the as cast and then passes through the
                // ChannelId validation like any other assignment.
                ChannelId = value as string;
                return true;
            }
            if (propertyName == "ChannelMode")
            {
                // Null clears the presence flag, mirroring the null that GetPropertyValue returns
                // for an unset mode; a value of an unrelated type, such as a string, makes the
                // cast below throw InvalidCastException.
                if (value == null)
                {
                    HasChannelMode = false;
                    return true;
                }
                ChannelMode = (CanTpChannelModeType)value;
                return true;
            }
            if (!(propertyName == "VariationPoint"))
            {
                return false;
            }
            // A value that is not an IVariationPoint becomes null and so removes the current
            // variation point.
            this.VariationPoint = value as IVariationPoint;
            return true;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target's own children are cleared first by calling its DeleteChild with
                // null, and only then is the target flagged deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)LongName == (object)objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)Desc == (object)objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)this.AdminData == (object)objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object)Introduction == (object)objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // A non-null argument reaches this point only when no earlier branch matched, so
            // anything other than the variation point is rejected here.
            if ((objectToBeDeleted != null) && ((object)this.VariationPoint != (object)objectToBeDeleted))
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
            this.VariationPoint = null;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; the order of the elements below must match
            // ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);
            // This checks the field, so an unset identifier writes no element, while an empty
            // string writes an empty CHANNEL-ID.
            if (_channelId != null)
            {
                xmlWriter.WriteStartElement("CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ChannelId);
                xmlWriter.WriteEndElement();
            }
            if (HasChannelMode)
            {
                xmlWriter.WriteStartElement("CHANNEL-MODE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text;
                // ReadElementsFromXml turns them back before parsing.
                xmlWriter.WriteString(ChannelMode.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is read only if the reader is currently positioned on it, so
            // an element out of this order is not picked up here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHANNEL-ID"))
            {
                // For a non-empty element, the first Read moves onto the text, ReadContentAsString
                // consumes it and stops at the end tag, and the Read after this block steps past
                // that end tag; for an empty element, that later Read alone steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHANNEL-ID");
                    ChannelId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHANNEL-MODE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHANNEL-MODE");
                    // If parsing fails, the mode stays as it was, which leaves HasChannelMode
                    // false on a freshly created channel.
                    if (XmlFormatUtilities.TryParseEnum<CanTpChannelModeType>(xmlReader.ReadContentAsString().Replace("-", "_"), out var enumValue, this, "ChannelMode"))
                    {
                        ChannelMode = enumValue;
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // The nested object reads its own content from the VARIATION-POINT element before
                // the reader is advanced.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
