/*
 * Models an element that holds an optional variation point and a list of constant-specification
 * mappings, and hooks both into the shared object framework. The framework features are name
 * lookup, visitor traversal, property access by name, child deletion and XML element reading and
 * writing. Each of these deals with the children inherited from AutosarIdentifiableObject first,
 * then with VariationPoint and then with Mappings. Reading expects the elements in the same order
 * that writing emits them. The type metadata is built once on first access and is held in a static
 * field for all instances.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ConstantSpecificationMappingSet : AutosarIdentifiableObject, IConstantSpecificationMappingSet
  {
    #region Local member

    /// <summary>
    /// Optional child; null means no variation point. Assigning one through the property makes this
    /// set its parent.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until the Mappings getter first runs. Code should go through the property rather
    /// than this field.
    /// </summary>
    private IConstantSpecificationMappingCollection _mappings;

    #endregion

    #region Standard implementation

    public ConstantSpecificationMappingSet()
      : base()
    {
    }

    public ConstantSpecificationMappingSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ConstantSpecificationMappingSet(string shortName)
      : base(shortName)
    {
    }

    #endregion
    #region attribute implementation

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Only a non-null value is reparented to this set. Assigning null just drops the reference
        // and leaves the old object's ParentElement as it was.
        if (value != null) value.ParentElement = this;
      }
    }

    public IConstantSpecificationMappingCollection Mappings
    {
      get
      {
        // Created lazily with this set as its owner. Any read of Mappings, even just for Count in
        // AcceptVisitor or WriteElementsAsXml, creates an empty collection.
        if (_mappings==null)
          _mappings = new ConstantSpecificationMappingCollection(this);
        return _mappings;
      }
    }

    #endregion
    #region accessing child by name

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations, then
        // VariationPoint. The first non-null hit wins. Mappings, ShortNameFragments and LongName
        // are not searched by this indexer.
        if (Desc!=null &&(result = Desc[shortName]) != null)
          return result;
        if (AdminData!=null &&(result = AdminData[shortName]) != null)
          return result;
        if (Introduction!=null &&(result = Introduction[shortName]) != null)
          return result;
        // Annotations is queried without a null check, unlike the optional members above.
        if ((result = this.Annotations[shortName]) != null)
          return result;
        if (VariationPoint!=null &&(result = VariationPoint[shortName]) != null)
          return result;
        return null;
      }
    }

    #endregion
    #region Other methods

    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a fresh one from the factory. Going through the
      // setter makes this set its parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region IAutosarObjectBase members
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their subtrees are skipped entirely.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Children are visited one level deeper, and each child only while CurrentLevel <= MaxLevel.
      // If CurrentLevel equals MaxLevel on entry, the increment pushes it past the limit, so only
      // this element itself is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName!=null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc!=null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData!=null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction!=null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint!=null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Mappings.Count > 0)
        Mappings.AcceptVisitor(visitor, "Mappings");
      // Restores the depth so that the caller's next sibling is visited at the same level as this
      // set.
      visitor.CurrentLevel--;
    }
    #endregion
    #region IAutosarReferrableObject members

    #endregion
    #region IIdentifiable members

    #endregion
    #region IMultilanguageReferrable members

    #endregion
    #region IReferrable members

    #endregion
    #region IPackageableElement members

    #endregion
    #region ICollectableElement members

    #endregion
    #region IHasVariationPoint members

    #endregion
    #region IConstantSpecificationMappingSet members


    #endregion
    #region GalroDorElement members

    #endregion
    #region GalroDorPackage_Element members

    #endregion

    #region IAutosarObject

    /// <summary>
    /// Cache for the lazily built metadata shared by every instance of this class.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the ITypeDescriptor information of the according MDF element.
    /// </summary>
    /// <value>The ITypeDescriptor informations that are used at runtime.</value>
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ConstantSpecificationMappingSet));
          _typeDescriptor.XsdName = "CONSTANT-SPECIFICATION-MAPPING-SET";
          _typeDescriptor.QualifiedName = "ConstantSpecificationMappingSet";
          _typeDescriptor.Description = "This meta-class represents the ability to map two ConstantSpecifications to each others. One ConstantSpecification is supposed to be described in the application domain and the other should be described in the implementation domain.";
          _typeDescriptor.RecommendedPackage = "ConstantSpecificationMappingSets";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IConstantSpecificationMappingSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Only this class's own two properties are listed here, reusing the descriptors defined
          // on the interface helpers. Inherited properties are reached through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IConstantSpecificationMappingSetHelper.TypeDescriptor.PropertyDescriptors["Mappings"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the ITypeDescriptor information of the according MDF element.
    /// </summary>
    /// <value>The ITypeDescriptor informations that are used at runtime.</value>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base is consulted first, so inherited property names take precedence over the two
      // handled here.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Mappings")
      {
        found = true;
        // Returns the live collection held by this set, creating it if needed.
        return this.Mappings;
      }
      // An unknown name reports found = false and yields null.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base gets first chance. Only names it rejects fall through to VariationPoint and
      // Mappings.
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null and clears the variation point, yet
        // the call still reports success.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Mappings")
      {
        // The value must enumerate IConstantSpecificationMapping items. Otherwise the as-cast
        // yields null and the foreach throws, after the collection has already been cleared.
        Mappings.Clear();
        foreach (var item in (value as IEnumerable<IConstantSpecificationMapping>))
          Mappings.Add(item);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Works in two modes. With an object, it clears that object's own children, marks it deleted,
    /// and removes it from whichever slot holds it. With null, it clears every child slot of this
    /// set in turn. A non-null object found in no slot raises ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear its whole subtree before it is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      //Proceed
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // The argument, null included, is passed to the collection so that it can remove the item
        // or clear itself.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // In single-object mode the search stops at the first slot holding the object. In null
        // mode it falls through so that every following slot is also cleared.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName==objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc==objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData==objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction==objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint==objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // Mappings is the last slot, so both modes return here. The else branch is reached only for
      // a non-null object that is not a child.
      if (objectToBeDeleted == null || Mappings.Contains(objectToBeDeleted as IConstantSpecificationMapping))
      {
        Mappings.DeleteChild(objectToBeDeleted);
        return;
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited child elements first. VARIATION-POINT and then MAPPINGS
      // follow, the order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint!=null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //VariationPoint
      }
      var mappings = Mappings;
      // An empty list writes no MAPPINGS wrapper at all.
      if (mappings.Count > 0)
      {
        xmlWriter.WriteStartElement("MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each item to the concrete ConstantSpecificationMapping class. An item
        // of any other implementation would raise InvalidCastException here.
        foreach (ConstantSpecificationMapping item in mappings)
        {
          xmlWriter.WriteStartElement("CONSTANT-SPECIFICATION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement(); //Mappings
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base has consumed the inherited elements, the reader is expected to be
      // positioned on the next sibling element.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object, so this assignment stores the same
        // instance again.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Advances one node so that the MAPPINGS check below sees the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPINGS")
      {
        // A self-closing <MAPPINGS/> has no children and no end tag, so the loop is skipped. The
        // Read after the block then steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only on the MAPPINGS end tag. Each CONSTANT-SPECIFICATION-MAPPING
          // becomes a new collection entry, and every other node is handed to
          // HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-SPECIFICATION-MAPPING")
            {
              ((IXmlFormat)this.Mappings.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "MAPPINGS"))
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPINGS");
          }
        }
        // Steps past the MAPPINGS end tag, or past the empty element.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
