/*
 * Holds the rapid-prototyping code-preparation settings for data accesses as two optional enum
 * values, each paired with a presence flag so that "not set" stays distinct from the enum's
 * default value. The typed getters throw while a value is unset. GetPropertyValue and
 * SetPropertyValue give access by name: an unset value is reported as null, and assigning null
 * clears the flag again. The base class is asked first in both. WriteElementsAsXml and
 * ReadElementsFromXml handle RPT-ENABLER-IMPL-TYPE and then RPT-PREPARATION-LEVEL in that fixed
 * order, swapping underscores in enum names for hyphens and back. A static descriptor, built on
 * first use, records the XML name and both properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using global::System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using torneTec.DomainClasses.Autosar.V4xx;

    #endregion // Using Directives
    
    public partial class RptImplPolicy : AutosarObject, IRptImplPolicy
    {
        #region Declarations
    
        /// <summary>
        /// Backing value for the enabler type; it only counts when _hasRptEnablerImplType is true,
        /// because an unset field still holds the enum's default member.
        /// </summary>
        private RptEnablerImplTypeEnum _rptEnablerImplType;
        /// <summary>
        /// Presence flag for the enabler type; the setter raises it, and only HasRptEnablerImplType
        /// = false or SetPropertyValue with null lowers it.
        /// </summary>
        private bool _hasRptEnablerImplType;
        private RptPreparationEnum _rptPreparationLevel;
        private bool _hasRptPreparationLevel;

        /// <summary>
        /// One descriptor shared by all instances, created on the first read of TypeDescriptor and
        /// reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Declarations

        #region Constructors

        public RptImplPolicy()
        {
        }

        public RptImplPolicy(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion Constructors

        #region IRptImplPolicy Members

        /// <summary>
        /// Optional property: reading it before any assignment throws
        /// AutosarPropertyValueNotSetException instead of returning a default, so callers check
        /// HasRptEnablerImplType first.
        /// </summary>
        public RptEnablerImplTypeEnum RptEnablerImplType
        {
            get
            {
                if (!HasRptEnablerImplType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptImplPolicy.RptEnablerImplType' failed. A value must be assigned first.");
                }
                return this._rptEnablerImplType;
            }

            set
            {
                this._rptEnablerImplType = value;
                // Any assignment, including the enum's default member, marks the value as present.
                this.HasRptEnablerImplType = true;
            }
        }

        /// <summary>
        /// Setting this to false keeps the stored value, but the getter then throws and the writer
        /// skips the element; setting it to true without assigning exposes whatever value was
        /// stored last, or the enum default.
        /// </summary>
        public bool HasRptEnablerImplType
        {
            get { return this._hasRptEnablerImplType; }
            set { this._hasRptEnablerImplType = value; }
        }

        /// <summary>
        /// Same pattern as RptEnablerImplType: the getter throws until a value has been assigned or
        /// HasRptPreparationLevel is set to true.
        /// </summary>
        public RptPreparationEnum RptPreparationLevel
        {
            get
            {
                if (!HasRptPreparationLevel)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptImplPolicy.RptPreparationLevel' failed. A value must be assigned first.");
                }
                return this._rptPreparationLevel;
            }

            set
            {
                this._rptPreparationLevel = value;
                this.HasRptPreparationLevel = true;
            }
        }

        public bool HasRptPreparationLevel
        {
            get { return this._hasRptPreparationLevel; }
            set { this._hasRptPreparationLevel = value; }
        }

        #endregion // IRptImplPolicy

        #region IVisitable Members

        /// <summary>
        /// This element has no child objects to walk, so the visitor sees only this object, and a
        /// deleted object is not reported at all.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // bail out if the object has been deleted
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Built once and cached; the two property descriptors are looked up by name in the
        /// interface helper's descriptor, so those keys must match the property names.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RptImplPolicy));
                    _typeDescriptor.XsdName = "RPT-IMPL-POLICY";
                    _typeDescriptor.QualifiedName = "RptImplPolicy";
                    _typeDescriptor.Description = "Describes the code preparation for rapid prototyping at data accesses.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor.PropertyDescriptors["RptEnablerImplType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptImplPolicyHelper.TypeDescriptor.PropertyDescriptors["RptPreparationLevel"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Static Methods

        #region IAutosarObject Members

        /// <summary>
        /// A name the base class recognises wins. For this class's two names, found becomes true
        /// even when the value is unset, and null is returned, so a caller can tell "known but
        /// empty" apart from an unknown name (found false).
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue (propertyName, ref found);
            if (found)
            {
                return baseResult;
            }

            if (propertyName == "RptEnablerImplType")
            {
                found = true;
                if (HasRptEnablerImplType)
                {
                    return RptEnablerImplType;
                }
                return null;
            }
            if (propertyName == "RptPreparationLevel")
            {
                found = true;
                if (HasRptPreparationLevel)
                {
                    return RptPreparationLevel;
                }
                return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// A null value clears the presence flag. Any other value is cast to the enum, so a string,
        /// for example, makes the cast throw InvalidCastException.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue (propertyName, value))
            {
                return true;
            }

            if (propertyName == "RptEnablerImplType")
            {
                if (value == null)
                {
                    HasRptEnablerImplType = false;
                    return true;
                }
                RptEnablerImplType = (RptEnablerImplTypeEnum) value;
                return true;
            }
            if (propertyName == "RptPreparationLevel")
            {
                if (value == null)
                {
                    HasRptPreparationLevel = false;
                    return true;
                }
                RptPreparationLevel = (RptPreparationEnum) value;
                return true;
            }
            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }
        #endregion // IAutosarObject

        #region IXmlFormat Members

        /// <summary>
        /// Writes the elements of the element as Xml
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first so the output follows the element order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (this.HasRptEnablerImplType)
            {
                xmlWriter.WriteStartElement("RPT-ENABLER-IMPL-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name becomes the XML token with underscores turned into hyphens,
                // e.g. a member named X_Y is written as X-Y.
                xmlWriter.WriteString(this.RptEnablerImplType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.HasRptPreparationLevel)
            {
                xmlWriter.WriteStartElement("RPT-PREPARATION-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RptPreparationLevel.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the elements of the element from Xml
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its part, each element here is optional but is recognised
            // only in this order; an element out of order is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-ENABLER-IMPL-TYPE")
            {
                // An empty element such as <RPT-ENABLER-IMPL-TYPE/> leaves the property unset, and
                // the Read below still moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-ENABLER-IMPL-TYPE");
                    RptEnablerImplTypeEnum RptEnablerImplType;
                    // Hyphens go back to underscores, which reverses the conversion done when
                    // writing.
                    string RptEnablerImplTypeString = xmlReader.ReadContentAsString().Replace("-", "_");
                    // If the text does not parse, the property is left as it was, unset or holding
                    // an earlier value.
                    if (XmlFormatUtilities.TryParseEnum(RptEnablerImplTypeString, out RptEnablerImplType, this, "RptEnablerImplType"))
                    {
                        this.RptEnablerImplType = RptEnablerImplType;
                    }
                }
                // ReadContentAsString stops on the end tag, so this Read moves past it; for an
                // empty element it moves past the element itself.
                xmlReader.Read();
            }

            // Same steps as for the enabler type; this element is checked only after the reader
            // has moved past RPT-ENABLER-IMPL-TYPE, if that was present.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-PREPARATION-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-PREPARATION-LEVEL");
                    RptPreparationEnum RptPreparationLevel;
                    string RptPreparationLevelString = xmlReader.ReadContentAsString().Replace("-", "_");
                    if (XmlFormatUtilities.TryParseEnum(RptPreparationLevelString, out RptPreparationLevel, this, "RptPreparationLevel"))
                    {
                        this.RptPreparationLevel = RptPreparationLevel;
                    }
                }
                xmlReader.Read();
            }

        }
        #endregion // IXmlFormat
    }
}
