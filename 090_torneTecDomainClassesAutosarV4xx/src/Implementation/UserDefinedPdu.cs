/*
 * Models a user-defined PDU in the V4xx AUTOSAR object tree, holding an optional variation point
 * and four string attributes on top of the identifiable members inherited from
 * AutosarIdentifiableObject. Values come in through the typed properties, the name-based
 * SetPropertyValue or ReadElementsFromXml, and go out through the getters, GetPropertyValue,
 * WriteElementsAsXml and the visitor. Three of the attribute setters run a facet check and report
 * failures to the shared validator without rejecting the value. The static type descriptor, the
 * name checks in the property accessors and the XML element order all list the same five
 * properties and have to be kept in step.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region  using directives
  
  using System.Xml;
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  #endregion
  // Represents the UserDefinedPdu element realization for V4xx
  public class UserDefinedPdu : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IPdu, torneTec.DomainClasses.Autosar.V4xx.IFibexElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IUploadablePackageElement, torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement, torneTec.DomainClasses.Autosar.V4xx.IUserDefinedPdu, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
  {
    #region  Constructors

    /// <summary>
    /// The constructors add nothing of their own and leave parent and short-name handling to
    /// AutosarIdentifiableObject.
    /// </summary>
    public UserDefinedPdu()
    {
    }

    public UserDefinedPdu(IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    public UserDefinedPdu(String shortName) : 
        base(shortName)
    {
    }
    #endregion


    // Realization of IHasVariationPoint's I/F Properties
    #region VariationPoint related

    private IVariationPoint _variationPoint;
    // Gets or sets the optional VariationPoint element.
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The back-link from the variation point to this PDU is set only for a non-null value, so
        // assigning null just clears the field.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    // Realization of IPdu's I/F Properties
    #region HasDynamicLength related

    private string _hasDynamicLength;
    // Gets or sets the optional HasDynamicLength element.
    public string HasDynamicLength
    {
      get
      {
        return _hasDynamicLength;
      }
      set
      {
        // A value that fails the boolean facet check is reported to the global validator with this
        // element's path, yet it is still stored below, so the text is kept and written back out
        // as it is.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "HasDynamicLength", value, null));
        }
        _hasDynamicLength = value;
      }
    }
    #endregion

    #region Length related

    /// <summary>
    /// Kept as raw text rather than a number, so the XML content round-trips unchanged; the setter
    /// checks it against the unlimited-integer facet.
    /// </summary>
    private string _length;
    // Gets or sets the optional Length element.
    public string Length
    {
      get
      {
        return _length;
      }
      set
      {
        // Same report-but-keep rule as HasDynamicLength, here with the unlimited-integer facet.
        if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "Length", value, null));
        }
        _length = value;
      }
    }
    #endregion

    #region MetaDataLength related

    private string _metaDataLength;
    // Gets or sets the optional MetaDataLength element.
    public string MetaDataLength
    {
      get
      {
        return _metaDataLength;
      }
      set
      {
        // Checked with the positive-integer facet; a failing value is reported and still assigned.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "MetaDataLength", value, null));
        }
        _metaDataLength = value;
      }
    }
    #endregion

    // Realization of IUserDefinedPdu's I/F Properties
    #region CddType related

    private string _cddType;
    // Gets or sets the optional CddType element.
    public string CddType
    {
      get
      {
        return _cddType;
      }
      set
      {
        // CddType has no facet check, so any string, including null, is accepted without a
        // validator message.
        _cddType = value;
      }
    }
    #endregion

    // Realize IAutosarObject's interface property
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the child members in a fixed order (Desc, AdminData, Introduction, Annotations,
        // VariationPoint) and returns the first non-null hit, so a short name found under Desc
        // hides an equal one under VariationPoint; null means no member matched.
        if (Desc != null)
        {
          IAutosarReferrableObject autosarReferrableObject = Desc[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        if (AdminData != null)
        {
          IAutosarReferrableObject autosarReferrableObject = AdminData[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        if (Introduction != null)
        {
          IAutosarReferrableObject autosarReferrableObject = Introduction[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        IAutosarReferrableObject autosarReferrableObject2 = Annotations[shortName];
        if (autosarReferrableObject2 != null)
        {
          return autosarReferrableObject2;
        }
        if (VariationPoint != null)
        {
          IAutosarReferrableObject autosarReferrableObject = VariationPoint[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        return null;
      }
    }


    #region Create&DeleteMethod
    // Implementing the CreateVariationPoint creation methods.
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced by a fresh factory instance, and the property
      // setter links it back to this PDU before it is returned.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion
    #region Visitor related
    // Implementation of the AcceptVisitor method
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted PDU is skipped along with its whole subtree, so the visitor never sees it.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Depth is raised before the children are visited and lowered at the end, so each child sees
      // the parent's level plus one; with MaxLevel 0 and CurrentLevel 0 the PDU itself is visited,
      // the level becomes 1 and none of its children are visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Each child is visited only while the depth stays within MaxLevel, in the fixed order
        // below, with the member name passed as the role.
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // Restores the depth the caller had, which the siblings visited after this PDU rely on.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor

    /// <summary>
    /// Built lazily on first access and then shared by every instance through GetTypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(UserDefinedPdu));
          _typeDescriptor.XsdName = "USER-DEFINED-PDU";
          _typeDescriptor.QualifiedName = "UserDefinedPdu";
          _typeDescriptor.Description = "UserDefinedPdu allows to describe PDU-based communication over Complex Drivers. If a new BSW module is added above the BusIf (e.g. a new Nm module) then this Pdu element shall be used to describe the communication.";
          _typeDescriptor.RecommendedPackage = "Pdus";
          // Inherited properties come from the base descriptor; only the five PDU properties are
          // added here, taken from the interface descriptors by name.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The keys used here are the same property names that GetPropertyValue and
          // SetPropertyValue test for.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IUserDefinedPduHelper.TypeDescriptor.PropertyDescriptors["CddType"]);
        }
        return _typeDescriptor;
      }
    }

    // Gets the type descriptor for this instance.
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region GetSet PropertyValue

    // Gets a property value by its name. Sets found to true if the property was found, otherwise false.
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so inherited properties are resolved there, and a name
      // handled by both is answered by the base.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "HasDynamicLength")
      {
        found = true;
        return HasDynamicLength;
      }
      if (propertyName == "Length")
      {
        found = true;
        return Length;
      }
      if (propertyName == "MetaDataLength")
      {
        found = true;
        return MetaDataLength;
      }
      if (propertyName == "CddType")
      {
        found = true;
        return CddType;
      }
      // An unknown name reports found as false with a null result.
      found = false;
      return null;
    }

    // Sets a property value by its name. Returns true if the value was set.
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties take priority; the local names are tried only when the base reports that
      // it set nothing.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // The as casts turn a value of the wrong type into null, so it clears the property instead
        // of failing, and true is still returned.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "HasDynamicLength")
      {
        HasDynamicLength = value as string;
        return true;
      }
      if (propertyName == "Length")
      {
        Length = value as string;
        return true;
      }
      if (propertyName == "MetaDataLength")
      {
        MetaDataLength = value as string;
        return true;
      }
      if (propertyName == "CddType")
      {
        CddType = value as string;
        return true;
      }
      // False signals that the name belongs neither to this class nor to its base.
      return false;
    }
    #endregion

    #region DeleteChild

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null target first has its own children deleted and is flagged as deleted before it
      // is detached here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument none of the blocks returns early, so every member is cleared in turn
      // and the VariationPoint block ends the call; with a specific object the first member
      // holding it is cleared and the method returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only when a non-null object matches none of the members.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region Implementation of IXmlFormat interface

    // Implements IXmlFormat interface
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first; the elements below follow in the same order
      // that ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Presence is decided by the backing field, so a null attribute produces no element while an
      // empty string produces an empty one.
      if (_hasDynamicLength != null)
      {
        xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(HasDynamicLength);
        xmlWriter.WriteEndElement();
      }
      if (_length != null)
      {
        xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Length);
        xmlWriter.WriteEndElement();
      }
      if (_metaDataLength != null)
      {
        xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MetaDataLength);
        xmlWriter.WriteEndElement();
      }
      if (_cddType != null)
      {
        xmlWriter.WriteStartElement("CDD-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CddType);
        xmlWriter.WriteEndElement();
      }
    }

    // Reads all specialized element contained by the current XmlReader node.
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes the inherited elements; each block below acts only when the current node
      // has its name, so every element is optional but must come in this order or it is not read
      // here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The created point is attached before its contents are read, then the reader steps past
        // its end.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
      {
        // For an empty element the property stays unset, and only the single Read below moves past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
          // The value passes through the property setter, so the facet check and validator report
          // also apply to loaded text.
          HasDynamicLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
          // Example: for <LENGTH>8</LENGTH> the first Read lands on the text 8,
          // ReadContentAsString returns "8" and stops at the end tag, and the final Read moves on
          // to the next sibling.
          Length = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
          MetaDataLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CDD-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CDD-TYPE");
          // CddType is read the same way, but its setter does no checking.
          CddType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion

  }
}
