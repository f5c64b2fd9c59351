/*
 * Holds a typed reference from an AUTOSAR model element to a data prototype, and keeps a subtype
 * tag (Dest) in step with the referenced object. Setting Target through any TargetAs accessor
 * stores the object in the base class's TargetAsReferrable and derives Dest from the object's
 * interface. Reading Target goes the other way: Dest decides whether the stored object is handed
 * back. Dest and BlueprintValue take part in the generic property access, the visitor walk and XML
 * attribute reading and writing, with the enum spelled with hyphens in XML.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class.    
    /// Valid target types are: 
    ///   ApplicationArrayElement 
    ///   ApplicationAssocMapElement 
    ///   ApplicationRecordElement 
    ///   ArgumentDataPrototype 
    ///   Field 
    ///   ParameterDataPrototype 
    ///   PersistencyDataElement 
    ///   VariableDataPrototype 
    /// </summary>
    public class DataPrototypeObjectRef : AutosarObjectRef, IDataPrototypeObjectRef
    {
        #region constructor and init code

        public DataPrototypeObjectRef()
        {
        }

        /// <summary>
        /// The parent is passed on to the base reference class; the parameterless constructor
        /// leaves it unset.
        /// </summary>
        public DataPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region members and properties

        /// <summary>
        /// Subtype tag written as the DEST XML attribute; the Target setter keeps it in step, but
        /// it can also be set directly or read from XML.
        /// </summary>
        private DataPrototypeSubtypesEnum _dest;
        /// <summary>
        /// Gets or sets the Dest.
        /// </summary>
        public DataPrototypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Stays null unless set, and the BLUEPRINT-VALUE attribute is only written when it is
        /// non-null.
        /// </summary>
        private string _blueprintValue;
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Gets or sets the Target.
        /// </summary>
        public IDataPrototype Target
        {
            get
            {
                // The stored object is returned only when Dest holds one of the listed subtypes,
                // and for any other Dest value the getter yields null. The cast with "as" also
                // yields null when the stored object is not an IDataPrototype.
                if (Dest == DataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.APPLICATION_ASSOC_MAP_ELEMENT)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.FIELD)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.PERSISTENCY_DATA_ELEMENT)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE)
                    return TargetAsReferrable as IDataPrototype;
                if (Dest == DataPrototypeSubtypesEnum.DATA_PROTOTYPE)
                    return TargetAsReferrable as IDataPrototype;
                else
                    return null;
            }
            set
            {
                // The object is stored before Dest is derived, so Dest always describes the latest
                // non-null target.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                // Order matters: the specific interfaces are tested before
                // IApplicationCompositeElementDataPrototype and IAutosarDataPrototype, so an
                // object implementing both gets the specific tag. For example, an IField that is
                // also an IAutosarDataPrototype becomes FIELD. A non-null object matching none of
                // them falls back to DATA_PROTOTYPE. A null value clears the target and leaves
                // Dest unchanged.
                if (value is IApplicationArrayElement)
                    Dest = DataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
                else if (value is IApplicationAssocMapElement)
                    Dest = DataPrototypeSubtypesEnum.APPLICATION_ASSOC_MAP_ELEMENT;
                else if (value is IApplicationRecordElement)
                    Dest = DataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT;
                else if (value is IArgumentDataPrototype)
                    Dest = DataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
                else if (value is IField)
                    Dest = DataPrototypeSubtypesEnum.FIELD;
                else if (value is IParameterDataPrototype)
                    Dest = DataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
                else if (value is IPersistencyDataElement)
                    Dest = DataPrototypeSubtypesEnum.PERSISTENCY_DATA_ELEMENT;
                else if (value is IVariableDataPrototype)
                    Dest = DataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
                else if (value is IApplicationCompositeElementDataPrototype)
                    Dest = DataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
                else if (value is IAutosarDataPrototype)
                    Dest = DataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
                else if (value != null)
                    Dest = DataPrototypeSubtypesEnum.DATA_PROTOTYPE;
                else
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Gets or sets the target object as ApplicationArrayElement.
        /// </summary>
        public IApplicationArrayElement TargetAsApplicationArrayElement
        {
            // Yields null whenever the target is absent or of another kind. The setters of all
            // these typed accessors go through Target, so Dest is updated with them.
            get { return Target as IApplicationArrayElement; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as ApplicationAssocMapElement.
        /// </summary>
        public IApplicationAssocMapElement TargetAsApplicationAssocMapElement
        {
            get { return Target as IApplicationAssocMapElement; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as ApplicationRecordElement.
        /// </summary>
        public IApplicationRecordElement TargetAsApplicationRecordElement
        {
            get { return Target as IApplicationRecordElement; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as ArgumentDataPrototype.
        /// </summary>
        public IArgumentDataPrototype TargetAsArgumentDataPrototype
        {
            get { return Target as IArgumentDataPrototype; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as Field.
        /// </summary>
        public IField TargetAsField
        {
            get { return Target as IField; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as ParameterDataPrototype.
        /// </summary>
        public IParameterDataPrototype TargetAsParameterDataPrototype
        {
            get { return Target as IParameterDataPrototype; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as PersistencyDataElement.
        /// </summary>
        public IPersistencyDataElement TargetAsPersistencyDataElement
        {
            get { return Target as IPersistencyDataElement; }
            set { this.Target = value; }
        }
        /// <summary>
        /// Gets or sets the target object as VariableDataPrototype.
        /// </summary>
        public IVariableDataPrototype TargetAsVariableDataPrototype
        {
            get { return Target as IVariableDataPrototype; }
            set { this.Target = value; }
        }

        #endregion



        /// <summary>
        /// Implementation of the visitor pattern. Calls "Visit()" on the provided visitor object with itself as argument.
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role">Optional parameter that may provide the role name this instance is playing in its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so visitors never see them.
            if (IsDeleted)
                return;

            // The generic argument is the concrete class, so the visitor dispatches on
            // DataPrototypeObjectRef rather than on the base reference type.
            visitor.Visit<DataPrototypeObjectRef>(this, role);
        }

        #region meta model

        /// <summary>
        /// Built on first access and reused afterwards by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Provides the type descriptor for the type "DataPrototypeObjectRef".
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor chains to AutosarObjectRef's descriptor and lists only the
                    // two properties this class adds. Their property descriptors are reused from
                    // the interface helpers rather than created here.
                    _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeObjectRef));
                    _typeDescriptor.XsdName = "DataPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "DataPrototypeObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     ApplicationArrayElement     ApplicationAssocMapElement     ApplicationRecordElement     ArgumentDataPrototype     Field     ParameterDataPrototype     PersistencyDataElement     VariableDataPrototype";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name wins. The found
            // flag reports whether any level knew the name.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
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

            // An unknown name gives null with found false, so a caller can tell it apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, mirroring GetPropertyValue. The return value
            // tells the caller whether the name was recognised.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // The value is unboxed directly, so anything other than a boxed
                // DataPrototypeSubtypesEnum throws InvalidCastException.
                Dest = (DataPrototypeSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null here, and BlueprintValue is then not written to
                // XML.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region xml serialization/deserialization
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names are turned into the XML form by swapping underscores for hyphens, for
            // example VARIABLE_DATA_PROTOTYPE becomes "VARIABLE-DATA-PROTOTYPE". DEST is written
            // even when no target has been set.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // An empty string is still written; only null suppresses the attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles the single attribute the reader is positioned on, after the base class has
            // had its turn. Names not matched here are ignored.
            if (xmlReader.LocalName == "DEST")
            {
                DataPrototypeSubtypesEnum enumVal;
                // Hyphens are turned back into underscores before parsing, which reverses the
                // write step. If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<DataPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "Dest"))
                    Dest = enumVal;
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
