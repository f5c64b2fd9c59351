/*
 * Holds a reference to a port prototype blueprint: a Dest kind from
 * PortPrototypeBlueprintSubtypesEnum and an optional BlueprintValue string, alongside the target
 * that AutosarObjectRef manages. Target resolves through the base's TargetAsReferrable only when
 * Dest is PORT_PROTOTYPE_BLUEPRINT, and setting Target also sets Dest to that member. Both values
 * are reachable by name and are carried as the XML attributes DEST and BLUEPRINT-VALUE.
 * Underscores in the enum name become hyphens when written and are turned back into underscores
 * when read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;
    
    public class PortPrototypeBlueprintObjectRef : AutosarObjectRef, IPortPrototypeBlueprintObjectRef
    {
        /// <summary>
        /// Holds the enum's default member until Dest or Target is set, and that default is still
        /// written as DEST.
        /// </summary>
        private PortPrototypeBlueprintSubtypesEnum _dest;
        
        /// <summary>
        /// A null value means the BLUEPRINT-VALUE attribute is left out when writing.
        /// </summary>
        private string _blueprintValue;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortPrototypeBlueprintObjectRef"/> class.
        /// </summary>
        public PortPrototypeBlueprintObjectRef()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortPrototypeBlueprintObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PortPrototypeBlueprintObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public PortPrototypeBlueprintSubtypesEnum Dest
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
        /// Gets the target of the reference
        /// </summary>
        public IPortPrototypeBlueprint Target
        {
            get
            {
                // The result is null for any Dest other than PORT_PROTOTYPE_BLUEPRINT, and also
                // when the resolved referrable is not an IPortPrototypeBlueprint, because of the
                // as cast.
                switch (Dest)
                {
                    case PortPrototypeBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT:
                        return TargetAsReferrable as IPortPrototypeBlueprint;
                    default: 
                        return null;
                }
            }
            set
            {
                // Assigning both values keeps them consistent, so a later read of Target takes the
                // matching case; Dest is set even when the assigned target is null.
                this.TargetAsReferrable = value;
                Dest = PortPrototypeBlueprintSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
            }
        }
        
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference is a leaf for the visitor: it visits only itself and leaves CurrentLevel
            // unchanged.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the descriptor of this type.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached for all instances; the new modifier hides
                // AutosarObjectRef.TypeDescriptor, which becomes the base descriptor.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeBlueprintObjectRef));
                    _typeDescriptor.XsdName = "PortPrototypeBlueprintObjectRef";
                    _typeDescriptor.QualifiedName = "PortPrototypeBlueprintObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeBlueprintObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // The BlueprintValue descriptor comes from IRefHelper, not from this type's
                    // own helper, so the key must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True if property is found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own names first; only names it does not know reach Dest
            // and BlueprintValue.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == "Dest"))
            {
                found = true;
                return this.Dest;
            }
            if ((propertyName == "BlueprintValue"))
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "Dest"))
            {
                // The value is unboxed straight to the enum, so a null or incompatible value
                // throws instead of making the method return false.
                this.Dest = ((PortPrototypeBlueprintSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == "BlueprintValue"))
            {
                // A value that is not a string becomes null through the as cast, which clears
                // BlueprintValue and still returns true.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Write XML content (only attributes).
        /// </summary>
        /// <param name="xmlWriter">DotNetXmlWriter.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written; for example, PORT_PROTOTYPE_BLUEPRINT is written as
            // "PORT-PROTOTYPE-BLUEPRINT".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute(); // DEST
            // An empty string is not null, so it is still written, as an empty attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute(); // BLUEPRINT-VALUE
            }
        }

        /// <summary>
        /// Read XML content (only attributes).
        /// </summary>
        /// <param name="xmlReader">DotNetXmlReader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Only the attribute the reader is positioned on is handled, after the base has had
            // its turn, and the method returns as soon as a name matches.
            if ((xmlReader.LocalName == "DEST"))
            {
                PortPrototypeBlueprintSubtypesEnum value;
                // Hyphens are turned back into underscores, so "PORT-PROTOTYPE-BLUEPRINT" parses
                // to PORT_PROTOTYPE_BLUEPRINT; if parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
                }
                return;
            }

            if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                // The attribute text is stored unchanged.
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
