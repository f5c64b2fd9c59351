namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    /// <summary>
    /// A typed reference to a SupervisedEntityCheckpointNeeds. Dest records which concrete subtype
    /// the path points at.
    /// </summary>
    public class SupervisedEntityCheckpointNeedsObjectRef :
        Foundation.Implementation.AutosarObjectRef,
        ISupervisedEntityCheckpointNeedsObjectRef
    {
        #region Constructors

        /// <summary>
        /// c-tor
        /// </summary>
        public SupervisedEntityCheckpointNeedsObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Constructor with parent
        /// </summary>
        /// <param name="parent"></param>
        public SupervisedEntityCheckpointNeedsObjectRef(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region ISupervisedEntityCheckpointNeedsObjectRefBase Member

        private SupervisedEntityCheckpointNeedsSubtypesEnum _dest;

        /// <summary>
        /// The destination of the reference is a SupervisedEntityCheckpointNeeds
        /// </summary>
        public SupervisedEntityCheckpointNeedsSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = (value);
            }
        }

        #endregion

        #region IRefBase Member

        private string? _blueprintValue;

        /// <summary>
        /// Used in blueprints to indicate which values are to be overwritten in the actual type instance.
        /// </summary>
        public string? BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = (value);
            }
        }

        #endregion

        #region ISupervisedEntityCheckpointNeedsObjectRef Member

        #region ISupervisedEntityCheckpointNeedsObjectRef implementing ISupervisedEntityCheckpointNeedsObjectRefBase

        /// <summary>
        /// Gets or sets the reference target 'ISupervisedEntityCheckpointNeeds'.
        /// </summary>
        /// <remarks>
        /// Returns null if the reference target is not of the expected target type ISupervisedEntityCheckpointNeeds. (The reference may reffer to a related sub type).
        /// If the target is set this object automatically sets the Dest enumeration value acordingly.
        /// </remarks>
        public ISupervisedEntityCheckpointNeeds? Target
        {
            // Returns the target only when Dest names the exact type. A reference whose Dest names
            // another subtype yields null here, even if TargetAsReferrable is set.
            get
            {
                if (this.Dest == SupervisedEntityCheckpointNeedsSubtypesEnum.SUPERVISED_ENTITY_CHECKPOINT_NEEDS)
                {
                    // Exact type, return Target
                    return this.TargetAsReferrable as ISupervisedEntityCheckpointNeeds;
                }
                return null;
            }
            set
            {
                // The referenced object will set its name in us
                this.TargetAsReferrable = value;
                this.Dest = (SupervisedEntityCheckpointNeedsSubtypesEnum.SUPERVISED_ENTITY_CHECKPOINT_NEEDS);
            }
        }
        #endregion
        #endregion

        #region IAutosarObjectBase Member

        public override void AcceptVisitor(Foundation.IVisitor visitor, string? role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion

        #region IMetaTypeProvider Member

        private static Foundation.ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor for this type of object.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SupervisedEntityCheckpointNeedsObjectRef));
                    _typeDescriptor.XsdName = "SupervisedEntityCheckpointNeedsObjectRef";
                    _typeDescriptor.QualifiedName = "SupervisedEntityCheckpointNeedsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisedEntityCheckpointNeedsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityCheckpointNeedsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Returns the value of an attribute - or child element - with a given propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the attribute (or child) element.</param>
        /// <param name="found">Returns true in any case, unless this object is not able to handle the propertyName requested.</param>
        public override object? GetPropertyValue(string propertyName, ref bool found)
        {
            object? result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Dest and BlueprintValue are matched by exact, case-sensitive name, and only after
            // the base class has declined the name.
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
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the value of a property (neither a child element nor an attribute) in this object.
        /// </summary>
        /// <param name="propertyName">Name of the property (not an attribute or a child element).</param>
        /// <param name="value">Value to be set.</param>
        /// <returns>true, if the property value could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // A direct cast: a value that is not this enum type, or is null, throws
                // InvalidCastException instead of returning false.
                this.Dest = (SupervisedEntityCheckpointNeedsSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string clears BlueprintValue to null, yet the call still
                // reports success.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region IXmlFormat implementation

        /// <summary>
        /// Export attributes only
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        /// <remarks>
        /// Calling this method causes this type to serialize all its attributes into the XML output.
        /// </remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when unset. Enum names use '_' where the XML uses '-',
            // for example SUPERVISED_ENTITY_CHECKPOINT_NEEDS becomes
            // SUPERVISED-ENTITY-CHECKPOINT-NEEDS.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read attributes only
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute, with the reader positioned on it. The '-' to '_' mapping
            // reverses the one used when writing.
            if (xmlReader.LocalName == "DEST")
            {
                SupervisedEntityCheckpointNeedsSubtypesEnum valueDest;
                // If TryParseEnum fails, Dest keeps its previous value, which is the enum default
                // on a new object.
                if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueDest, this, "Dest"))
                {
                    // If the enum type annotation is set and it is not a valid value, then leave this property uninitialized
                    this.Dest = valueDest;
                }
                // to speed up reading cycle on F19. Skip the rest of the else-if constructs.
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                // to speed up reading cycle on F19. Skip the rest of the else-if constructs.
                return;
            }
        }
        #endregion
    }
}
