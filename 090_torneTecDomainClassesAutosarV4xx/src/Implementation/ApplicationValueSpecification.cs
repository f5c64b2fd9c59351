using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// ApplicationValueSpecifications are non special values for ApplicationDataTypes which can be used e.g. as InitValues.
  /// </summary>
  public class ApplicationValueSpecification: AutosarObject, IApplicationValueSpecification
  {

    #region Constructors
    /// <summary>
    /// Standard constructor.
    /// </summary>
    public ApplicationValueSpecification(): base()
    {
    }

    /// <summary>
    /// Standard Constructor.
    /// </summary>
    /// <param name="parent">Parent of this AutosarObject.</param>
    public ApplicationValueSpecification(IAutosarObjectBase parent): base(parent)
    {
    }

    #endregion

    #region IApplicationValueSpecification Members

    private IIdentifier _shortLabel = null;
    public IIdentifier ShortLabel
    {
      get { return _shortLabel; }
      // Setting a child also makes this object its parent; assigning null leaves the former
      // child's parent link unchanged.
      set { _shortLabel = value; if (value != null) value.ParentElement = this; }
    }

    private IVariationPoint _variationPoint = null;
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value; if (value != null) value.ParentElement = this; }
    }

    private IIdentifier _category = null;
    public IIdentifier Category
    {
      get { return _category; }
      set { _category = value; if (value != null) value.ParentElement = this; }
    }

    private ISwAxisContCollection _swAxisConts = null;
    public ISwAxisContCollection SwAxisConts
    {
      get
      {
        // Built on demand, so callers never see null; the getter allocates an empty collection as
        // a side effect.
        if (_swAxisConts == null)
        {
          _swAxisConts = new SwAxisContCollection(this);
        }
        return _swAxisConts;
      }
    }

    private ISwValueCont _swValueCont = null;
    public ISwValueCont SwValueCont
    {
      get { return _swValueCont; }
      set { _swValueCont = value; if (value != null) value.ParentElement = this; }
    }

    /// <summary>
    /// Override. This indexer can be used to search for children of the instance.
    /// </summary>
    /// <param name="shortName">Short Name to be searched for in the role.</param>
    /// <returns>The found child object or null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        // Children are searched in role order and the first match wins, so a short name used in
        // more than one role resolves to the variation point first.
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null) return result;
        }
        // SwAxisConts is created on first access, so this lookup always runs, even when no axis
        // contents exist.
        result = SwAxisConts[shortName];
        if (result != null) return result;
        if (SwValueCont != null)
        {
          result = SwValueCont[shortName];
          if (result != null) return result;
        }

        return null;
       }
    }

    /// <summary>
    /// Creates a new object and assigns it to the property
    /// </summary>
    /// <returns>the new object</returns>
    public IIdentifier CreateShortLabel()
    {
      // Assigning through the property sets this object as the new child's parent.
      ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return ShortLabel;
    }
    /// <summary>
    /// Creates a new object and assigns it to the property
    /// </summary>
    /// <returns>the new object</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Creates a new object and assigns it to the property
    /// </summary>
    /// <returns>the new object</returns>
    public IIdentifier CreateCategory()
    {
      Category = V4xxMain.Factory.CreateIdentifier();
      return Category;
    }

    /// <summary>
    /// Creates a new object and assigns it to the property
    /// </summary>
    /// <returns>the new object</returns>
    public ISwValueCont CreateSwValueCont()
    {
      SwValueCont = V4xxMain.Factory.CreateSwValueCont();
      return SwValueCont;
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Override. Standard visitor pattern for AUTOSAR tree scanning.
    /// </summary>
    /// <param name="visitor">The visitor to be informed.</param>
    /// <param name="role">Some description of the role in which the instance is visited. This may be null if requested by the visitor, otherwise it must not be null.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // The level is raised once for all children, so every child here is visited at depth
      // CurrentLevel and skipped once it exceeds MaxLevel.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null) ((IAutosarObjectBase)ShortLabel).AcceptVisitor(visitor, "ShortLabel");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Category != null) ((IAutosarObjectBase)Category).AcceptVisitor(visitor, "Category");
      // An empty axis list is not visited, matching the writer, which omits an empty SW-AXIS-CONTS
      // element.
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwAxisConts.Count > 0) ((IAutosarObjectBase)SwAxisConts).AcceptVisitor(visitor, "SwAxisConts");
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwValueCont != null) ((IAutosarObjectBase)SwValueCont).AcceptVisitor(visitor, "SwValueCont");
      visitor.CurrentLevel--;
    }

    #endregion
    #region Meta-model Type Descriptors

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Meta-model type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access; the check and the assignment are not locked, so concurrent
        // first reads may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApplicationValueSpecification));
          _typeDescriptor.XsdName = @"APPLICATION-VALUE-SPECIFICATION";
          _typeDescriptor.QualifiedName = @"ApplicationValueSpecification";
          _typeDescriptor.Description = @"This meta-class represents values for DataPrototypes typed by ApplicationDataTypes (this includes in particular compound primitives). For further details refer to CYREVIK CDF 2.0. This meta-class corresponds to some extent with SW-INSTANCE in CYREVIK CDF 2.0.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeRuleBasedValueArgumentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property order here mirrors the XML element order used in reading and writing.
          _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["SwAxisConts"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["SwValueCont"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of the current instance.
    /// </summary>
    /// <returns>The type descriptor of the current instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Reads the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property to be read.</param>
    /// <param name="found">Parameter refers if a property with a matching name was found.</param>
    /// <returns>The value of the property if a property with the matching name was found else null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a property name it owns is never answered by the
      // branches below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      if (propertyName == "ShortLabel")
      {
        found = true;
        return ShortLabel;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Category")
      {
        found = true;
        return Category;
      }
      if (propertyName == "SwAxisConts")
      {
        found = true;
        return SwAxisConts;
      }
      if (propertyName == "SwValueCont")
      {
        found = true;
        return SwValueCont;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the given value into the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns>True if a property with the matching name and type could be set else false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "ShortLabel")
      {
        // A value of the wrong type becomes null through the as cast and still returns true, so a
        // mismatched value clears the property.
        ShortLabel = value as IIdentifier;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Category")
      {
        Category = value as IIdentifier;
        return true;
      }
      if (propertyName == "SwAxisConts")
      {
        // Replaces rather than merges the list; a value that is not an IEnumerable of ISwAxisCont
        // makes the foreach throw after the list has been cleared.
        SwAxisConts.Clear();
        foreach (ISwAxisCont value2 in (value as IEnumerable<ISwAxisCont>))
        {
          SwAxisConts.Add(value2);
        }
        return true;
      }
      if (propertyName == "SwValueCont")
      {
        SwValueCont = value as ISwValueCont;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Functions to be executed when an aggregated child is deleted. The instance will be marked as deleted. If the child parameter is null or no match is found all embedded objects will be deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The aggregated child which is to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Clears the child's own subtree before flagging it, so a deleted child holds no live
        // descendants.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
      {
        ShortLabel = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Category == objectToBeDeleted)
      {
        Category = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwAxisConts.Contains(objectToBeDeleted as ISwAxisCont))
      {
        ((IAutosarObjectBase)SwAxisConts).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwValueCont == objectToBeDeleted)
      {
        SwValueCont = null;
        return;
      }
      // Reached only when a non-null object matched none of the children; it has already been
      // flagged deleted by this point.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region XmlElementNodeWriter member
    /// <summary>
    /// Writes the elements of the current object as XML to the given XML writer.
    /// </summary>
    /// <param name="xmlWriter">Instance of the <see cref="System.Xml.XmlWriter"/> object to write to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write the parent's Xml
      base.WriteElementsAsXml(xmlWriter);

      // Write ShortLabel
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ShortLabel).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write VariationPoint
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write Category
      if (Category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Category).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write SwAxisConts
      if (SwAxisConts.Count > 0)
      {
        xmlWriter.WriteStartElement("SW-AXIS-CONTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (SwAxisCont value in SwAxisConts)
        {
          xmlWriter.WriteStartElement("SW-AXIS-CONT", XmlFormatHelpers.ArNamespaceUrl);
          value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // Write SwValueCont
      if (SwValueCont != null)
      {
        xmlWriter.WriteStartElement("SW-VALUE-CONT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SwValueCont).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region XmlElementNodeReader member
    /// <summary>
    /// Reads the elements of the current object as XML from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">Instance of the <see cref="System.Xml.XmlReader"/> object to read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      /*
       * It is assumed that reader is positioned on the opening element of the object
       * and the opening element has already been read. When the method returns, the
       * reader must be positioned on the closing element of the object or, in case of
       * an empty element, on the opening element of the object.
       */
      // First, read the parent's Xml
      base.ReadElementsFromXml(xmlReader);

      // Read ShortLabel
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        // Elements are read in the same fixed order the writer emits them; an element out of this
        // order fails its check and is not picked up by any later step.
        ShortLabel = CreateShortLabel();
        ((IXmlFormat)ShortLabel).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Read VariationPoint
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Read Category
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        Category = CreateCategory();
        ((IXmlFormat)Category).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Read SwAxisConts
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-CONTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the matching end tag; each SW-AXIS-CONT adds a new entry, and any other
          // node goes to HandleUnexpectedXmlNode, which must move the reader on or this loop never
          // ends.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-CONT")
            {
              ((IXmlFormat)SwAxisConts.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-AXIS-CONTS")
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-AXIS-CONTS");
            }
          }
        }
        // Steps past the closing SW-AXIS-CONTS tag, or past the self-closing element when the list
        // is empty, so the SW-VALUE-CONT check sees the next sibling.
        xmlReader.Read();
      }

      // Read SwValueCont
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VALUE-CONT")
      {
        SwValueCont = CreateSwValueCont();
        ((IXmlFormat)SwValueCont).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
