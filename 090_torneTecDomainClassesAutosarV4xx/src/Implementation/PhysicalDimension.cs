/*
 * Models a physical dimension as seven exponent strings (length, mass, time, current, temperature,
 * molar amount, luminous intensity) plus an optional variation point, on top of the identifiable
 * base object. Each exponent setter checks its value with
 * DomainClassHelpers.CheckNumericalValueFacets and reports a pattern-constraint failure to
 * FoundationMain.Validator, but stores the value in every case. GetPropertyValue and
 * SetPropertyValue give by-name access and always ask the base class first, so inherited names are
 * resolved there. WriteElementsAsXml and ReadElementsFromXml use one fixed element order, base
 * elements first, so what the writer emits is what the reader expects. AcceptVisitor, the
 * short-name indexer and DeleteChild walk the same child members in the same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class PhysicalDimension

  /// <summary>
  /// Adds the exponents and the variation point to the inherited identifiable members; the static
  /// TypeDescriptor lists which interface descriptors and property descriptors this type exposes.
  /// </summary>
  public class PhysicalDimension : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase,
    IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable,
    IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint,
    IPhysicalDimension, GalroDorElement, GalroDorPackage_Element
  {
    #region Fields

    /// <summary>
    /// Only assigned through the VariationPoint property in this class, so a non-null point is
    /// given this object as its ParentElement.
    /// </summary>
    private IVariationPoint variationPoint;
    /// <summary>
    /// The exponents are kept as text, not numbers; null means the element is absent, and
    /// WriteElementsAsXml omits null exponents.
    /// </summary>
    private string lengthExp;
    private string massExp;
    private string timeExp;
    private string currentExp;
    private string temperatureExp;
    private string molarAmountExp;
    private string luminousIntensityExp;

    #endregion

    #region Constructors

    /// <summary>
    /// The three constructors only forward to the base class; all exponent fields and the variation
    /// point start as null.
    /// </summary>
    public PhysicalDimension()
    { }

    public PhysicalDimension(IAutosarObjectBase parent) : base(parent)
    { }

    public PhysicalDimension(string shortName) : base(shortName)
    { }
    #endregion

    #region Properties

    #region Selection

    #region VariationPoint

    /// <summary>
    /// Gets or sets the VariationPoint.
    /// </summary>
    /// <value>The VariationPoint.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return variationPoint;
      }
      set
      {
        // The field is stored before the parent link is set; assigning null only clears the field
        // and leaves the old point's ParentElement as it was.
        variationPoint = value;
        if (value != null)
        {
          value.ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    #endregion

    #endregion

    #region LengthExp

    /// <summary>
    /// Gets or sets the LengthExp.
    /// </summary>
    /// <value>The LengthExp.</value>
    public string LengthExp
    {
      get
      {
        return lengthExp;
      }
      set
      {
        // A failed check only submits a message naming ElementPath, the property and the offending
        // value; it does not throw or reject the assignment.
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "LengthExp", value, null));
        }
        // Stored whether or not the check passed, so LengthExp can hold text that was reported as
        // invalid.
        lengthExp = value;
      }
    }
    #endregion

    #region MassExp

    /// <summary>
    /// Gets or sets the MassExp.
    /// </summary>
    /// <value>The MassExp.</value>
    public string MassExp
    {
      get
      {
        return massExp;
      }
      set
      {
        // Same check-report-store sequence as LengthExp, with "MassExp" as the property name in
        // the message.
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "MassExp", value, null));
        }
        massExp = value;
      }
    }
    #endregion

    #region TimeExp

    /// <summary>
    /// Gets or sets the TimeExp.
    /// </summary>
    /// <value>The TimeExp.</value>
    public string TimeExp
    {
      get
      {
        return timeExp;
      }
      set
      {
        // Same check-report-store sequence, reported under "TimeExp".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "TimeExp", value, null));
        }
        timeExp = value;
      }
    }
    #endregion

    #region CurrentExp

    /// <summary>
    /// Gets or sets the CurrentExp.
    /// </summary>
    /// <value>The CurrentExp.</value>
    public string CurrentExp
    {
      get
      {
        return currentExp;
      }
      set
      {
        // Same check-report-store sequence, reported under "CurrentExp".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "CurrentExp", value, null));
        }
        currentExp = value;
      }
    }
    #endregion

    #region TemperatureExp

    /// <summary>
    /// Gets or sets the TemperatureExp.
    /// </summary>
    /// <value>The TemperatureExp.</value>
    public string TemperatureExp
    {
      get
      {
        return temperatureExp;
      }
      set
      {
        // Same check-report-store sequence, reported under "TemperatureExp".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "TemperatureExp", value, null));
        }
        temperatureExp = value;
      }
    }
    #endregion

    #region MolarAmountExp

    /// <summary>
    /// Gets or sets the MolarAmountExp.
    /// </summary>
    /// <value>The MolarAmountExp.</value>
    public string MolarAmountExp
    {
      get
      {
        return molarAmountExp;
      }
      set
      {
        // Same check-report-store sequence, reported under "MolarAmountExp".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "MolarAmountExp", value, null));
        }
        molarAmountExp = value;
      }
    }
    #endregion

    #region LuminousIntensityExp

    /// <summary>
    /// Gets or sets the LuminousIntensityExp.
    /// </summary>
    /// <value>The LuminousIntensityExp.</value>
    public string LuminousIntensityExp
    {
      get
      {
        return luminousIntensityExp;
      }
      set
      {
        // Same check-report-store sequence, reported under "LuminousIntensityExp".
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            ElementPath, "LuminousIntensityExp", value, null));
        }
        luminousIntensityExp = value;
      }
    }
    #endregion
    #endregion

    #region Auxiliary Methods

    /// <summary>
    /// Goes through the VariationPoint setter, so the factory-made point replaces any existing one
    /// and gets this object as its parent before it is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region IAutosarObjectBase Members

    #region IndexerByShortName

    /// <summary>
    /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
    /// returns the first hit that is an IAutosarReferrableObject; returns null when no member finds
    /// the short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarReferrableObject;

        if (Desc != null)
        {
          autosarReferrableObject = Desc[shortName] as IAutosarReferrableObject;
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        if (AdminData != null)
        {
          autosarReferrableObject = AdminData[shortName] as IAutosarReferrableObject;
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        if (Introduction != null)
        {
          autosarReferrableObject = Introduction[shortName] as IAutosarReferrableObject;
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        // Annotations is indexed without a null check, as it is in AcceptVisitor and DeleteChild,
        // where its Count and Contains are read directly.
        autosarReferrableObject = Annotations[shortName] as IAutosarReferrableObject;
        if (autosarReferrableObject != null)
          return autosarReferrableObject;
        if (VariationPoint != null)
        {
          autosarReferrableObject = VariationPoint[shortName] as IAutosarReferrableObject;
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        return null;
      }
    }
    #endregion

    #region AcceptVisitor

    /// <summary>
    /// Accepts the visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited at all, and neither are its children.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before the children are tried, so each check compares the children's
      // depth with MaxLevel. Example: CurrentLevel 0 and MaxLevel 0 give 1 <= 0 as false, so only
      // this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restoring the level lets siblings visited after this object start from the same depth.
      visitor.CurrentLevel--;
    }
    #endregion
    #endregion

    #region IAutosarObject Members

    #region TypeDescriptor

    /// <summary>
    /// Built on the first read of TypeDescriptor and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (typeDescriptor == null)
        {
          typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
            typeof(PhysicalDimension));
          typeDescriptor.XsdName = "PHYSICAL-DIMENSION";
          typeDescriptor.QualifiedName = "PhysicalDimension";
          typeDescriptor.Description = "This class represents a physical dimension. If the physical dimension of two units is identical, then a conversion between them is possible. The conversion between units is related to the definition of the physical dimension. Note that the equivalence of the exponents does not per se define the convertibility. For example Energy and Torque share the same exponents (Nm). Please note further the value of an exponent does not necessarily have to be an integer number. It is also possible that the value yields a rational number, e.g. to compute the square root of a given physical quantity. In this case the exponent value would be a rational number where the numerator value is 1 and the denominator value is 2."; typeDescriptor.RecommendedPackage = "PhysicalDimensions";
          // Links the inherited descriptor, so the metadata of base members comes from
          // AutosarIdentifiableObject rather than from this list.
          typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          typeDescriptor.LifeCycleStatus = "valid";
          typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalDimensionHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken from the interface helpers by name; this order,
          // variation point and then the seven exponents, matches the XML element order used
          // below.
          typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["LengthExp"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["MassExp"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["TimeExp"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["CurrentExp"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["TemperatureExp"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["MolarAmountExp"]);
          typeDescriptor.PropertyDescriptors.Add(
            IPhysicalDimensionHelper.TypeDescriptor.PropertyDescriptors["LuminousIntensityExp"]);
        }

        return typeDescriptor;
      }
    }

    /// <summary>
    /// Every instance returns the same static descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region GetPropertyValue

    /// <summary>
    /// The base is asked first, so an inherited property name never reaches the checks below. A
    /// known name that holds null returns null with found set to true; an unknown name returns null
    /// with found false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    { 
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "LengthExp")
      {
        found = true;
        return LengthExp;
      }
      if (propertyName == "MassExp")
      {
        found = true;
        return MassExp;
      }
      if (propertyName == "TimeExp")
      {
        found = true;
        return TimeExp;
      }
      if (propertyName == "CurrentExp")
      {
        found = true;
        return CurrentExp;
      }
      if (propertyName == "TemperatureExp")
      {
        found = true;
        return TemperatureExp;
      }
      if (propertyName == "MolarAmountExp")
      {
        found = true;
        return MolarAmountExp;
      }
      if (propertyName == "LuminousIntensityExp")
      {
        found = true;
        return LuminousIntensityExp;
      }
      found = false;
      return null;
    }
    #endregion

    #region SetPropertyValue

    /// <summary>
    /// Returns true for any recognised name, even when the value has the wrong type. Example:
    /// SetPropertyValue("LengthExp", 2) makes `value as String` null, so LengthExp is set to null
    /// through its validating setter, and the call still returns true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "LengthExp")
      {
        LengthExp = value as String;
        return true;
      }
      if (propertyName == "MassExp")
      {
        MassExp = value as String;
        return true;
      }
      if (propertyName == "TimeExp")
      {
        TimeExp = value as String;
        return true;
      }
      if (propertyName == "CurrentExp")
      {
        CurrentExp = value as String;
        return true;
      }
      if (propertyName == "TemperatureExp")
      {
        TemperatureExp = value as String;
        return true;
      }
      if (propertyName == "MolarAmountExp")
      {
        MolarAmountExp = value as String;
        return true;
      }
      if (propertyName == "LuminousIntensityExp")
      {
        LuminousIntensityExp = value as String;
        return true;
      }
      return false;
    }
    #endregion
    #endregion

    #region IValueObject Members

    #region DeleteChild

    /// <summary>
    /// Deletes the child that matches the specified object.
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// The specified object or <see langword="null"/> to delete all
    /// children.
    /// </param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// The object to be deleted is not a child of the given parent.
    /// </exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is detached, a specific target has its own children cleared by DeleteChild(null)
      // and is flagged IsDeleted, which makes AcceptVisitor skip it later.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null
        || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // Called with null when everything is being cleared, which hands the clear-all case on to
        // the ShortNameFragments collection.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null
        || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        // Example: passing an annotation held in Annotations makes Contains true, so it is removed
        // here and the method returns without looking at VariationPoint.
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Last branch: a null argument ends here after VariationPoint is cleared; a non-null object
      // that matched no member reaches the throw.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      else
        throw new ArgumentOutOfRangeException(
          "The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #endregion

    #region IXmlFormat Members

    #region WriteElementsAsXml

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first; reading calls the base first too, so both
      // sides keep the same sequence.
      base.WriteElementsAsXml(xmlWriter);

      // The VARIATION-POINT wrapper is written here, and the point's own WriteAsXml writes what
      // goes inside it.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The test uses the field, so an empty string still produces an empty LENGTH-EXP element,
      // while null produces none.
      if (this.lengthExp != null)
      {
        xmlWriter.WriteStartElement("LENGTH-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LengthExp);
        xmlWriter.WriteEndElement();
      }
      if (this.massExp != null)
      {
        xmlWriter.WriteStartElement("MASS-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MassExp);
        xmlWriter.WriteEndElement();
      }
      if (this.timeExp != null)
      {
        xmlWriter.WriteStartElement("TIME-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TimeExp);
        xmlWriter.WriteEndElement();
      }
      if (this.currentExp != null)
      {
        xmlWriter.WriteStartElement("CURRENT-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CurrentExp);
        xmlWriter.WriteEndElement();
      }
      if (this.temperatureExp != null)
      {
        xmlWriter.WriteStartElement("TEMPERATURE-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TemperatureExp);
        xmlWriter.WriteEndElement();
      }
      if (this.molarAmountExp != null)
      {
        xmlWriter.WriteStartElement("MOLAR-AMOUNT-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MolarAmountExp);
        xmlWriter.WriteEndElement();
      }
      if (this.luminousIntensityExp != null)
      {
        xmlWriter.WriteStartElement(
          "LUMINOUS-INTENSITY-EXP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LuminousIntensityExp);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region ReadElementsFromXml

    public override void ReadElementsFromXml(
      XmlReader xmlReader)
    { 
      // The base consumes the inherited elements first. Each block below matches only when the
      // reader is already on that element, so the optional elements must arrive in this exact
      // order; an element out of order is not read by this method.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already stores the new point and sets its parent; the point's
        // ReadFromXml then fills it from the current element.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves the reader one node further after the variation point's own reading, so the next
        // check sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH-EXP")
      {
        // For an empty element such as <LENGTH-EXP/>, the property is left unchanged, and the Read
        // below only steps past the element.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves onto the content node, which XmlFormatUtilities.CheckTextNode receives together
          // with this object and the element name before any text is read.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "LENGTH-EXP");
          // ReadContentAsString reads the text and stops on the end tag, and the Read below moves
          // past it. The value goes through the validating setter, so a bad exponent in the file
          // is reported but kept.
          LengthExp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MASS-EXP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "MASS-EXP");
          // Same read sequence as LENGTH-EXP, for MASS-EXP.
          MassExp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-EXP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "TIME-EXP");
          // Same read sequence, for TIME-EXP.
          TimeExp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CURRENT-EXP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "CURRENT-EXP");
          // Same read sequence, for CURRENT-EXP.
          CurrentExp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEMPERATURE-EXP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "TEMPERATURE-EXP");
          // Same read sequence, for TEMPERATURE-EXP.
          TemperatureExp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MOLAR-AMOUNT-EXP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "MOLAR-AMOUNT-EXP");
          // Same read sequence, for MOLAR-AMOUNT-EXP.
          MolarAmountExp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LUMINOUS-INTENSITY-EXP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "LUMINOUS-INTENSITY-EXP");
         LuminousIntensityExp = xmlReader.ReadContentAsString();
        }
        // After this last optional element, the reader is on whatever node follows, which is left
        // to the caller.
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
  }
  #endregion
}
