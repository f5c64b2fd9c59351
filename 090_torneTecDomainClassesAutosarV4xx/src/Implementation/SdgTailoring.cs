namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;


  /// <summary>Lets the user (de)activate SDGs on demand and/or change its default severity level.</summary>
  public class SdgTailoring : AutosarIdentifiableObject, ISdgTailoring
  { 
    /// <summary>
    /// Holds the text exactly as given; only the InScope setter checks it, and it keeps the value
    /// even if the check fails.
    /// </summary>
    private string _alternativeName;
    private string _inScope;
    private SeverityEnum _severity;
    private bool _hasSeverity;
    private ISdgClassObjectRef _sdgClassRef;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Initializes a new instance of the object supporting the <see cref="ISdgTailoring"/> interface without attaching it to a parent element.</summary>
    public SdgTailoring()
    {
    }

    /// <summary>Initializes a new instance of the object supporting the <see cref="ISdgTailoring"/> interface which is a child of a given parent element.</summary>
    /// <param name="parent">The object's parent to which the created object will be attached.</param>
    public SdgTailoring(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>Initializes a new instance of the object supporting the <see cref="ISdgTailoring"/> interface with a given short name.</summary>
    /// <param name="shortName">The value of the object's attribute named <see cref="IAutosarReferrableObject.ShortName"/>.</param>
    public SdgTailoring(string shortName) : base(shortName) { }

    /// <summary>Gets or sets a value for the property named <see cref="AlternativeName"/>.</summary>
    /// <value>The value of the property being set.</value>
    /// <returns>The value of the property being get.</returns>
    public string AlternativeName
    {
      get { return this._alternativeName; }
      set { _alternativeName = value; }
    }
    /// <summary>Gets or sets a value for the property named <see cref="InScope"/>.</summary>
    /// <value>The value of the property being set.</value>
    /// <returns>The value of the property being get.</returns>
    public string InScope
    {
      get { return this._inScope; }
      set
      {

        // If the value fails the check, a pattern-constraint message is sent to the validator, but
        // the value is still stored. This lets a file with a bad IN-SCOPE text load and be written
        // back unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
              "InScope", value, null));
        }
        _inScope = value;
      }
    }
    /// <summary>Gets or sets a value for the property named <see cref="Severity"/>.</summary>
    /// <remarks>The value of This property must be set (there is no default value) before it can be get.</remarks>
    /// <value>The value of the property being set.</value>
    /// <returns>The value of the property being get.</returns>
    /// <exception cref="AutosarPropertyValueNotSetException">Thrown if the property can only return a value after it has been assigned to, but it was not.</exception>
    public SeverityEnum Severity
    {
      get
      {
        // Severity has no default, so reading it before any assignment throws. Callers that may
        // meet an unset value should test HasSeverity first, as GetPropertyValue and
        // WriteElementsAsXml do.
        if (!HasSeverity) {
          throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'SdgTailoring.Severity' failed. A value must be assigned first.");
        }
        return this._severity;
      }
      // Assigning any value, including the first enum member, marks the property as set. Only
      // HasSeverity = false or SetPropertyValue with null unsets it.
      set { _severity = value; HasSeverity = true; }
    }

    /// <summary>Returns true if a value has been assigned to <see cref="Severity"/>, false otherwise.</summary>
    public bool HasSeverity
    {
      get { return _hasSeverity; }
      // Setting this to false keeps the old _severity but hides it. Setting it to true without
      // assigning Severity exposes whatever _severity holds, which is the enum default if it was
      // never assigned.
      set { _hasSeverity = value; }
    }

    /// <summary>Gets the reference named <see cref="SdgClassRef"/>.</summary>
    /// <remarks>The reference object is created on first access.</remarks>
    /// <returns>The value of the property being get.</returns>
    public ISdgClassObjectRef SdgClassRef
    {
      get
      {
        // The reference object is created on the first read and is then kept. Because of this,
        // visiting or writing the element creates it as a side effect, and the getter never
        // returns null.
        if (_sdgClassRef == null)
        {
          _sdgClassRef = new SdgClassObjectRef(this);
        }
        return _sdgClassRef;
      }
    }

    /// <summary>Gets a subnode by its short name from a collection of AUTOSAR objects.</summary>
    /// <param name="shortName">The given subnode short name.</param>
    /// <returns>The subnode, or null if no subnode with the given short name exists.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject iObject;

        // Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations.
        // If two children know the same short name, the first match in this order wins.
        if (Desc != null)
        {
          iObject = Desc[shortName];
          if (iObject != null)
          {
            return iObject;
          }
        }

        if (AdminData != null)
        {
          iObject = AdminData[shortName];
          if (iObject != null)
          {
            return iObject;
          }
        }

        if (Introduction != null)
        {
          iObject = Introduction[shortName];
          if (iObject != null)
          {
            return iObject;
          }
        }

        // Annotations is read without a null check. Unlike the single optional children above it,
        // it is a collection that is always there.
        iObject = Annotations[shortName];
        if (iObject != null)
          return iObject;

        return null;
      }
    }

    /// <summary>Accepts as visitor whose methods should be invoked.</summary>
    /// <param name="visitor">The given visitor.</param>
    /// <param name="role">In case the element is part of a collection the parameter role is set to the name of the collection (type name followed by s).</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element and everything below it is skipped by the visitor.
      if (IsDeleted)
      {
        return;
      }
      // The element itself is visited before its children, so visiting is pre-order. The level is
      // raised only after Visit, so children are seen one level deeper than this element.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // MaxLevel is checked again before each child. With MaxLevel equal to the element's own
      // level, no child is visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SdgClassRef != null)
      {
        ((IAutosarObjectBase)SdgClassRef).AcceptVisitor(visitor, "SdgClassRef");
      }
      // This undoes the increment above. Any early exit added between the two would leave the
      // visitor's level too high for the elements visited after it.
      visitor.CurrentLevel--;
    }

    ///<summary>
    ///Retrieves a type descriptor that contains runtime information about AUTOSAR type SdgTailoring, including 
    ///metadata about its parent, its properties and realized interfaces (if any).
    ///</summary>
    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        // The descriptor is built once on the first access and then shared by all instances.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SdgTailoring));
          _typeDescriptor.XsdName = @"SDG-TAILORING";
          _typeDescriptor.QualifiedName = @"SdgTailoring";
          _typeDescriptor.Description = @"Describes if the referenced Sdg may be attached to the current class.";
          // Base-type properties come from the base descriptor. Only the four properties this type
          // declares are added below.
          _typeDescriptor.BaseTypeDescriptor  = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
      _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgTailoringHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
      // The property descriptors are taken from the interface helpers by name. Each key must match
      // a name declared there, or the lookup fails.
      _typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);
      _typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);
      _typeDescriptor.PropertyDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
      _typeDescriptor.PropertyDescriptors.Add(ISdgTailoringHelper.TypeDescriptor.PropertyDescriptors["SdgClassRef"]);
    }
          return _typeDescriptor;
        }
      }

    /// <summary>Gets a descriptor for the object's runtime type.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>Gets the value of the property with the specified name. Use method <see cref="SetPropertyValue"/> to set the property's value.</summary>
    /// <param name="propertyName">Name of property to be get.</param>
    /// <param name="found">Gets true if a property with the given name exists; gets false otherwise.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name hides any property of
      // the same name below.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "AlternativeName") {
        found = true;
        return AlternativeName;
      }
      if (propertyName == "InScope") {
        found = true;
        return InScope;
      }
      if (propertyName == "Severity") {
        found = true;
        // An unset Severity is returned as null instead of throwing, so generic callers can read
        // every property.
        if (HasSeverity)
        {
          return Severity;
        }
        return null;
      }
      if (propertyName == "SdgClassRef") {
        found = true;
        return SdgClassRef;
      }
      // found is reset because an unknown name must report false even if the caller passed true.
      found = false;
      return null;
    }

    /// <summary>Sets the value of the property with the specified name. Use method <see cref="GetPropertyValue"/> to get the property's value.</summary>
    /// <param name="propertyName">Name of property to be set.</param>
    /// <param name="value">Value to be set.</param>
    /// <returns>Gets true if a property with the given name was found; gets false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "AlternativeName") {
        // A value that is not a string is stored as null because of the "as" cast.
        AlternativeName = value as string;
        return true;
      }
      if (propertyName == "InScope") {
        InScope = value as string;
        return true;
      }
      if (propertyName == "Severity") {
        // Null unsets Severity. Any other value must be a boxed SeverityEnum, or the unboxing cast
        // throws.
        if (value == null)
        {
          HasSeverity = false;
          return true;
        }
        Severity = (SeverityEnum)value;
        return true;
      }
      if (propertyName == "SdgClassRef") {
        // The reference object itself cannot be replaced; only its contents can be edited through
        // SdgClassRef.
        throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SdgTailoring.SdgClassRef' is readonly.");
      }
      return false;
    }

    /// <summary>Automatically called when an aggregated child of this SdgTailoring element is about to be deleted. Must be called when any child is to be deleted to have all child references removed properly.</summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own children and is then marked deleted, so the whole
        // subtree is flagged before it is unlinked here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
        return;
      }
      // Reached only when the object is not owned by any of the element's child slots.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>Writes elements with the specified name using the given XmlWriter.</summary>
    /// <param name="xmlWriter">Used to write elements with the specified name.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    { 
      // The base elements are written first, then the four elements in a fixed order.
      // ReadElementsFromXml expects the same order.
      base.WriteElementsAsXml(xmlWriter);
      // The backing fields are tested, so a null value is left out. An empty string is still
      // written as an empty element.
      if (_alternativeName != null) {
        xmlWriter.WriteStartElement(@"ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AlternativeName);
        xmlWriter.WriteEndElement();
      }
      if (_inScope != null) {
        xmlWriter.WriteStartElement(@"IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(InScope);
        xmlWriter.WriteEndElement();
      }
      if (HasSeverity) {
        xmlWriter.WriteStartElement(@"SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Severity.ToString());
        xmlWriter.WriteEndElement();
      }
      // A reference with no target path is not written, so a reference that was only created on
      // access adds nothing to the output.
      if (SdgClassRef != null && !String.IsNullOrEmpty(SdgClassRef.TargetPath))
      {
        xmlWriter.WriteStartElement(@"SDG-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SdgClassRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>Reads elements with the given name from the XML data structure using the specified XML reader.</summary>
    /// <param name="xmlReader">Used to read elements.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    { 
      // Each optional element is read only if it is the current node, in schema order. A missing
      // element is skipped, and one out of order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == @"ALTERNATIVE-NAME") {
          // An empty element leaves the property unchanged; the Read below steps past it.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME");
            AlternativeName = xmlReader.ReadContentAsString();
          }
          // This moves past the end tag, or past the empty element, to the next sibling.
          xmlReader.Read();
        }
      }
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == @"IN-SCOPE") {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE");
            InScope = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      }
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == @"SEVERITY") {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
            SeverityEnum enumValue;
            // If the text does not parse, Severity stays unset.
            if(XmlFormatUtilities.TryParseEnum<SeverityEnum>( xmlReader.ReadContentAsString(), out enumValue, this, "Severity"))  {
              Severity = enumValue;
            }
          }
          xmlReader.Read();
        }
      }
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == @"SDG-CLASS-REF") {
          ((IXmlFormat)SdgClassRef).ReadFromXml(xmlReader);
          // ReadFromXml leaves the reader on the reference element. This Read steps past it.
          xmlReader.Read();
        }
      }
    }
  }
}
