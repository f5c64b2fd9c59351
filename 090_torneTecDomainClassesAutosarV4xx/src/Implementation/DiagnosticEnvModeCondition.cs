/*
 * Models one mode-based environmental condition as an optional comparison type plus a reference to
 * a mode element. Both are reachable through typed properties, a name-based property API, a
 * visitor walk, and XML reading and writing. A separate HasCompareType flag tracks CompareType, so
 * an unset value can be told apart from the enum's default. The typed getter throws while
 * CompareType is unset, whereas the name-based getter and the XML writer simply skip it.
 * ModeElementRef is created on first access and owned by this object, and reading expects
 * COMPARE-TYPE before MODE-ELEMENT-REF, the order the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    // Implementation class for interface 'DiagnosticEnvModeCondition'.
    // Do not modify (generated, will be overwritten).
    public class DiagnosticEnvModeCondition : AutosarObject, IDiagnosticEnvModeCondition
    {
        #region Constructors
        public DiagnosticEnvModeCondition()
        {
        }
        
        public DiagnosticEnvModeCondition(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion
        #region Properties fulfilling IDiagnosticEnvCompareCondition
        /// <summary>
        /// Backing value for CompareType, meaningful only while HasCompareType is true, because
        /// clearing the flag leaves the old value in place.
        /// </summary>
        private DiagnosticCompareTypeEnum _compareType;
        public DiagnosticCompareTypeEnum CompareType
        {
            get
            {
                // An enum field always holds some value, so the flag rather than the field decides
                // whether a value was assigned; reading before any assignment throws instead of
                // returning the default member.
                if (HasCompareType == false)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEnvModeCondition.CompareType' failed. A value must be assigned first.");
                
                return this._compareType;
            }
            set
            {
                this._compareType = value;
                // Any assignment, including one of the enum's default member, marks the property
                // as set.
                HasCompareType = true;
            }
        }
        /// <summary>
        /// The public setter lets callers clear the value without touching the stored enum, as
        /// SetPropertyValue does when given null.
        /// </summary>
        public bool HasCompareType { get; set; }
        #endregion
        #region Properties fulfilling IDiagnosticEnvModeCondition
        private IDiagnosticEnvModeElementObjectRef _modeElementRef;
        public IDiagnosticEnvModeElementObjectRef ModeElementRef
        {
            get
            {
                // Creates the reference lazily with this object as parent, so the getter never
                // returns null and repeated reads return the same instance.
                if (!(_modeElementRef != null))
                {
                    _modeElementRef = new DiagnosticEnvModeElementObjectRef(this);
                }
                return _modeElementRef;
            }
        }
        #endregion
        // AcceptVisitor method
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not reported to the visitor, and neither are its children.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the depth check and lowered afterwards, so the visitor's
            // level is unchanged on return; with MaxLevel 0 and CurrentLevel 0 the level becomes
            // 1, exceeds the limit, and the reference is not visited.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading ModeElementRef creates the reference if needed, so this check always
                // passes and an empty reference is visited as well.
                if (ModeElementRef != null)
                {
                    ModeElementRef.AcceptVisitor(visitor, "ModeElementRef");
                }
            }
            --visitor.CurrentLevel;
        }
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in a static field shared by every
                // instance; GetTypeDescriptor returns this same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnvModeCondition));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ENV-MODE-CONDITION";
                    _typeDescriptor.QualifiedName = "DiagnosticEnvModeCondition";
                    _typeDescriptor.Description = "DiagnosticEnvModeCondition are atomic condition based on the comparison of the active ModeDeclaration in a ModeDeclarationGroupProtoype with the constant value of a ModeDeclaration. The formulation of this condition uses only one DiagnosticEnvElement, which contains enough information to deduce the variable part (i.e. the part that changes at runtime) as well as the constant part of the comparison. Only DiagnosticCompareTypeEnum.isEqual or DiagnosticCompareTypeEnum.isNotEqual are eligible values for DiagnosticAtomicCondition.compareType.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors rather than created here.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvModeConditionHelper.TypeDescriptor.PropertyDescriptors["ModeElementRef"]);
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
    // The base class is asked first, so a name it recognises is answered there and never reaches
    // the switch below.
    object result = base.GetPropertyValue(propertyName, ref found);
    if (found) return result;
    switch(propertyName)
    {
        case "CompareType":
            found = true;
            // Returns null while unset instead of calling the getter, which would throw.
            return HasCompareType == true ? (object)CompareType : null;
        case "ModeElementRef":
            found = true;
            // Goes through the lazy getter, so asking for this property creates the reference
            // object if it did not exist yet.
            return ModeElementRef;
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
    // Base properties take precedence; a true result from the base ends the call.
    if (base.SetPropertyValue(propertyName, value)) return true;
    // try writable properties of this class
    switch(propertyName)
    {
    case "CompareType":
        // Null clears the flag but keeps the previous enum value; a non-null value must unbox to
        // DiagnosticCompareTypeEnum or the cast throws InvalidCastException.
        if (value == null)
            HasCompareType = false;
        else
        {
            this.CompareType = (DiagnosticCompareTypeEnum)value;
        }
        return true;
    case "ModeElementRef":
        // The reference object is created and owned by this class, so replacing it by name throws
        // rather than returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnvModeCondition.ModeElementRef' is readonly.");
    default:
        return false;
    }
}
#endregion
#region class XmlSerializationHelper
        /// <summary>Writes the child elements of the instance as XML.</summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first, so this class's elements follow them in the output.
            base.WriteElementsAsXml(xmlWriter);
            
            // element 'CompareType'
            if (HasCompareType)
            {
                xmlWriter.WriteStartElement("COMPARE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names become XML tokens by replacing underscores with hyphens, so a member
                // named A_B is written as A-B; ReadElementsFromXml reverses this.
                xmlWriter.WriteString(CompareType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // element 'ModeElementRef'.
            if (ModeElementRef != null && !string.IsNullOrEmpty(ModeElementRef.TargetPath))
            {
                // Reached only when the reference has a non-empty TargetPath; because the getter
                // always supplies an object, an untouched reference produces no element.
                xmlWriter.WriteStartElement("MODE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ModeElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base reads its own elements and leaves the reader on the next one, which is then
            // matched in the fixed order COMPARE-TYPE then MODE-ELEMENT-REF; an element met out of
            // that order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPARE-TYPE")
            {
                // An empty element carries no text, so no value is set and only the final Read
                // below moves past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Moves from the start tag onto the text node, which CheckTextNode validates
                    // before its content is parsed.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPARE-TYPE");
                    {
                        DiagnosticCompareTypeEnum value;
                        // Hyphens are turned back into underscores before parsing; if parsing
                        // fails, CompareType and its flag keep their previous state.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "CompareType"))
                        {
                            CompareType = value;
                        }
                    }
                }
                // Advances past the end tag, or past the empty element, so the reader sits on
                // whatever follows.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-ELEMENT-REF")
            {
                ((IXmlFormat)ModeElementRef).ReadFromXml(xmlReader);
                // The reference object reads its own content, and this Read then moves past the
                // element.
                xmlReader.Read();
            }
        }
    #endregion
    }
}
