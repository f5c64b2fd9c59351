/*
 * Models a PDU element in an AUTOSAR object tree, holding a variation point, three string-valued
 * length and flag settings and contained-PDU properties on top of the inherited identifiable data.
 * Setters for child objects point the child's ParentElement back at this object. String setters
 * check facets and report failures to the shared validator, but still store the value. Lookup by
 * short name, by-name property access, visitor traversal, deletion and XML read/write each hand
 * the inherited part to the base class first and then handle these five properties in one fixed
 * order. Reading relies on that order, since each step only inspects the reader's current node.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///This element is deprecated and will be removed in future. The GeneralPurposeIPdu with the category &quot;XCP&quot; shall be used instead. Old description: AUTOSAR XCP Pdu. [LifeCycleStatus = REMOVED!!!] 
  /// </summary>
  public  class XcpPdu : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IXcpPdu
  {
    private IVariationPoint _variationPoint;
    /// <summary>
    /// The three string fields keep the raw text exactly as set or read, even when it failed
    /// validation; null means the value is absent, and the XML writer then omits its element.
    /// </summary>
    private string _hasDynamicLength;
    private string _length;
    private string _metaDataLength;
    private IContainedIPduProps _containedIPduProps;
    /// <summary>
    /// Built on the first access to TypeDescriptor and then shared by every instance of the class.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor; 
    /// <summary>
    ///This is the default constructor of the <see cref="XcpPdu" /> class. 
    /// </summary>
    public XcpPdu()
    {
    }
    /// <summary>
    ///This constructor takes the parent as a parameter to the object, since this will be <see langword="null" /> in case the default constructor is called. 
    /// </summary>
    /// <param name="parent">Specifies the parent of this object. This parent will be set in the <c>ParentElement</c> property.</param>
    public XcpPdu(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    ///This constructor initializes the object with the short name given as a parameter. 
    /// </summary>
    /// <param name="shortName">Specifies the short name of this object.</param>
    public XcpPdu(string shortName)
      : base(shortName)
    {
    }
    #region Properties
    /// <summary>
    /// Gets or sets the VariationPoint property. 
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The new child's ParentElement is pointed back here; assigning null just clears the slot
        // without touching any parent link.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Gets or sets the HasDynamicLength property. 
    /// </summary>
    public string HasDynamicLength
    {
      get
      {
        return _hasDynamicLength;
      }
      set
      {
        // An invalid value is reported, not rejected: the message carries ElementPath and the
        // property name, and the next statement stores the value anyway, so the getter and the XML
        // writer return it unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value, null));
        }
        _hasDynamicLength = value;
      }
    }
    /// <summary>
    /// Gets or sets the Length property. 
    /// </summary>
    public string Length
    {
      get
      {
        return _length;
      }
      set
      {
        // Same report-then-store pattern as HasDynamicLength, checked against the
        // unlimited-integer facets.
        if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value, null));
        }
        _length = value;
      }
    }
    /// <summary>
    /// Gets or sets the MetaDataLength property. 
    /// </summary>
    public string MetaDataLength
    {
      get
      {
        return _metaDataLength;
      }
      set
      {
        // Same report-then-store pattern, checked against the positive-integer facets.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value, null));
        }
        _metaDataLength = value;
      }
    }
    /// <summary>
    /// Gets or sets the ContainedIPduProps property. 
    /// </summary>
    public IContainedIPduProps ContainedIPduProps
    {
      get
      {
        return _containedIPduProps;
      }
      set
      {
        // Same ownership step as VariationPoint: the new child's ParentElement is set to this
        // object.
        _containedIPduProps = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion
    #region IAutosarReferrableObject Members
    /// <summary>
    ///Provides support for iterating child nodes. 
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject p;
        // Children are searched in the order Desc, AdminData, Introduction, Annotations,
        // VariationPoint, and the first non-null match wins, so a name found in Desc hides the
        // same name further down; LongName and ContainedIPduProps are not searched.
        if (Desc != null)
        {
          p = Desc[shortName];
          if (p != null)
          {
            return p;
          }
        }
        if (AdminData != null)
        {
          p = AdminData[shortName];
          if (p != null)
          {
            return p;
          }
        }
        if (Introduction != null)
        {
          p = Introduction[shortName];
          if (p != null)
          {
            return p;
          }
        }
        // Annotations is indexed without a null check, unlike the optional children above.
        p = Annotations[shortName];
        if (p != null)
        {
          return p;
        }
        if (VariationPoint != null)
        {
          p = VariationPoint[shortName];
          if (p != null)
          {
            return p;
          }
        }
        return null;
      }
    }
    #endregion
    #region Factory methods for containments
    /// <summary>
    ///Creates a new instance of <see cref="VariationPoint"/> and sets the containment role
    ///<c>VariationPoint</c>.
    /// </summary>
    /// <returns>Returns the created instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property rather than the field sets the new child's ParentElement,
      // and it replaces any existing variation point; the getter then returns the new instance.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    ///Creates a new instance of <see cref="ContainedIPduProps"/> and sets the containment role
    ///<c>ContainedIPduProps</c>.
    /// </summary>
    /// <returns>Returns the created instance.</returns>
    public IContainedIPduProps CreateContainedIPduProps()
    {
      // Same as CreateVariationPoint: the property setter reparents the new instance and replaces
      // any previous one.
      ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
      return ContainedIPduProps;
    }
    #endregion
    #region IAutosarObject Members
    /// <summary>
    /// Accepts visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with everything below it.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are checked, so they are visited only while the
      // depth stays within MaxLevel; for example, entering at CurrentLevel 0 with MaxLevel 1
      // raises the level to 1, and the direct children below are still visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduProps != null)
      {
        ContainedIPduProps.AcceptVisitor(visitor, "ContainedIPduProps");
      }
      // Undoes the increment so the caller continues its own siblings at the same depth; every
      // path through this method after the IsDeleted check has to reach this line.
      visitor.CurrentLevel--;
    }
    #endregion
    #region IAutosarObjectBase Members
    /// <summary>
    /// Gets the type descriptor for the given type.
    /// </summary>
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Later calls return the cached instance without rebuilding it.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(XcpPdu));
          _typeDescriptor.XsdName = @"XCP-PDU";
          _typeDescriptor.QualifiedName = @"XcpPdu";
          _typeDescriptor.Description = @"This element is deprecated and will be removed in future. The GeneralPurposeIPdu with the category ""XCP"" shall be used instead. Old description: AUTOSAR XCP Pdu. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.RecommendedPackage = @"Pdus";
          // The base descriptor supplies the inherited properties, so PropertyDescriptors lists
          // only the five declared here, each reused from the interface helper that defines it.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IXcpPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>
    /// Gets the property <paramref name="propertyName"/>.
    /// </summary>
    /// <returns>Returns the property value of the property specified
    /// by <paramref name="propertyName"/>. If the property is not found, 
    /// <paramref name="found"/> is set to <see langword="false"/>, <see langword="true"/> otherwise.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence: if the base finds the name, its value is returned
      // and the names below are never compared.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      // Names are matched case-sensitively with ordinal string equality.
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      else if (propertyName == "HasDynamicLength")
      {
        found = true;
        return HasDynamicLength;
      }
      else if (propertyName == "Length")
      {
        found = true;
        return Length;
      }
      else if (propertyName == "MetaDataLength")
      {
        found = true;
        return MetaDataLength;
      }
      else if (propertyName == "ContainedIPduProps")
      {
        found = true;
        return ContainedIPduProps;
      }
      // An unknown name yields null with found false, so callers must check found to tell an unset
      // property from a missing one.
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Same precedence as GetPropertyValue: the base class gets the first chance to claim the
      // name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if (propertyName == "VariationPoint")
      {
        // The as casts turn a value of the wrong type into null, which is then stored while true
        // is still returned; for example, passing an int for Length clears Length.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "HasDynamicLength")
      {
        // String values pass through the validating setters, so facet failures are reported while
        // the value is still kept.
        HasDynamicLength = value as string;
        return true;
      }
      else if (propertyName == "Length")
      {
        Length = value as string;
        return true;
      }
      else if (propertyName == "MetaDataLength")
      {
        MetaDataLength = value as string;
        return true;
      }
      else if (propertyName == "ContainedIPduProps")
      {
        ContainedIPduProps = value as IContainedIPduProps;
        return true;
      }
      // False means the name belongs neither to this class nor to its base.
      return false;
    }
    /// <summary>
    /// Deletes the given object.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the target is detached from this object, it clears its own children (the null
      // argument) and is flagged IsDeleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single children are matched by reference equality, not by value.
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
      // A non-annotation argument becomes null through the cast, so Contains is asked about null
      // rather than about the object.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // This last branch returns for a null argument as well, so a null argument never reaches the
      // throw.
      if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
      {
        ContainedIPduProps = null;
        return;
      }
      // Reached only when a non-null object matches none of the children checked above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region IXmlFormat - Element Serialization
    /// <summary>
    /// Writes the elements of this type as a XML format.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then these in the fixed order VARIATION-POINT,
      // HAS-DYNAMIC-LENGTH, LENGTH, META-DATA-LENGTH, CONTAINED-I-PDU-PROPS, each in the AUTOSAR
      // namespace; ReadElementsFromXml expects this order.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested: null omits the element, while an empty string still writes an empty
      // element.
      if (_hasDynamicLength != null)
      {
        xmlWriter.WriteStartElement(@"HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(HasDynamicLength);
        xmlWriter.WriteEndElement();
      }
      if (_length != null)
      {
        xmlWriter.WriteStartElement(@"LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Length);
        xmlWriter.WriteEndElement();
      }
      if (_metaDataLength != null)
      {
        xmlWriter.WriteStartElement(@"META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MetaDataLength);
        xmlWriter.WriteEndElement();
      }
      if (ContainedIPduProps != null)
      {
        xmlWriter.WriteStartElement(@"CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        ContainedIPduProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads the elements of this type from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below consumes its element only if the reader is currently on it, so a missing
      // element is skipped, but one out of order is left unread; for example, if LENGTH comes
      // before HAS-DYNAMIC-LENGTH, LENGTH is read and the HAS-DYNAMIC-LENGTH that follows is left
      // for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
      {
        // CreateVariationPoint has already assigned the property, so this assignment repeats it;
        // the child then reads its own content and Read advances the reader for the next check.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"HAS-DYNAMIC-LENGTH")
      {
        // An empty element such as <HAS-DYNAMIC-LENGTH/> leaves the property unchanged; otherwise
        // the reader steps onto the content, CheckTextNode checks it against the element name, and
        // ReadContentAsString reads the text and stops on the end tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"HAS-DYNAMIC-LENGTH");
          HasDynamicLength = xmlReader.ReadContentAsString();
        }
        // Runs for both empty and non-empty elements and moves past the element, so the next block
        // sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"LENGTH");
          // The text goes through the Length setter, so invalid text is reported to the validator
          // but kept.
          Length = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"META-DATA-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"META-DATA-LENGTH");
          // The text goes through the MetaDataLength setter, so a value that fails the
          // positive-integer check is reported but kept.
          MetaDataLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONTAINED-I-PDU-PROPS")
      {
        // As with VARIATION-POINT, the factory call already assigns and reparents the new child
        // before it reads its own content.
        ContainedIPduProps = CreateContainedIPduProps();
        ContainedIPduProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    
  }
}
