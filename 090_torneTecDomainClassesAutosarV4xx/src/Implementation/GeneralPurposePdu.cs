namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.ComponentModel;
  using System.Xml;

  /// <summary>
  /// This element is used for AUTOSAR Pdus without additional attributes that are routed by a bus interface. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.
  /// </summary>
  public class GeneralPurposePdu : AutosarIdentifiableObject, IGeneralPurposePdu
  {
    /// <summary>
    /// The three value fields hold the text exactly as read from or written to XML; null means the
    /// element is absent and is then left out when writing.
    /// </summary>
    private string _hasDynamicLength;
    private string _length;
    private string _metaDataLength;
    private static ITypeDescriptor _typeDescriptor;
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Initializes a new instance of the <see cref="GeneralPurposePdu"/> class.
    /// </summary>
    public GeneralPurposePdu()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeneralPurposePdu"/> class.
    /// </summary>
    /// <param name="parent">The parent node.</param>
    public GeneralPurposePdu(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeneralPurposePdu"/> class.
    /// </summary>
    /// <param name="shortName">Initial value of ShortName property.</param>
    public GeneralPurposePdu(string shortName) : base(shortName)
    {
    }

    #region Public Properties

    /// <summary>
    /// Gets or sets VariationPoint.
    /// </summary>    
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }

      set
      {
        // Setting the variation point also makes this object its parent, so a point moved here
        // from elsewhere points back to this PDU; null clears the field without touching the old
        // point.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets HasDynamicLength.
    /// </summary>    
    public string HasDynamicLength
    {
      get
      {
        return _hasDynamicLength;
      }

      set
      {     
        // A value that fails the boolean check is reported to the validator but still stored, so
        // reading never rejects a file; the report goes with ElementPath and the property name.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
          ElementPath, nameof(HasDynamicLength), value, null));
        }
        
        _hasDynamicLength = value;    
      }
    }
    
    /// <summary>
    /// Gets or sets Length.
    /// </summary>    
    public string Length
    {
      get
      {
        return _length;
      }

      set
      {     
        // As with HasDynamicLength, a failed unlimited-integer check only submits a message and
        // the value is kept.
        if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
          ElementPath, nameof(Length), value, null));
        }
        
        _length = value;    
      }
    }
    
    /// <summary>
    /// Gets or sets MetaDataLength.
    /// </summary>    
    public string MetaDataLength
    {
      get
      {
        return _metaDataLength;
      }

      set
      {     
        // MetaDataLength is checked against the positive-integer facets; a failing value is
        // reported and stored all the same.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
          ElementPath, nameof(MetaDataLength), value, null));
        }
        
        _metaDataLength = value;    
      }
    }



    /// <summary>
    /// Lookup by short name goes through the children in a fixed order: Desc, AdminData,
    /// Introduction, Annotations, then VariationPoint. The first match wins, so if a name occurs
    /// twice, the earlier child hides the later one. The result is null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject element;
    
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null)
          {
            return element;
          }
        }

        if (this.AdminData != null)
        {
          element = this.AdminData[shortName];
          if (element != null)
          {
            return element;
          }
        }

        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null)
          {
            return element;
          }
        }
        // Annotations is read with no null check, unlike the other children, so here it is taken
        // to be always present.
        element = Annotations[shortName];
        if (element != null)
        {
          return element;
        }

        if (this.VariationPoint != null)
        {
          element = this.VariationPoint[shortName];
          if (element != null)
          {
            return element;
          }
        }
        return null;
      }
    }



    #endregion // Public Properties

    #region Methods

    /// <summary>
    /// Creates and returns a new VariationPoint.
    /// </summary>
    /// <returns>New element of type VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // This goes through the property setter so the new point gets this PDU as parent. Any
      // existing point is replaced.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }





    #region Visitor support

    /// <summary>
    /// Generic visitor support method.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">Describes the referenced object's role in the context of its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its children are skipped, which lets a deletion made during a walk
      // stop the walk.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // CurrentLevel is raised once for all children and each child is visited only while it stays
      // within MaxLevel. The decrement at the end must match this increment, or later siblings
      // would see a wrong depth.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor,"LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor,"Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          this.AdminData.AcceptVisitor(visitor,"AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor,"Introduction");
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
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor,"VariationPoint");
        }
      }

      // Restores the depth for the caller; no early return may come between the increment and this
      // line.
      visitor.CurrentLevel--;
    }

    #endregion





    #region Reflection properties

    /// <summary>
    /// Gets the type descriptor for GeneralPurposePdu.
    /// Can be used by generic algorithms for accessing objects via reflection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first use and cached. There is no locking, so two threads
        // could each build one; the last one stored wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GeneralPurposePdu));
          _typeDescriptor.XsdName = "GENERAL-PURPOSE-PDU";
          _typeDescriptor.QualifiedName = "GeneralPurposePdu";
          _typeDescriptor.Description = "This element is used for AUTOSAR Pdus without additional attributes that are routed by a bus interface. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.";
          _typeDescriptor.RecommendedPackage = "Pdus";
          // Chaining to the base descriptor lets generic code reach the inherited properties. The
          // property list below holds only the four properties this class adds.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";



          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralPurposePduHelper.TypeDescriptor);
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
                    // Property descriptors are shared from the interface helpers rather than
                    // created again, so lookups by name find the same descriptor objects.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for GeneralPurposePdu.
    /// Can be used by generic algorithms for accessing objects via reflection.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property specified by its property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Indicates whether the requested property was found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    { 
      // The base class answers first, so a name it knows is never looked up here; found is false
      // only when neither level knows the name.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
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
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property specified by its property name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>Indicates whether setting the value was successful.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // The "as" casts turn a value of the wrong type into null, which clears the property, and
        // true is still returned. For the string properties, the setter's validation then runs on
        // null.
        this.VariationPoint = value as IVariationPoint;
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
      return false;
    }

    /// <summary>
    /// Detaches the specified object from its parent.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null child is first told to break its own links and is then marked deleted, and only
      // after that is it removed from this parent.
      if (objectToBeDeleted != null)
      {
        // Tell the parent that the link is being broken.
        objectToBeDeleted.DeleteChild(null);
        // Mark the object as deleted. This enables Description.AcceptVisitor to detect that the iteration has to be terminated.
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      
      // This is reached only for a non-null object that is none of the children. By then that
      // object has already been told to delete and been marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion // Reflection properties

    #region XML format

    /// <summary>
    /// Generic method for serializing an object as XML. Writes all sub-elements.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first. The order after that, VARIATION-POINT,
      // HAS-DYNAMIC-LENGTH, LENGTH, META-DATA-LENGTH, must match the order ReadElementsFromXml
      // expects.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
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
    }

    /// <summary>
    /// Generic method for reading an object from XML. Reads all sub-elements.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>    
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each element is read only if it is the current node, and in the same fixed order as
      // writing. An element out of order is not taken by these checks.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already sets the property, so this assignment sets the same object
        // a second time.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves past the end of the variation point element so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
      {
        // An empty element such as <LENGTH/> leaves the property unchanged (null), and the one
        // Read below it skips the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
          this.HasDynamicLength = xmlReader.ReadContentAsString();
        }
        // After ReadContentAsString the reader rests on the end tag. This Read steps past it, or
        // past the empty element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
          this.Length = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
          this.MetaDataLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion // XML format

    #endregion // Methods
  }
}
