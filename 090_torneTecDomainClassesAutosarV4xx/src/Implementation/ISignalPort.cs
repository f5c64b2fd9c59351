/*
 * Models one AUTOSAR I-SIGNAL-PORT element as a mutable object that can write and read its child
 * elements as XML, expose its properties by name for generic tools, walk its children for visitors
 * and delete children on request. The four scalar properties are optional: each keeps a value
 * field plus a Has flag, the getters throw until a value is assigned, and only set values are
 * written to XML. The variation point and data filter are owned children that are parented to this
 * port when assigned. The QoS profile reference is created on first read and is never replaced.
 * Reading expects the child elements in the same fixed order that writing produces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region Type ISignalPort

    public class ISignalPort : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IISignalPort
    {
        #region Fields

        /// <summary>
        /// Holds the last assigned direction. It is readable through the property only while
        /// _hasCommunicationDirection is true, and clearing that flag leaves this value in place.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;
        private bool _hasCommunicationDirection = false;

        private IVariationPoint _variationPoint = null;

        private IDataFilter _dataFilter = null;

        /// <summary>
        /// Stays null until DdsQosProfileRef is first read, which creates the reference with this
        /// port as its parent.
        /// </summary>
        private IDdsCpQosProfileObjectRef _ddsQosProfileRef = null;

        /// <summary>
        /// FirstTimeout, HandleInvalid and Timeout follow the same value-plus-flag pattern as the
        /// direction, with each flag starting false.
        /// </summary>
        private double _firstTimeout;
        private bool _hasFirstTimeout = false;

        private HandleInvalidEnum _handleInvalid;
        private bool _hasHandleInvalid = false;

        private double _timeout;
        private bool _hasTimeout = false;

        /// <summary>
        /// Shared by all instances and filled in on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors and Destructors

        public ISignalPort()
            : base()
        {
        }

        public ISignalPort(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ISignalPort(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reading this optional property before any assignment throws
        /// AutosarPropertyValueNotSetException. For that reason GetPropertyValue and
        /// WriteElementsAsXml check HasCommunicationDirection first.
        /// </summary>
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                if (!this.HasCommunicationDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalPort.CommunicationDirection' failed. A value must be assigned first.");
                }

                return this._communicationDirection;
            }
            set
            {
                this._communicationDirection = value;
                this.HasCommunicationDirection = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the stored direction without erasing it. Setting it to true
        /// without assigning a value exposes whatever the field holds, which is the type's default
        /// if nothing was ever assigned.
        /// </summary>
        public bool HasCommunicationDirection
        {
            get
            {
                return this._hasCommunicationDirection;
            }
            set
            {
                this._hasCommunicationDirection = value;
            }
        }

        /// <summary>
        /// Assigning a non-null variation point makes this port its ParentElement. Assigning null
        /// only drops the link, and only the newly assigned object is re-parented.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Follows the same ownership rule as VariationPoint: a non-null filter gets this port as
        /// its ParentElement.
        /// </summary>
        public IDataFilter DataFilter
        {
            get
            {
                return this._dataFilter;
            }
            set
            {
                this._dataFilter = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Never returns null. The first read creates a DdsCpQosProfileObjectRef parented to this
        /// port and caches it. There is no setter, so every later read returns that same object.
        /// </summary>
        public IDdsCpQosProfileObjectRef DdsQosProfileRef
        {
            get
            {
                if (this._ddsQosProfileRef == null)
                {
                    this._ddsQosProfileRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsCpQosProfileObjectRef(this);
                }

                return this._ddsQosProfileRef;
            }
        }


        /// <summary>
        /// Optional like CommunicationDirection. A value such as 0.5 is stored as given with no
        /// range check, and HasFirstTimeout becomes true.
        /// </summary>
        public double FirstTimeout
        {
            get
            {
                if (!this.HasFirstTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalPort.FirstTimeout' failed. A value must be assigned first.");
                }

                return this._firstTimeout;
            }
            set
            {
                this._firstTimeout = value;
                this.HasFirstTimeout = true;
            }
        }

        /// <summary>
        /// False hides the stored timeout. True exposes the field, which is 0.0 if no timeout was
        /// ever assigned.
        /// </summary>
        public bool HasFirstTimeout
        {
            get
            {
                return this._hasFirstTimeout;
            }
            set
            {
                this._hasFirstTimeout = value;
            }
        }

        /// <summary>
        /// Optional enum with the same throw-until-set rule as the other optional values.
        /// </summary>
        public HandleInvalidEnum HandleInvalid
        {
            get
            {
                if (!this.HasHandleInvalid)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalPort.HandleInvalid' failed. A value must be assigned first.");
                }

                return this._handleInvalid;
            }
            set
            {
                this._handleInvalid = value;
                this.HasHandleInvalid = true;
            }
        }

        public bool HasHandleInvalid
        {
            get
            {
                return this._hasHandleInvalid;
            }
            set
            {
                this._hasHandleInvalid = value;
            }
        }

        /// <summary>
        /// Optional like FirstTimeout: the value is stored unchecked and HasTimeout becomes true.
        /// </summary>
        public double Timeout
        {
            get
            {
                if (!this.HasTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalPort.Timeout' failed. A value must be assigned first.");
                }

                return this._timeout;
            }
            set
            {
                this._timeout = value;
                this.HasTimeout = true;
            }
        }

        public bool HasTimeout
        {
            get
            {
                return this._hasTimeout;
            }
            set
            {
                this._hasTimeout = value;
            }
        }

        /// <summary>
        /// Finds a referrable child by short name. It asks Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order and returns the first non-null match. A
        /// null result means none of them knows the name. Annotations is queried without a null
        /// check, so it has to be present.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (this.Desc != null)
                {
                    obj = this.Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.Introduction != null)
                {
                    obj = this.Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                obj = this.Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (this.VariationPoint != null)
                {
                    obj = this.VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. The property
        /// setter parents the new object to this port before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces any existing data filter with a fresh one from the factory, parented to this
        /// port through the property setter.
        /// </summary>
        public IDataFilter CreateDataFilter()
        {
            this.DataFilter = V4xxMain.Factory.CreateDataFilter();

            return this.DataFilter;
        }

        /// <summary>
        /// A deleted port is skipped together with all its children. Otherwise the port is visited
        /// first, then CurrentLevel is raised and each child is visited only while CurrentLevel
        /// &lt;= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the raised level is 1,
        /// which exceeds the limit, so only the port itself is visited.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<ISignalPort>(this, role);

            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataFilter != null)
            {
                ((IAutosarObjectBase)this.DataFilter).AcceptVisitor(visitor, "DataFilter");
            }

            // The lazily created reference is never null here, so it is always offered to the
            // visitor within the depth limit.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DdsQosProfileRef != null)
            {
                ((IAutosarObjectBase)this.DdsQosProfileRef).AcceptVisitor(visitor, "DdsQosProfileRef");
            }

            // Undoes the increment above. It must stay paired with it, or the objects visited
            // after this port would be counted one level too deep.
            visitor.CurrentLevel--;
        }

        #endregion

        /// <summary>
        /// Built once on first access and then cached. It names the XML element I-SIGNAL-PORT and
        /// chains to the AutosarIdentifiableObject descriptor. It reuses property descriptors
        /// looked up by name in the helper interface descriptors, so each name used here has to
        /// exist in the helper it is taken from.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISignalPort._typeDescriptor == null)
                {
                    ISignalPort._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalPort));
                    ISignalPort._typeDescriptor.XsdName = "I-SIGNAL-PORT";
                    ISignalPort._typeDescriptor.QualifiedName = "ISignalPort";
                    ISignalPort._typeDescriptor.Description = @"Connectors reception or send port on the referenced channel referenced by an ISignalTriggering. If different timeouts or DataFilters for ISignals need to be specified several ISignalPorts may be created.";
                    ISignalPort._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    ISignalPort._typeDescriptor.LifeCycleStatus = "valid";
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommConnectorPortHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ISignalPort._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The seven property descriptors added below match the seven names that
                    // GetPropertyValue and SetPropertyValue handle.
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommConnectorPortHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortHelper.TypeDescriptor.PropertyDescriptors["DataFilter"]);
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortHelper.TypeDescriptor.PropertyDescriptors["DdsQosProfileRef"]);
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortHelper.TypeDescriptor.PropertyDescriptors["FirstTimeout"]);
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortHelper.TypeDescriptor.PropertyDescriptors["HandleInvalid"]);
                    ISignalPort._typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalPortHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
                }

                return ISignalPort._typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor, so a caller holding a base-typed
        /// reference still gets the ISignalPort descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ISignalPort.TypeDescriptor;
        }

        /// <summary>
        /// The base class answers inherited names first, and only then are this class's names
        /// checked. found reports whether the name exists at all, not whether a value is set.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return obj;
            }

            // Unset optional values come back as null instead of throwing. For example, an unset
            // FirstTimeout yields found = true and null, while a FirstTimeout of 2.5 yields a
            // boxed 2.5.
            if (propertyName == "CommunicationDirection")
            {
                found = true;
                return this.HasCommunicationDirection ? (object)this.CommunicationDirection : null;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "DataFilter")
            {
                found = true;
                return this.DataFilter;
            }
            else if (propertyName == "DdsQosProfileRef")
            {
                found = true;
                return this.DdsQosProfileRef;
            }
            else if (propertyName == "FirstTimeout")
            {
                found = true;
                return this.HasFirstTimeout ? (object)this.FirstTimeout : null;
            }
            else if (propertyName == "HandleInvalid")
            {
                found = true;
                return this.HasHandleInvalid ? (object)this.HandleInvalid : null;
            }
            else if (propertyName == "Timeout")
            {
                found = true;
                return this.HasTimeout ? (object)this.Timeout : null;
            }
            else
            {
                // An unknown name leaves found false and returns null, which callers have to tell
                // apart from a known but unset property.
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Returns true once the name is handled by the base class or here, and false for unknown
        /// names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // A null value clears the Has flag and keeps the old value in the field. Any other
            // value is cast to the enum and assigned, which also sets the flag.
            if (propertyName == "CommunicationDirection")
            {
                if (value == null)
                {
                    this.HasCommunicationDirection = false;
                }
                else
                {
                    this.CommunicationDirection = (CommunicationDirectionType)value;
                }

                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of another type into null, which clears the variation
                // point rather than failing; DataFilter below behaves the same way.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "DataFilter")
            {
                this.DataFilter = value as IDataFilter;
                return true;
            }
            else if (propertyName == "DdsQosProfileRef")
            {
                // Replacing the reference object is refused with an exception rather than a false
                // return, because false would read as an unknown name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalPort.DdsQosProfileRef' is readonly.");
            }
            else if (propertyName == "FirstTimeout")
            {
                // Null clears HasFirstTimeout. A non-null value must be a boxed double, because
                // unboxing a boxed int such as 5 to double throws InvalidCastException; the same
                // holds for Timeout below.
                if (value == null)
                {
                    this.HasFirstTimeout = false;
                }
                else
                {
                    this.FirstTimeout = (double)value;
                }

                return true;
            }
            else if (propertyName == "HandleInvalid")
            {
                if (value == null)
                {
                    this.HasHandleInvalid = false;
                }
                else
                {
                    this.HandleInvalid = (HandleInvalidEnum)value;
                }

                return true;
            }
            else if (propertyName == "Timeout")
            {
                if (value == null)
                {
                    this.HasTimeout = false;
                }
                else
                {
                    this.Timeout = (double)value;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object first has its own children deleted and is flagged IsDeleted before it is
            // detached. AcceptVisitor checks IsDeleted, so the object is skipped by any visitor
            // that still reaches it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation) == true)
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This last branch is reached either by a null argument or by an object that none of
            // the earlier members held. If that object is not the data filter either, the method
            // throws.
            if (objectToBeDeleted == null || this.DataFilter == objectToBeDeleted)
            {
                this.DataFilter = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes this port's child elements after the inherited ones, in the order
        /// CommunicationDirection, VariationPoint, DataFilter, DdsQosProfileRef, FirstTimeout,
        /// HandleInvalid, Timeout. ReadElementsFromXml expects this order back. Unset optional
        /// values and absent children produce no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.HasCommunicationDirection == true)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.CommunicationDirection.ToString());

                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (this.DataFilter != null)
            {
                xmlWriter.WriteStartElement("DATA-FILTER", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DataFilter).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // The lazily created reference is never null, so the element is written only once that
            // reference has a non-empty target path. An untouched reference leaves no
            // DDS-QOS-PROFILE-REF element.
            if (this.DdsQosProfileRef != null && string.IsNullOrEmpty(this.DdsQosProfileRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("DDS-QOS-PROFILE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DdsQosProfileRef).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (this.HasFirstTimeout == true)
            {
                xmlWriter.WriteStartElement("FIRST-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);

                // Float64ToString produces the text for the double, and ReadElementsFromXml parses
                // it back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.FirstTimeout));

                xmlWriter.WriteEndElement();
            }

            if (this.HasHandleInvalid == true)
            {
                xmlWriter.WriteStartElement("HANDLE-INVALID", XmlFormatHelpers.ArNamespaceUrl);

                // Underscores in the enum member name become hyphens, so a member named A_B is
                // written as A-B. Reading reverses this replacement.
                xmlWriter.WriteString(this.HandleInvalid.ToString().Replace("_", "-"));

                xmlWriter.WriteEndElement();
            }

            if (this.HasTimeout == true)
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Consumes this port's child elements after the base class has read its own. Each optional
        /// element is checked once, in the same fixed order that WriteElementsAsXml uses, so an
        /// element that appears out of that order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
            {
                // For a non-empty element the reader moves onto the text node, CheckTextNode
                // validates it, and ReadContentAsString leaves the reader on the end tag. The
                // final Read then steps past the end tag, or past the whole element when it is
                // empty, in which case the direction stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                    CommunicationDirectionType enumCommunicationDirection;
                    // If the text does not parse as the enum, the property is simply not assigned.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumCommunicationDirection, this, "CommunicationDirection"))
                    {
                        this.CommunicationDirection = enumCommunicationDirection;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a new variation point parented to this port, then lets it read its own
                // element. The following Read advances the reader for the next check.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-FILTER")
            {
                this.DataFilter = this.CreateDataFilter();
                ((IXmlFormat)this.DataFilter).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // No new object is created here; the lazily created reference reads the element into
            // itself.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-QOS-PROFILE-REF")
            {
                ((IXmlFormat)this.DdsQosProfileRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FIRST-TIMEOUT");
                    // ReadContentAsDouble parses the text using XML number rules and throws on
                    // text that is not a number, rather than leaving the value unset.
                    this.FirstTimeout = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-INVALID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-INVALID");
                    HandleInvalidEnum enumHandleInvalid;
                    // Hyphens are turned back into underscores before parsing, undoing the
                    // replacement made in WriteElementsAsXml.
                    if (XmlFormatUtilities.TryParseEnum<HandleInvalidEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumHandleInvalid, this, "HandleInvalid"))
                    {
                        this.HandleInvalid = enumHandleInvalid;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
                    this.Timeout = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }
        }
    }

    #endregion
}
