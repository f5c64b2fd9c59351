/*
 * Holds one Service-Discovery server configuration in the AUTOSAR object model and moves it
 * between typed properties, a visitor walk, name-based get/set and the AUTOSAR XML form. Its three
 * child slots are the lazily created capability-record collection and the optional initial-offer
 * and request-response delay objects. Each is made a child of this object when assigned, and these
 * slots are what the visitor and DeleteChild work on. OfferCyclicDelay is an optional number
 * tracked by a separate flag. The two version strings and the time-to-live string are checked as
 * positive integers but stored whatever the result. WriteElementsAsXml and ReadElementsFromXml
 * handle the child elements in one fixed order, so written output reads back in the same sequence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// Obsolete AUTOSAR class, as its type descriptor records, that adds Service-Discovery server
    /// settings on top of the generic object behaviour of AutosarObject.
    /// </summary>
    public class SdServerConfig : AutosarObject, ISdServerConfig
    {
        #region Fields
        private ITagWithOptionalValueCollection _capabilityRecords;
        private IInitialSdDelayConfig _initialOfferBehavior;
        /// <summary>
        /// Only meaningful while _hasOfferCyclicDelay is true; the flag, not the number, decides
        /// whether a value exists, so 0.0 is a legitimate set value.
        /// </summary>
        private Double _offerCyclicDelay;
        /// <summary>
        /// Cleared by HasOfferCyclicDelay = false or a null SetPropertyValue without resetting
        /// _offerCyclicDelay, so setting the flag back to true exposes the old number again.
        /// </summary>
        private Boolean _hasOfferCyclicDelay = false;
        private IRequestResponseDelay _requestResponseDelay;
        /// <summary>
        /// These three strings keep the text exactly as given or read, even when it fails the
        /// positive-integer check in their setters.
        /// </summary>
        private String _serverServiceMajorVersion;
        private String _serverServiceMinorVersion;
        private String _ttl;
        /// <summary>
        /// Shared by all instances; built once on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        public SdServerConfig() : base()
        {
        }

        public SdServerConfig(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region ISdServerConfig properties implementations
        /// <summary>
        /// Never returns null: the first read creates an empty collection owned by this object, so
        /// callers, the visitor and the XML code can use Count and Add without a null check.
        /// </summary>
        public ITagWithOptionalValueCollection CapabilityRecords
        {
            get
            {
                if (_capabilityRecords == null)
                {
                    _capabilityRecords = new TagWithOptionalValueCollection(this);
                    // Debug.Assert is active only in debug builds.
                    Debug.Assert(_capabilityRecords != null, "Instantiation failed.");
                }
                return _capabilityRecords;
            }
        }

        /// <summary>
        /// Assigning a non-null object sets its ParentElement to this; assigning null only empties
        /// the slot and leaves the previous child's ParentElement as it was.
        /// </summary>
        public IInitialSdDelayConfig InitialOfferBehavior
        {
            get
            {
                return _initialOfferBehavior;
            }
            set
            {
                _initialOfferBehavior = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reading before any value is set, or after HasOfferCyclicDelay was cleared, throws
        /// AutosarPropertyValueNotSetException; check HasOfferCyclicDelay first. Setting a value,
        /// for example 0.5, also sets the flag to true.
        /// </summary>
        public Double OfferCyclicDelay
        {
            get
            {
                if (!HasOfferCyclicDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SdServerConfig.OfferCyclicDelay' failed. A value must be assigned first.");
                }
                return _offerCyclicDelay;
            }
            set
            {
                _offerCyclicDelay = value;
                _hasOfferCyclicDelay = true;
            }
        }

        public Boolean HasOfferCyclicDelay
        {
            get
            {
                return _hasOfferCyclicDelay;
            }
            set
            {
                _hasOfferCyclicDelay = value;
            }
        }

        /// <summary>
        /// Same parenting rule as InitialOfferBehavior: a non-null value gets this object as its
        /// ParentElement.
        /// </summary>
        public IRequestResponseDelay RequestResponseDelay
        {
            get
            {
                return _requestResponseDelay;
            }
            set
            {
                _requestResponseDelay = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public String ServerServiceMajorVersion
        {
            get
            {
                return _serverServiceMajorVersion;
            }
            set
            {
                // A value that fails the check is only reported to the validator; it is still
                // assigned. Callers must not expect the setter to reject bad input. Without a
                // referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ServerServiceMajorVersion", value, null));
                }
                _serverServiceMajorVersion = value;
            }
        }

        public String ServerServiceMinorVersion
        {
            get
            {
                return _serverServiceMinorVersion;
            }
            set
            {
                // Same check-and-report rule as ServerServiceMajorVersion: the validator gets a
                // pattern message naming this property, and the value is stored anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ServerServiceMinorVersion", value, null));
                }
                _serverServiceMinorVersion = value;
            }
        }

        public String Ttl
        {
            get
            {
                return _ttl;
            }
            set
            {
                // Same check-and-report rule as the version strings; a null or failing value is
                // stored as given.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ttl", value, null));
                }
                _ttl = value;
            }
        }

        #endregion

        /// <summary>
        /// Name lookup searches only the capability records; the two delay objects are not found
        /// through this indexer.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                Debug.Assert(this.CapabilityRecords != null, "Collection must not be null at this place.");
                IAutosarReferrableObject found = this.CapabilityRecords[shortName];
                return found;
            }
        }

        #region Factory methods
        /// <summary>
        /// Replaces any existing initial-offer object through the property setter, which parents
        /// the new one; the previous object is neither deleted nor marked.
        /// </summary>
        public IInitialSdDelayConfig CreateInitialOfferBehavior()
        {
            InitialOfferBehavior = V4xxMain.Factory.CreateInitialSdDelayConfig();
            return InitialOfferBehavior;
        }

        /// <summary>
        /// Same pattern as CreateInitialOfferBehavior, for the request-response delay slot.
        /// </summary>
        public IRequestResponseDelay CreateRequestResponseDelay()
        {
            RequestResponseDelay = V4xxMain.Factory.CreateRequestResponseDelay();
            return RequestResponseDelay;
        }
        #endregion

        #region IVisitable methods
        /// <summary>
        /// Visits this object first, then raises CurrentLevel so that children are visited only
        /// while it stays within MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0
        /// makes it 1, so no child is visited. The decrement at the end restores the level for the
        /// caller's siblings.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (this.IsDeleted)
            {
                Debug.Fail("Accept call for deleted objects is forbidden.");
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not passed to the visitor.
                if (this.CapabilityRecords.Count > 0)
                {
                    this.CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.InitialOfferBehavior != null)
                {
                    this.InitialOfferBehavior.AcceptVisitor(visitor, "InitialOfferBehavior");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RequestResponseDelay != null)
                {
                    this.RequestResponseDelay.AcceptVisitor(visitor, "RequestResponseDelay");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject members (e. g. type descriptor)
        /// <summary>
        /// Hides the base class's static TypeDescriptor with this class's own, which points back to
        /// it through BaseTypeDescriptor so inherited properties can still be reached.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SdServerConfig));
                    _typeDescriptor.XsdName = "SD-SERVER-CONFIG";
                    _typeDescriptor.QualifiedName = "SdServerConfig";
                    _typeDescriptor.Description = "Server configuration for Service-Discovery. [LifeCycleStatus = OBSOLETE!!!]";
                    _typeDescriptor.RecommendedPackage = "SdConfigs";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "obsolete";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdServerConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Add the property descriptors to the class type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["InitialOfferBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["OfferCyclicDelay"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["RequestResponseDelay"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["ServerServiceMajorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["ServerServiceMinorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISdServerConfigHelper.TypeDescriptor.PropertyDescriptors["Ttl"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SdServerConfig.TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance, so inherited property names never reach this
        /// switch. found tells a property holding null apart from an unknown name, which returns
        /// null with found false.
        /// </summary>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "CapabilityRecords":
                {
                    found = true;
                    return this.CapabilityRecords;
                }
                case "InitialOfferBehavior":
                {
                    found = true;
                    return this.InitialOfferBehavior;
                }
                case "OfferCyclicDelay":
                {
                    found = true;
                    // Avoids the throwing getter: an unset delay is reported as null with found
                    // still true.
                    if (HasOfferCyclicDelay)
                    {
                        return OfferCyclicDelay;
                    }
                    else
                    {
                        return null;
                    }
                }
                case "RequestResponseDelay":
                {
                    found = true;
                    return this.RequestResponseDelay;
                }
                case "ServerServiceMajorVersion":
                {
                    found = true;
                    return this.ServerServiceMajorVersion;
                }
                case "ServerServiceMinorVersion":
                {
                    found = true;
                    return this.ServerServiceMinorVersion;
                }
                case "Ttl":
                {
                    found = true;
                    return this.Ttl;
                }
                default:
                {
                    found = false;
                    return null;
                }
            }

        }

        /// <summary>
        /// Returns true when this class or its base handled the name, and false only for unknown
        /// names. Each value is applied through the public setters, so parenting and validator
        /// messages happen as for direct assignment.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "CapabilityRecords":
                {
                    // Replaces the whole content: existing records are cleared before the items of
                    // the given sequence are added.
                    this.CapabilityRecords.Clear();
                    IEnumerator<ITagWithOptionalValue> propertyEnumerator = (value as IEnumerable<ITagWithOptionalValue>).GetEnumerator();
                    while (propertyEnumerator.MoveNext())
                    {
                        var anObject = propertyEnumerator.Current;
                        this.CapabilityRecords.Add(anObject);
                    }
                    return true;
                }
                case "InitialOfferBehavior":
                {
                    // The as cast turns a value of any other type into null, which empties the
                    // slot instead of throwing.
                    this.InitialOfferBehavior = value as IInitialSdDelayConfig;
                    return true;
                }
                case "OfferCyclicDelay":
                {
                    // Null clears the flag; any other value must be a boxed Double, because
                    // unboxing with this cast fails for other numeric types such as a boxed Int32.
                    if (value == null)
                    {
                        HasOfferCyclicDelay = false;
                    }
                    else
                    {
                        this.OfferCyclicDelay = (System.Double) value;
                    }
                    return true;
                }
                case "RequestResponseDelay":
                {
                    this.RequestResponseDelay = value as IRequestResponseDelay;
                    return true;
                }
                case "ServerServiceMajorVersion":
                {
                    // A non-string value becomes null through the as cast and is still passed to
                    // the setter and its check.
                    this.ServerServiceMajorVersion = value as System.String;
                    return true;
                }
                case "ServerServiceMinorVersion":
                {
                    this.ServerServiceMinorVersion = value as System.String;
                    return true;
                }
                case "Ttl":
                {
                    this.Ttl = value as System.String;
                    return true;
                }
                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A non-null argument first has its own children removed through DeleteChild(null) and is
        /// marked IsDeleted, and only then is it matched against this object's slots.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.CapabilityRecords.Contains(objectToBeDeleted as ITagWithOptionalValue))
            {
                this.CapabilityRecords.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The slot is matched by reference identity.
            if (objectToBeDeleted == null || (this.InitialOfferBehavior == objectToBeDeleted))
            {
                this.InitialOfferBehavior = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.RequestResponseDelay == objectToBeDeleted))
            {
                this.RequestResponseDelay = null;
            }
            else
            {
                // Reached only for a non-null object that is in none of the three slots.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat members

        /// <summary>
        /// Base elements come first, then this class's elements in a fixed order that
        /// ReadElementsFromXml expects. Unset or empty children produce no element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.CapabilityRecords.Count > 0)
            {
                xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ITagWithOptionalValue> nestedObjects = this.CapabilityRecords.GetEnumerator() as System.Collections.Generic.IEnumerator<ITagWithOptionalValue>;
                while (nestedObjects.MoveNext())
                {
                    // Each record is cast to the concrete TagWithOptionalValue and wrapped in its
                    // own TAG-WITH-OPTIONAL-VALUE element inside the CAPABILITY-RECORDS wrapper.
                    var nestedObject = nestedObjects.Current as TagWithOptionalValue;
                    xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    nestedObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                
                }
                xmlWriter.WriteEndElement();
            }

            if (this.InitialOfferBehavior != null)
            {
                xmlWriter.WriteStartElement("INITIAL-OFFER-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                this.InitialOfferBehavior.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasOfferCyclicDelay)
            {
                xmlWriter.WriteStartElement("OFFER-CYCLIC-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                // The number is written through Float64ToString; the flag, not the stored value,
                // decides whether this element appears.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.OfferCyclicDelay));
                xmlWriter.WriteEndElement();
            }

            if (this.RequestResponseDelay != null)
            {
                xmlWriter.WriteStartElement("REQUEST-RESPONSE-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                this.RequestResponseDelay.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Tests the backing field, so an empty string is still written as an empty element,
            // while null writes nothing.
            if (this._serverServiceMajorVersion != null)
            {
                xmlWriter.WriteStartElement("SERVER-SERVICE-MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ServerServiceMajorVersion);
                xmlWriter.WriteEndElement();
            }

            if (this._serverServiceMinorVersion != null)
            {
                xmlWriter.WriteStartElement("SERVER-SERVICE-MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ServerServiceMinorVersion);
                xmlWriter.WriteEndElement();
            }

            if (this._ttl != null)
            {
                xmlWriter.WriteStartElement("TTL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ttl);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Expects the reader on the first child element left after the base class has read its
        /// own. Each block consumes its element only when that element is next, then moves past it.
        /// An element that appears out of this order is not consumed by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAPABILITY-RECORDS")
            {
                // An empty CAPABILITY-RECORDS element adds nothing; only the Read after this block
                // is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")
                        {
                        
                            // AddNew creates the record inside the collection before it is filled,
                            // so even a partly read record stays in CapabilityRecords.
                            ITagWithOptionalValue nestedObject = this.CapabilityRecords.AddNew() as ITagWithOptionalValue;
                            nestedObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAPABILITY-RECORDS")
                        {
                            break;
                        }
                        else
                        {
                            // Any node other than a record or the wrapper's end tag is passed to
                            // HandleUnexpectedXmlNode; the loop keeps running until the end tag is
                            // reached.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-OFFER-BEHAVIOR")
            {
                // CreateInitialOfferBehavior already assigns the new object, so the child is
                // parented before ReadFromXml fills it.
                this.InitialOfferBehavior = this.CreateInitialOfferBehavior();
                this.InitialOfferBehavior.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFER-CYCLIC-DELAY")
            {
                // An empty element leaves the delay unset, because the setter that raises the flag
                // is never called.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFER-CYCLIC-DELAY");
                    // ReadContentAsDouble consumes the text, and the Read below then steps past
                    // the closing tag. Assigning through the property also sets
                    // HasOfferCyclicDelay.
                    this.OfferCyclicDelay = (System.Double)xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-RESPONSE-DELAY")
            {
                this.RequestResponseDelay = this.CreateRequestResponseDelay();
                this.RequestResponseDelay.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-SERVICE-MAJOR-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVER-SERVICE-MAJOR-VERSION");
                    // Goes through the setter, so loaded text that fails the positive-integer
                    // check is reported to the validator and still kept.
                    this.ServerServiceMajorVersion = (System.String)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-SERVICE-MINOR-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVER-SERVICE-MINOR-VERSION");
                    this.ServerServiceMinorVersion = (System.String)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTL")
            {
                // An empty TTL element leaves Ttl as it was instead of setting an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TTL");
                    this.Ttl = (System.String)xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

        }

        #endregion

    }
}
