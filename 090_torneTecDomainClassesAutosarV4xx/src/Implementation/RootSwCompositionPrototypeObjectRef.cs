namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The domain object implementation for <see href="Interfaces_28RootSwCompositionPrototypeObjectRef_29.htm"/>.
    /// </summary>
    public class RootSwCompositionPrototypeObjectRef : AutosarObjectRef, IRootSwCompositionPrototypeObjectRef
    {
        /// <summary>
        /// A new reference starts with the only destination kind that Target accepts, so Target
        /// works without setting Dest first.
        /// </summary>
        private RootSwCompositionPrototypeSubtypesEnum _dest = RootSwCompositionPrototypeSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Initializes an instance of the <see cref="RootSwCompositionPrototypeObjectRef"/> class.</summary>
        public RootSwCompositionPrototypeObjectRef() : base() { }
        /// <summary>Initializes an instance of the <see cref="RootSwCompositionPrototypeObjectRef"/> class.</summary>
        /// <param name="parent">Parent element that defines the scope.</param>
        public RootSwCompositionPrototypeObjectRef(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Denotes the destination of a reference. 
        /// </summary>
        public RootSwCompositionPrototypeSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
        /// <summary>
        /// NOTE: This attribute is only useful for pure instance references. It must be neglected for all references defined in the M1 meta
        /// model as normal references. 
        /// 
        /// A structured reference where a single (non-nested) instanceRef can be represented as a string. In this string, each state (run-time) property
        /// corresponds to a field of the structure. If an atpMixedString Variation Point is used in the step-by-step instructions to manual how to
        /// serialize this structured instance reference, the Blueprint.value shall be used to contain the resulting instanceRef value. 
        /// </summary>
        public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; } }
        /// <summary>Gets or sets the instance referenced by this instance.</summary>
        public IRootSwCompositionPrototype Target
        {
            get
            {
                // Target gives null whenever Dest names a different kind, even if a referrable is
                // stored, and also when the stored object is not an IRootSwCompositionPrototype.
                return (Dest == RootSwCompositionPrototypeSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE ? TargetAsReferrable as IRootSwCompositionPrototype : null);
            }
            set
            {
                // Setting Target also resets Dest, so a reference set through Target always reads
                // back through Target.
                TargetAsReferrable = value;
                Dest = RootSwCompositionPrototypeSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;
            }
        }
        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role in the aggregation or null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so visitors never see them.
            if (IsDeleted) { return; }

            visitor.Visit(this, role);
        }
        /// <summary>Gets a type descriptor for the interface <see cref="RootSwCompositionPrototypeObjectRef"/>.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily once and shared by all instances; the check is
                // not locked, so threads that race here may each build one, and the last one
                // written is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RootSwCompositionPrototypeObjectRef));
                    _typeDescriptor.XsdName = "RootSwCompositionPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "RootSwCompositionPrototypeObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only Dest and BlueprintValue are listed here; everything else comes through
                    // the base type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>Returns a type descriptor for the concrete type of this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns whether the given property was found or not.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name, so a base property with the same
            // name would hide these cases.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    break;
            }
            // Unknown names return null with found set to false, so the caller can tell a missing
            // property from a null value.
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the property was set otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // The cast throws if value is not this enum type, or null, instead of
                    // returning false.
                    Dest = (RootSwCompositionPrototypeSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string is stored as null, with no error.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes the attributes as part of the XML serialization process.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even if it still has its default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores and XML uses hyphens, so for example
            // ROOT_SW_COMPOSITION_PROTOTYPE is written as ROOT-SW-COMPOSITION-PROTOTYPE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is left out when null, but an empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        /// Reads the attributes for the object from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // The call handles one attribute, the one the reader is on now, and is made once for
            // each attribute.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    RootSwCompositionPrototypeSubtypesEnum _dest;
                    // This reverses the hyphen mapping used on write; if parsing fails Dest keeps
                    // its old value, and the failure is passed to the TryParseEnum helper with
                    // this object and the property name.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _dest, this, "Dest"))
                    {
                        Dest = _dest;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
    }
}
