namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.ComponentModel;
  using System.Xml;

  /// <summary>
  /// AUTOSAR PrivacyLevel meta class. 
  /// <para>
  /// This meta-class defines the Privacy Level for a Log and Trace content.
  /// </para>
  /// </summary>
  [Browsable(false)]
  public class PrivacyLevel : AutosarObject, IComparable, IXmlFormat, IPrivacyLevel
  {
    #region Creation and Destruction

    /// <summary>
    /// Creator.
    /// </summary>
    public PrivacyLevel()
    {
    }

    /// <summary>
    /// Creator.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public PrivacyLevel(IAutosarObjectBase parent)
        :
        base(parent)
    {
    }

    #endregion

    #region IPrivacyLevel Members

    private ICompuMethodObjectRef _compuMethodRef;
    /// <summary>
    /// AUTOSAR meta model ecss:aggregation COMPU-METHOD-REF. 
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ICompuMethodObjectRef CompuMethodRef
    {
      get
      {
        if (_compuMethodRef == null)
        {
          // Created on first access and owned by this object, so the getter never returns null and
          // callers need no null check.
          _compuMethodRef = new CompuMethodObjectRef(this);
        }
        return _compuMethodRef;
      }
    }

    private String _privacyLevelProperty;
    /// <summary>
    /// AUTOSAR meta model ecss:element PRIVACY-LEVEL.
    /// </summary>
    public string PrivacyLevelProperty
    {
      get { return _privacyLevelProperty; }
      set
      {
        // An invalid value is reported to the validator but still stored, so a model can carry and
        // write back out-of-facet text.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PrivacyLevelProperty", value, null));
        }
        _privacyLevelProperty = value;
      }
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Accepts and executes a <see cref="IVisitor"/> for this object.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">Defines the XML element tag.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == true)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level is raised before children are visited and lowered after, so MaxLevel limits how
      // deep the walk goes; the increment and decrement must stay paired.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter creates the reference on demand, so this check always passes and the visit
        // may allocate an empty reference.
        if (CompuMethodRef != null)
        {
          CompuMethodRef.AcceptVisitor(visitor, "CompuMethodRef");
        }
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region Fundamental Properties

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for this object.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PrivacyLevel));
          _typeDescriptor.XsdName = "PRIVACY-LEVEL";
          _typeDescriptor.QualifiedName = "PrivacyLevel";
          _typeDescriptor.Description = "This meta-class defines the Privacy Level for a Log and Trace content.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrivacyLevelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          /// IPrivacyLevel Start
          _typeDescriptor.PropertyDescriptors.Add(IPrivacyLevelHelper.TypeDescriptor.PropertyDescriptors["CompuMethodRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrivacyLevelHelper.TypeDescriptor.PropertyDescriptors["PrivacyLevelProperty"]);
          /// IPrivacyLevel End
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the TypeDescriptor for this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value for the given property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found"><c>true</c> if a matching property was found.</param>
    /// <returns>
    /// The property value if found; <c>null</c> otherwise.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // try base class
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
        return value;

      // try PrivacyLevel
      switch (propertyName)
      {
        case "CompuMethodRef":
          found = true;
          return CompuMethodRef;
        case "PrivacyLevelProperty":
          found = true;
          return PrivacyLevelProperty;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the property value for the given property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value.</param>
    /// <returns><c>true</c> if the value could be set; <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // try base class
      if (base.SetPropertyValue(propertyName, value) == true)
        return true;

      // try PrivacyLevel
      switch (propertyName)
      {
        case "CompuMethodRef":
          // The reference object is fixed; callers change its contents rather than replace it
          // through this setter.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'PrivacyLevel.CompuMethodRef' is readonly.");
        case "PrivacyLevelProperty":
          // A value that is not a string becomes null, which passes through the facet check in the
          // property setter.
          PrivacyLevelProperty = (value as String);
          return true;
        default:
          return false;
      }
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes the elements of this object as <see cref="XmlWriter"/>.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // write base elements
      base.WriteElementsAsXml(xmlWriter);

      // A reference with an empty target path is omitted rather than written as an empty element.
      if ((CompuMethodRef != null) && !String.IsNullOrEmpty(CompuMethodRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMPU-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CompuMethodRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The backing field is tested directly; the property getter has no side effects, but this
      // matches the null-means-absent rule.
      if (_privacyLevelProperty != null)
      {
        xmlWriter.WriteStartElement("PRIVACY-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PrivacyLevelProperty);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of this object from an <see cref="XmlReader"/>.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read base elements
      base.ReadElementsFromXml(xmlReader);

      // Elements are expected in schema order: COMPU-METHOD-REF first, then PRIVACY-LEVEL.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-METHOD-REF"))
      {
        ((IXmlFormat)CompuMethodRef).ReadFromXml(xmlReader);
        // Moves past the end of the reference element so the reader sits on the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIVACY-LEVEL"))
      {
        // A self-closing PRIVACY-LEVEL leaves the property unchanged instead of setting an empty
        // string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIVACY-LEVEL");
          // Goes through the property setter, so values read from XML get the same facet check.
          PrivacyLevelProperty = xmlReader.ReadContentAsString();
        }
        // Steps past the element's end tag, or past the self-closing element, ready for the next
        // sibling.
        xmlReader.Read();
      }
    }

    #endregion
  }

}
