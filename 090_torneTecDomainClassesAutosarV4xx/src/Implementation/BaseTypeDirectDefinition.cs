/*
 * Holds a directly defined base type: its size, maximum size, encoding, alignment, optional byte
 * order and native declaration. It moves these values between typed properties, a name-keyed
 * get/set pair and AUTOSAR XML child elements. Most string setters run a facet check and, on
 * failure, submit a pattern-constraint message to the shared validator but still store the value,
 * so bad input is kept and reported rather than rejected. Byte order is an enum with a separate
 * presence flag, and its getter throws until a value has been assigned. WriteElementsAsXml emits
 * only the fields that are set, in a fixed order. ReadElementsFromXml expects that same order,
 * after the base class has consumed its own elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BaseTypeDirectDefinition : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IBaseTypeDirectDefinition
    {

        /// <summary>
        /// Stored as text exactly as assigned or read from XML. Null means not set, and
        /// WriteElementsAsXml then omits the element entirely.
        /// </summary>
        private System.String _baseTypeSize;

        private System.String _maxBaseTypeSize;

        private System.String _baseTypeEncoding;

        private System.String _memAlignment;

        /// <summary>
        /// An enum cannot be null, so this field is only meaningful while _hasByteOrder is true;
        /// otherwise it holds the default or a stale value.
        /// </summary>
        private ByteOrderEnum _byteOrder;

        private System.Boolean _hasByteOrder;

        private System.String _nativeDeclaration;

        public BaseTypeDirectDefinition() : base() { }

        /// <summary>
        /// The parent is passed to the base class. The setters' validation messages later use
        /// GetAncestor to build a path; with no referrable ancestor, the ?. yields null and the
        /// path becomes just "/.../".
        /// </summary>
        public BaseTypeDirectDefinition(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        public System.String BaseTypeSize
        {
            get
            {
                return _baseTypeSize;
            }
            set
            {
                // The check only decides whether a message is submitted. The assignment below runs
                // either way, so a value that fails the positive-integer facets is still stored
                // and later written to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "BaseTypeSize", value));
                _baseTypeSize = value;
            }
        }

        public System.String MaxBaseTypeSize
        {
            get
            {
                return _maxBaseTypeSize;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxBaseTypeSize", value));
                _maxBaseTypeSize = value;
            }
        }

        public System.String BaseTypeEncoding
        {
            get
            {
                return _baseTypeEncoding;
            }
            set
            {
                // Unlike the other string properties, the encoding is stored without any facet
                // check or validator message.
                _baseTypeEncoding = value;
            }
        }

        public System.String MemAlignment
        {
            get
            {
                return _memAlignment;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "MemAlignment", value));
                _memAlignment = value;
            }
        }

        public ByteOrderEnum ByteOrder
        {
            get
            {
                // Reading an unset byte order throws AutosarPropertyValueNotSetException. Callers
                // test HasByteOrder first, as GetPropertyValue and WriteElementsAsXml do.
                if (!HasByteOrder)
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'BaseTypeDirectDefinition.ByteOrder' failed. A value must be assigned first.");
                return _byteOrder;
            }
            set
            {
                // The value is assigned before the flag is set, so a successful set always leaves
                // the property readable. Clearing happens only by setting HasByteOrder to false,
                // which hides the old enum value without erasing it.
                _byteOrder = value;
                HasByteOrder = true;
            }
        }

        public System.Boolean HasByteOrder
        {
            get
            {
                return _hasByteOrder;
            }
            // Setting this to true without ever assigning ByteOrder makes the getter return the
            // enum's default value. Setting it to false makes the getter throw and suppresses the
            // BYTE-ORDER element.
            set
            {
                _hasByteOrder = value;
            }
        }

        public System.String NativeDeclaration
        {
            get
            {
                return _nativeDeclaration;
            }
            set
            {
                if (!DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NativeDeclaration", value));
                _nativeDeclaration = value;
            }
        }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, System.String role = null)
        {
            // Deleted objects are not reported to the visitor. There is no child walk because
            // every property here is a scalar.
            if (base.IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Built on first access to TypeDescriptor and then reused for every instance of the class.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BaseTypeDirectDefinition));
                    _typeDescriptor.XsdName = "BASE-TYPE-DIRECT-DEFINITION";
                    _typeDescriptor.QualifiedName = "BaseTypeDirectDefinition";
                    _typeDescriptor.Description = "This BaseType is defined directly (as opposite to a derived BaseType)";
                    // Chains this descriptor to the AutosarObject descriptor, mirroring the
                    // class's base type.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are not created here; they are looked up by name in the
                    // interface helper's descriptor. These keys must match the names used there
                    // and in GetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["BaseTypeSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["MaxBaseTypeSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["BaseTypeEncoding"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["MemAlignment"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["ByteOrder"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["NativeDeclaration"]);
                }
                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        public override global::System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
        {
            // The base class gets the first chance. A name it recognises is answered there and
            // never reaches the branches below.
            global::System.Object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "BaseTypeSize")
            {
                found = true;
                return BaseTypeSize;
            }
            else if (propertyName == "MaxBaseTypeSize")
            {
                found = true;
                return MaxBaseTypeSize;
            }
            else if (propertyName == "BaseTypeEncoding")
            {
                found = true;
                return BaseTypeEncoding;
            }
            else if (propertyName == "MemAlignment")
            {
                found = true;
                return MemAlignment;
            }
            else if (propertyName == "ByteOrder")
            {
                found = true;
                // Unlike the ByteOrder getter, this returns null for an unset byte order instead
                // of throwing. A set value comes back boxed as ByteOrderEnum.
                return (HasByteOrder) ? (global::System.Object)ByteOrder : (global::System.Object)null;
            }
            else if (propertyName == "NativeDeclaration")
            {
                found = true;
                return NativeDeclaration;
            }
            // An unknown name reports found = false and null, so callers can tell a missing
            // property from a property whose value is null.
            found = false;
            return null;
        }

        public override System.Boolean SetPropertyValue(System.String propertyName, global::System.Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "BaseTypeSize")
            {
                // The as-cast turns a value of any other type into null instead of throwing. For
                // example, passing the int 8 stores null, and the facet check then runs on null.
                BaseTypeSize = value as System.String;
                return true;
            }
            else if (propertyName == "MaxBaseTypeSize")
            {
                MaxBaseTypeSize = value as System.String;
                return true;
            }
            else if (propertyName == "BaseTypeEncoding")
            {
                BaseTypeEncoding = value as System.String;
                return true;
            }
            else if (propertyName == "MemAlignment")
            {
                MemAlignment = value as System.String;
                return true;
            }
            else if (propertyName == "ByteOrder")
            {
                // Null clears the presence flag and leaves the stored enum untouched. Any non-null
                // value goes through a direct cast, which throws InvalidCastException unless it is
                // a boxed ByteOrderEnum.
                if (value == null)
                {
                    HasByteOrder = false;
                    return true;
                }
                else
                {
                    ByteOrder = (ByteOrderEnum)value;
                    return true;
                }
            }
            else if (propertyName == "NativeDeclaration")
            {
                NativeDeclaration = value as System.String;
                return true;
            }
            // False tells an overriding or calling layer that no property of this name exists at
            // this level.
            return false;
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field rather than the property. A null string writes nothing, but an empty
            // string still produces an empty BASE-TYPE-SIZE element.
            if (_baseTypeSize != null)
            {
                xmlWriter.WriteStartElement("BASE-TYPE-SIZE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(BaseTypeSize);
                xmlWriter.WriteEndElement();
            }
            if (_maxBaseTypeSize != null)
            {
                xmlWriter.WriteStartElement("MAX-BASE-TYPE-SIZE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxBaseTypeSize);
                xmlWriter.WriteEndElement();
            }
            if (_baseTypeEncoding != null)
            {
                xmlWriter.WriteStartElement("BASE-TYPE-ENCODING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(BaseTypeEncoding);
                xmlWriter.WriteEndElement();
            }
            if (_memAlignment != null)
            {
                xmlWriter.WriteStartElement("MEM-ALIGNMENT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MemAlignment);
                xmlWriter.WriteEndElement();
            }
            if (HasByteOrder)
            {
                xmlWriter.WriteStartElement("BYTE-ORDER", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores while the XML text uses hyphens. For example,
                // a member named A_B is written as A-B; ReadElementsFromXml applies the reverse
                // mapping.
                xmlWriter.WriteString(ByteOrder.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (_nativeDeclaration != null)
            {
                xmlWriter.WriteStartElement("NATIVE-DECLARATION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NativeDeclaration);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each block below tests the current node only once, in the same order as
            // WriteElementsAsXml. An element that appears out of this order is therefore not
            // consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-SIZE")
            {
                // An empty element such as <BASE-TYPE-SIZE/> leaves the property unchanged, and
                // the trailing Read simply steps past it.
                if (!(xmlReader.IsEmptyElement))
                {
                    // The first Read moves onto the text node and CheckTextNode inspects it.
                    // ReadContentAsString then consumes the text and stops on the end tag, which
                    // the Read after the block skips.
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASE-TYPE-SIZE");
                    BaseTypeSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-BASE-TYPE-SIZE")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BASE-TYPE-SIZE");
                    MaxBaseTypeSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-ENCODING")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASE-TYPE-ENCODING");
                    BaseTypeEncoding = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEM-ALIGNMENT")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEM-ALIGNMENT");
                    MemAlignment = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BYTE-ORDER")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "BYTE-ORDER");
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, the setter is not called, so HasByteOrder keeps whatever value it had
                    // before.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ByteOrderEnum value_2, this, "ByteOrder"))
                        ByteOrder = value_2;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NATIVE-DECLARATION")
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NATIVE-DECLARATION");
                    NativeDeclaration = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
