/*
 * Models a reference to a persistency key-value storage, made of a target plus two attributes:
 * Dest, the subtype tag, and BlueprintValue. Setting Target also sets Dest, and reading Target
 * returns the object only while Dest still names the storage subtype. A lazily built static type
 * descriptor and name-based property get/set let generic code handle the class without knowing its
 * type. The XML methods write the two attributes after the base class's and read them back, so
 * both sides must agree on the DEST spelling.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to reference to an object of type PersistencyKeyValueStorage.<br/>
    /// </summary>
    /// <remarks>
    /// This class implements <see cref="IPersistencyKeyValueStorageObjectRef" />.
    /// </remarks>
    public class PersistencyKeyValueStorageObjectRef : AutosarObjectRef, IPersistencyKeyValueStorageObjectRef
    {
        /// <summary>
        /// Subtype tag of the referenced object; Target only hands out its object while this holds
        /// PERSISTENCY_KEY_VALUE_STORAGE.
        /// </summary>
        private PersistencyKeyValueStorageSubtypesEnum _dest;
        private string _blueprintValue;
        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary/>
        public PersistencyKeyValueStorageObjectRef()
        {
        }

        /// <summary/>
        public PersistencyKeyValueStorageObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Member getter/setter

        ///<summary>
        /// This parameter can be used to resolve which sub element of references contains the target reference. 
        ///</summary>
        public PersistencyKeyValueStorageSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        // Implements <see cref="IPersistencyKeyValueStorageObjectRef.Dest" />.

        ///<summary>
        /// This keyword specifies the Param Item to which the restrictions specific to the module configuration (class) captured by the BlueprintValue attribute correspond.
        ///</summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        // Implements <see cref="IPersistencyKeyValueStorageObjectRef.BlueprintValue" />.
        #endregion

        #region Derived reference interface getter/setter

        // Implements <see cref="IPersistencyKeyValueStorageObjectRef.Target" />.
        public new IPersistencyKeyValueStorage Target
        {
            get
            {
                // A referrable stored under another Dest value yields null here, and so does one
                // that does not implement IPersistencyKeyValueStorage, because of the "as" cast.
                if (this.Dest == PersistencyKeyValueStorageSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE)
                {
                    return TargetAsReferrable as IPersistencyKeyValueStorage;
                }

                return null;
            }
            set
            {
                // Dest is set after the target, even when the value is null, so a later get passes
                // the subtype check.
                this.TargetAsReferrable = value;
                this.Dest = PersistencyKeyValueStorageSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE;
            }
        }
        #endregion

        #region Visitor

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely: the visitor is not called for them.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion

        #region Type Information

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and then reused; the base descriptor links it to
                    // AutosarObjectRef, and the two property descriptors are borrowed from the
                    // interface helpers rather than created here.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PersistencyKeyValueStorageObjectRef));
                    _typeDescriptor.XsdName = "PersistencyKeyValueStorageObjectRef";
                    _typeDescriptor.QualifiedName = "PersistencyKeyValueStorageObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueStorageObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueStorageObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Reflection

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name would win
            // over Dest or BlueprintValue.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }

            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            // Unknown names report found = false with a null value instead of throwing.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; only names the base rejects reach the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a value that is not this enum type throws rather
                // than returning false.
                Dest = (PersistencyKeyValueStorageSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string sets BlueprintValue to null, and the call still
                // returns true.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region XmlFormat

        public override void WriteAttributesAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            // Write base attributes first
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens, so
            // PERSISTENCY_KEY_VALUE_STORAGE is written as PERSISTENCY-KEY-VALUE-STORAGE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // DEST is always written, while BLUEPRINT-VALUE is left out when its value is null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(global::System.Xml.XmlReader xmlReader)
        {
            // Read base attributes first
            base.ReadAttributesFromXml(xmlReader);

            // Only the attribute the reader is positioned on is handled, and the return after each
            // match keeps to one attribute per call.
            if (xmlReader.LocalName == "DEST")
            {
                PersistencyKeyValueStorageSubtypesEnum dataValuePersistencyKeyValueStorageSubtypesEnum_DEST;
                // Hyphens are turned back into underscores before parsing; if parsing fails, Dest
                // keeps its previous value.
                if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<PersistencyKeyValueStorageSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dataValuePersistencyKeyValueStorageSubtypesEnum_DEST, this, "Dest"))
                {
                    Dest = dataValuePersistencyKeyValueStorageSubtypesEnum_DEST;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
