namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// This meta-class contains information about end-to-end protection. The set of
    /// applicable attributes depends on the actual value of the category
    /// attribute of EndToEndProtection. [LifeCycleStatus = OBSOLETE!!!]
    /// </summary>
    public class EndToEndDescription : AutosarObject, IEndToEndDescription
    {
        #region Private backing fields

        /// <summary>
        /// The backing field for the Category property.
        /// </summary> 
        private string _category;

        /// <summary>
        /// The backing field for the DataIds property.
        /// </summary> 
        private IList<string> _dataIds;

        /// <summary>
        /// The backing field for the DataIdMode property.
        /// </summary> 
        private string _dataIdMode;

        /// <summary>
        /// The backing field for the DataLength property.
        /// </summary> 
        private string _dataLength;

        /// <summary>
        /// The backing field for the MaxDeltaCounterInit property.
        /// </summary> 
        private string _maxDeltaCounterInit;

        /// <summary>
        /// The backing field for the CrcOffset property.
        /// </summary> 
        private string _crcOffset;

        /// <summary>
        /// The backing field for the CounterOffset property.
        /// </summary> 
        private string _counterOffset;

        /// <summary>
        /// The backing field for the MaxNoNewOrRepeatedData property.
        /// </summary> 
        private string _maxNoNewOrRepeatedData;

        /// <summary>
        /// The backing field for the SyncCounterInit property.
        /// </summary> 
        private string _syncCounterInit;

        /// <summary>
        /// The backing field for the DataIdNibbleOffset property.
        /// </summary> 
        private string _dataIdNibbleOffset;

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public EndToEndDescription()
        {
        }

        /// <summary>
        /// Constructor for delayed instantiation. Parent must not be null.
        /// </summary>
        /// <param name="parent">The parent object implementing IAutosarObjectBase.</param>
        public EndToEndDescription(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The category for which this description has been generated.
        /// </summary> 
        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                _category = value;
            }
        }

        /// <summary>
        /// If size is > 1 the data-id shall be sent in the configured nibbles.
        /// </summary> 
        public IList<string> DataIds
        {
            get
            {
                // The list is created lazily, so the getter never returns null. Callers and the
                // XML writer can read Count on it directly.
                if (_dataIds == null)
                {
                    _dataIds = new List<string>();
                }

                return _dataIds;
            }
        }

        /// <summary>
        /// Defines if high and/or low nibble of a byte shall be used for the
        /// data id if data id's payload size is 1. Values: 0 - the byte shall be sent as is, 1 - low nibble,
        /// 2 - high nibble, 3 - both.
        /// </summary> 
        public string DataIdMode
        {
            get
            {
                return _dataIdMode;
            }

            set
            {
                // The value is stored even when the check fails. Validation only reports to the
                // validator and never rejects the value, so invalid text, including null if the
                // helper rejects it, still reaches the field and is written to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // Building the message calls GetAncestor. "/.../" is appended as part of the
                    // path text reported with the message. Without a referrable ancestor the path
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DataIdMode", value, null));
                }

                _dataIdMode = value;
            }
        }

        /// <summary>
        /// The length of the protected data element in bits.
        /// </summary> 
        public string DataLength
        {
            get
            {
                return _dataLength;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode. The XML reader goes
                // through this setter, so bad file content is reported during load and still kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DataLength", value, null));
                }

                _dataLength = value;
            }
        }

        /// <summary>
        /// Maximum delta allowed between two counter values.
        /// </summary> 
        public string MaxDeltaCounterInit
        {
            get
            {
                return _maxDeltaCounterInit;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxDeltaCounterInit", value, null));
                }

                _maxDeltaCounterInit = value;
            }
        }

        /// <summary>
        /// The bit position start for the crc value in bits.
        /// </summary> 
        public string CrcOffset
        {
            get
            {
                return _crcOffset;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcOffset", value, null));
                }

                _crcOffset = value;
            }
        }

        /// <summary>
        /// The bit position start for the counter value in bits.
        /// </summary> 
        public string CounterOffset
        {
            get
            {
                return _counterOffset;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CounterOffset", value, null));
                }

                _counterOffset = value;
            }
        }

        /// <summary>
        /// Max number allowed for consecutive invalid or ok messages.
        /// </summary> 
        public string MaxNoNewOrRepeatedData
        {
            get
            {
                return _maxNoNewOrRepeatedData;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNoNewOrRepeatedData", value, null));
                }

                _maxNoNewOrRepeatedData = value;
            }
        }

        /// <summary>
        /// Max number needed to receive to change to valid state.
        /// </summary> 
        public string SyncCounterInit
        {
            get
            {
                return _syncCounterInit;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SyncCounterInit", value, null));
                }

                _syncCounterInit = value;
            }
        }

        /// <summary>
        /// The bit position start for the data id nibble in bits.
        /// </summary> 
        public string DataIdNibbleOffset
        {
            get
            {
                return _dataIdNibbleOffset;
            }

            set
            {
                // This follows the same report-then-store rule as DataIdMode.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DataIdNibbleOffset", value, null));
                }

                _dataIdNibbleOffset = value;
            }
        }

        #endregion

        #region Visitor Code

        /// <summary>
        /// Visitor support.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so a visitor never sees them and nothing is passed on
            // to it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion

        #region Type descriptor support

        /// <summary>
        /// The backing field for the static meta type information.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The static meta type information.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialization is done without locking. Two threads racing here may each
                // build a descriptor, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EndToEndDescription));
                    _typeDescriptor.XsdName = "END-TO-END-DESCRIPTION";
                    _typeDescriptor.QualifiedName = "EndToEndDescription";
                    _typeDescriptor.Description = "This meta-class contains information about end-to-end protection. The set of applicable attributes depends on the actual value of the category attribute of EndToEndProtection. [LifeCycleStatus = OBSOLETE!!!]";
                    // The base descriptor is linked so that lookups can reach the properties
                    // AutosarObject already declares.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "obsolete";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface descriptor, not copied,
                    // so each name here must exist in IEndToEndDescriptionHelper's table or the
                    // indexer lookup fails. These names must also match those used in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["DataIds"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["DataIdMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxDeltaCounterInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["CrcOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["CounterOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["MaxNoNewOrRepeatedData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["SyncCounterInit"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor.PropertyDescriptors["DataIdNibbleOffset"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Overridden; see base class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Overridden; returns the property value of the given property.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Is true if the property has been found.</param>
        /// <returns>The property value or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name as one of these
            // always takes precedence.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Category")
            {
                found = true;
                return this.Category;
            }

            if (propertyName == "DataIds")
            {
                found = true;
                return this.DataIds;
            }

            if (propertyName == "DataIdMode")
            {
                found = true;
                return this.DataIdMode;
            }

            if (propertyName == "DataLength")
            {
                found = true;
                return this.DataLength;
            }

            if (propertyName == "MaxDeltaCounterInit")
            {
                found = true;
                return this.MaxDeltaCounterInit;
            }

            if (propertyName == "CrcOffset")
            {
                found = true;
                return this.CrcOffset;
            }

            if (propertyName == "CounterOffset")
            {
                found = true;
                return this.CounterOffset;
            }

            if (propertyName == "MaxNoNewOrRepeatedData")
            {
                found = true;
                return this.MaxNoNewOrRepeatedData;
            }

            if (propertyName == "SyncCounterInit")
            {
                found = true;
                return this.SyncCounterInit;
            }

            if (propertyName == "DataIdNibbleOffset")
            {
                found = true;
                return this.DataIdNibbleOffset;
            }

            // Found is reset to false explicitly, because the base call may have left it in some
            // other state.
            found = false;
            return null;
        }

        /// <summary>
        /// Overridden; sets the property value for the given property.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">The property value.</param>
        /// <returns>true, if successful, else false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first, and the search stops at the first class that
            // accepts the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Category")
            {
                // The "as" conversion turns a non-string value into null without an error, so a
                // wrong type clears the property instead of failing.
                this.Category = value as string;
                return true;
            }

            if (propertyName == "DataIds")
            {
                // The list is cleared before the loop runs. If value is not an
                // IEnumerable<string>, the foreach throws after the old ids are already gone.
                this.DataIds.Clear();
                foreach (string v in (value as IEnumerable<string>))
                {
                    this.DataIds.Add(v);
                }

                return true;
            }

            if (propertyName == "DataIdMode")
            {
                this.DataIdMode = value as string;
                return true;
            }

            if (propertyName == "DataLength")
            {
                this.DataLength = value as string;
                return true;
            }

            if (propertyName == "MaxDeltaCounterInit")
            {
                this.MaxDeltaCounterInit = value as string;
                return true;
            }

            if (propertyName == "CrcOffset")
            {
                this.CrcOffset = value as string;
                return true;
            }

            if (propertyName == "CounterOffset")
            {
                this.CounterOffset = value as string;
                return true;
            }

            if (propertyName == "MaxNoNewOrRepeatedData")
            {
                this.MaxNoNewOrRepeatedData = value as string;
                return true;
            }

            if (propertyName == "SyncCounterInit")
            {
                this.SyncCounterInit = value as string;
                return true;
            }

            if (propertyName == "DataIdNibbleOffset")
            {
                this.DataIdNibbleOffset = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region Xml serialization support

        /// <summary>
        /// Writes the non empty elements of the complex properties.
        /// This method is overridden in derived classes.
        /// </summary>
        /// <param name="xmlWriter">The current Xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first so that the output order matches the order
            // ReadElementsFromXml expects when it reads the same document back.
            base.WriteElementsAsXml(xmlWriter);

            // Null fields are omitted entirely, while an empty string still produces an empty
            // element. Null and empty therefore serialize differently.
            if (_category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }

            // The wrapper is written only when there is at least one id. An empty list and a
            // never-touched list both produce no DATA-IDS element.
            if (this.DataIds.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-IDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (string s in this.DataIds)
                {
                    xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(s);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (_dataIdMode != null)
            {
                xmlWriter.WriteStartElement("DATA-ID-MODE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DataIdMode);
                xmlWriter.WriteEndElement();
            }

            if (_dataLength != null)
            {
                xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DataLength);
                xmlWriter.WriteEndElement();
            }

            if (_maxDeltaCounterInit != null)
            {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxDeltaCounterInit);
                xmlWriter.WriteEndElement();
            }

            if (_crcOffset != null)
            {
                xmlWriter.WriteStartElement("CRC-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CrcOffset);
                xmlWriter.WriteEndElement();
            }

            if (_counterOffset != null)
            {
                xmlWriter.WriteStartElement("COUNTER-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CounterOffset);
                xmlWriter.WriteEndElement();
            }

            if (_maxNoNewOrRepeatedData != null)
            {
                xmlWriter.WriteStartElement("MAX-NO-NEW-OR-REPEATED-DATA", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxNoNewOrRepeatedData);
                xmlWriter.WriteEndElement();
            }

            if (_syncCounterInit != null)
            {
                xmlWriter.WriteStartElement("SYNC-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SyncCounterInit);
                xmlWriter.WriteEndElement();
            }

            if (_dataIdNibbleOffset != null)
            {
                xmlWriter.WriteStartElement("DATA-ID-NIBBLE-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DataIdNibbleOffset);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the non empty elements of the complex properties.
        /// This method is overridden in derived classes.
        /// </summary>
        /// <param name="xmlReader">The current Xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are matched in a fixed sequence, one check each, so a child that appears
            // out of this order is not consumed here and is left at the reader position for
            // whoever reads next. Reordering these blocks changes which documents load completely.
            base.ReadElementsFromXml(xmlReader);

            // For an empty element such as <CATEGORY/>, the single Read after the block skips it
            // and Category keeps its previous value, which is null on a fresh object.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // For a non-empty element, the first Read moves onto the text node and
                // ReadContentAsString consumes the text, leaving the reader on the end tag, which
                // the trailing Read then skips.
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    this.Category = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();
                    // This loop ends only on the DATA-IDS end tag. Each other node goes to
                    // HandleUnexpectedXmlNode, which must advance or throw, or the loop never
                    // finishes.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID")
                        {
                            string DataIdsValue = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();

                                // There is no CheckTextNode here, unlike the scalar elements; an
                                // empty DATA-ID reads as an empty string and is added to the list.
                                DataIdsValue = xmlReader.ReadContentAsString();
                            }
                            // Read values are appended to the existing list without clearing it
                            // first, so reading into a populated object keeps the earlier ids and
                            // may duplicate them.
                            this.DataIds.Add(DataIdsValue);

                            // read the end tag
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-IDS")
                        {
                            // end of "DATA-IDS" encountered
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-IDS");
                        }
                    }
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID-MODE");
                    this.DataIdMode = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");
                    this.DataLength = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER-INIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DELTA-COUNTER-INIT");
                    this.MaxDeltaCounterInit = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-OFFSET");
                    this.CrcOffset = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUNTER-OFFSET");
                    this.CounterOffset = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NO-NEW-OR-REPEATED-DATA")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NO-NEW-OR-REPEATED-DATA");
                    this.MaxNoNewOrRepeatedData = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-COUNTER-INIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-COUNTER-INIT");
                    this.SyncCounterInit = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID-NIBBLE-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the start tag
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID-NIBBLE-OFFSET");
                    this.DataIdNibbleOffset = xmlReader.ReadContentAsString();
                }

                // read the end tag
                xmlReader.Read();
            }
        }
        #endregion
    }
}
