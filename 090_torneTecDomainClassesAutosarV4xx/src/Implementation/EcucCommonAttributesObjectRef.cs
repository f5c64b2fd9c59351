/*
 * Holds a typed reference from an ECUC object to one of several parameter or reference definition
 * kinds, with the Dest enum recording which kind the target is. Assigning Target stores the object
 * in the inherited TargetAsReferrable slot and derives Dest from the object's interface. Reading
 * Target returns the stored object only when Dest holds one of the accepted kinds. The fifteen
 * TargetAs accessors narrow or assign through Target, so Dest stays in step with any target
 * assigned through them. Dest and BlueprintValue are also reachable by name through the
 * property-value methods and travel as the DEST and BLUEPRINT-VALUE XML attributes, with hyphens
 * in XML where the enum has underscores.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds a kind tag and a blueprint value to the inherited reference behaviour; the referenced
    /// object itself is kept in the inherited TargetAsReferrable.
    /// </summary>
    public class EcucCommonAttributesObjectRef : AutosarObjectRef, IEcucCommonAttributesObjectRef
    {
        /// <summary>
        /// Kind tag for the target. The Target setter derives it from the target's interface, but
        /// it can also be set directly through Dest, SetPropertyValue or the XML DEST attribute,
        /// and none of these compare it with the stored object.
        /// </summary>
        private EcucCommonAttributesSubtypesEnum _dest;
        /// <summary>
        /// Optional text; while it is null, the BLUEPRINT-VALUE attribute is left out of the XML.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// EcucCommonAttributesObjectRefCollection.AddNew uses this constructor and then sets
        /// ParentElement through its Add.
        /// </summary>
        public EcucCommonAttributesObjectRef()
        {
        }

        public EcucCommonAttributesObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Setting Dest directly changes only the tag, not the stored target; a Dest value outside
        /// the cases accepted by Target's getter makes Target read as null.
        /// </summary>
        public EcucCommonAttributesSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        #region Object reference

        public IEcucCommonAttributes Target
        {
            get
            {
                // Every accepted kind takes the same cast, so Dest acts only as a gate. The stored
                // object comes back when Dest is one of these values, or null when that object
                // does not implement IEcucCommonAttributes, and any other Dest value falls to
                // default and yields null even though an object is stored.
                switch (Dest)
                {
                case EcucCommonAttributesSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_FLOAT_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_FUNCTION_NAME_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_INTEGER_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_LINKER_SYMBOL_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_STRING_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_URI_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_PARAMETER_DEF:
                    return TargetAsReferrable as IEcucCommonAttributes;
                case EcucCommonAttributesSubtypesEnum.ECUC_COMMON_ATTRIBUTES:
                    return TargetAsReferrable as IEcucCommonAttributes;
                default:
                    return null;
                }
            }
            set
            {
                // The object is stored before Dest is derived from it, so after a non-null
                // assignment the tag describes the value just assigned.
                TargetAsReferrable = value;
                // The checks run top to bottom and the first match wins, so an object implementing
                // several of these interfaces gets the earliest listed kind. For example, an
                // object that is both an IEcucReferenceDef and an IEcucAbstractReferenceDef is
                // tagged ECUC_REFERENCE_DEF, and reordering the branches changes the tag written
                // to XML.
                if (value is IEcucAddInfoParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
                }
                else if (value is IEcucBooleanParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
                }
                else if (value is IEcucChoiceReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
                }
                else if (value is IEcucEnumerationParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
                }
                else if (value is IEcucFloatParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
                }
                else if (value is IEcucForeignReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
                }
                else if (value is IEcucFunctionNameDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
                }
                else if (value is IEcucInstanceReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
                }
                else if (value is IEcucIntegerParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
                }
                else if (value is IEcucLinkerSymbolDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
                }
                else if (value is IEcucMultilineStringParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
                }
                else if (value is IEcucReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_REFERENCE_DEF;
                }
                else if (value is IEcucStringParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_STRING_PARAM_DEF;
                }
                else if (value is IEcucSymbolicNameReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
                }
                else if (value is IEcucUriReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_URI_REFERENCE_DEF;
                }
                else if (value is IEcucAbstractExternalReferenceDef)
                {
                    // The abstract and general kinds are tested after all concrete kinds, so they
                    // are chosen only when no concrete interface matched.
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF;
                }
                else if (value is IEcucAbstractInternalReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF;
                }
                else if (value is IEcucAbstractReferenceDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF;
                }
                else if (value is IEcucAbstractStringParamDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF;
                }
                else if (value is IEcucParameterDef)
                {
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_PARAMETER_DEF;
                }
                else if (value != null)
                {
                    // Fallback for any non-null object implementing none of the tested interfaces;
                    // ECUC_COMMON_ATTRIBUTES is an accepted case in the getter, so Target still
                    // returns such an object as long as it implements IEcucCommonAttributes.
                    Dest = EcucCommonAttributesSubtypesEnum.ECUC_COMMON_ATTRIBUTES;
                }
                else
                {
                    // A null value only clears the target and leaves Dest as it was.
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Each TargetAs accessor reads Target and narrows it with as, returning null when the
        /// target is of another kind. Each one assigns through Target, so Dest is derived from the
        /// assigned object, and assigning null clears the target without changing Dest.
        /// </summary>
        public IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef
        {
            get { return Target as IEcucAddInfoParamDef; }
            set { Target = value; }
        }

        public IEcucBooleanParamDef TargetAsEcucBooleanParamDef
        {
            get { return Target as IEcucBooleanParamDef; }
            set { Target = value; }
        }

        public IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
        {
            get { return Target as IEcucChoiceReferenceDef; }
            set { Target = value; }
        }

        public IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef
        {
            get { return Target as IEcucEnumerationParamDef; }
            set { Target = value; }
        }

        public IEcucFloatParamDef TargetAsEcucFloatParamDef
        {
            get { return Target as IEcucFloatParamDef; }
            set { Target = value; }
        }

        public IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef
        {
            get { return Target as IEcucForeignReferenceDef; }
            set { Target = value; }
        }

        public IEcucFunctionNameDef TargetAsEcucFunctionNameDef
        {
            get { return Target as IEcucFunctionNameDef; }
            set { Target = value; }
        }

        public IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
        {
            get { return Target as IEcucInstanceReferenceDef; }
            set { Target = value; }
        }

        public IEcucIntegerParamDef TargetAsEcucIntegerParamDef
        {
            get { return Target as IEcucIntegerParamDef; }
            set { Target = value; }
        }

        public IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
        {
            get { return Target as IEcucLinkerSymbolDef; }
            set { Target = value; }
        }

        public IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
        {
            get { return Target as IEcucMultilineStringParamDef; }
            set { Target = value; }
        }

        public IEcucReferenceDef TargetAsEcucReferenceDef
        {
            get { return Target as IEcucReferenceDef; }
            set { Target = value; }
        }

        public IEcucStringParamDef TargetAsEcucStringParamDef
        {
            get { return Target as IEcucStringParamDef; }
            set { Target = value; }
        }

        public IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
        {
            get { return Target as IEcucSymbolicNameReferenceDef; }
            set { Target = value; }
        }

        public IEcucUriReferenceDef TargetAsEcucUriReferenceDef
        {
            get { return Target as IEcucUriReferenceDef; }
            set { Target = value; }
        }

        #endregion

        #region IAutosarObject

        /// <summary>
        /// A deleted reference is skipped entirely; otherwise only this object is visited, and the
        /// visitor's level counter is left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // ... no children to traverse
        }

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor; later reads
        /// return the same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucCommonAttributesObjectRef));
                    _typeDescriptor.XsdName = "EcucCommonAttributesObjectRef";
                    _typeDescriptor.QualifiedName = "EcucCommonAttributesObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucChoiceReferenceDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucForeignReferenceDef     EcucFunctionNameDef     EcucInstanceReferenceDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucMultilineStringParamDef     EcucReferenceDef     EcucStringParamDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest and BlueprintValue reuse the property descriptors looked up by name in
                    // the IEcucCommonAttributesObjectRef and IRef helper descriptors instead of
                    // creating new ones.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// The base class is asked first, so a name it handles never reaches this switch.
        /// Afterwards, found tells whether any level knew the name, and unknown names return null
        /// with found set to false.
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
            default:
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Uses the same layering as GetPropertyValue, with the base class first; false tells the
        /// caller that no level knows the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
            case "Dest":
                // Unboxing cast: value must be a boxed EcucCommonAttributesSubtypesEnum, or the
                // cast throws. Unlike the Target setter, this leaves the stored target untouched.
                Dest = (EcucCommonAttributesSubtypesEnum)value;
                return true;
            case "BlueprintValue":
                // The as cast turns any non-string value into null, which clears the blueprint
                // value.
                BlueprintValue = value as string;
                return true;
            default:
                return false;
            }
        }

        #endregion

        #region IXmlFormat Members

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, with the enum name's underscores replaced by hyphens; for
            // example, ECUC_BOOLEAN_PARAM_DEF becomes ECUC-BOOLEAN-PARAM-DEF.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Handles the single attribute the reader is positioned on, after the base class has had
        /// its turn; attribute names not matched here are ignored by this class.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName)
            {
            case "DEST":
                {
                    EcucCommonAttributesSubtypesEnum value;
                    // Reverses the write mapping, so ECUC-BOOLEAN-PARAM-DEF becomes
                    // ECUC_BOOLEAN_PARAM_DEF before parsing. This object and the name Dest are
                    // passed along with the text, and Dest keeps its previous value when parsing
                    // fails.
                    if (XmlFormatUtilities.TryParseEnum<EcucCommonAttributesSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                    {
                        Dest = value;
                    }
                }
                break;
            case "BLUEPRINT-VALUE":
                BlueprintValue = xmlReader.ReadContentAsString();
                break;
            default:
                break;
            }
        }

        #endregion
    }
}
