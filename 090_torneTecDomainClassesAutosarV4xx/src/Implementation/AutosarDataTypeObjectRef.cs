/*
 * A typed reference to a data type element: the base AutosarObjectRef holds the target object, and
 * this class adds a DEST kind tag and an optional BLUEPRINT-VALUE string. Setting Target stores
 * the object in TargetAsReferrable and then derives Dest from the interfaces the object
 * implements. Reading Target casts the stored object back only when Dest holds one of the listed
 * kinds. Each typed TargetAs accessor goes through Target, so Dest is derived the same way
 * whichever setter is used. The type descriptor, the by-name property accessors and the XML
 * attribute methods expose Dest and BlueprintValue after giving the base class the first chance,
 * writing enum names with hyphens instead of underscores.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// The target itself is kept by the base class through TargetAsReferrable. This class only adds
    /// the kind tag and the blueprint string, and keeps the tag in step when the target is set
    /// through Target.
    /// </summary>
    public class AutosarDataTypeObjectRef : AutosarObjectRef, IAutosarDataTypeObjectRef, IAutosarObjectRef, IAutosarObject, IAutosarObjectBase, IRef
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarDataTypeObjectRef" /> class.
        /// </summary>
        public AutosarDataTypeObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarDataTypeObjectRef" /> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AutosarDataTypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Backing store for Dest. Until it is assigned it holds the enum's default (zero) value,
        /// and the XML writer emits DEST even then.
        /// </summary>
        private AutosarDataTypeSubtypesEnum _dest;
        /// <summary>
        /// The property DEST.
        /// </summary>
        public AutosarDataTypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Null means no BLUEPRINT-VALUE attribute is written. An empty string is still written as
        /// an empty attribute.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// The property BLUEPRINT-VALUE.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }


        /// <summary>
        /// The target object.
        /// </summary>
        public IAutosarDataType Target
        {
            // Every listed branch performs the same cast, so the chain only checks that Dest is
            // one of these thirteen kinds. Any other Dest value returns null even when a target is
            // stored. The cast also yields null when the stored referrable does not implement
            // IAutosarDataType.
            get
            {
                if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.APPLICATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                else if (Dest == AutosarDataTypeSubtypesEnum.AUTOSAR_DATA_TYPE)
                {
                    return TargetAsReferrable as IAutosarDataType;
                }
                // Reached when Dest holds a value outside the thirteen listed kinds.
                return null;
            }
            // The object is stored first and the kind is derived afterwards. A null value stores
            // null but leaves Dest unchanged, so a later getter call casts null and returns null
            // whatever Dest says.
            set
            {
                TargetAsReferrable = value;
                // The interface tests run in this fixed order and the first match wins. For
                // example, an object implementing both IApplicationArrayDataType and
                // IApplicationCompositeDataType gets APPLICATION_ARRAY_DATA_TYPE. Reordering these
                // branches changes which tag such objects receive.
                if (value is IApplicationArrayDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
                }
                else if (value is IApplicationAssocMapDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE;
                }
                else if (value is IApplicationDeferredDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE;
                }
                else if (value is IApplicationPrimitiveDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
                }
                else if (value is IApplicationRecordDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
                }
                else if (value is ICustomCppImplementationDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IImplementationDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IStdCppImplementationDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IApplicationCompositeDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE;
                }
                else if (value is IApplicationDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.APPLICATION_DATA_TYPE;
                }
                else if (value is ICppImplementationDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IAbstractImplementationDataType)
                {
                    Dest = AutosarDataTypeSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value != null)
                {
                    // Fallback for any non-null data type that matches none of the specific
                    // interfaces above.
                    Dest = AutosarDataTypeSubtypesEnum.AUTOSAR_DATA_TYPE;
                }
                else
                {
                    // A null value only clears the target and leaves Dest as it was.
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// The target object as IApplicationArrayDataType.
        /// </summary>
        public IApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            get
            {
                // Returns null when Dest is not a listed kind, or when the target is some other
                // kind of data type.
                return Target as IApplicationArrayDataType;
            }
            set
            {
                // Goes through Target instead of assigning TargetAsReferrable directly, so Dest is
                // recomputed from the value.
                Target = value;
            }
        }

        /// <summary>
        /// The target object as IApplicationAssocMapDataType.
        /// </summary>
        public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
        {
            get
            {
                return Target as IApplicationAssocMapDataType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target object as IApplicationDeferredDataType.
        /// </summary>
        public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
        {
            get
            {
                // Same cast pattern as the other typed getters: a target of a different kind reads
                // back as null.
                return Target as IApplicationDeferredDataType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target object as IApplicationPrimitiveDataType.
        /// </summary>
        public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            get
            {
                return Target as IApplicationPrimitiveDataType;
            }
            set
            {
                // Passing null here clears the target but keeps the previous Dest.
                Target = value;
            }
        }

        /// <summary>
        /// The target object as IApplicationRecordDataType.
        /// </summary>
        public IApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            get
            {
                return Target as IApplicationRecordDataType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target object as ICustomCppImplementationDataType.
        /// </summary>
        public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
        {
            get
            {
                return Target as ICustomCppImplementationDataType;
            }
            set
            {
                // Dest follows the interface order in the Target setter. If the object also
                // implements an interface tested earlier, that earlier kind is recorded.
                Target = value;
            }
        }

        /// <summary>
        /// The target object as IImplementationDataType.
        /// </summary>
        public IImplementationDataType TargetAsImplementationDataType
        {
            get
            {
                return Target as IImplementationDataType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target object as IStdCppImplementationDataType.
        /// </summary>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
        {
            get
            {
                return Target as IStdCppImplementationDataType;
            }
            set
            {
                // Routed through Target like the other typed setters.
                Target = value;
            }
        }

        /// <summary>
        /// Accepts the call from the visitor.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">The role of the associated element in the current context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not reported to the visitor. This reference visits only
            // itself and does not change the visitor's CurrentLevel.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            
        }

        #region meta model type related properties and methods
        /// <summary>
        /// Shared by all instances. It is built once on first access to TypeDescriptor and returned
        /// from then on.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the meta model type descriptor.
        /// </summary>
        public static new Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily, so the base and helper descriptors it refers to are only requested
                // the first time this one is needed.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(AutosarDataTypeObjectRef));
                    _typeDescriptor.XsdName = "AutosarDataTypeObjectRef";
                    _typeDescriptor.QualifiedName = "AutosarDataTypeObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationPrimitiveDataType     ApplicationRecordDataType     CustomCppImplementationDataType     ImplementationDataType     StdCppImplementationDataType";
                    // Chains to the base descriptor so that inherited properties are described by
                    // AutosarObjectRef's descriptor rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the helper interface descriptors by
                    // name. The names must match the strings used in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta model type descriptor of the instance.
        /// </summary>
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance reports the same shared object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates whether the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it recognises never reaches the checks
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
        
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            // Resets found explicitly so that callers can tell an unknown name apart from a
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">An object containing the property to be set.</param>
        /// <returns>True if the property could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. A name it accepts is not handled again here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // The unboxing cast requires a boxed AutosarDataTypeSubtypesEnum. A null or
                // differently typed value throws instead of returning false.
                Dest = (AutosarDataTypeSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null, which clears BlueprintValue and
                // suppresses its attribute on output.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region formatting related methods and properties
        /// <summary>
        /// Writes the attributes in XML format.
        /// </summary>
        /// <param name="xmlWriter">The XML writer instance where the output is sent to.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base attributes are written first, so they precede DEST and BLUEPRINT-VALUE in the
            // output element.
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores, while the attribute text uses hyphens. For example,
            // APPLICATION_ARRAY_DATA_TYPE is written as APPLICATION-ARRAY-DATA-TYPE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Only null is skipped. An empty string still produces BLUEPRINT-VALUE with empty
            // content.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            // Handles the single attribute the reader is positioned on. The base class reads it
            // first, then the name is checked against DEST and BLUEPRINT-VALUE.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                AutosarDataTypeSubtypesEnum dest;
                // Reverses the writer's mapping: IMPLEMENTATION-DATA-TYPE becomes
                // IMPLEMENTATION_DATA_TYPE before parsing. The instance and the property name are
                // passed along to the helper with the text.
                if (XmlFormatUtilities.TryParseEnum<AutosarDataTypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    // Assigned only on a successful parse. Unparseable text leaves Dest at its
                    // previous value.
                    Dest = dest;
                }

                // Returns once DEST is handled, so the BLUEPRINT-VALUE check is not also run for
                // the same attribute.
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Stored verbatim with no hyphen conversion, matching how the writer emits it.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
