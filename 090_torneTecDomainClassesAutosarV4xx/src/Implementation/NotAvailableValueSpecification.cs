using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using AutosarObject = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class provides the ability to specify a ValueSpecification to state that the respective element is not available.
  /// This ability is needed to support the existence of ApplicationRecordElements where attribute isOptional ist set to the
  /// value true.
  /// </summary>
  public class NotAvailableValueSpecification : AutosarObject, INotAvailableValueSpecification
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="NotAvailableValueSpecification"/> type.
    /// </summary>
    public NotAvailableValueSpecification()
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="NotAvailableValueSpecification"/> type.
    /// </summary>
    /// <param name="parent">The object's parent <see cref="IAutosarObject"/>.</param>
    public NotAvailableValueSpecification(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region Attributes

    /// <summary>
    /// Gets or sets a local copy of the <see cref="ShortLabel"/> property.
    /// </summary>
    private IIdentifier _shortLabel;

    /// <summary>
    /// Gets or sets a local copy of the <see cref="VariationPoint"/> property.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Gets or sets a local copy of the <see cref="DefaultPattern"/> property.
    /// </summary>
    private string _defaultPattern;

    #endregion

    #region constraint definitions

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the value of the child property <see cref="ShortLabel"/>.
    /// </summary>
    public IIdentifier ShortLabel
    {
      get { return _shortLabel; }
      set
      {
        _shortLabel = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the value of the child property <see cref="VariationPoint"/>.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the value of the attribute <see cref="DefaultPattern"/>.
    /// </summary>
    public string DefaultPattern
    {
      get { return _defaultPattern; }
      set
      {
        // The value is stored even when the check fails; the failure is only reported to the
        // validator. This path calls GetAncestor on this object. Without a referrable
        // ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DefaultPattern", value, null)); }

        _defaultPattern = value;
      }
    }

    #endregion

    #region IndexedProperties

    /// <summary>
    /// Gets a string indexed property what maps to the elements/properties which can be identified by shortname.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only the variation point is searched by short name; with no variation point every lookup
        // returns null.
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }
        return null;
      }
    }

    #endregion

    #region Namespace Factory Methods

    /// <summary>
    /// Creates a new <see cref="IIdentifier"/>.
    /// </summary>
    public IIdentifier CreateShortLabel() {
      this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return this.ShortLabel;
    }

    #endregion

    #region Methods for the management of child properties
    
    /// <summary>
    /// Creates a new <see cref="IVariationPoint"/>.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region Visitor pattern

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The <see cref="IVisitor"/> implementation to be applied to this object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their children are not visited at all.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The level goes up before the children are checked against MaxLevel, so with MaxLevel 0
      // only this object is visited; it goes back down at the end so sibling traversal sees the
      // caller's level.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortLabel != null) { ((IAutosarObjectBase)(this.ShortLabel)).AcceptVisitor(visitor, "ShortLabel"); }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null) { ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint"); }
      }

      visitor.CurrentLevel--;
    }

    #endregion

    #region Type Descriptor

    /// <summary>
    /// Gets the meta information of the type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use with no locking, so concurrent first calls may each build a
        // descriptor and the last one stored wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(NotAvailableValueSpecification))
          {
            XsdName = "NOT-AVAILABLE-VALUE-SPECIFICATION",
            QualifiedName = "NotAvailableValueSpecification",
            Description = "This meta-class provides the ability to specify a ValueSpecification to state that the respective element is not available. This ability is needed to support the existence of ApplicationRecordElements where attribute isOptional ist set to the value true.",
            BaseTypeDescriptor = AutosarObject.TypeDescriptor, 
            LifeCycleStatus = "valid"
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface descriptors by name, so these three
          // names must match the names used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["DefaultPattern"]);
        }
        return _typeDescriptor;
      }
    }

    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> instance for this type.
    /// </summary>
    /// <returns> Returns <see cref="ITypeDescriptor"/> that describes this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Virtual Property Getter

    /// <summary>
    /// Gets the object's properties.
    /// </summary>
    /// <param name="propertyName">Name of the property to be retrieved.</param>
    /// <param name="found">A value indicating whether a property with the given name has been found.</param>
    /// <returns>
    ///   Returns the value of the given property in case it has been found, <see langword="null"/> otherwise.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = null;
      value = base.GetPropertyValue(propertyName, ref found);
      // Base-class properties take precedence over same-named ones declared here.
      if (found) { return value; }
      if (propertyName == "ShortLabel") { found = true; return ShortLabel; }
      if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
      if (propertyName == "DefaultPattern") { found = true; return DefaultPattern; }
      found = false;
      return null;
    }

    #endregion

    #region Virtual Property Setter

    /// <summary>
    /// Sets the object's properties.
    /// </summary>
    /// <param name="propertyName">Name of the property to be set.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>
    /// Returns <see langword="true"/> in case the property has been found and the given value has been bypassed to it. Returns <see langword="false"/> otherwise.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      bool ret = false;
      ret = base.SetPropertyValue(propertyName, value);
      if (ret) { return true;}
      // The casts use "as", so a value of the wrong type clears the property instead of throwing,
      // and true is still returned.
      if (propertyName == "ShortLabel") { ShortLabel = value as IIdentifier; return true; }
      if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
      if (propertyName == "DefaultPattern") { DefaultPattern = value as String; return true; }
      return false;
    }

    #endregion

    #region IAutosarObjectBase Interface Methods

    /// <summary>
    /// Removes the given child object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be removed. If this parameter is null, all children will be removed.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Deleting a child first clears that child's own children recursively, then marks it
      // deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
      {
        ShortLabel = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null; return;
      }
      // Reached when the object is neither of the two children.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Xml Serialization

    /// <summary>
    /// Writes the elements as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to which the object is written.</param>
    /// <remarks>Because of performance and memory consumption reasons, each child element is responsible for writing its own XML start and end tag.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, and the children follow in schema order: short label,
      // variation point, default pattern. ReadElementsFromXml expects the same order.
      base.WriteElementsAsXml(xmlWriter);
      if (this.ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ShortLabel).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested rather than the property; a null pattern omits the element, while an
      // empty string writes an empty element.
      if (_defaultPattern != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DefaultPattern);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements from Xml.
    /// </summary>
    /// <param name="xmlReader">The XML reader to which the object is read from.</param>
    /// <remarks>Because of performance and memory consumption reasons, each child element is responsible for reading its own XML start and end tag.</remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is read only if the reader is already on it, so elements out of
      // order are left unread for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        // CreateShortLabel already assigns the property, so the assignment here sets the same
        // object again.
        this.ShortLabel = CreateShortLabel();
        ((IXmlFormat)this.ShortLabel).ReadFromXml(xmlReader);
        // Moves the reader past the end tag of the child element that the child just read.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-PATTERN")
      {
        // An empty DEFAULT-PATTERN element leaves DefaultPattern unchanged rather than setting it
        // to an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-PATTERN");
          this.DefaultPattern = xmlReader.ReadContentAsString();
        }
        // Advances past the end tag, or past the self-closing tag for an empty element.
        xmlReader.Read();
      }
    }
    #endregion
  }
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
