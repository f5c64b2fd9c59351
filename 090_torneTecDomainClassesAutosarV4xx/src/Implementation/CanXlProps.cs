using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of ICanXlProps holding machine specific CAN XL attributes.
  /// </summary>
  public class CanXlProps : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ICanXlProps, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
  {
    #region Fields

    private IVariationPoint _variationPoint;
    private string _canBaudrate;
    private ICanControllerConfiguration _canConfig;
    private string _canFdBaudrate;
    private ICanControllerFdConfiguration _canFdConfig;
    private string _canXlBaudrate;
    private ICanControllerXlConfiguration _canXlConfig;
    private ICanControllerXlConfigurationRequirements _canXlConfigReqs;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new CanXlProps object.
    /// </summary>
    public CanXlProps()
    {
    }

    /// <summary>
    /// Creates a new CanXlProps object with the given parent element.
    /// </summary>
    public CanXlProps(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new CanXlProps object with the given short name.
    /// </summary>
    public CanXlProps(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Setter and getter

    /// <summary>
    /// Returns or sets the VariationPoint element.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }

      set
      {
        // The field is assigned before the parent link, so clearing with null just detaches the
        // slot and leaves the old child's ParentElement as it was.
        _variationPoint = value;

        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Returns or sets the CanBaudrate element.
    /// </summary>
    public string CanBaudrate
    {
      get { return _canBaudrate; }

      set
      {
        // A failed check reports a pattern violation but does not reject the value, so invalid
        // text is still stored and written back out unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CanBaudrate", value));

        // Null may be stored; WriteElementsAsXml then omits the CAN-BAUDRATE element altogether.
        _canBaudrate = value;
      }
    }

    /// <summary>
    /// Returns or sets the CanConfig attribute.
    /// </summary>
    public ICanControllerConfiguration CanConfig
    {
      get { return _canConfig; }

      set
      {
        _canConfig = value;

        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Returns or sets the CanFdBaudrate element.
    /// </summary>
    public string CanFdBaudrate
    {
      get { return _canFdBaudrate; }

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CanFdBaudrate", value));

        _canFdBaudrate = value;
      }
    }

    /// <summary>
    /// Returns or sets the CanFdConfig attribute.
    /// </summary>
    public ICanControllerFdConfiguration CanFdConfig
    {
      get { return _canFdConfig; }

      set
      {
        _canFdConfig = value;

        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Returns or sets the CanXlBaudrate element.
    /// </summary>
    public string CanXlBaudrate
    {
      get { return _canXlBaudrate; }

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CanXlBaudrate", value));

        _canXlBaudrate = value;
      }
    }

    /// <summary>
    /// Returns or sets the CanXlConfig attribute.
    /// </summary>
    public ICanControllerXlConfiguration CanXlConfig
    {
      get { return _canXlConfig; }

      set
      {
        _canXlConfig = value;

        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Returns or sets the CanXlConfigReqs attribute.
    /// </summary>
    public ICanControllerXlConfigurationRequirements CanXlConfigReqs
    {
      get { return _canXlConfigReqs; }

      set
      {
        _canXlConfigReqs = value;

        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion

    #region Indexer

    /// <summary>
    /// Gets the child element by the short name. Returns null if no child found.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject element;

        // Children are searched in a fixed order and the first match wins, so duplicate short
        // names resolve to the earliest container. The configuration children are not searched.
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null) return element;
        }

        if (AdminData != null)
        {
          element = AdminData[shortName];
          if (element != null) return element;
        }

        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null) return element;
        }

        // Annotations is dereferenced without a null check, unlike the optional children, so it is
        // assumed always to exist.
        element = Annotations[shortName];
        if (element != null) return element;

        if (VariationPoint != null)
        {
          element = VariationPoint[shortName];
          if (element != null) return element;
        }

        return null;
      }
    }
    #endregion

    #region Factory methods

    /// <summary>
    /// Creates a new object of type VariationPoint for the VariationPoint element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory result goes through the setter so that the new child's ParentElement is set,
      // and then the child is returned for further filling.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Creates a new object of type CanControllerConfiguration for the CanConfig element.
    /// </summary>
    public ICanControllerConfiguration CreateCanConfig()
    {
      CanConfig = V4xxMain.Factory.CreateCanControllerConfiguration();
      return CanConfig;
    }
    /// <summary>
    /// Creates a new object of type CanControllerFdConfiguration for the CanFdConfig element.
    /// </summary>
    public ICanControllerFdConfiguration CreateCanFdConfig()
    {
      CanFdConfig = V4xxMain.Factory.CreateCanControllerFdConfiguration();
      return CanFdConfig;
    }
    /// <summary>
    /// Creates a new object of type CanControllerXlConfiguration for the CanXlConfig element.
    /// </summary>
    public ICanControllerXlConfiguration CreateCanXlConfig()
    {
      CanXlConfig = V4xxMain.Factory.CreateCanControllerXlConfiguration();
      return CanXlConfig;
    }
    /// <summary>
    /// Creates a new object of type CanControllerXlConfigurationRequirements for the CanXlConfigReqs element.
    /// </summary>
    public ICanControllerXlConfigurationRequirements CreateCanXlConfigReqs()
    {
      CanXlConfigReqs = V4xxMain.Factory.CreateCanControllerXlConfigurationRequirements();
      return CanXlConfigReqs;
    }
    #endregion

    #region Visitor Member

    /// <summary>
    /// Accepts a Visitor and guides it through all Autosar elements of the current one.<br></br>
    /// A visitor has to check if it is allowed to visit the current Autosar element.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">
    /// The role of the currently visited element. Should be written by callee and may
    /// be used by the visited object to differentiate between different connected objects.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is not reported to the visitor, and neither are its children.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // The depth check is repeated before each child, so once CurrentLevel passes MaxLevel none
      // of the remaining children are visited. The counter is raised before the children and
      // lowered after them, so it must stay balanced.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (CanConfig != null) ((IAutosarObjectBase)CanConfig).AcceptVisitor(visitor, "CanConfig");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (CanFdConfig != null) ((IAutosarObjectBase)CanFdConfig).AcceptVisitor(visitor, "CanFdConfig");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (CanXlConfig != null) ((IAutosarObjectBase)CanXlConfig).AcceptVisitor(visitor, "CanXlConfig");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (CanXlConfigReqs != null) ((IAutosarObjectBase)CanXlConfigReqs).AcceptVisitor(visitor, "CanXlConfigReqs");
      }

      visitor.CurrentLevel--;
    }
    #endregion

    #region Type descriptor

    /// <summary>
    /// Gets the type descriptor which describes the current object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
#pragma warning disable 0420
        // The descriptor is built lazily without a lock, so two threads may each build one and the
        // last one assigned wins. Publishing happens only after the build is complete, so readers
        // never see a half-filled descriptor.
        if (_typeDescriptor == null)
        {
          ITypeDescriptor descriptor = new Foundation.Implementation.TypeDescriptor(typeof(CanXlProps));
          descriptor.XsdName = "CAN-XL-PROPS";
          descriptor.QualifiedName = "CanXlProps";
          descriptor.Description = "begin restrict to AP This meta-class is used to configure Machine specific CAN XL attributes. end restrict to AP";
          descriptor.RecommendedPackage = "CanXlProps";
          descriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          descriptor.LifeCycleStatus = "valid";

          descriptor.RealizedInterfaceDescriptors.Add(ICanXlPropsHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          descriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers so that names match the
          // GetPropertyValue and SetPropertyValue switches below.
          descriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanBaudrate"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanConfig"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanFdBaudrate"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanFdConfig"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanXlBaudrate"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanXlConfig"]);
          descriptor.PropertyDescriptors.Add(ICanXlPropsHelper.TypeDescriptor.PropertyDescriptors["CanXlConfigReqs"]);
          _typeDescriptor = descriptor;
        }
        return _typeDescriptor;
#pragma warning restore 0420
      }
    }

    /// <summary>
    /// Gets the type descriptor which describes the current object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Override GetPropertyValue and SetPropertyValue

    /// <summary>
    /// Returns the value of a property synchronously.
    /// </summary>
    /// <param name="propertyName">The name of the property to be returned.</param>
    /// <param name="found">
    /// Indicates whether the specified property was found.<br></br>
    /// If this parameter is false, the return value is undefined.
    /// </param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties such as names and annotations are resolved first, so a name defined both
      // there and here always resolves to the base property.
      object retValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return retValue;

      switch (propertyName)
      {
        case "VariationPoint":           found = true; return VariationPoint;
        case "CanBaudrate":           found = true; return CanBaudrate;
        case "CanConfig":           found = true; return CanConfig;
        case "CanFdBaudrate":           found = true; return CanFdBaudrate;
        case "CanFdConfig":           found = true; return CanFdConfig;
        case "CanXlBaudrate":           found = true; return CanXlBaudrate;
        case "CanXlConfig":           found = true; return CanXlConfig;
        case "CanXlConfigReqs":           found = true; return CanXlConfigReqs;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of a property synchronously.
    /// </summary>
    /// <param name="propertyName">The name of the property to be set.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>True if the specified property was found, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      switch (propertyName)
      {
        // The "as" casts turn a value of the wrong type into null, which clears the property
        // instead of throwing, and true is still returned.
        case "VariationPoint":           VariationPoint = value as IVariationPoint; return true;
        case "CanBaudrate":           CanBaudrate = value as string; return true;
        case "CanConfig":           CanConfig = value as ICanControllerConfiguration; return true;
        case "CanFdBaudrate":           CanFdBaudrate = value as string; return true;
        case "CanFdConfig":           CanFdConfig = value as ICanControllerFdConfiguration; return true;
        case "CanXlBaudrate":           CanXlBaudrate = value as string; return true;
        case "CanXlConfig":           CanXlConfig = value as ICanControllerXlConfiguration; return true;
        case "CanXlConfigReqs":           CanXlConfigReqs = value as ICanControllerXlConfigurationRequirements; return true;
        default:
          return false;
      }
    }
    #endregion

    #region Child deletion

    /// <summary>
    /// Delete CanXlProps child element.<br></br>
    /// If "objectToBeDeleted" is null, this object deletes all of its optional child elements.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are cleared and it is flagged deleted before it is unlinked
        // here, so any visitor that still holds it skips it through the IsDeleted check in
        // AcceptVisitor.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      // The "as" casts yield null for objects of another type, so Contains is asked about null
      // rather than throwing, and matching falls through to the reference comparisons below.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || CanConfig == objectToBeDeleted) { CanConfig = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || CanFdConfig == objectToBeDeleted) { CanFdConfig = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || CanXlConfig == objectToBeDeleted) { CanXlConfig = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || CanXlConfigReqs == objectToBeDeleted) { CanXlConfigReqs = null; return; }

      // Reached only for a non-null object that matches none of the slots above; a child that was
      // already unlinked also ends up here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML Read/Write

    /// <summary>
    /// Writes the contained elements to XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to be used.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Elements are written in the same order in which ReadElementsFromXml expects them; changing
      // either order breaks round-tripping of files.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The backing field is tested here but the property is written, which gives the same value
      // because the getter has no logic.
      if (_canBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanBaudrate);
        xmlWriter.WriteEndElement();
      }

      if (CanConfig != null)
      {
        xmlWriter.WriteStartElement("CAN-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CanConfig).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_canFdBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-FD-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanFdBaudrate);
        xmlWriter.WriteEndElement();
      }

      if (CanFdConfig != null)
      {
        xmlWriter.WriteStartElement("CAN-FD-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CanFdConfig).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_canXlBaudrate != null)
      {
        xmlWriter.WriteStartElement("CAN-XL-BAUDRATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CanXlBaudrate);
        xmlWriter.WriteEndElement();
      }

      if (CanXlConfig != null)
      {
        xmlWriter.WriteStartElement("CAN-XL-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CanXlConfig).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (CanXlConfigReqs != null)
      {
        xmlWriter.WriteStartElement("CAN-XL-CONFIG-REQS", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CanXlConfigReqs).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the contained elements from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader to be used.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each optional element is tested in schema order and read at most once. An element that
      // appears out of this order is not consumed here, and the reader is left on it for the
      // caller.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so this assignment repeats it; both
        // paths set ParentElement to this.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // workaround
        xmlReader.Read();
      }

      // The text-only elements take three forms: an empty element is skipped with a single Read,
      // while a non-empty one steps onto the text node, reads it and then steps past the end tag.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-BAUDRATE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-BAUDRATE");
          // Going through the setter means a value read from XML is checked for the
          // positive-integer facets; a failure is only reported to the validator, and the value is
          // still stored.
          CanBaudrate = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element itself, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-CONFIG"))
      {
        CanConfig = CreateCanConfig();
        ((IXmlFormat)CanConfig).ReadFromXml(xmlReader);
        // workaround
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-FD-BAUDRATE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-FD-BAUDRATE");
          CanFdBaudrate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-FD-CONFIG"))
      {
        CanFdConfig = CreateCanFdConfig();
        ((IXmlFormat)CanFdConfig).ReadFromXml(xmlReader);
        // workaround
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-XL-BAUDRATE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-XL-BAUDRATE");
          CanXlBaudrate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-XL-CONFIG"))
      {
        CanXlConfig = CreateCanXlConfig();
        ((IXmlFormat)CanXlConfig).ReadFromXml(xmlReader);
        // workaround
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-XL-CONFIG-REQS"))
      {
        CanXlConfigReqs = CreateCanXlConfigReqs();
        ((IXmlFormat)CanXlConfigReqs).ReadFromXml(xmlReader);
        // workaround
        xmlReader.Read();
      }
    }
    #endregion
  }
}
