namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
   using System.Xml;
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// The implementation of class 'IPduTiming'.
  /// </summary>
  public class IPduTiming : AutosarObject, IIPduTiming, IHasVariationPoint
  {
#region Attributes

    private IMultiLanguageOverviewParagraph _desc;
    private string _category; // optional
    private IDocumentationBlock _introduction; // optional
    private IAdminData _adminData; // optional
    /// <summary>
    /// Meaningful only while _hasMinimumDelay is true; a zero here does not mean a delay of zero
    /// was set.
    /// </summary>
    private double _minimumDelay = 0; // optional
    private bool _hasMinimumDelay; // optional
    private ITransmissionModeDeclaration _transmissionModeDeclaration; // optional
    private IVariationPoint _variationPoint; // optional

    /// <summary>
    /// Shared by all instances and filled lazily on first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
#endregion

#region Constructors

    /// <summary>
    /// The default constructor.
    /// </summary>
    public IPduTiming()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPduTiming"/> class with a parent element.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public IPduTiming(IAutosarObjectBase parent)
      : base(parent)
    {
    }

#endregion

#region Properties

    /// <summary>
    /// Gets the value of the 'Desc' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// A reference to the value of the 'Desc' property.
    /// </value>
    public IMultiLanguageOverviewParagraph Desc 
    { 
      get
      {
        return _desc;
      }
      set
      {
        _desc = value;
        if (value != null) 
        { 
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the value of the 'Category' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// The value of the 'Category' property as string.
    /// </value>
    public string Category 
    { 
      get
      {
        return _category;
      }
      set
      {
        // A value that fails the facet check is reported to the validator but still stored, so
        // invalid input never blocks the assignment.
        if (!DomainClassHelpers.CheckCategoryStringFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value));
        }
        _category = value;
      }
    }

    /// <summary>
    /// Gets the value of the 'Introduction' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// A reference to the value of the 'Introduction' property.
    /// </value>
    public IDocumentationBlock Introduction 
    { 
      get
      {
        return _introduction;
      }
      set
      {
        _introduction = value;
        if (value != null) 
        { 
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the value of the 'AdminData' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// A reference to the value of the 'AdminData' property.
    /// </value>
    public IAdminData AdminData 
    { 
      get
      {
        return _adminData;
      }
      set
      {
        _adminData = value;
        if (value != null) 
        { 
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the value of the 'MinimumDelay' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// The value of the 'MinimumDelay' property as double.
    /// </value>
    /// <remarks>
    /// This property is optional. Before reading the property, the existence should be checked with <see cref="HasMinimumDelay"/>.
    /// Setting the property, sets <see cref="HasMinimumDelay"/> to true.
    /// </remarks>
    public double MinimumDelay 
    { 
      get
      {
        // Reading an unset optional value throws instead of returning the default 0, so callers
        // must check HasMinimumDelay first.
        if (HasMinimumDelay == false)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IPduTiming.MinimumDelay' failed. A value must be assigned first.");
        }

        return _minimumDelay;
      }
      set
      {
        _minimumDelay = value;
        // Any assignment, including 0, marks the value as present, so it will be written to XML.
        HasMinimumDelay = true;
      }
    }

    /// <summary>
    /// Gets or sets if the optional 'MinimumDelay' property has a value.
    /// </summary>
    /// <value>
    /// true, if the 'MinimumDelay' property has a value; false, otherwise.
    /// </value>
    public bool HasMinimumDelay 
    { 
      get
      {
        return _hasMinimumDelay;
      }
      set
      {
        // Clearing the flag leaves the old number in _minimumDelay; it becomes visible again if
        // the flag is set back to true directly.
        _hasMinimumDelay = value;
      }
    }

    /// <summary>
    /// Gets the value of the 'TransmissionModeDeclaration' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// A reference to the value of the 'TransmissionModeDeclaration' property.
    /// </value>
    public ITransmissionModeDeclaration TransmissionModeDeclaration 
    { 
      get
      {
        return _transmissionModeDeclaration;
      }
      set
      {
        _transmissionModeDeclaration = value;
        if (value != null) 
        { 
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the value of the 'VariationPoint' property, or sets it to a new value.
    /// </summary>
    /// <value>
    /// A reference to the value of the 'VariationPoint' property.
    /// </value>
    public IVariationPoint VariationPoint 
    { 
      get
      {
        return _variationPoint;
      }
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
    /// Gets the child element with the specified short name. (Overrides <see cref="AutosarObject.this[string]"/>.) 
    /// </summary>
    /// <param name="shortName">The value of the 'ShortName' property of the child element.</param>
    /// <value>
    /// A reference to the element with the specified short name.
    /// Null, if no such element was found.
    /// </value>
    public override IAutosarReferrableObject this[string shortName] 
    {
      get
      {
        // Children are searched in the fixed order Desc, Introduction, AdminData,
        // TransmissionModeDeclaration, VariationPoint, and the first match wins when short names
        // repeat.
        if (Desc != null)
        {
          IAutosarReferrableObject ret = Desc[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        if (Introduction != null)
        {
          IAutosarReferrableObject ret = Introduction[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        if (AdminData != null)
        {
          IAutosarReferrableObject ret = AdminData[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        if (TransmissionModeDeclaration != null)
        {
          IAutosarReferrableObject ret = TransmissionModeDeclaration[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        if (VariationPoint != null)
        {
          IAutosarReferrableObject ret = VariationPoint[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        return null;
      }
    }
#endregion

#region Methods

    /// <summary>
    /// Creates a new element fulfilling the multiplicity requirements.
    /// </summary>
    /// <returns>
    /// The newly created element.
    /// </returns>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      // Replaces any existing Desc without detaching it; the old object keeps this instance as its
      // parent.
      this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return this.Desc;
    }

    /// <summary>
    /// Creates a new element fulfilling the multiplicity requirements.
    /// </summary>
    /// <returns>
    /// The newly created element.
    /// </returns>
    public IDocumentationBlock CreateIntroduction()
    {
      this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return this.Introduction;
    }

    /// <summary>
    /// Creates a new element fulfilling the optional multiplity requirements.
    /// </summary>
    /// <returns>
    /// The newly created element.
    /// </returns>
    public IAdminData CreateAdminData()
    {
      AdminData = V4xxMain.Factory.CreateAdminData();
      return AdminData;
    }

    /// <summary>
    /// Creates a new element fulfilling the optional multiplity requirements.
    /// </summary>
    /// <returns>
    /// The newly created element.
    /// </returns>
    public ITransmissionModeDeclaration CreateTransmissionModeDeclaration()
    {
      TransmissionModeDeclaration = V4xxMain.Factory.CreateTransmissionModeDeclaration();
      return TransmissionModeDeclaration;
    }

    /// <summary>
    /// Creates a new element fulfilling the optional multiplity requirements.
    /// </summary>
    /// <returns>
    /// The newly created element.
    /// </returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Handles the visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">The role of the current object to be visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree.
      if (IsDeleted == true)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level goes up once for all children, so they are visited at the same depth; the
      // decrement at the end must stay paired with it or sibling depths drift.
      visitor.CurrentLevel++;
      // Checked before each child, so a MaxLevel below the children's level visits only this node.
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) 
      { 
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) 
      { 
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) 
      { 
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && TransmissionModeDeclaration != null) 
      { 
        TransmissionModeDeclaration.AcceptVisitor(visitor, "TransmissionModeDeclaration");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) 
      { 
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }

#endregion

#region Type Initializer

    /// <summary>
    /// Gets the type descriptor for the type of this instance.
    /// </summary>
    /// <value>
    /// the <see cref="ITypeDescriptor"/> implementation instance of this class.
    /// </value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The check and assignment are not locked; concurrent first calls may each build a
        // descriptor, and the last one stored is kept.
        if (IPduTiming._typeDescriptor == null)
        {
          IPduTiming._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPduTiming));
          IPduTiming._typeDescriptor.XsdName = @"I-PDU-TIMING";
          IPduTiming._typeDescriptor.QualifiedName = @"IPduTiming";
          IPduTiming._typeDescriptor.Description = 
              "AUTOSAR COM provides the possibility to define two different TRANSMISSION MODES for each " +
              "IPdu. " +
              "The Transmission Mode of an IPdu that is valid at a specific point in time is selected using " +
              "the values of the signals that are mapped to this IPdu. For each IPdu a Transmission Mode " +
              "Selector is defined. The Transmission Mode Selector is calculated by evaluating the conditions " +
              "for a subset of signals (class TransmissionModeCondition in the System Template). The " +
              "Transmission Mode Selector is defined to be true, if at least one Condition evaluates to true " +
              "and is defined to be false, if all Conditions evaluate to false.";
          IPduTiming._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          IPduTiming._typeDescriptor.LifeCycleStatus = @"valid";
          // Add realized interfaces
          IPduTiming._typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduTimingHelper.TypeDescriptor);
          IPduTiming._typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          IPduTiming._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPduTiming._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Add property descriptors
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IIPduTimingHelper.TypeDescriptor.PropertyDescriptors["MinimumDelay"]);
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IIPduTimingHelper.TypeDescriptor.PropertyDescriptors["TransmissionModeDeclaration"]);
          IPduTiming._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return IPduTiming._typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for the type of this instance.
    /// </summary>
    /// <returns>
    /// the <see cref="ITypeDescriptor"/> implementation instance of this class.
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return IPduTiming.TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">true if the property was found; false otherwise.</param>
    /// <returns>
    /// The value of the property.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence; a name the base already resolves never reaches the checks
      // below.
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return ret;
      }
      if (propertyName == "Desc") 
      {
        found = true;
        return this.Desc;
      }
      if (propertyName == "Category") 
      {
        found = true;
        return this.Category;
      }
      if (propertyName == "Introduction") 
      {
        found = true;
        return this.Introduction;
      }
      if (propertyName == "AdminData") 
      {
        found = true;
        return this.AdminData;
      }
      if (propertyName == "MinimumDelay")
      {
        found = true;
        // An unset MinimumDelay is returned as null rather than reading the getter, which would
        // throw.
        if (HasMinimumDelay)
        {
          return MinimumDelay;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "TransmissionModeDeclaration") 
      {
        found = true;
        return this.TransmissionModeDeclaration;
      }
      if (propertyName == "VariationPoint") 
      {
        found = true;
        return this.VariationPoint;
      }

      found = false;
      return null;
    }


    /// <summary>
    /// Sets a property value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>
    /// <b>true</b>, if able to set the property; otherwise <b>false</b>.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Desc") 
      {
        // The "as" cast turns a value of the wrong type into null, which clears the property and
        // still reports success.
        this.Desc = value as IMultiLanguageOverviewParagraph;
        return true;
      }
      if (propertyName == "Category") 
      {
        this.Category = (value as string);
        return true;
      }
      if (propertyName == "Introduction") 
      {
        this.Introduction = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "AdminData") 
      {
        this.AdminData = value as IAdminData;
        return true;
      }
      if (propertyName == "MinimumDelay")
      {
        // Null is the way to unset MinimumDelay; any non-null value that is not a boxed double
        // throws InvalidCastException on the unboxing cast.
        if (value == null)
        {
          HasMinimumDelay = false;
        }
        else
        {
          // Example: a boxed int 5 fails this cast; it must be passed as 5.0.
          this.MinimumDelay = (double)value;
        }
        return true;
      }
      if (propertyName == "TransmissionModeDeclaration") 
      {
        this.TransmissionModeDeclaration = value as ITransmissionModeDeclaration;
        return true;
      }
      if (propertyName == "VariationPoint") 
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes a child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first clears its own children (a null argument) and is marked deleted before it
      // is detached here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || TransmissionModeDeclaration == objectToBeDeleted)
      {
        TransmissionModeDeclaration = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only when the object is none of the five children; it has already been marked
      // deleted by then.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

#endregion

#region IXmlFormat interface implementation

    /// <summary>
    /// Writes the elements of the element in the AUTOSAR XML format.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Elements are written in a fixed order that ReadElementsFromXml expects; reordering either
      // side breaks round trips.
      base.WriteElementsAsXml(xmlWriter);
      if (this.Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested instead of the property; an empty string is still written as an empty
      // CATEGORY element.
      if (this._category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }
      if (this.Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.AdminData != null)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.HasMinimumDelay)
      {
        xmlWriter.WriteStartElement("MINIMUM-DELAY", XmlFormatHelpers.ArNamespaceUrl);
        // Float64ToString keeps the text in the form the reader parses back with
        // ReadContentAsDouble.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinimumDelay));
        xmlWriter.WriteEndElement();
      }
      if (this.TransmissionModeDeclaration != null)
      {
        xmlWriter.WriteStartElement("TRANSMISSION-MODE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
        TransmissionModeDeclaration.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of the element from the AUTOSAR XML format.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each optional element is matched only at the current reader position, in write order, so
      // an element out of this order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC" ) 
      {
        // CreateDesc already assigns Desc; the outer assignment only stores the same object again.
        Desc = CreateDesc();
        Desc.ReadFromXml(xmlReader);
        // Moves past the end of the element so the reader sits on the next sibling for the
        // following check.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
      {
        // An empty CATEGORY element leaves Category unset (null), not an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" ) 
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" ) 
      {
        AdminData = CreateAdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-DELAY"))
      {
        // An empty MINIMUM-DELAY element leaves HasMinimumDelay false rather than setting zero.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-DELAY");
          // Text that is not a valid xs:double makes ReadContentAsDouble throw, and reading stops.
          MinimumDelay = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE-DECLARATION" ) 
      {
        TransmissionModeDeclaration = CreateTransmissionModeDeclaration();
        TransmissionModeDeclaration.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" ) 
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
#endregion
  }
}
