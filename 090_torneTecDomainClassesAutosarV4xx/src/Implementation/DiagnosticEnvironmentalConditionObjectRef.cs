/*
 * Holds a reference to an environmental condition. The target object lives in the base class's
 * TargetAsReferrable, and Dest carries its subtype tag, which has a single accepted value here.
 * Target returns the stored object only while Dest carries that value, and setting Target always
 * sets Dest to it. Dest and BlueprintValue are also reachable by name and are serialized as the
 * DEST and BLUEPRINT-VALUE attributes, with underscores in enum names written as hyphens and read
 * back as underscores.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    // Implementation class for interface 'DiagnosticEnvironmentalConditionObjectRef'.
    // Do not modify (generated, will be overwritten).
    public class DiagnosticEnvironmentalConditionObjectRef : AutosarObjectRef, IDiagnosticEnvironmentalConditionObjectRef
    {
        #region Constructors
        public DiagnosticEnvironmentalConditionObjectRef()
        {
        }
        
        public DiagnosticEnvironmentalConditionObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion
        #region Properties implementing IDiagnosticEnvironmentalConditionObjectRef
        /// <summary>
        /// Subtype tag; Target yields an object only while this holds
        /// DIAGNOSTIC_ENVIRONMENTAL_CONDITION.
        /// </summary>
        private DiagnosticEnvironmentalConditionSubtypesEnum _dest;
        public DiagnosticEnvironmentalConditionSubtypesEnum Dest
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
        public IDiagnosticEnvironmentalCondition Target
        {
            get
            {
                // Any other tag, whether set directly, through the property API or from XML, makes
                // the getter return null even when an object is stored; the as cast also gives
                // null when the stored object is not an IDiagnosticEnvironmentalCondition.
                if (Dest == DiagnosticEnvironmentalConditionSubtypesEnum.DIAGNOSTIC_ENVIRONMENTAL_CONDITION)
                    return TargetAsReferrable as IDiagnosticEnvironmentalCondition;
                
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Dest is set unconditionally, so even assigning null tags the reference as an
                // environmental condition.
                Dest = DiagnosticEnvironmentalConditionSubtypesEnum.DIAGNOSTIC_ENVIRONMENTAL_CONDITION;
            }
        }
        #endregion
        // AcceptVisitor method
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children to walk; a deleted reference is not reported to the
            // visitor.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached in a static field shared by all
                // instances; no Description is assigned to this descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnvironmentalConditionObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticEnvironmentalConditionObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticEnvironmentalConditionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvironmentalConditionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvironmentalConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
    // Base properties are resolved first; only names the base does not know reach the switch.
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
        // A null value or one that cannot be unboxed to the enum throws during this cast.
        this.Dest = (DiagnosticEnvironmentalConditionSubtypesEnum)value;
        return true;
    case "BlueprintValue":
        // A non-string value is stored as null rather than rejected.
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
            base.WriteAttributesAsXml(xmlWriter);
            
            // attribute 'Dest'
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written; for example, DIAGNOSTIC_ENVIRONMENTAL_CONDITION is written
            // as DIAGNOSTIC-ENVIRONMENTAL-CONDITION.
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
            // Runs once per attribute the reader is on; the base handles its own attributes first,
            // and names matched by neither are ignored.
            base.ReadAttributesFromXml(xmlReader);

         switch (xmlReader.LocalName)
          {
            case "DEST":
            {
                DiagnosticEnvironmentalConditionSubtypesEnum value;
                // A value that fails to parse leaves Dest unchanged, so Target keeps returning
                // whatever it returned before.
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
