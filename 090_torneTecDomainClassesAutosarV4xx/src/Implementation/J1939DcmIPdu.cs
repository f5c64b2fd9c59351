/*
 * Holds one J1939 diagnostic PDU in an AUTOSAR model and moves it between typed properties,
 * name-based property access, a visitor walk, child deletion and XML. Its data is the inherited
 * identity children plus six fields: two owned child objects (variation point and contained-PDU
 * properties) and four string-held values. Each of these four setters checks its value against a
 * format rule and reports a failure to the shared validator, but still stores the value. XML
 * writing emits the fields after the base class's elements in a fixed order, and reading expects
 * that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Xml;

  /// <summary>
  /// Its string-held numeric and boolean fields keep the text exactly as it was read or set, so an
  /// invalid value survives a read and write unchanged.
  /// </summary>
  public class J1939DcmIPdu : AutosarIdentifiableObject, IJ1939DcmIPdu
  {
    #region - Construction and Initialization -

    public J1939DcmIPdu()
      : base()
    {
    }

    /// <summary>
    /// Passes the parent to the base class, which links this PDU into an existing model tree.
    /// </summary>
    public J1939DcmIPdu(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public J1939DcmIPdu(string shortName)
      : base(shortName)
    {
    }
    #endregion //  - Construction and Initialization -

    #region - Type-Specific Implementation -

    #region - IVariationPoint Element -

    /// <summary>
    /// Owned child; its setter makes this PDU the child's ParentElement.
    /// </summary>
    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The old child is not detached here; only a non-null new value gets its ParentElement
        // pointed back at this PDU.
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    #endregion //  - IVariationPoint Element -

    #region - Boolean / string Element -

    /// <summary>
    /// Boolean held as text, so any string can be stored; null means the element is absent and is
    /// not written to XML.
    /// </summary>
    private string _hasDynamicLength;

    public string HasDynamicLength
    {
      get
      {
        return _hasDynamicLength;
      }
      set
      {
        // A failed check only submits a pattern-constraint message naming this element's path; the
        // value is still assigned below.
        if ( !DomainClassHelpers.CheckBooleanFacets( value ) )
          FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "HasDynamicLength", value, null ) );
        _hasDynamicLength = value;
      }
    }
    #endregion //  - Boolean / string Element -
    #region - UnlimitedInteger / string Element -

    /// <summary>
    /// Unlimited integer held as text; null means absent, as for the other string fields.
    /// </summary>
    private string _length;

    public string Length
    {
      get
      {
        return _length;
      }
      set
      {
        // Same report-but-keep rule as HasDynamicLength, with the unlimited-integer check.
        if ( !DomainClassHelpers.CheckUnlimitedIntegerFacets( value ) )
          FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "Length", value, null ) );
        _length = value;
      }
    }
    #endregion //  - UnlimitedInteger / string Element -
    #region - PositiveInteger / string Element -

    /// <summary>
    /// Positive integer held as text; the setter uses the positive-integer check.
    /// </summary>
    private string _metaDataLength;

    public string MetaDataLength
    {
      get
      {
        return _metaDataLength;
      }
      set
      {
        if ( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
          FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "MetaDataLength", value, null ) );
        _metaDataLength = value;
      }
    }
    #endregion //  - PositiveInteger / string Element -

    #region - IContainedIPduProps Element -

    /// <summary>
    /// Owned child, linked back to this PDU through ParentElement in the setter, like
    /// VariationPoint.
    /// </summary>
    private IContainedIPduProps _containedIPduProps;

    public IContainedIPduProps ContainedIPduProps
    {
      get
      {
        return _containedIPduProps;
      }
      set
      {
        _containedIPduProps = value;
        if (value != null)
          value.ParentElement = this;
      }
    }
    #endregion //  - IContainedIPduProps Element -
    #region - PositiveInteger / string Element -

    /// <summary>
    /// Positive integer held as text and checked like MetaDataLength.
    /// </summary>
    private string _diagnosticMessageType;

    public string DiagnosticMessageType
    {
      get
      {
        return _diagnosticMessageType;
      }
      set
      {
        if ( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
          FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "DiagnosticMessageType", value, null ) );
        _diagnosticMessageType = value;
      }
    }
    #endregion //  - PositiveInteger / string Element -

    #region - Named Child Element Access -

    /// <summary>
    /// Looks up a referrable descendant by short name, asking each named child container in turn
    /// and returning the first non-null hit.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject target;

        // The assignment inside each condition both stores and tests the lookup, so each container
        // is asked at most once.
        if ((Desc != null) && ((target = Desc[shortName]) != null))
          return target;
        if ((this.AdminData != null) && ((target = this.AdminData[shortName]) != null))
          return target;
        if ((Introduction != null) && ((target = Introduction[shortName]) != null))
          return target;
        // Annotations has no null check here, unlike Desc, AdminData and Introduction.
        if ((target = Annotations[shortName]) != null)
          return target;
        if ((this.VariationPoint != null) && ((target = this.VariationPoint[shortName]) != null))
          return target;

        // ContainedIPduProps is not searched, so a name found only there yields null.
        return null;
      }
    }
    #endregion //  - Named Child Element Access -

    #region - Child Element Creators -


    /// <summary>
    /// Replaces any existing variation point with a fresh factory instance; the setter links it to
    /// this PDU.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Same replace-and-link pattern as CreateVariationPoint, for the contained-PDU properties.
    /// </summary>
    public IContainedIPduProps CreateContainedIPduProps()
    {
      this.ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
      return this.ContainedIPduProps;
    }

    #endregion //  - Child Element Creators -

    #region - Visitor Acceptor -

    /// <summary>
    /// Visits this PDU, then its children one level deeper, passing each child's role name to the
    /// visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped with their whole subtree, and the visitor sees nothing.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Children are counted one level below this PDU; with CurrentLevel 0 and MaxLevel 0 the
      // level becomes 1, every check below fails, and only this PDU is visited.
      visitor.CurrentLevel++;
      // Empty collections are skipped, so the visitor never receives a ShortNameFragments or
      // Annotations call with nothing in it.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ContainedIPduProps != null))
        ((IAutosarObjectBase)this.ContainedIPduProps).AcceptVisitor(visitor, "ContainedIPduProps");
      // Restores the level so sibling visits that follow start at the caller's depth.
      visitor.CurrentLevel--;
    }
    #endregion //  - Visitor Acceptor -

    #region - Type Descriptor -

    /// <summary>
    /// Built on first access and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy creation: each later call returns the same descriptor object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(J1939DcmIPdu));

          _typeDescriptor.XsdName = "J-1939-DCM-I-PDU";
          _typeDescriptor.QualifiedName = "J1939DcmIPdu";
          

          _typeDescriptor.Description = "Represents the IPdus handled by J1939Dcm.";
          _typeDescriptor.RecommendedPackage = "Pdus";
          // Chains to the base descriptor so metadata lookups can walk up to
          // AutosarIdentifiableObject.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";

          // Lists every interface this class realizes, so code that queries the descriptor can
          // match this type against any of them.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939DcmIPduHelper.TypeDescriptor);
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

          // Property descriptors are reused from the interfaces that declare them, not created
          // here; the XML reader and writer handle the same six properties in this same order.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939DcmIPduHelper.TypeDescriptor.PropertyDescriptors["DiagnosticMessageType"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the static descriptor, so callers holding a base reference get this
    /// class's metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion //  - Type Descriptor -

    #region - Property Access -

    /// <summary>
    /// Resolves a property by name, first through the base class and then through this class's six
    /// properties; found reports whether the name matched.
    /// </summary>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // Base properties take priority, so a base property with one of these names would hide the
      // one below.
      object result = base.GetPropertyValue( propertyName, ref found );
      if ( found )
        return result;

      // VariationPoint
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      
      // HasDynamicLength
      if (propertyName == "HasDynamicLength")
      {
        found = true;
        return this.HasDynamicLength;
      }
      // Length
      if (propertyName == "Length")
      {
        found = true;
        return this.Length;
      }
      // MetaDataLength
      if (propertyName == "MetaDataLength")
      {
        found = true;
        return this.MetaDataLength;
      }
      
      // ContainedIPduProps
      if (propertyName == "ContainedIPduProps")
      {
        found = true;
        return this.ContainedIPduProps;
      }
      
      // DiagnosticMessageType
      if (propertyName == "DiagnosticMessageType")
      {
        found = true;
        return this.DiagnosticMessageType;
      }
      // An unknown name gives null with found false, which tells it apart from a known property
      // whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property by name and returns true if the name matched, even when the value could not
    /// be converted.
    /// </summary>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      // The base class gets the first chance to handle the name, as in GetPropertyValue.
      if ( base.SetPropertyValue( propertyName, value ) )
        return true;

      // VariationPoint
      if (propertyName == "VariationPoint")
      {
        // The as-cast turns a value of the wrong type into null, which clears the property and
        // still returns true.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      // HasDynamicLength
      if (propertyName == "HasDynamicLength")
      {
        // For example, SetPropertyValue("Length", 5) casts the int 5 to null, clears Length and
        // returns true, because only strings are kept.
        this.HasDynamicLength = value as string;
        return true;
      }

      // Length
      if (propertyName == "Length")
      {
        this.Length = value as string;
        return true;
      }

      // MetaDataLength
      if (propertyName == "MetaDataLength")
      {
        this.MetaDataLength = value as string;
        return true;
      }

      // ContainedIPduProps
      if (propertyName == "ContainedIPduProps")
      {
        this.ContainedIPduProps = value as IContainedIPduProps;
        return true;
      }

      // DiagnosticMessageType
      if (propertyName == "DiagnosticMessageType")
      {
        this.DiagnosticMessageType = value as string;
        return true;
      }

      // False means the name matched neither the base class nor this class.
      return false;
    }

    /// <summary>
    /// Removes one child (or all children when given null) by clearing the matching slot or
    /// collection entry.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are deleted first and the target is flagged, so visitors skip
        // it afterward.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        // The collection's DeleteChild gets the same argument, so a null clears all fragments.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // The last branch returns in both cases, so a null argument never reaches the throw.
      if ((objectToBeDeleted == null) || (this.ContainedIPduProps == objectToBeDeleted))
      {
        this.ContainedIPduProps = null;
        return;
      }
      
      // Reached only for a non-null object that matched none of the slots or collections above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion //  - Property Access -

    #region - Xml Serialization -

    /// <summary>
    /// Writes this class's elements after the base class's, in descriptor order, each in the
    /// AUTOSAR namespace.
    /// </summary>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      base.WriteElementsAsXml( xmlWriter );

      // Child objects write their own content between the start and end tags written here.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // The test reads the field, not the property, and a null value writes no element at all.
      if ( _hasDynamicLength != null )
      {
        xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.HasDynamicLength.ToString());
        xmlWriter.WriteEndElement();
      }
      
      if ( _length != null )
      {
        xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Length.ToString());
        xmlWriter.WriteEndElement();
      }
      
      if ( _metaDataLength != null )
      {
        xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MetaDataLength.ToString());
        xmlWriter.WriteEndElement();
      }
      
      if (this.ContainedIPduProps != null)
      {
        xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        this.ContainedIPduProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if ( _diagnosticMessageType != null )
      {
        xmlWriter.WriteStartElement("DIAGNOSTIC-MESSAGE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DiagnosticMessageType.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads optional elements in the order WriteElementsAsXml writes them; each block consumes its
    /// element only if the reader is on it.
    /// </summary>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      // The base reader must leave the reader on the first element after the base elements for the
      // checks below to match.
      base.ReadElementsFromXml( xmlReader );

      // An element that appears out of this order is not consumed here, because its check has
      // already been passed.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // The variation point is created and attached before it reads its own content.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves past the child's end tag so the next check sees the following sibling.
        xmlReader.Read(); // read over end-tag-name of element
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HAS-DYNAMIC-LENGTH"))
      {
        // For an empty element such as <LENGTH/>, the value is left unchanged and the single Read
        // below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // read content tag of element
          // The current node is checked as text before it is read; the outcome is decided by the
          // helper.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
          // Assigning through the property runs the facet check, so invalid text is reported
          // during the read but still kept.
          this.HasDynamicLength = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag (or the empty element) to the next sibling.
        xmlReader.Read(); // read over end-tag-name of element
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // read content tag of element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
          this.Length = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read over end-tag-name of element
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "META-DATA-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // read content tag of element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
          this.MetaDataLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read over end-tag-name of element
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTAINED-I-PDU-PROPS"))
      {
        // Created and attached before reading, as with the variation point.
        this.ContainedIPduProps = CreateContainedIPduProps();
        this.ContainedIPduProps.ReadFromXml(xmlReader);
        xmlReader.Read(); // read over end-tag-name of element
      }
      
      // Last optional element; the reader is left on whatever follows it for the caller.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-MESSAGE-TYPE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // read content tag of element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAGNOSTIC-MESSAGE-TYPE");
          this.DiagnosticMessageType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read over end-tag-name of element
      }
    }
    #endregion //  - Xml Serialization -
    #endregion // - Type-Specific Implementation -
  }
}
