/*
 * Holds the end-to-end protection settings of one event or field notifier: a list of data IDs,
 * string-valued data lengths, an optional update period and two object references. It maps these
 * settings to and from AUTOSAR XML elements. Values arrive through the typed properties, through
 * the name-based GetPropertyValue/SetPropertyValue pair, or through ReadElementsFromXml, which
 * expects its elements in the fixed order WriteElementsAsXml emits. The data ID list and both
 * references are created on first read, so callers never get null from them. AcceptVisitor,
 * DeleteChild and the shortName indexer work over inherited children such as Desc, AdminData,
 * Introduction and Annotations, and only AcceptVisitor also reaches the two references.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element allows to protect an event or a field notifier with an E2E profile.
    /// </summary>
    public class End2EndEventProtectionProps : AutosarIdentifiableObject, IEnd2EndEventProtectionProps
    {

        #region fields

        /// <summary>
        /// Stays null until DataIds is first read; every use in this class goes through that
        /// property, so none of them sees the null.
        /// </summary>
        private IList<string> _dataIds;
        /// <summary>
        /// Lengths are kept as text, so a value read from XML is stored even when it fails the
        /// positive-integer check; null means the element is absent and it is not written.
        /// </summary>
        private string _dataLength;
        /// <summary>
        /// Meaningful only while _hasDataUpdatePeriod is true; clearing the flag leaves the old
        /// number here, but the getter then throws and the writer skips it.
        /// </summary>
        private double _dataUpdatePeriod;
        private bool _hasDataUpdatePeriod;
        /// <summary>
        /// Both reference fields are created on demand by their getters, owned by this object.
        /// </summary>
        private IE2EProfileConfigurationObjectRef _e2EProfileConfigurationRef;
        private IServiceEventDeploymentObjectRef _eventRef;
        private string _maxDataLength;
        private string _minDataLength;
        /// <summary>
        /// Shared by all instances and built once, on the first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public End2EndEventProtectionProps()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public End2EndEventProtectionProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public End2EndEventProtectionProps(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region properties

        /// <inheritdoc />
        public IList<string> DataIds
        {
            get
            {
                // Created on first access, so callers can add IDs without a null check.
                if (_dataIds == null)
                {
                    _dataIds = new List<string>();
                }
                return _dataIds;
            }
        }

        /// <inheritdoc />
        public string DataLength
        {
            get
            {
                return _dataLength;
            }
            set
            {
                // Text that fails the check is reported to the global validator with the element
                // path and property name, yet still stored, so a bad value read from XML does not
                // stop loading.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DataLength", value, null));
                }
                _dataLength = value;
            }
        }

        /// <inheritdoc />
        public double DataUpdatePeriod
        {
            get
            {
                // Reading an unset period throws; check HasDataUpdatePeriod first, or use
                // GetPropertyValue, which yields null instead.
                if (!HasDataUpdatePeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'End2EndEventProtectionProps.DataUpdatePeriod' failed. A value must be assigned first.");
                }
                return _dataUpdatePeriod;
            }
            set
            {
                _dataUpdatePeriod = value;
                // Any assignment, including 0, marks the period as present, so it will be written
                // to XML.
                HasDataUpdatePeriod = true;
            }
        }

        /// <inheritdoc />
        public bool HasDataUpdatePeriod
        {
            get
            {
                return _hasDataUpdatePeriod;
            }
            set
            {
                // Setting false hides the stored number from the getter and the writer without
                // resetting it; setting true without a value exposes whatever is stored, which is
                // 0 on a new object.
                _hasDataUpdatePeriod = value;
            }
        }

        /// <inheritdoc />
        public IE2EProfileConfigurationObjectRef E2EProfileConfigurationRef
        {
            get
            {
                // The reference is created with this object as its owner, so the property never
                // returns null.
                if (_e2EProfileConfigurationRef == null)
                {
                    _e2EProfileConfigurationRef = new E2EProfileConfigurationObjectRef(this);
                }
                return _e2EProfileConfigurationRef;
            }
        }

        /// <inheritdoc />
        public IServiceEventDeploymentObjectRef EventRef
        {
            get
            {
                if (_eventRef == null)
                {
                    _eventRef = new ServiceEventDeploymentObjectRef(this);
                }
                return _eventRef;
            }
        }

        /// <inheritdoc />
        public string MaxDataLength
        {
            get
            {
                return _maxDataLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxDataLength", value, null));
                }
                _maxDataLength = value;
            }
        }

        /// <inheritdoc />
        public string MinDataLength
        {
            get
            {
                return _minDataLength;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MinDataLength", value, null));
                }
                _minDataLength = value;
            }
        }

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                // Searches the description, admin data, introduction and annotations in that order
                // and returns the first object found under shortName, or null when none matches;
                // short-name fragments, the long name and the two references are not searched.
                if (Desc != null)
                {
                    element = ((IAutosarObject)Desc)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.AdminData != null)
                {
                    element = ((IAutosarObject)this.AdminData)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (Introduction != null)
                {
                    element = ((IAutosarObject)Introduction)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached; BaseTypeDescriptor links this descriptor to
                    // AutosarIdentifiableObject's descriptor for inherited members.
                    _typeDescriptor = new TypeDescriptor(typeof(End2EndEventProtectionProps));
                    _typeDescriptor.XsdName = "END-2-END-EVENT-PROTECTION-PROPS";
                    _typeDescriptor.QualifiedName = "End2EndEventProtectionProps";
                    _typeDescriptor.Description = "This element allows to protect an event or a field notifier with an E2E profile.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ICollection<ITypeDescriptor> realizedInterfaces = _typeDescriptor.RealizedInterfaceDescriptors;
                    realizedInterfaces.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor);
                    realizedInterfaces.Add(IIdentifiableHelper.TypeDescriptor);
                    realizedInterfaces.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    realizedInterfaces.Add(IReferrableHelper.TypeDescriptor);
                    realizedInterfaces.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    realizedInterfaces.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ICollection<IPropertyDescriptor> properties = _typeDescriptor.PropertyDescriptors;
                    // Property descriptors are taken by name from the interface's descriptor, so
                    // these names must match the ones declared there.
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["DataIds"]);
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["E2EProfileConfigurationRef"]);
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["MaxDataLength"]);
                    properties.Add(IEnd2EndEventProtectionPropsHelper.TypeDescriptor.PropertyDescriptors["MinDataLength"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #region public methods

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with everything below it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper: with CurrentLevel 0 and MaxLevel 0, only this
            // object is visited, because after the increment the level is 1 and every child check
            // below fails.
            visitor.CurrentLevel++;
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
            // The reference getters create the objects on demand, so both references are visited
            // whenever the depth limit allows; data IDs, lengths and the period are plain values
            // and are not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && E2EProfileConfigurationRef != null)
            {
                ((IAutosarObjectBase)E2EProfileConfigurationRef).AcceptVisitor(visitor, "E2EProfileConfigurationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null)
            {
                ((IAutosarObjectBase)EventRef).AcceptVisitor(visitor, "EventRef");
            }
            // Restores the level, so siblings visited after this object are at the same depth.
            visitor.CurrentLevel--;
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are looked up first, so a name known to the base wins over the
            // names handled below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "DataIds")
            {
                found = true;
                return DataIds;
            }
            if (propertyName == "DataLength")
            {
                found = true;
                return DataLength;
            }
            if (propertyName == "DataUpdatePeriod")
            {
                found = true;
                // An unset period is reported as found with value null instead of raising the
                // getter's exception; a set period is returned boxed as a double.
                if (HasDataUpdatePeriod)
                {
                    return DataUpdatePeriod;
                }
                return null;
            }
            if (propertyName == "E2EProfileConfigurationRef")
            {
                found = true;
                return E2EProfileConfigurationRef;
            }
            if (propertyName == "EventRef")
            {
                found = true;
                return EventRef;
            }
            if (propertyName == "MaxDataLength")
            {
                found = true;
                return MaxDataLength;
            }
            if (propertyName == "MinDataLength")
            {
                found = true;
                return MinDataLength;
            }
            // An unknown name comes back as not found with a null value.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DataIds")
            {
                // Replaces the list contents with the items of the given sequence; the list object
                // itself is kept, so references to DataIds stay valid.
                DataIds.Clear();
                foreach (string dataId in (value as IEnumerable<string>))
                {
                    DataIds.Add(dataId);
                }
                return true;
            }
            if (propertyName == "DataLength")
            {
                // A value that is not a string becomes null, which removes the element from the
                // XML output.
                DataLength = value as string;
                return true;
            }
            if (propertyName == "DataUpdatePeriod")
            {
                // Null marks the period as absent; any other value must be a boxed double, because
                // the unboxing cast rejects a boxed int or float.
                if (value == null)
                {
                    HasDataUpdatePeriod = false;
                    return true;
                }
                DataUpdatePeriod = (double)value;
                return true;
            }
            if (propertyName == "E2EProfileConfigurationRef")
            {
                // The reference objects cannot be swapped by name; callers work on the object the
                // property returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'End2EndEventProtectionProps.E2EProfileConfigurationRef' is readonly.");
            }
            if (propertyName == "EventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'End2EndEventProtectionProps.EventRef' is readonly.");
            }
            if (propertyName == "MaxDataLength")
            {
                MaxDataLength = value as string;
                return true;
            }
            if (propertyName == "MinDataLength")
            {
                MinDataLength = value as string;
                return true;
            }
            // False tells the caller that the name belongs neither to this class nor to its base.
            return false;
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A concrete child first has its own children deleted by the null call and is then
                // flagged deleted, so AcceptVisitor skips it even if it is still referenced
                // elsewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that is found in none of the slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, and this class's elements follow in the fixed order
            // ReadElementsFromXml expects; changing the order on one side breaks reading files the
            // other side wrote.
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes no DATA-IDS element at all, so an empty list and an untouched
            // one look the same in XML.
            if (DataIds.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-IDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (string dataId in DataIds)
                {
                    xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(dataId);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only a null length is omitted; an empty string is still written as an empty element.
            if (_dataLength != null)
            {
                xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DataLength);
                xmlWriter.WriteEndElement();
            }
            if (HasDataUpdatePeriod)
            {
                xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                // The period is formatted through the shared helper, so it uses the same text form
                // as other double-valued elements.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DataUpdatePeriod));
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a target path, so a reference that was
            // created just by reading the property produces no empty element.
            if (E2EProfileConfigurationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)E2EProfileConfigurationRef).TargetPath))
            {
                xmlWriter.WriteStartElement("E-2-E-PROFILE-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)E2EProfileConfigurationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EventRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)EventRef).TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_maxDataLength != null)
            {
                xmlWriter.WriteStartElement("MAX-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxDataLength);
                xmlWriter.WriteEndElement();
            }
            if (_minDataLength != null)
            {
                xmlWriter.WriteStartElement("MIN-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinDataLength);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is tried once, in the order the writer emits; an element out
            // of that order is not consumed here and stays at the reader's position for the
            // caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // For <DATA-IDS><DATA-ID>7</DATA-ID></DATA-IDS>, this Read reaches DATA-ID,
                    // the next one reaches the text, ReadContentAsString returns "7" and stops on
                    // </DATA-ID>, a further Read reaches </DATA-IDS>, the loop breaks, and the
                    // Read after the block steps past it.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID")
                        {
                            // An empty <DATA-ID/> adds an empty string, so the entry is still kept
                            // in the list.
                            string dataId = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                dataId = xmlReader.ReadContentAsString();
                            }
                            DataIds.Add(dataId);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-IDS")
                            {
                                break;
                            }
                            // Any other node inside the list goes to the shared handler; this loop
                            // itself does not advance past such a node.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-IDS");
                        }
                    }
                }
                // Steps past the closing tag, or past the element itself when it is empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");
                    // The value goes through the property setter, so invalid text is reported to
                    // the validator but still kept.
                    DataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
                    // The setter marks the period as present; an empty element leaves the period
                    // unset.
                    DataUpdatePeriod = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-CONFIGURATION-REF")
            {
                ((IXmlFormat)E2EProfileConfigurationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
                ((IXmlFormat)EventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DATA-LENGTH");
                    MaxDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-DATA-LENGTH");
                    MinDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
