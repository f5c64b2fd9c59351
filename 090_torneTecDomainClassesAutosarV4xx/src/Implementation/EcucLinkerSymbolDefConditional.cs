/*
 * Represents one conditional linker symbol definition as an AUTOSAR object with a verbatim-string
 * default value, minimum and maximum lengths kept as text, a regular expression and a variation
 * point. Assigning the default value or the variation point makes this object their parent, and
 * the visitor, delete and short-name lookup work from those links. Generic access by property name
 * first asks the base class and then falls back to a switch over the same five names that the type
 * descriptor lists. XML output and input handle the child elements in one fixed order, after the
 * base class's elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class EcucLinkerSymbolDefConditional : AutosarObject, IEcucLinkerSymbolDefConditional
    {
        private IVerbatimString _defaultValue;
        /// <summary>
        /// Lengths are stored as strings, so text read from XML is kept exactly as written even
        /// when it fails the positive-integer check.
        /// </summary>
        private string _maxLength;
        private string _minLength;
        private string _regularExpression;
        private IVariationPoint _variationPoint;

        public EcucLinkerSymbolDefConditional() : base() { }
        public EcucLinkerSymbolDefConditional(IAutosarObjectBase parent) : base(parent) { }

        public IVerbatimString DefaultValue { get { return _defaultValue; } set { _defaultValue = value; if (value != null) value.ParentElement = this; } }
        /// <summary>
        /// A failed positive-integer check only submits a pattern-constraint message and the value
        /// is still stored. With no referrable ancestor the ?. gives null, so the reported path is
        /// just "/.../".
        /// </summary>
        public string MaxLength { get { return _maxLength; } set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxLength", value, null)); _maxLength = value; } }
        public string MinLength { get { return _minLength; } set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinLength", value, null)); _minLength = value; } }
        public string RegularExpression { get { return _regularExpression; } set { _regularExpression = value; } }
        public IVariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if (value != null) value.ParentElement = this; } }

        /// <summary>
        /// Only the variation point is searched, and the default value never is; with no variation
        /// point the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (VariationPoint != null)
                    return VariationPoint[shortName];
                
                return null;
            }
        }

        /// <summary>
        /// Each Create method goes through the setter, so it replaces any existing child and sets
        /// the new object's parent to this.
        /// </summary>
        public IVerbatimString CreateDefaultValue() { DefaultValue = V4xxMain.Factory.CreateVerbatimString(); return DefaultValue; }
        public IVariationPoint CreateVariationPoint() { VariationPoint = V4xxMain.Factory.CreateVariationPoint(); return VariationPoint; }

        /// <summary>
        /// Deleted objects are skipped along with their whole subtree. The level goes up before the
        /// children are visited, so with MaxLevel 0 and CurrentLevel 0 on entry only this object is
        /// visited, because the level becomes 1, which is more than 0. Lowering it again afterwards
        /// gives sibling objects the depth their caller expects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultValue != null)
                DefaultValue.AcceptVisitor(visitor, "DefaultValue");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Built on first access and cached for all later calls.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucLinkerSymbolDefConditional));
                    _typeDescriptor.XsdName = "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "EcucLinkerSymbolDefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucLinkerSymbolDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucLinkerSymbolDefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors come from the interface helpers' descriptors and
                    // are not created here, so a lookup by name returns those same instances.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["RegularExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The found flag lets callers tell a property that is null apart from a name this type
        /// does not know. Names the base class already knows never reach the switch.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "DefaultValue":
                    found = true;
                    return DefaultValue;
                case "MaxLength":
                    found = true;
                    return MaxLength;
                case "MinLength":
                    found = true;
                    return MinLength;
                case "RegularExpression":
                    found = true;
                    return RegularExpression;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// The `as` casts turn a value of the wrong type into null, so that input clears the
        /// property and still returns true. MaxLength and MinLength pass through their setters, so
        /// the validation message is still sent.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "DefaultValue":
                    DefaultValue = value as IVerbatimString;
                    return true;
                case "MaxLength":
                    MaxLength = value as string;
                    return true;
                case "MinLength":
                    MinLength = value as string;
                    return true;
                case "RegularExpression":
                    RegularExpression = value as string;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A null argument deletes every child. A specific object first has its own children
        /// deleted and is marked deleted, and is then matched by reference against each child slot.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // When the argument is null, control does not return here and goes on to clear the
            // variation point as well.
            if (objectToBeDeleted == null || DefaultValue == objectToBeDeleted)
            {
                DefaultValue = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null object matches neither child slot.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The fields are null-checked rather than tested for empty text, so an empty string still
        /// writes an empty element, for example an empty MAX-LENGTH element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (DefaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                DefaultValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_maxLength != null)
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxLength);
                xmlWriter.WriteEndElement();
            }
            if (_minLength != null)
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinLength);
                xmlWriter.WriteEndElement();
            }
            if (_regularExpression != null)
            {
                xmlWriter.WriteStartElement("REGULAR-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RegularExpression);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each block handles one optional element only if the reader is on it, then moves past it
        /// so the next check sees the following sibling. The elements must appear in the order
        /// written here, and an element out of that order is not consumed by these blocks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE"))
            {
                // CreateDefaultValue has already assigned the new object, so this assignment sets
                // the same instance again.
                DefaultValue = CreateDefaultValue();
                DefaultValue.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-LENGTH"))
            {
                // An empty element leaves the property unchanged. The Read that follows still
                // moves past the self-closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
                    // ReadContentAsString stops at the end tag, and the Read after this block
                    // moves past that tag.
                    MaxLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
                    MinLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REGULAR-EXPRESSION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REGULAR-EXPRESSION");
                    RegularExpression = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
