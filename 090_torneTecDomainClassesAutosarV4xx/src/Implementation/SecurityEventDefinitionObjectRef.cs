/*
 * Holds a reference to a security event definition, tagged with the subtype of its target in Dest,
 * plus an optional blueprint value string. Setting Target stores the referrable and sets Dest to
 * SECURITY_EVENT_DEFINITION; reading Target returns it only while Dest still has that value.
 * Reflective access through GetPropertyValue and SetPropertyValue lets the base class claim a name
 * first, and only then handles "Dest" and "BlueprintValue". Both values travel as XML attributes,
 * with underscores in enum names written as hyphens and turned back into underscores on read. The
 * metatype is built on first access and cached in a static field shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>The reference destination for the referrable Entity SecurityEventDefinition.</summary>
    public partial class SecurityEventDefinitionObjectRef : AutosarObjectRef, IRef, ISecurityEventDefinitionObjectRef
    {
        /// <summary>
        /// Subtype tag of the referenced target. It is always written as the DEST attribute, even
        /// when no target was ever assigned.
        /// </summary>
        private SecurityEventDefinitionSubtypesEnum _dest;
        /// <summary>
        /// Optional blueprint value. Null means no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Cached metatype, shared by every instance and filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionObjectRef'/> class.</summary>
        public SecurityEventDefinitionObjectRef()
        {
        }
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionObjectRef'/> class.</summary>
        public SecurityEventDefinitionObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>DEST</summary>
        public SecurityEventDefinitionSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }
        /// <summary>BLUEPRINT-VALUE</summary>
        public string BlueprintValue
        {
            get { return this._blueprintValue; }
            set { this._blueprintValue = value; }
        }
        /// <summary>Target property.</summary>
        public ISecurityEventDefinition Target
        {
            get {
                // For any other Dest value the stored referrable is hidden and null comes back,
                // though TargetAsReferrable still holds it. The "as" cast also yields null if the
                // stored object is not an ISecurityEventDefinition.
                if (Dest == SecurityEventDefinitionSubtypesEnum.SECURITY_EVENT_DEFINITION)
                    return TargetAsReferrable as ISecurityEventDefinition;
                return null;
            }
            set {
                // Assigning a target also sets Dest, so the value reads back through the getter.
                // Assigning null still sets Dest.
                TargetAsReferrable = value;
                Dest = SecurityEventDefinitionSubtypesEnum.SECURITY_EVENT_DEFINITION;
            }
        }
        /// <summary>Accepts a visitor by calling its Visit method.</summary>
        /// <param name='visitor'>The visitor.</param>
        /// <param name='role'>The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so the visitor is not called for them.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }
        /// <summary>Specifies the metatype of this instance.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                // Built once on first access and reused by every later call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SecurityEventDefinitionObjectRef));
                    _typeDescriptor.XsdName = "SecurityEventDefinitionObjectRef";
                    _typeDescriptor.QualifiedName = "SecurityEventDefinitionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the realized interfaces, then the two own properties. The property
                    // descriptors are taken from the interface helpers' descriptors rather than
                    // created here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventDefinitionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventDefinitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>Returns the metatype of this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>Gets the value of the specified property.</summary>
        /// <param name='propertyName'>The name of the property.</param>
        /// <param name='found'>true if property is found; false otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence; only names the base does not report as found
            // reach the switch below.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnValue;
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            // Unknown names report found = false and return null.
            found = false;
            return null;
        }
        /// <summary>Sets the value of the specified property.</summary>
        /// <param name='propertyName'>The name of the property.</param>
        /// <param name='value'>The new value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // Unboxing cast: a null value throws NullReferenceException and a value of
                    // another type throws InvalidCastException.
                    Dest = (SecurityEventDefinitionSubtypesEnum) value;
                    return true;
                case "BlueprintValue":
                    // "as string" turns any non-string value into null, which clears the blueprint
                    // value instead of throwing.
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }
        /// <summary>Writes the attributes of this instance as XML.</summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Maps enum names to XML spelling, for example SECURITY_EVENT_DEFINITION is written as
            // SECURITY-EVENT-DEFINITION.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        /// <summary>Reads the attributes of this instance as XML.</summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // The reader sits on one attribute, and its local name selects the field; names other
            // than these two are ignored here.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    SecurityEventDefinitionSubtypesEnum newDest;
                    // Reverses the write-side mapping by turning hyphens back into underscores
                    // before parsing. If parsing fails, Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out newDest, this, "Dest"))
                        this.Dest = newDest;
                    break;
                case "BLUEPRINT-VALUE":
                    // Stored exactly as read, with no character mapping.
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
    }
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
