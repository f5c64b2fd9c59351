/*
 * Models one SOME/IP transformation description in an AUTOSAR model: four child objects
 * (description, introduction, admin data, variation point) that are linked back to this object as
 * their parent, plus category, alignment, byte order and interface version values. String values
 * are checked against facets when assigned, and failures are sent to the shared validator. Generic
 * access goes through a lazily built static type descriptor and the name-keyed GetPropertyValue
 * and SetPropertyValue pair. The indexer, visitor, delete and XML methods each handle the children
 * in one fixed order, and XML reading only consumes elements that appear in that order after the
 * base class has read its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;


  // -----------------------------------------------------------------------
  public class SomeipTransformationDescription : AutosarObject, ISomeipTransformationDescription
  {
    // ---------------------------------------------------------------------
    #region Constructor
    public SomeipTransformationDescription()
    {
      // nothing to do
    }

    /// <summary>
    /// Passes the owner to the base class so the new object is placed in the tree at once; the
    /// parameterless form leaves the parent unset.
    /// </summary>
    public SomeipTransformationDescription(IAutosarObjectBase parent)
      : base(parent)
    {
      // nothing to do
    }
    #endregion

    // ---------------------------------------------------------------------
    #region Public properties
    public IMultiLanguageOverviewParagraph Desc
    {
      get { return (_desc); }
      set
      {
        // The field is replaced first and only a non-null child is re-parented, so assigning null
        // just detaches the reference and leaves the old child's ParentElement as it was.
        _desc = value;
        if (value != null)
        {
          // Linking the child back here lets it find its ancestors, for example the referrable
          // element whose path goes into validator messages.
          value.ParentElement = this;
        }
      }
    }

    public String Category
    {
      get { return (_category); }
      set
      {
        // An invalid value is reported to the validator but still stored, so a file that breaks
        // the facet can be loaded and written back unchanged. Without a referrable ancestor the
        // path is just "/.../".
        if (!DomainClassHelpers.CheckCategoryStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
            "Category", value, null));
        }

        _category = value;
      }
    }

    public IDocumentationBlock Introduction
    {
      get { return (_introduction); }
      set
      {
        _introduction = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IAdminData AdminData
    {
      get { return (_adminData); }
      set
      {
        _adminData = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return (_variationPoint); }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public String Alignment
    {
      get { return (_alignment); }
      set
      {
        // Uses the positive-integer facet rather than the category facet; as with Category, a
        // failing string is reported and then kept.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
            "Alignment", value, null));
        }

        _alignment = value;
      }
    }

    public ByteOrderEnum ByteOrder
    {
      get
      {
        // An unset byte order has no usable value, so reading it throws instead of returning the
        // enum's default; check HasByteOrder first.
        if (!HasByteOrder)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipTransformationDescription.ByteOrder' failed. A value must be assigned first.");
        }

        return (_byteOrder);
      }
      set
      {
        _byteOrder = value;
        // Assigning any value marks the property as present, and from then on WriteElementsAsXml
        // emits it.
        HasByteOrder = true;
      }
    }

    public Boolean HasByteOrder
    {
      get { return (_hasByteOrder); }
      // Setting false is how the value is cleared, as SetPropertyValue does for null; setting true
      // without assigning exposes the enum's default value.
      set { _hasByteOrder = value; }
    }

    public String InterfaceVersion
    {
      get { return (_interfaceVersion); }
      set
      {
        // Same positive-integer facet check as Alignment: a failing string is reported to the
        // validator but still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
            "InterfaceVersion", value, null));
        }

        _interfaceVersion = value;
      }
    }
    #endregion

    // ---------------------------------------------------------------------
    #region Indexer
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        // Searches the four children in the order Desc, Introduction, AdminData, VariationPoint
        // and returns the first non-null match; the scalar properties are never searched.
        IAutosarReferrableObject child;

        if (Desc != null)
        {
          child = ((IAutosarObject)Desc)[shortName];
          if (child != null)
          {
            return (child);
          }
        }

        if (Introduction != null)
        {
          child = ((IAutosarObject)Introduction)[shortName];
          if (child != null)
          {
            return (child);
          }
        }

        if (AdminData != null)
        {
          child = ((IAutosarObject)AdminData)[shortName];
          if (child != null)
          {
            return (child);
          }
        }

        if (VariationPoint != null)
        {
          child = ((IAutosarObject)VariationPoint)[shortName];
          if (child != null)
          {
            return (child);
          }
        }

        // No child holds the short name, or all four children are null.
        return (null);
      }
    }
    #endregion

    // ---------------------------------------------------------------------
    #region Methods
    /// ----------------------------------------------------------------
    /// <summary>Creates an <see cref="Desc"/> object (calls <see cref="V4xxFactory.CreateMultiLanguageOverviewParagraph"/>) and assigns it as <see cref="Desc"/> of the current instance.</summary>
    /// <returns>The created multi language overview paragraph object.</returns>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      // The setter already makes the new paragraph a child of this object, so callers get a linked
      // object back.
      Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return (Desc);
    }

    /// ----------------------------------------------------------------
    /// <summary>Creates an <see cref="Introduction"/> object (calls <see cref="V4xxFactory.CreateDocumentationBlock"/>) and assigns it as <see cref="Introduction"/> of the current instance.</summary>
    /// <returns>The created documentation block object.</returns>
    public IDocumentationBlock CreateIntroduction()
    {
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return (Introduction);
    }

    /// ----------------------------------------------------------------
    /// <summary>Creates an <see cref="AdminData"/> object (calls <see cref="V4xxFactory.CreateAdminData"/>) and assigns it as <see cref="AdminData"/> of the current instance.</summary>
    /// <returns>The created admin data object.</returns>
    public IAdminData CreateAdminData()
    {
      AdminData = V4xxMain.Factory.CreateAdminData();
      return (AdminData);
    }

    /// ----------------------------------------------------------------
    /// <summary>Creates a <see cref="VariationPoint"/> object (calls <see cref="V4xxFactory.CreateVariationPoint"/>) and assigns it as <see cref="VariationPoint"/> of the current instance.</summary>
    /// <returns>The created variation point object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return (VariationPoint);
    }

    /// ----------------------------------------------------------------
    /// <summary>This method is used for visitor pattern support.
    /// It calls visitor.Visit&lt;SomeipTransformationDescription&gt;(this)
    /// and then visits the child elements.</summary>
    /// <param name="visitor">The visitor that visits this domain type.</param>
    /// <param name="role">Provides this types role in the parent context.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, so visitors never see removed
      // content.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<SomeipTransformationDescription>(this, role);
      // Children are visited one level deeper; for example, with CurrentLevel 0 and MaxLevel 0 the
      // increment gives 1, which exceeds 0, so only this node is visited.
      visitor.CurrentLevel++;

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

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // Restores the level so that siblings visited after this node are compared against the same
      // depth.
      visitor.CurrentLevel--;
    }
    #endregion

    // ---------------------------------------------------------------------
    #region IAutosarObject Members
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached in a static field shared by all instances.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (SomeipTransformationDescription));
          _typeDescriptor.XsdName = "SOMEIP-TRANSFORMATION-DESCRIPTION";
          _typeDescriptor.QualifiedName = "SOMEIPTransformationDescription";
          _typeDescriptor.Description = @"The SOMEIPTransformationDescription is used to specify SOME/IP transformer specific attributes.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTransformationDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are added in the same order that the XML methods write and read
          // the elements.
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors[@"Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors[@"Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors[@"Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors[@"AdminData"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors[@"Alignment"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors[@"ByteOrder"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationDescriptionHelper.TypeDescriptor.PropertyDescriptors[@"InterfaceVersion"]);
        }
        return (_typeDescriptor);
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return (TypeDescriptor);
    }

    public override Object GetPropertyValue(String propertyName, ref Boolean found)
    {
      // Base-class properties take precedence; this method only looks further when the base did
      // not recognise the name.
      Object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return (value);
      }
      if (propertyName == @"Desc")
      {
        found = true;
        return (Desc);
      }
      if (propertyName == @"Category")
      {
        found = true;
        return (Category);
      }
      if (propertyName == @"Introduction")
      {
        found = true;
        return (Introduction);
      }
      if (propertyName == @"AdminData")
      {
        found = true;
        return (AdminData);
      }
      if (propertyName == @"VariationPoint")
      {
        found = true;
        return (VariationPoint);
      }
      if (propertyName == @"Alignment")
      {
        found = true;
        return (Alignment);
      }
      if (propertyName == @"ByteOrder")
      {
        found = true;
        // Returns null for an unset byte order instead of calling the getter, which would throw;
        // otherwise the enum value is returned boxed.
        if (HasByteOrder)
        {
          return (ByteOrder);  
        }
        else
        {
          return null;  
        }
        
      }
      if (propertyName == @"InterfaceVersion")
      {
        found = true;
        return (InterfaceVersion);
      }

      // Unknown names give found false and null, so a caller can tell a missing property from a
      // property whose value is null.
      found = false;
      return (null);
    }

    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      
      if (base.SetPropertyValue(propertyName, value))
      {
        return (true);
      }
      if (propertyName == @"Desc")
      {
        // The as-cast turns a value of another type into null, which then clears the child.
        Desc = value as IMultiLanguageOverviewParagraph;
        return (true);
      }
      if (propertyName == @"Category")
      {
        Category = value as String;
        return (true);
      }
      if (propertyName == @"Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return (true);
      }
      if (propertyName == @"AdminData")
      {
        AdminData = value as IAdminData;
        return (true);
      }
      if (propertyName == @"VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return (true);
      }
      if (propertyName == @"Alignment")
      {
        Alignment = value as String;
        return (true);
      }
      if (propertyName == @"ByteOrder")
      {
        // Null clears the presence flag instead of storing a value, the counterpart of the null
        // that GetPropertyValue returns for an unset byte order.
        if (value == null) 
        {
          HasByteOrder = false;
          return (true);
        }
        else
        {
          // A direct cast, so a non-null value that is not a ByteOrderEnum throws
          // InvalidCastException instead of becoming null.
          ByteOrder = (torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum)value;
          return (true);
        }
        
      }
      if (propertyName == @"InterfaceVersion")
      {
        InterfaceVersion = value as String;
        return (true);
      }

      // False tells the caller that neither this class nor its base knows the name.
      return (false);
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Clears the target's own children first and then flags it deleted, so visitors later skip
        // it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument falls through every block and clears all four children; a non-null one
      // clears only the first matching child and returns.
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        // Reaching this block ends the call both for a VariationPoint match and for the clear-all
        // case.
        return;
      }

      // Reached only when a non-null object matches none of the four children.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first, and the order of the calls below sets the
      // element order in the output.
      base.WriteElementsAsXml(xmlWriter);
      if (Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        Desc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Tests the field, so an empty string is still written as an empty element; only null is
      // omitted.
      if (_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }

      if (Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (AdminData != null)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_alignment != null)
      {
        xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Alignment);
        xmlWriter.WriteEndElement();
      }

      if (HasByteOrder)
      {
        xmlWriter.WriteStartElement("BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens, so a member named A_B
        // is written as A-B; ReadElementsFromXml reverses this.
        xmlWriter.WriteString(ByteOrder.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (_interfaceVersion != null)
      {
        xmlWriter.WriteStartElement("INTERFACE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(InterfaceVersion);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below consumes its element only if the reader is currently on it, so the
      // elements are read in exactly the order they are written.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        // CreateDesc already assigns Desc; the child then parses its own content, and the
        // following Read moves one node further before the next element is checked.
        Desc = CreateDesc();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        // An empty element has no text node and leaves Category unchanged; either way the final
        // Read moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"CATEGORY"); 
          // ReadContentAsString consumes the text and stops on the end tag, which the next Read
          // then skips.
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        AdminData = CreateAdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIGNMENT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ALIGNMENT"); 
          Alignment = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYTE-ORDER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"BYTE-ORDER"); 
          ByteOrderEnum value;
          // Hyphens become underscores to match the member names; if parsing fails, ByteOrder is
          // not assigned and HasByteOrder keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ByteOrder"))
          {
            ByteOrder = value;
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERFACE-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, @"INTERFACE-VERSION"); 
          // The text is stored through the setter, so its positive-integer check also runs while
          // loading.
          InterfaceVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

    }
    #endregion

    // ---------------------------------------------------------------------
    #region Private fields
    private IMultiLanguageOverviewParagraph _desc;
    private String _category;
    private IDocumentationBlock _introduction;
    private IAdminData _adminData;
    private IVariationPoint _variationPoint;
    private String _alignment;
    /// <summary>
    /// Holds a meaningful value only while _hasByteOrder is true.
    /// </summary>
    private ByteOrderEnum _byteOrder;
    private bool _hasByteOrder;
    private string _interfaceVersion;

    /// <summary>
    /// Lazily filled by TypeDescriptor and then reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;



    #endregion
  }
}
