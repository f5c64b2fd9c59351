/*
 * Holds one SOME/IP service discovery rule as eight optional string fields, and connects it to the
 * generic model machinery: property access by name, visitor dispatch, a type descriptor, and XML
 * reading and writing. Each setter runs DomainClassHelpers.CheckPositiveIntegerFacets and reports
 * a failing value to FoundationMain.Validator, but it stores the value either way.
 * GetPropertyValue and SetPropertyValue ask the base class first and only then match the eight
 * names here. WriteElementsAsXml and ReadElementsFromXml handle the base elements first and then
 * use the same fixed element order, so reading depends on the order that writing produces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Configuration of SOME/IP Service Discovery firewall rules [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SomeipSdRule : AutosarObject, ISomeipSdRule
    {
        /// <summary>
        /// All eight values are kept as raw text rather than parsed numbers. Null means the value
        /// is absent, and WriteElementsAsXml then omits its element.
        /// </summary>
        private string _entryType;
        private string _eventGroupId;
        private string _maxMajorVersion;
        private string _maxMinorVersion;
        private string _minMajorVersion;
        private string _minMinorVersion;
        private string _serviceInstanceId;
        private string _serviceInterfaceId;
        /// <summary>
        /// Static, so every SomeipSdRule instance shares one descriptor. It is built lazily by the
        /// TypeDescriptor property on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Automatically generated constructor to create an object without a parent.
        /// </summary>
        public SomeipSdRule() : base()
        {
        }

        /// <summary>
        /// Automatically generated constructor to create an object with a parent.
        /// </summary>
        /// <param name="parent">The parent object for this object.</param>
        public SomeipSdRule(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The getter returns the stored text unchanged. The setter validates the value but never
        /// rejects it.
        /// </summary>
        public string EntryType
        {
            get
            {
                return _entryType;
            }
            set
            {
                // A failed check only submits a message and throws nothing. The assignment below
                // runs in every case, so an invalid value is kept and is written back out to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The reported location is the nearest referrable ancestor's ElementPath
                    // followed by "/.../". With no such ancestor, the ?. yields null, and string
                    // concatenation turns that into just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EntryType", value, null));
                }
                _entryType = value;
            }
        }

        /// <summary>
        /// Same pattern as EntryType: validate, report on failure, and store regardless.
        /// </summary>
        public string EventGroupId
        {
            get
            {
                return _eventGroupId;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EventGroupId", value, null));
                }
                _eventGroupId = value;
            }
        }

        /// <summary>
        /// Same validate-then-store pattern. Nothing here compares this value with MinMajorVersion,
        /// so a maximum below the minimum is accepted.
        /// </summary>
        public string MaxMajorVersion
        {
            get
            {
                return _maxMajorVersion;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxMajorVersion", value, null));
                }
                _maxMajorVersion = value;
            }
        }

        /// <summary>
        /// Same validate-then-store pattern as the other seven properties.
        /// </summary>
        public string MaxMinorVersion
        {
            get
            {
                return _maxMinorVersion;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxMinorVersion", value, null));
                }
                _maxMinorVersion = value;
            }
        }

        /// <summary>
        /// Same validate-then-store pattern. The minimum and maximum version values are not checked
        /// against each other anywhere in this class.
        /// </summary>
        public string MinMajorVersion
        {
            get
            {
                return _minMajorVersion;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinMajorVersion", value, null));
                }
                _minMajorVersion = value;
            }
        }

        /// <summary>
        /// Same validate-then-store pattern as the other seven properties.
        /// </summary>
        public string MinMinorVersion
        {
            get
            {
                return _minMinorVersion;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinMinorVersion", value, null));
                }
                _minMinorVersion = value;
            }
        }

        /// <summary>
        /// Same validate-then-store pattern as the other seven properties.
        /// </summary>
        public string ServiceInstanceId
        {
            get
            {
                return _serviceInstanceId;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ServiceInstanceId", value, null));
                }
                _serviceInstanceId = value;
            }
        }

        /// <summary>
        /// Same validate-then-store pattern as the other seven properties.
        /// </summary>
        public string ServiceInterfaceId
        {
            get
            {
                return _serviceInterfaceId;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ServiceInterfaceId", value, null));
                }
                _serviceInterfaceId = value;
            }
        }

        /// <summary>
        /// Accepting the visitor.
        /// </summary>
        /// <param name="visitor">The visitor instance which is called back.</param>
        /// <param name="role">String specifying the role of the model object that helps the visitor to identify the context in which the visit to the model object is triggered.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped silently, so visitors that walk the model never receive
            // it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// The 'new' modifier hides AutosarObject.TypeDescriptor, so static access through this
        /// type gets this descriptor. The first call builds it, and later calls return the cached
        /// instance.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SomeipSdRule));
                    _typeDescriptor.XsdName = "SOMEIP-SD-RULE";
                    _typeDescriptor.QualifiedName = "SomeipSdRule";
                    _typeDescriptor.Description = "Configuration of SOME/IP Service Discovery firewall rules [LifeCycleStatus = CANDIDATE!!!]";
                    // Chaining to the base descriptor lets descriptor-driven code find inherited
                    // properties as well as the eight added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Both realized interfaces are listed, so code that looks up descriptors by
                    // interface can match this class through either one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are not created here; they are looked up by name in
                    // the interface helper's descriptor. Each key must therefore match a name that
                    // helper defines.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["EntryType"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["EventGroupId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["MaxMajorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["MaxMinorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["MinMajorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["MinMinorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdRuleHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceId"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance entry point for descriptor lookup. A caller holding a base-typed reference
        /// still gets this class's static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Looks up a property value by name for generic code such as editors and visitors.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it handles takes precedence over the
            // names matched below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // The names are compared with ordinal, case-sensitive ==, so "entryType" does not
            // match. A match sets found to true even when the stored value is null.
            if (propertyName == "EntryType")
            {
                found = true;
                return EntryType;
            }
            if (propertyName == "EventGroupId")
            {
                found = true;
                return EventGroupId;
            }
            if (propertyName == "MaxMajorVersion")
            {
                found = true;
                return MaxMajorVersion;
            }
            if (propertyName == "MaxMinorVersion")
            {
                found = true;
                return MaxMinorVersion;
            }
            if (propertyName == "MinMajorVersion")
            {
                found = true;
                return MinMajorVersion;
            }
            if (propertyName == "MinMinorVersion")
            {
                found = true;
                return MinMinorVersion;
            }
            if (propertyName == "ServiceInstanceId")
            {
                found = true;
                return ServiceInstanceId;
            }
            if (propertyName == "ServiceInterfaceId")
            {
                found = true;
                return ServiceInterfaceId;
            }
            // An unknown name leaves found false and returns null. A caller can use found to tell
            // this apart from a known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or one of the eight names below accepted the property
        /// name. It does not report whether the value itself was valid.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "EntryType")
            {
                // The 'as' cast turns any non-string into null. For example,
                // SetPropertyValue("EntryType", 5) stores null and returns true, and
                // WriteElementsAsXml then omits ENTRY-TYPE.
                EntryType = (value as System.String);
                return true;
            }
            if (propertyName == "EventGroupId")
            {
                EventGroupId = (value as System.String);
                return true;
            }
            if (propertyName == "MaxMajorVersion")
            {
                MaxMajorVersion = (value as System.String);
                return true;
            }
            if (propertyName == "MaxMinorVersion")
            {
                MaxMinorVersion = (value as System.String);
                return true;
            }
            if (propertyName == "MinMajorVersion")
            {
                MinMajorVersion = (value as System.String);
                return true;
            }
            if (propertyName == "MinMinorVersion")
            {
                MinMinorVersion = (value as System.String);
                return true;
            }
            if (propertyName == "ServiceInstanceId")
            {
                ServiceInstanceId = (value as System.String);
                return true;
            }
            if (propertyName == "ServiceInterfaceId")
            {
                ServiceInterfaceId = (value as System.String);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the base class's elements first, then each non-null value in a fixed order.
        /// ReadElementsFromXml expects exactly this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The test is on the backing field, so a null value produces no element at all rather
            // than an empty one.
            if (_entryType != null)
            {
                xmlWriter.WriteStartElement("ENTRY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The value is already a string, so ToString returns the same text. The null check
                // above keeps this call from failing.
                xmlWriter.WriteString(EntryType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_eventGroupId != null)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(EventGroupId.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_maxMajorVersion != null)
            {
                xmlWriter.WriteStartElement("MAX-MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxMajorVersion.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_maxMinorVersion != null)
            {
                xmlWriter.WriteStartElement("MAX-MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxMinorVersion.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_minMajorVersion != null)
            {
                xmlWriter.WriteStartElement("MIN-MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinMajorVersion.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_minMinorVersion != null)
            {
                xmlWriter.WriteStartElement("MIN-MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinMinorVersion.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_serviceInstanceId != null)
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ServiceInstanceId.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_serviceInterfaceId != null)
            {
                xmlWriter.WriteStartElement("SERVICE-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ServiceInterfaceId.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads each element in sequence after the base class has consumed its own elements. Every
        /// element is optional, but each is recognised only in this fixed order.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each block checks only the current node, so an element that appears out of order is
            // not read here. For example, if MIN-MAJOR-VERSION comes before ENTRY-TYPE, ENTRY-TYPE
            // is skipped by its block and stays unread.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTRY-TYPE")
            {
                // A self-closing element such as <ENTRY-TYPE/> leaves EntryType unchanged. The
                // single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read moves from the start tag onto the content, and CheckTextNode inspects
                    // that node before the text is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENTRY-TYPE");
                    // ReadContentAsString reads the text and stops on the end tag. Assigning
                    // through the property means loading a file runs the same validation as
                    // setting the value in code.
                    EntryType = (xmlReader.ReadContentAsString());
                }
                // This Read consumes the end tag, or the empty element, so the next block starts
                // at the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-GROUP-ID");
                    EventGroupId = (xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-MAJOR-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-MAJOR-VERSION");
                    MaxMajorVersion = (xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-MINOR-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-MINOR-VERSION");
                    MaxMinorVersion = (xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-MAJOR-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-MAJOR-VERSION");
                    MinMajorVersion = (xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-MINOR-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-MINOR-VERSION");
                    MinMinorVersion = (xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INSTANCE-ID");
                    ServiceInstanceId = (xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INTERFACE-ID");
                    ServiceInterfaceId = (xmlReader.ReadContentAsString());
                }
                // After this last block the reader is left on whatever follows, for the caller to
                // handle.
                xmlReader.Read();
            }
        }
    }
}
