/*
 * Represents a reference to a crypto key slot design in an AUTOSAR model, adding a destination
 * subtype tag and an optional blueprint value to the base reference behaviour. Target ties the two
 * together: setting it stores the object in the base class and stamps Dest, while reading it only
 * yields an object when Dest still names the key slot design subtype. Named property access asks
 * the base class first and then falls back to Dest and BlueprintValue. XML serialization maps both
 * to the DEST and BLUEPRINT-VALUE attributes, swapping underscores in enum names for hyphens in
 * the XML text.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    public class CryptoKeySlotDesignObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IRef, ICryptoKeySlotDesignObjectRef, IAutosarObjectRef
    {

        #region Instance Constructors/Destructors

        public CryptoKeySlotDesignObjectRef() : 
                base()
        {
        }

        public CryptoKeySlotDesignObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion
        #region Interface IDest

        /// <summary>
        /// Gets or sets the value of property Dest.
        /// </summary>
        public CryptoKeySlotDesignSubtypesEnum Dest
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
        #endregion

        #region Interface IRef
        /// <summary>
        /// Gets or sets the value of property BlueprintValue.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Gets or sets the referenced target.
        /// </summary>
        public ICryptoKeySlotDesign Target
        {
            get
            {
                // A stored target is hidden whenever Dest holds another subtype, and the as cast
                // also yields null if the stored object is not an ICryptoKeySlotDesign.
                if (Dest == CryptoKeySlotDesignSubtypesEnum.CRYPTO_KEY_SLOT_DESIGN)
                {
                    return TargetAsReferrable as ICryptoKeySlotDesign;
                }
                return null;
            }

            set
            {
                // A null value passes through the cast, and Dest is still stamped afterwards, so
                // clearing Target leaves Dest set to the key slot design subtype.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = CryptoKeySlotDesignSubtypesEnum.CRYPTO_KEY_SLOT_DESIGN;
            }
        }

        ///<summary>
        /// Accepts the visitor for the object of type "CryptoKeySlotDesignObjectRef".
        /// See the Visitor Design Pattern by Gamma et.al.
        ///</summary>
        ///<param name="visitor">The visitor that visits this object.</param>
        ///<param name="role">(optional) the Role of the object in its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so visitors never see them.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
        }

        #region TypeDescriptor Handling

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in the static field, and
                // every later call returns that same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotDesignObjectRef));
                    _typeDescriptor.XsdName = @"CryptoKeySlotDesignObjectRef";
                    _typeDescriptor.QualifiedName = @"CryptoKeySlotDesignObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors, so these names must match the ones registered there.
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region . Property Accessors   .

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a name that the base class recognises never
            // reaches the Dest or BlueprintValue branches.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == @"Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == @"BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            // An unknown name reports found as false and returns null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == @"Dest")
            {
                // This is an unboxing cast, so a value of another type, such as a string holding
                // the subtype name, throws instead of returning false.
                Dest = (CryptoKeySlotDesignSubtypesEnum)value;
                return true;
            }
            else if (propertyName == @"BlueprintValue")
            {
                // The as cast turns a non-string value into null rather than throwing.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region . XML Serialization .

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // attribute Dest
            xmlWriter.WriteStartAttribute(@"DEST");
            // DEST is always written, even while Dest still holds its default, with underscores
            // replaced by hyphens, so CRYPTO_KEY_SLOT_DESIGN becomes CRYPTO-KEY-SLOT-DESIGN.
            xmlWriter.WriteString(this.Dest.ToString().Replace(@"_", @"-"));
            xmlWriter.WriteEndAttribute();
            // attribute BlueprintValue
            if (BlueprintValue != null)
            {
                // The attribute is omitted when BlueprintValue is null, and a missing attribute
                // leaves the property null again on reading.
                xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Each call handles the single attribute the reader is positioned on, after the base
            // class has looked at it.
            if (xmlReader.LocalName == @"DEST")
            {
                CryptoKeySlotDesignSubtypesEnum enumValue;
                // Hyphens are turned back into underscores before parsing, reversing the writer;
                // if parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(@"-", @"_"), out enumValue, this, @"Dest"))
                {
                    Dest = enumValue;
                }
                // Returning here stops a handled DEST attribute from also being tested as
                // BLUEPRINT-VALUE.
                return;
            }
            if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion . XML Serialization .

        #region Member Variables
        /// <summary>
        /// The field holds the enum's zero value until Dest or Target is set.
        /// </summary>
        private CryptoKeySlotDesignSubtypesEnum _dest;
        private string _blueprintValue;
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
