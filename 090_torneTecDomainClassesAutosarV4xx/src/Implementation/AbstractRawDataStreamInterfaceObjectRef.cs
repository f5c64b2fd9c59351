namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;

    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    ///  Autosar complex class AbstractRawDataStreamInterfaceObjectRef.
    ///  Object reference class. Valid target types are: <ul><li>Ieee1722RawDataStreamConsumerInterface
    /// </li><li>Ieee1722RawDataStreamProducerInterface</li><li>RawDataStreamClientInterface</li>
    /// <li>RawDataStreamServerInterface</li></ul>
    /// </summary>
    public class AbstractRawDataStreamInterfaceObjectRef : AutosarObjectRef, IAbstractRawDataStreamInterfaceObjectRef {
        #region Fields (3) 

        private AbstractRawDataStreamInterfaceSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor = null;
        #endregion Fields 
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the  AbstractRawDataStreamInterfaceObjectRef class.
        /// </summary>
        public AbstractRawDataStreamInterfaceObjectRef()
            : base() {
        }

        /// <summary>
        /// Initializes a new instance of the  AbstractRawDataStreamInterfaceObjectRef class with the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AbstractRawDataStreamInterfaceObjectRef(IAutosarObjectBase parent)
            : base(parent) {
        }

        #endregion Constructors 
        #region Properties (7) 

        // public Properties (7) 

        /// <summary>
        ///  Autosar attribute DEST.
        /// </summary>
        public AbstractRawDataStreamInterfaceSubtypesEnum Dest {
            get {
                return this._dest;
            }

            set {
                this._dest = value;
            }
        }

        /// <summary>
        ///  Autosar attribute BLUEPRINT-VALUE.
        /// </summary>
        public string BlueprintValue {
            get {
                return this._blueprintValue;
            }

            set {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Target object of this reference.
        /// </summary>
        public IAbstractRawDataStreamInterface Target {
            get {
                // Every listed Dest value gives the same cast, so Target is null when Dest is
                // outside these values or the stored referrable is not an
                // IAbstractRawDataStreamInterface.
                if (this.Dest == AbstractRawDataStreamInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE) {
                    return this.TargetAsReferrable as IAbstractRawDataStreamInterface;
                }
                if (this.Dest == AbstractRawDataStreamInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE) {
                    return this.TargetAsReferrable as IAbstractRawDataStreamInterface;
                }
                if (this.Dest == AbstractRawDataStreamInterfaceSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE) {
                    return this.TargetAsReferrable as IAbstractRawDataStreamInterface;
                }
                if (this.Dest == AbstractRawDataStreamInterfaceSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE) {
                    return this.TargetAsReferrable as IAbstractRawDataStreamInterface;
                }
                if (this.Dest == AbstractRawDataStreamInterfaceSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE) {
                    return this.TargetAsReferrable as IAbstractRawDataStreamInterface;
                }
                if (this.Dest == AbstractRawDataStreamInterfaceSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE) {
                    return this.TargetAsReferrable as IAbstractRawDataStreamInterface;
                }
                return null;
            }
            set {
                // The referrable is stored before Dest is derived, so Dest follows the
                // runtime type of the last non-null value assigned; null leaves it as it was.
                this.TargetAsReferrable = value;
                // The concrete interfaces are checked in a fixed order and the first match sets
                // Dest; any other object falls back to ABSTRACT_RAW_DATA_STREAM_INTERFACE.
                if (value is IIeee1722RawDataStreamConsumerInterface) {
                    this.Dest = AbstractRawDataStreamInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE;
                } else if (value is IIeee1722RawDataStreamProducerInterface) {
                    this.Dest = AbstractRawDataStreamInterfaceSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE;
                } else if (value is IMacLayerRawDataStreamInterface) {
                    this.Dest = AbstractRawDataStreamInterfaceSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE;
                } else if (value is IRawDataStreamClientInterface) {
                    this.Dest = AbstractRawDataStreamInterfaceSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE;
                } else if (value is IRawDataStreamServerInterface) {
                    this.Dest = AbstractRawDataStreamInterfaceSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE;
                } else if (value != null) {
                    this.Dest = AbstractRawDataStreamInterfaceSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE;
                }
            }
        }

        /// <summary>
        /// Casted target object. Must be of type IIeee1722RawDataStreamConsumerInterface.
        /// </summary>
        public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface {
            // The getter yields null unless the target is an
            // IIeee1722RawDataStreamConsumerInterface; the setter goes through Target, which
            // updates Dest.
            get {
                return this.Target as IIeee1722RawDataStreamConsumerInterface;
            }
            set {
                this.Target = value;
            }
        }

        /// <summary>
        /// Casted target object. Must be of type IIeee1722RawDataStreamProducerInterface.
        /// </summary>
        public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface {
            // The getter yields null unless the target is an
            // IIeee1722RawDataStreamProducerInterface; the setter goes through Target, which
            // updates Dest.
            get {
                return this.Target as IIeee1722RawDataStreamProducerInterface;
            }
            set {
                this.Target = value;
            }
        }

        /// <summary>
        /// Casted target object. Must be of type IRawDataStreamClientInterface.
        /// </summary>
        public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface {
            // The getter yields null unless the target is an IRawDataStreamClientInterface; the
            // setter goes through Target, which updates Dest.
            get {
                return this.Target as IRawDataStreamClientInterface;
            }
            set {
                this.Target = value;
            }
        }

        /// <summary>
        /// Casted target object. Must be of type IRawDataStreamServerInterface.
        /// </summary>
        public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface {
            // The getter yields null unless the target is an IRawDataStreamServerInterface; the
            // setter goes through Target, which updates Dest.
            get {
                return this.Target as IRawDataStreamServerInterface;
            }
            set {
                this.Target = value;
            }
        }

        #endregion Properties 
        #region Methods (6) 

        // Public Methods (6) 

        /// <summary>
        /// Performs any visitor methods.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // Deleted references are skipped, so the visitor is never called for them.
            if (IsDeleted) {
                return;
            }

            visitor.Visit(this, role);
        }

        #region XML Serialization
        /// <summary>
        /// Metadata of this instance
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The descriptor is built once on first access and then shared by all instances.
                if (_typeDescriptor == null) {
                    TypeDescriptor td = new TypeDescriptor(typeof(AbstractRawDataStreamInterfaceObjectRef));
                    // The cache field is set before the descriptor is filled in, so code reached
                    // from the lines below sees this instance instead of building a second one.
                    _typeDescriptor = td;
                    td.XsdName = "AbstractRawDataStreamInterfaceObjectRef";
                    td.QualifiedName = "AbstractRawDataStreamInterfaceObjectRef";
                    td.Description = "Object reference class. Valid target types are:     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     RawDataStreamClientInterface     RawDataStreamServerInterface";
                    td.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    td.LifeCycleStatus = "valid";
                    td.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceObjectRefHelper.TypeDescriptor);
                    td.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    td.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    td.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Own properties
                    td.PropertyDescriptors.Add(IAbstractRawDataStreamInterfaceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    td.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets the metadata about this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets the value of a property. The given string is the XML name of the property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Base properties are resolved first, so a base property with the same name hides the
            // ones handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if (propertyName == "Dest") {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue") {
                found = true;
                return this.BlueprintValue;
            }
            // found is reset so a caller can tell an unknown name apart from a property whose
            // value is null.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of a property. The given string is the XML name of the property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if (propertyName == "Dest") {
                // The value must be a boxed AbstractRawDataStreamInterfaceSubtypesEnum; the
                // unboxing cast throws for any other type or for null.
                this.Dest = (AbstractRawDataStreamInterfaceSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue") {
                // Non-string values are stored as null, and a null BlueprintValue means the
                // attribute is left out when writing.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        /// <summary>
        ///  Writes the attributes of this element into the XML stream.
        /// </summary>
        /// <param name="xmlWriter">Current XML stream.</param>		
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            base.WriteAttributesAsXml(xmlWriter);

            // Attribute DEST
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so RAW_DATA_STREAM_CLIENT_INTERFACE is written as
            // RAW-DATA-STREAM-CLIENT-INTERFACE; reading maps them back.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Attribute BLUEPRINT-VALUE
            if (this.BlueprintValue != null) {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        ///  Reads the attributes of this element from the XML stream.
        /// </summary>
        /// <param name="xmlReader">Current XML stream.</param>		
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, with the reader on that attribute; each branch returns,
            // so exactly one attribute is consumed per call.
            if (xmlReader.LocalName == "DEST") {
                AbstractRawDataStreamInterfaceSubtypesEnum value;
                // Hyphens are mapped back to underscores before parsing; when parsing fails, Dest
                // keeps its previous value and reading continues.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) {
                    this.Dest = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
        #endregion Methods 
    }
}
