/*
 * A reference to an MC data instance that extends the generic AUTOSAR object reference with a DEST
 * subtype tag and an optional blueprint value. Target resolves through the base TargetAsReferrable
 * only when Dest is MC_DATA_INSTANCE. The string-keyed GetPropertyValue and SetPropertyValue let
 * generic code read and write Dest and BlueprintValue after the base class has had its turn, and
 * the TypeDescriptor lists the same two properties. XML reading and writing map Dest to the DEST
 * attribute, turning underscores in the enum name into hyphens and back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class McDataInstanceObjectRef:AutosarObjectRef, IMcDataInstanceObjectRef
    {
        #region Fields
        /// <summary>
        /// Starts at the enum's default value, which is what WriteAttributesAsXml emits as DEST if
        /// Dest is never set.
        /// </summary>
        private McDataInstanceSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        
        #region Constructors
        public McDataInstanceObjectRef():base()
        {
        }
        
        public McDataInstanceObjectRef(IAutosarObjectBase parent):base(parent)
        {
        }
        #endregion
        
        #region Properties
        public McDataInstanceSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        
        /// <summary>
        /// The getter returns null whenever Dest holds another subtype, even if a target is set.
        /// The setter assigns Dest after the target, so a later get sees MC_DATA_INSTANCE.
        /// Assigning null passes null to TargetAsReferrable and still sets Dest.
        /// </summary>
        public IMcDataInstance Target
        {
            get
            {
                if(Dest == McDataInstanceSubtypesEnum.MC_DATA_INSTANCE)
                {
                    return TargetAsReferrable as IMcDataInstance;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value as IAutosarReferrableObject;
                Dest = McDataInstanceSubtypesEnum.MC_DATA_INSTANCE;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Deleted references are skipped. Otherwise the visitor is called with this concrete type
        /// as the type argument, and McDataInstanceVarObjectRef overrides this to dispatch its own
        /// type.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!IsDeleted)
            {
                visitor.Visit<McDataInstanceObjectRef>(this, role);
            }
        }
        
        /// <summary>
        /// Built on first access and cached in the static field. Property descriptors are taken
        /// from the interface helpers' descriptors rather than created here, so Dest and
        /// BlueprintValue share the interface's metadata.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(McDataInstanceObjectRef));
                    _typeDescriptor.XsdName = "McDataInstanceObjectRef";
                    _typeDescriptor.QualifiedName = "McDataInstanceObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    ((TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Base properties are tried first, so a base property with the same name would shadow
        /// these cases. For unknown names, found is false and null is returned, which lets callers
        /// tell a missing property from a null BlueprintValue.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns false for unknown names. The Dest cast throws on null or on a value of another
        /// type, while BlueprintValue silently becomes null for any non-string value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    Dest = (McDataInstanceSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// DEST is always written, after the base attributes. Underscores in the enum name become
        /// hyphens, so MC_DATA_INSTANCE is written as MC-DATA-INSTANCE. BLUEPRINT-VALUE is left out
        /// when null.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Acts on the attribute the reader is positioned on, after the base has seen it. Names
        /// other than DEST and BLUEPRINT-VALUE are ignored here. Hyphens are turned back into
        /// underscores before parsing, and if TryParseEnum fails, Dest keeps its previous value.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    McDataInstanceSubtypesEnum tempDest;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempDest, this, "Dest"))
                    {
                        Dest = tempDest;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
        #endregion
    }
}
