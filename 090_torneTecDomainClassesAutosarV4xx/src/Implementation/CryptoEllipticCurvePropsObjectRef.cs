namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    /// <summary>
    /// Autosar implementation class for metaclass CryptoEllipticCurvePropsObjectRef.
    /// </summary>
    public class CryptoEllipticCurvePropsObjectRef : AutosarObjectRef, ICryptoEllipticCurvePropsObjectRef
    {
        /// <summary>
        /// Backing field for property Dest.
        /// </summary>
        private CryptoEllipticCurvePropsSubtypesEnum _dest;

    
        /// <summary>
        /// Backing field for property BlueprintValue.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Static field describing this type for reflection.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurvePropsObjectRef"/> class.
        /// </summary>
        public CryptoEllipticCurvePropsObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurvePropsObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent object of this object.</param>
        public CryptoEllipticCurvePropsObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region ICryptoEllipticCurvePropsObjectRef Members

        /// <summary>
        /// Gets or sets the value of the AUTOSAR attribute Dest.
        /// </summary>
        /// <value>The value of the AUTOSAR attribute.</value>
        public CryptoEllipticCurvePropsSubtypesEnum Dest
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


        /// <summary>
        /// Gets or sets the value of the AUTOSAR attribute BlueprintValue.
        /// </summary>
        /// <value>The value of the AUTOSAR attribute.</value>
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

        /// <summary>
        /// Gets or sets the imlementation object of the AUTOSAR attribute Target.
        /// </summary>
        /// <value>The value of the AUTOSAR attribute.</value>
        public ICryptoEllipticCurveProps Target
        {
            get
            {
                // The target is returned only while Dest names this subtype. If Dest names any
                // other subtype, the result is null even when a target is set.
                if (Dest == CryptoEllipticCurvePropsSubtypesEnum.CRYPTO_ELLIPTIC_CURVE_PROPS)
                {
                    return TargetAsReferrable as ICryptoEllipticCurveProps;
                }
                
                return null;
            }
            
            set
            {
                // Setting a target also forces Dest to this subtype, so the getter can return it.
                // Setting null still changes Dest.
                TargetAsReferrable = value;
                Dest = CryptoEllipticCurvePropsSubtypesEnum.CRYPTO_ELLIPTIC_CURVE_PROPS;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Accepts a visitor as defined in the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">If the visited object is attributed with more than one AUTOSAR role,
        /// this role identifies which of them should be used.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = (string)null)
        {
            if (IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
        }

        #endregion

        #region IHasTypeDescriptor Members

        /// <summary>
        /// Gets the type descriptor that describes this type for reflection purposes.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (CryptoEllipticCurvePropsObjectRef));
                    _typeDescriptor.XsdName = "CryptoEllipticCurvePropsObjectRef";
                    _typeDescriptor.QualifiedName = "CryptoEllipticCurvePropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoEllipticCurvePropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
        // The reference descriptor lists the reference interfaces only, with no element
        // interfaces, because this type is a reference rather than an element.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add( ICryptoEllipticCurvePropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that describes this type for reflection purposes.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region DomainClassHelpers.IHasPropertyAccess Members

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"> If true, the property was found and the value is valid.</param>
        /// <returns>The value of this property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object currentObject = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return currentObject;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns> True if set was successful; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // The direct cast throws if the value is null or not this enum type, whereas
                // BlueprintValue below turns such a value into null.
                Dest = (CryptoEllipticCurvePropsSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }
            
            return false;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the attributes of the current instance to XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written every time, even if Dest was never set, in which case the enum's
            // default member is written.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores and XML values use hyphens. For example,
            // CRYPTO_ELLIPTIC_CURVE_PROPS is written as CRYPTO-ELLIPTIC-CURVE-PROPS. Reading
            // reverses the substitution.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of the current instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // The method is called per attribute, and only the attribute at the reader's current
            // position is handled. Unknown names are ignored.
            if (xmlReader.LocalName == "DEST")
            {
                CryptoEllipticCurvePropsSubtypesEnum enumValueDest;
                // If parsing fails, Dest is left unchanged. The reporting is left to TryParseEnum,
                // which receives this object and the property name.
                if (XmlFormatUtilities.TryParseEnum<CryptoEllipticCurvePropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out enumValueDest, this, "Dest"))
                {
                    Dest = enumValueDest;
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
