/*
 * Holds a reference from a mode condition to a mode element. The target object is stored through
 * the base class's TargetAsReferrable, and Dest records which subtype it is. Dest decides what
 * Target returns and is written as the DEST attribute, so setting Target keeps both in step, while
 * setting Dest directly changes only the tag. Two typed accessors narrow Target to the BSW and SWC
 * element kinds. Dest and BlueprintValue are exposed through the name-based property API and are
 * read from and written to XML attributes, with enum names mapped between underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    // Implementation class for interface 'DiagnosticEnvModeElementObjectRef'.
    // Do not modify (generated, will be overwritten).
    public class DiagnosticEnvModeElementObjectRef : AutosarObjectRef, IDiagnosticEnvModeElementObjectRef
    {
        #region Constructors
        public DiagnosticEnvModeElementObjectRef()
        {
        }
        
        public DiagnosticEnvModeElementObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion
        #region Properties implementing IDiagnosticEnvModeElementObjectRef
        /// <summary>
        /// Subtype tag of the target; it holds the enum's zero-valued member until Target, the
        /// property API or XML sets it.
        /// </summary>
        private DiagnosticEnvModeElementSubtypesEnum _dest;
        public DiagnosticEnvModeElementSubtypesEnum Dest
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
        #region Properties implementing IRef
        private string _blueprintValue;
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
        #region Object reference
        public IDiagnosticEnvModeElement Target
        {
            get
            {
                // Each accepted tag returns the same stored object cast to
                // IDiagnosticEnvModeElement, and a Dest outside these three yields null; the cast
                // also yields null when the stored object does not implement that interface.
                if (Dest == DiagnosticEnvModeElementSubtypesEnum.DIAGNOSTIC_ENV_BSW_MODE_ELEMENT)
                    return TargetAsReferrable as IDiagnosticEnvModeElement;
                if (Dest == DiagnosticEnvModeElementSubtypesEnum.DIAGNOSTIC_ENV_SWC_MODE_ELEMENT)
                    return TargetAsReferrable as IDiagnosticEnvModeElement;
                if (Dest == DiagnosticEnvModeElementSubtypesEnum.DIAGNOSTIC_ENV_MODE_ELEMENT)
                    return TargetAsReferrable as IDiagnosticEnvModeElement;
                
                return null;
            }
            set
            {
                // The target is stored before Dest is chosen from its runtime type, with the BSW
                // and SWC interfaces tested before the general case; a null value clears the
                // target and leaves Dest unchanged.
                TargetAsReferrable = value;
                if (value is IDiagnosticEnvBswModeElement)
                    Dest = DiagnosticEnvModeElementSubtypesEnum.DIAGNOSTIC_ENV_BSW_MODE_ELEMENT;
                else if (value is IDiagnosticEnvSwcModeElement)
                    Dest = DiagnosticEnvModeElementSubtypesEnum.DIAGNOSTIC_ENV_SWC_MODE_ELEMENT;
                else if (value != null)
                    Dest = DiagnosticEnvModeElementSubtypesEnum.DIAGNOSTIC_ENV_MODE_ELEMENT;
                else
                    if (value != null) throw new AutosarArgumentOutOfRangeException(string.Format("Invalid type of target object: {0}",value.GetType().Name));
            }
        }
        
        // specific accessor to cast target object
        public IDiagnosticEnvBswModeElement TargetAsDiagnosticEnvBswModeElement
        {
            get
            {
               // Returns null unless a target is stored, Dest holds an accepted tag, and the
               // object implements the BSW interface.
               return Target as IDiagnosticEnvBswModeElement;
            }
            set
            {
               // Goes through Target, so Dest is updated to match the assigned object.
               Target = value;
            }
        }
        
        // specific accessor to cast target object
        public IDiagnosticEnvSwcModeElement TargetAsDiagnosticEnvSwcModeElement
        {
            get
            {
               return Target as IDiagnosticEnvSwcModeElement;
            }
            set
            {
               // Goes through Target as well; because BSW is tested first there, an object
               // implementing both interfaces is tagged as BSW even when assigned here.
               Target = value;
            }
        }
        #endregion
        // AcceptVisitor method
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children, so only the reference itself is reported, and nothing
            // is reported once it is deleted.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Created once and cached statically for all instances; only Dest and
                // BlueprintValue are registered as this class's own properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnvModeElementObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticEnvModeElementObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticEnvModeElementObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     DiagnosticEnvBswModeElement     DiagnosticEnvSwcModeElement";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvModeElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        private static ITypeDescriptor _typeDescriptor;
        #region generic property handling
///<summary>
///Gets the value of the property with name <paramref name="propertyName"/>.
///</summary>
///<remarks>See <see cref="IAutosarObject.GetPropertyValue"/> for details.</remarks>
public override object GetPropertyValue(string propertyName, ref bool found)
{
    // Base properties are resolved first; only names the base does not know fall through to Dest
    // and BlueprintValue.
    object result = base.GetPropertyValue(propertyName, ref found);
    if (found) return result;
    switch(propertyName)
    {
        case "Dest":
            found = true;
            return this.Dest;
        case "BlueprintValue":
            found = true;
            return this.BlueprintValue;
        default:
            found = false;
            return null;
    }
}
///<summary>
///Sets the value of the property with name <paramref name="propertyName"/> to the specified <paramref name="value"/>.
///</summary>
///<remarks>See <see cref="IAutosarObject.SetPropertyValue"/> for details.</remarks>
public override bool SetPropertyValue(string propertyName, object value)
{
    if (base.SetPropertyValue(propertyName, value)) return true;
    // try writable properties of this class
    switch(propertyName)
    {
    case "Dest":
        // Unboxing a null value to the enum throws NullReferenceException, and a value that does
        // not unbox to the enum throws InvalidCastException.
        this.Dest = (DiagnosticEnvModeElementSubtypesEnum)value;
        return true;
    case "BlueprintValue":
        // A non-string value becomes null through the as cast rather than throwing.
        this.BlueprintValue = value as string;
        return true;
    default:
        return false;
    }
}
#endregion
#region class XmlSerializationHelper
        /// <summary>Writes the attributes of the instance as XML.</summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> to write to.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base attributes are written before this class's attributes.
            base.WriteAttributesAsXml(xmlWriter);
            
            // attribute 'Dest'
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is written even if Dest was never set; for example,
            // DIAGNOSTIC_ENV_BSW_MODE_ELEMENT is written as DIAGNOSTIC-ENV-BSW-MODE-ELEMENT.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // attribute 'BlueprintValue'
            if (BlueprintValue != null)
            {
                // Omitted only when null; an empty string still produces an empty attribute.
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            // Called with the reader on a single attribute; the base handles its own attributes
            // first, then the name is matched here, and unknown names are ignored.
            base.ReadAttributesFromXml(xmlReader);

         switch (xmlReader.LocalName)
          {
            case "DEST":
            {
                DiagnosticEnvModeElementSubtypesEnum value;
                // Hyphens become underscores again before parsing; a value that fails to parse
                // leaves Dest, and so the behaviour of Target, as it was.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
                }
                break;
            }
            case "BLUEPRINT-VALUE":
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                break;
            }
           }
        }
    #endregion
    }
}
