using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Describes the DDS DURABILITY_SERVICE QoS policy. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DdsDurabilityService : AutosarObject, IDdsDurabilityService
    {
    #region Fields

        #region attr_ DurabilityServiceCleanupDelay Property Fields
        private double _durabilityServiceCleanupDelay;
        /// <summary>
        /// Separate flag because a double always holds a value; it records whether a value was ever
        /// assigned, so zero can be told apart from unset.
        /// </summary>
        private bool _hasDurabilityServiceCleanupDelay;
        #endregion

        #region attr_ DurabilityServiceHistoryDepth Property Fields
        /// <summary>
        /// Kept as a string rather than a number, with null meaning absent, so text that fails the
        /// positive-integer check is still stored and written back unchanged.
        /// </summary>
        private string _durabilityServiceHistoryDepth;
        #endregion

        #region attr_ DurabilityServiceHistoryKind Property Fields
        private DdsDurabilityServiceHistoryKindEnum _durabilityServiceHistoryKind;
        private bool _hasDurabilityServiceHistoryKind;
        #endregion

        #region attr_ DurabilityServiceMaxInstances Property Fields
        private string _durabilityServiceMaxInstances;
        #endregion

        #region attr_ DurabilityServiceMaxSamples Property Fields
        private string _durabilityServiceMaxSamples;
        #endregion

        #region attr_ DurabilityServiceMaxSamplesPerInstance Property Fields
        private string _durabilityServiceMaxSamplesPerInstance;
        #endregion

        private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

        /// <summary>
        /// Initializes a new instance of the DdsDurabilityService class.
        /// </summary>
        public DdsDurabilityService() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DdsDurabilityService class.
        /// </summary>
        /// <param name="parent">The parent element. Use null if the element has no parent element.</param>
        public DdsDurabilityService(IAutosarObjectBase parent) : base(parent)
        {
        }

    #endregion

    #region attr_ DurabilityServiceCleanupDelay Property
        
        /// <summary>
        /// Gets or sets DurabilityServiceCleanupDelay for DDS-DURABILITY-SERVICE
        /// </summary>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">
        /// When the getter of the property in the modeling API is used and the property has no value assigned yet, the property getter will throw an 
        /// AutosarPropertyValueNotSetException exception. A value can be assigned by using the setter of the property or by setting the 
        /// corresponding flag to true (like X = true).
        /// </exception>
        public double DurabilityServiceCleanupDelay
        {
            get
            {
                // Reading before any assignment throws rather than returning zero.
                if (!HasDurabilityServiceCleanupDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsDurabilityService.DurabilityServiceCleanupDelay' failed. A value must be assigned first.");
                }
                return _durabilityServiceCleanupDelay;
            }
            set
            {
                _durabilityServiceCleanupDelay = value;
                // Any assignment, zero included, marks the delay as set.
                HasDurabilityServiceCleanupDelay = true;
            }
        }

        /// <summary>
        /// Indicates whether the value of the DurabilityServiceCleanupDelay is set.
        /// </summary>
        public bool HasDurabilityServiceCleanupDelay
        {
            get
            {
                return _hasDurabilityServiceCleanupDelay;
            }
            // Clearing the flag keeps the old value in the field; setting the flag back to true
            // exposes it again.
            set
            {
                _hasDurabilityServiceCleanupDelay = value;
            }
        }

    #endregion

    #region attr_ DurabilityServiceHistoryDepth Property
        
        /// <summary>
        /// Gets or sets DurabilityServiceHistoryDepth for DDS-DURABILITY-SERVICE
        /// </summary>
        public string DurabilityServiceHistoryDepth
        {
            get { return _durabilityServiceHistoryDepth; }
            set
            {
                // A value failing the positive-integer facets only produces a validator message;
                // the value is still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; an object not
                    // yet placed under one has no such ancestor to use.
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DurabilityServiceHistoryDepth", value));
                }
                _durabilityServiceHistoryDepth = value;
            }
        }

    #endregion

    #region attr_ DurabilityServiceHistoryKind Property
        
        /// <summary>
        /// Gets or sets DurabilityServiceHistoryKind for DDS-DURABILITY-SERVICE
        /// </summary>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">
        /// When the getter of the property in the modeling API is used and the property has no value assigned yet, the property getter will throw an 
        /// AutosarPropertyValueNotSetException exception. A value can be assigned by using the setter of the property or by setting the 
        /// corresponding flag to true (like X = true).
        /// </exception>
        public DdsDurabilityServiceHistoryKindEnum DurabilityServiceHistoryKind
        {
            get
            {
                // Reading before any assignment throws rather than returning the enum's default
                // value.
                if (!HasDurabilityServiceHistoryKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsDurabilityService.DurabilityServiceHistoryKind' failed. A value must be assigned first.");
                }
                return _durabilityServiceHistoryKind;
            }
            set
            {
                _durabilityServiceHistoryKind = value;
                // Any assignment, the enum's default value included, marks the kind as set.
                HasDurabilityServiceHistoryKind = true;
            }
        }

        /// <summary>
        /// Indicates whether the value of the DurabilityServiceHistoryKind is set.
        /// </summary>
        public bool HasDurabilityServiceHistoryKind
        {
            get
            {
                return _hasDurabilityServiceHistoryKind;
            }
            set
            {
                _hasDurabilityServiceHistoryKind = value;
            }
        }

    #endregion

    #region attr_ DurabilityServiceMaxInstances Property
        
        /// <summary>
        /// Gets or sets DurabilityServiceMaxInstances for DDS-DURABILITY-SERVICE
        /// </summary>
        public string DurabilityServiceMaxInstances
        {
            get { return _durabilityServiceMaxInstances; }
            set
            {
                // Same rule as the history depth: a failed positive-integer check is reported, not
                // rejected, and the value is kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DurabilityServiceMaxInstances", value));
                }
                _durabilityServiceMaxInstances = value;
            }
        }

    #endregion

    #region attr_ DurabilityServiceMaxSamples Property
        
        /// <summary>
        /// Gets or sets DurabilityServiceMaxSamples for DDS-DURABILITY-SERVICE
        /// </summary>
        public string DurabilityServiceMaxSamples
        {
            get { return _durabilityServiceMaxSamples; }
            set
            {
                // Same rule as the history depth: invalid text is reported to the validator and
                // still kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DurabilityServiceMaxSamples", value));
                }
                _durabilityServiceMaxSamples = value;
            }
        }

    #endregion

    #region attr_ DurabilityServiceMaxSamplesPerInstance Property
        
        /// <summary>
        /// Gets or sets DurabilityServiceMaxSamplesPerInstance for DDS-DURABILITY-SERVICE
        /// </summary>
        public string DurabilityServiceMaxSamplesPerInstance
        {
            get { return _durabilityServiceMaxSamplesPerInstance; }
            set
            {
                // Same rule as the history depth: invalid text is reported to the validator and
                // still kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DurabilityServiceMaxSamplesPerInstance", value));
                }
                _durabilityServiceMaxSamplesPerInstance = value;
            }
        }

    #endregion

    #region Public Methods optional first

        /// <summary>
        /// Visitor accept method for visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor object (implementing IVisitor).</param>
        /// <param name="role">The relationship role that has to be used for visitation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

    #endregion

    #region AutosarObject Members

        /// <summary>
        /// Returns the type descriptor object of the element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached; the check is not locked, so concurrent
                // first calls may each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (DdsDurabilityService));
                    _typeDescriptor.XsdName = "DDS-DURABILITY-SERVICE";
                    _typeDescriptor.QualifiedName = "DdsDurabilityService";
                    _typeDescriptor.Description = "Describes the DDS DURABILITY_SERVICE QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are added in the same order as the XML child
                    // elements are written and read.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor.PropertyDescriptors["DurabilityServiceCleanupDelay"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor.PropertyDescriptors["DurabilityServiceHistoryDepth"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor.PropertyDescriptors["DurabilityServiceHistoryKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor.PropertyDescriptors["DurabilityServiceMaxInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor.PropertyDescriptors["DurabilityServiceMaxSamples"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityServiceHelper.TypeDescriptor.PropertyDescriptors["DurabilityServiceMaxSamplesPerInstance"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor object of the element.
        /// </summary>
        /// <returns>The type descriptor of the current object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

    #endregion

    #region IAutosarObjectBase Implementation

        /// <summary>
        /// Gets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is retrieved.</param>
        /// <param name="found">Returns true if the property could be found; otherwise false.</param>
        /// <returns>The value of the property.</returns>
        /// <remarks>This method allows accessing AUTOSAR object properties in satellite assemblies.</remarks> 
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property of the same name takes precedence
            // over those handled here.
            object obj =  base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            if (propertyName == "DurabilityServiceCleanupDelay")
            {
                found = true;
                // An unset flagged property comes back as null with found still true, matching how
                // the string properties report null.
                return HasDurabilityServiceCleanupDelay ? (object) DurabilityServiceCleanupDelay : null;
            }
            if (propertyName == "DurabilityServiceHistoryDepth")
            {
                found = true;
                return DurabilityServiceHistoryDepth;
            }
            if (propertyName == "DurabilityServiceHistoryKind")
            {
                found = true;
                return HasDurabilityServiceHistoryKind ? (object) DurabilityServiceHistoryKind : null;
            }
            if (propertyName == "DurabilityServiceMaxInstances")
            {
                found = true;
                return DurabilityServiceMaxInstances;
            }
            if (propertyName == "DurabilityServiceMaxSamples")
            {
                found = true;
                return DurabilityServiceMaxSamples;
            }
            if (propertyName == "DurabilityServiceMaxSamplesPerInstance")
            {
                found = true;
                return DurabilityServiceMaxSamplesPerInstance;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <returns>Returns true if the property value has been set properly, otherwise false.</returns>
        /// <remarks>This method allows accessing AUTOSAR object properties in satellite assemblies. It can only be used for 
        /// single-valued properties of simple data types like texts, numbers or enumerations.
        /// For complex properties of simple data types the method SetComplexPropertyValue can be used. To access single-valued complex 
        /// properties of complex data types the method GetPropertyValue can be used to retrieve the property object. 
        /// If a property value is set to null, the property will be reset.</remarks> 
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DurabilityServiceCleanupDelay")
            {
                if (value == null)
                {
                    HasDurabilityServiceCleanupDelay = false;
                    return true;
                }
                // The unboxing cast needs a boxed double; a boxed int or float, for example,
                // throws an invalid cast exception.
                DurabilityServiceCleanupDelay = (double)value;
                return true;
            }
            if (propertyName == "DurabilityServiceHistoryDepth")
            {
                // A value that is not a string becomes null, which clears the property instead of
                // failing.
                DurabilityServiceHistoryDepth = value as string;
                return true;
            }
            if (propertyName == "DurabilityServiceHistoryKind")
            {
                if (value == null)
                {
                    HasDurabilityServiceHistoryKind = false;
                    return true;
                }
                // The cast needs a boxed value of the enum type; any other type throws an invalid
                // cast exception.
                DurabilityServiceHistoryKind = (DdsDurabilityServiceHistoryKindEnum)value;
                return true;
            }
            if (propertyName == "DurabilityServiceMaxInstances")
            {
                // A value that is not a string becomes null and clears the property.
                DurabilityServiceMaxInstances = value as string;
                return true;
            }
            if (propertyName == "DurabilityServiceMaxSamples")
            {
                DurabilityServiceMaxSamples = value as string;
                return true;
            }
            if (propertyName == "DurabilityServiceMaxSamplesPerInstance")
            {
                DurabilityServiceMaxSamplesPerInstance = value as string;
                return true;
            }
            return false;
        }

    #endregion

    #region IXmlFormat

        /// <summary>
        /// Writes all child elements of the current object to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used to serialize the object.</param>
        /// <remarks>This method is used by WriteElementAsXml.</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Children are written in a fixed order that ReadElementsFromXml expects; reordering
            // either side breaks reading back.
            if (HasDurabilityServiceCleanupDelay)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE-CLEANUP-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                // The double goes through the shared formatting helper so it is written the same
                // way as other floating-point values.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DurabilityServiceCleanupDelay));
                xmlWriter.WriteEndElement();
            }
            // Null means absent and writes nothing, while an empty string is written as an empty
            // element.
            if (DurabilityServiceHistoryDepth != null)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE-HISTORY-DEPTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DurabilityServiceHistoryDepth);
                xmlWriter.WriteEndElement();
            }
            if (HasDurabilityServiceHistoryKind)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE-HISTORY-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in enum member names become hyphens for the XML text; reading
                // reverses this.
                xmlWriter.WriteString(DurabilityServiceHistoryKind.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
            if (DurabilityServiceMaxInstances != null)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE-MAX-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DurabilityServiceMaxInstances);
                xmlWriter.WriteEndElement();
            }
            if (DurabilityServiceMaxSamples != null)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE-MAX-SAMPLES", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DurabilityServiceMaxSamples);
                xmlWriter.WriteEndElement();
            }
            if (DurabilityServiceMaxSamplesPerInstance != null)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE-MAX-SAMPLES-PER-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DurabilityServiceMaxSamplesPerInstance);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of the current object from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to deserialize the object.</param>
        /// <remarks>This method is used by ReadElementFromXml.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional child is checked only in this order, once; an element out of sequence
            // is left unread for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE-CLEANUP-DELAY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-SERVICE-CLEANUP-DELAY");
                    // Text that is not a valid double makes the reader throw, unlike the enum
                    // below, which fails softly.
                    DurabilityServiceCleanupDelay = xmlReader.ReadContentAsDouble();
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE-HISTORY-DEPTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-SERVICE-HISTORY-DEPTH");
                    // Read as raw text through the property setter, so the positive-integer check
                    // runs and reports invalid values without dropping them.
                    DurabilityServiceHistoryDepth = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE-HISTORY-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-SERVICE-HISTORY-KIND");
                    DdsDurabilityServiceHistoryKindEnum durabilityServiceHistoryKind;
                    // Hyphens go back to underscores before parsing; unknown text leaves the kind
                    // unset instead of throwing.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out durabilityServiceHistoryKind, this, "DurabilityServiceHistoryKind"))
                    {
                        DurabilityServiceHistoryKind = durabilityServiceHistoryKind;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE-MAX-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-SERVICE-MAX-INSTANCES");
                    DurabilityServiceMaxInstances = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE-MAX-SAMPLES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-SERVICE-MAX-SAMPLES");
                    DurabilityServiceMaxSamples = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE-MAX-SAMPLES-PER-INSTANCE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-SERVICE-MAX-SAMPLES-PER-INSTANCE");
                    DurabilityServiceMaxSamplesPerInstance = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

    #endregion

        
    }
}
