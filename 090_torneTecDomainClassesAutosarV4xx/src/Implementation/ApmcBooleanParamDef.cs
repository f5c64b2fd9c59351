/*
 * Holds one boolean parameter definition in an object tree and moves it between memory, a visitor
 * walk and XML. Scalar settings are kept as raw strings. The setters for RequiresIndex,
 * LowerMultiplicity, UpperMultiplicity, UpperMultiplicityIsInfinite and DefaultValue report
 * pattern failures to the shared validator but store the value anyway. ElementCreation is the one
 * child object declared here, and its setter makes this object its parent, so AcceptVisitor,
 * DeleteChild and the XML methods handle it alongside the inherited children. The XML reader and
 * writer call the base class first and then handle this class's elements in one fixed order, which
 * the reader depends on. A static TypeDescriptor, built on first use, and the name-based
 * GetPropertyValue and SetPropertyValue give generic code access to the same seven properties.
 */
using torneTec.DomainClasses.Autosar.Foundation; // we need IAutosarObjectBase etc.
using torneTec.DomainClasses.Autosar.Foundation.Implementation; // we need AutosarObject etc.
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Xml;
using System.Linq;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// This meta-class represents a boolean parameter on the "definition" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]
/// </summary>
public class ApmcBooleanParamDef : AutosarIdentifiableObject, IApmcBooleanParamDef
{
    /// <summary>
    /// Every scalar setting is kept as the raw text from the model, not parsed into numbers or
    /// booleans; null means the element is absent, and WriteElementsAsXml tests for it before
    /// emitting a tag.
    /// </summary>
    private string _origin;
    private string _requiresIndex;
    /// <summary>
    /// Owned child object; whatever is stored here has its ParentElement pointed at this instance
    /// by the property setter.
    /// </summary>
    private IApmcElementCreationEnum _elementCreation;
    private string _lowerMultiplicity;
    private string _upperMultiplicity;
    private string _upperMultiplicityIsInfinite;
    private string _defaultValue;
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor, so it describes the
    /// type rather than any single object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// The three constructors differ only in what they hand to the base class: nothing, the owning
    /// parent object, or the initial short name.
    /// </summary>
    public ApmcBooleanParamDef()
    {
    }

    public ApmcBooleanParamDef(IAutosarObjectBase parent)
    : base(parent)
    {
    }

    public ApmcBooleanParamDef(string shortName)
    : base(shortName)
    {
    }

    public string Origin {
        get { return _origin; }
        // Origin has no pattern check, unlike the other string settings, so any text, including
        // null, is stored as given.
        set {    /* string */
            _origin = value;
        }
    }

    /// <summary>
    /// Used to determine, whether an indexm aping is to be established in this Element or not.
    /// </summary>
    public string RequiresIndex {
        get { return _requiresIndex; }
        set {   /* (pattern constraints)    http://www.autosar.org/schema/r4.0 ^ArNonempty$|^$ */

            // A failed check only submits a pattern-constraint message naming the element path,
            // the property and the offending value; the assignment below still runs, so text that
            // fails the check is stored and later written back to XML unchanged.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
            }

            _requiresIndex = value;
        }
    }

    /// <summary>
    /// Assigns an ELEMENT-CREATION-ENUMERATION to Valid if the configuring tool should be able to add ELEMENTS directly inside this by ELEMENT-CREATION.
    /// </summary>
    public IApmcElementCreationEnum ElementCreation {
        get { return _elementCreation; }
        // The field is set before the parent link, and a null value simply clears the child
        // without touching the ParentElement of the object held before.
        set { _elementCreation = value;
            if (value != null) {
                ((IAutosarObjectBase)value).ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Specifies the lower bound of the multiplicity for the value instances.
    /// </summary>
    public string LowerMultiplicity {
        get { return _lowerMultiplicity; }
        set {   /* (pattern constraints)    http://www.autosar.org/schema/r4.0 \d+ */

            // Same report-then-store rule as the other checked setters, here with the
            // positive-integer check; the text is never converted, so a value such as "3" stays
            // the string "3".
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value, null));
            }

            _lowerMultiplicity = value;
        }
    }

    /// <summary>
    /// Specifies the upper bound of the multiplicity for the value instances.
    /// </summary>
    public string UpperMultiplicity {
        get { return _upperMultiplicity; }
        set {   /* (pattern constraints)    http://www.autosar.org/schema/r4.0 \d+ */

            // The upper bound is checked on its own; nothing here compares it with
            // LowerMultiplicity or with UpperMultiplicityIsInfinite, so each of the three can be
            // set independently.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value, null));
            }

            _upperMultiplicity = value;
        }
    }

    /// <summary>
    /// If this attribute specifies true, the upper multiplicity is infinite (e.g. the attribute v-m-itTo has the value "*").
    /// </summary>
    public string UpperMultiplicityIsInfinite {
        get { return _upperMultiplicityIsInfinite; }
        set {   /* (pattern constraints)    http://www.autosar.org/schema/r4.0 ^ArNonempty$|^$ */

            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value, null));
            }

            _upperMultiplicityIsInfinite = value;
        }
    }

    /// <summary>
    /// The default value of the BooleanParamDef
    /// </summary>
    public string DefaultValue {
        get { return _defaultValue; }
        set {   /* (pattern constraints)    http://www.autosar.org/schema/r4.0 ^ArNonempty$|^$ */

            // The default is held as text like the other settings; code that needs a bool must
            // convert it itself.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DefaultValue", value, null));
            }

            _defaultValue = value;
        }
    }

    /// <summary>
    /// Looks a short name up among the children in a fixed order: Desc, then AdminData, then
    /// Introduction, then Annotations. It returns the first non-null hit, or null when none of them
    /// knows the name. Optional children that are absent are skipped rather than queried.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
        get {  // SubObjects:Desc
            IAutosarReferrableObject subObject = Desc == null ? null : ((IAutosarObject)Desc)[shortName];
            if (subObject != null) {
                return subObject;
            }
            // SubObjects:AdminData
            subObject = AdminData == null ? null : ((IAutosarObject)AdminData)[shortName];
            if (subObject != null) {
                return subObject;
            }
            // SubObjects:Introduction
            subObject = Introduction == null ? null : ((IAutosarObject)Introduction)[shortName];
            if (subObject != null) {
                return subObject;
            }
            // SubObjects:Annotations
            subObject = Annotations[shortName];
            if (subObject != null) {
                return subObject;
            }
            return null;
        }
    }

    /// <summary>
    /// Creates a new <see cref="ApmcElementCreationEnum"/> object instance of the concrete element type.
    /// </summary>
    public IApmcElementCreationEnum CreateElementCreation()
    {
        // Assigning through the property makes this object the new child's parent and replaces any
        // earlier ElementCreation; the same instance is then returned for the caller to fill in.
        ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
        return ElementCreation;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted object is skipped entirely, so neither it nor any of its children reach the
        // visitor.
        if (IsDeleted) return;

        // This object is visited at the caller's depth before the depth is raised for its
        // children.
        visitor.Visit(this, role);
        // Children are visited one level deeper and only while CurrentLevel stays within MaxLevel.
        // For example, with MaxLevel 0 and a walk starting at level 0, this object is visited, the
        // level becomes 1 and no child is visited.
        visitor.CurrentLevel ++;

        // Process 'Sub-Objects'
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count() > 0) {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count() > 0) {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
        // ElementCreation comes last, after the inherited children, and receives the role name
        // used for its property.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ElementCreation != null) {
            ((IAutosarObjectBase)ElementCreation).AcceptVisitor(visitor, "ElementCreation");
        }

        // Restoring the level keeps later siblings visited by the caller at the depth they started
        // with; without it every later sibling would be treated as one level deeper.
        visitor.CurrentLevel--;
    }

    public static ITypeDescriptor TypeDescriptor {
        get {
        // Built on first access only and then reused; it records the XML element name, the base
        // type's descriptor, the interfaces this type realizes and the property descriptors for
        // the seven properties declared here.
        if (_typeDescriptor == null) {  _typeDescriptor = new TypeDescriptor(typeof(ApmcBooleanParamDef));
            _typeDescriptor.XsdName = @"APMC-BOOLEAN-PARAM-DEF";
            _typeDescriptor.QualifiedName = @"ApmcBooleanParamDef";
            _typeDescriptor.Description = @"This meta-class represents a boolean parameter on the ""definition"" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = @"candidate";

// Add the realized interface types
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcBooleanParamDefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterDefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // Property descriptors are taken from the interface helpers that declare each property
            // rather than created here, so the names must match the keys those helpers use.
            _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcBooleanParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
        }
        return _typeDescriptor;
        }
    }

    /// <summary>
    /// Instance access to the static descriptor, so a caller holding only a base reference still
    /// gets the descriptor of this concrete type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    #region Support for dynamic properties

    /// <summary>
    /// Dynamically gets the current value of a specified property
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // The base class is asked first, so a name it knows is answered there and never reaches
        // the checks below.
        object result = base.GetPropertyValue(propertyName, ref found);
        if (found) {
            return result;
        }

        // Names are compared exactly and case-sensitively; "origin" would fall through to the
        // not-found result.
        if (propertyName == "Origin") {
            found = true;
            return Origin;
        }
        if (propertyName == "RequiresIndex") {
            found = true;
            return RequiresIndex;
        }
        if (propertyName == "ElementCreation") {
            found = true;
            return ElementCreation;
        }
        if (propertyName == "LowerMultiplicity") {
            found = true;
            return LowerMultiplicity;
        }
        if (propertyName == "UpperMultiplicity") {
            found = true;
            return UpperMultiplicity;
        }
        if (propertyName == "UpperMultiplicityIsInfinite") {
            found = true;
            return UpperMultiplicityIsInfinite;
        }
        if (propertyName == "DefaultValue") {
            found = true;
            return DefaultValue;
        }
        // A null return with found false marks an unknown name, whereas a known property holding
        // null returns null with found true; callers must use found to tell them apart.
        found = false;
        return null;
    }

    /// <summary>
    /// Dynamically changes the value of a specified property
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        // Base properties take precedence here too; a true return means the name was recognised,
        // not that the value was valid.
        if (base.SetPropertyValue(propertyName, value)) {
            return true;
        }
        if (propertyName == "Origin") {
            // The as casts turn a value of the wrong type into null, so, for example, passing the
            // integer 5 for LowerMultiplicity hands null to that setter and still returns true.
            Origin = value as string;
            return true;
        }
        if (propertyName == "RequiresIndex") {
            RequiresIndex = value as string;
            return true;
        }
        if (propertyName == "ElementCreation") {
            ElementCreation = value as IApmcElementCreationEnum;
            return true;
        }
        if (propertyName == "LowerMultiplicity") {
            LowerMultiplicity = value as string;
            return true;
        }
        if (propertyName == "UpperMultiplicity") {
            UpperMultiplicity = value as string;
            return true;
        }
        if (propertyName == "UpperMultiplicityIsInfinite") {
            UpperMultiplicityIsInfinite = value as string;
            return true;
        }
        if (propertyName == "DefaultValue") {
            DefaultValue = value as string;
            return true;
        }
        // False only when neither the base class nor this class knows the name.
        return false;
    }

    #endregion

    /// <summary>
    /// A null argument removes all children: every branch runs for it, and only a non-null match
    /// returns early. A non-null object is first
    /// told to clear its own children and is marked deleted before it is detached. An object that
    /// matches no child throws, even though it has already been marked deleted.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        if (objectToBeDeleted != null)
        {
            // The object's own subtree is cleared before the object is marked deleted and detached
            // here.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
        }

        // (objectToBeDeleted == null) means: delete all objects, any type           
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            // With a specific object, the first matching branch removes it and stops, so the later
            // branches are never tested.
            if (objectToBeDeleted != null) return; 
        }
        if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
            LongName = null;
            if (objectToBeDeleted != null) return; 
        }
        if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
            Desc = null;
            if (objectToBeDeleted != null) return; 
        }
        if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
            AdminData = null;
            if (objectToBeDeleted != null) return; 
        }
        if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
            Introduction = null;
            if (objectToBeDeleted != null) return; 
        }
        if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return; 
        }
        // This branch returns unconditionally, which is how a null argument finishes after
        // clearing every child instead of reaching the exception.
        if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted) {
            ElementCreation = null;
            return; 
        }
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first so that this class's elements follow them, in the
            // same order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Each element is written only when its field is non-null; an empty string still
            // produces an element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if (_elementCreation != null)
            {
                // The child writes its own content between the tags opened and closed here.
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ElementCreation).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_lowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LowerMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UpperMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicityIsInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
            }
            if (_defaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DefaultValue);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // These checks start from wherever the base call leaves the reader, normally on the
            // first element after the inherited ones.
            base.ReadElementsFromXml(xmlReader);
            // Each block consumes one optional element only if the reader is positioned on it, so
            // the elements must arrive in this order; an element out of sequence is not matched
            // here and stays for the caller.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                // For a non-empty element, the reader moves onto the text, which CheckTextNode
                // checks, and ReadContentAsString leaves it on the end tag. The final Read then
                // steps past the end tag. For an element written as an empty tag, that Read steps
                // past the whole element and the property stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
            {
                // CreateElementCreation already stores the new child and sets its parent, so this
                // assignment stores the same instance again; the child then reads its own content
                // from the reader.
                this.ElementCreation = this.CreateElementCreation();
                ((IXmlFormat)this.ElementCreation).ReadFromXml(xmlReader);
                // Advances the reader one node after the child's read so the checks below can look
                // at the next element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    this.LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    this.UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    this.UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // DEFAULT-VALUE is the last element handled here, matching the write order.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-VALUE");
                    this.DefaultValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

    } // class ApmcBooleanParamDef
} // namespace Implementation
