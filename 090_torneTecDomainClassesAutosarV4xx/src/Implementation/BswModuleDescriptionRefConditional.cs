/*
 * Pairs one BSW module description reference with an optional variation point. The reference child
 * is created on first read and cannot be replaced through SetPropertyValue. The variation point
 * can be assigned, created through the factory, or cleared by DeleteChild, and it takes this
 * object as its parent when set. Visiting, property access and XML element I/O all handle the two
 * members in the same order: the reference first, then the variation point. Short-name lookups go
 * only through the variation point.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleDescriptionRefConditional : AutosarObject, IBswModuleDescriptionRefConditional
  {
    public BswModuleDescriptionRefConditional()
      : base()
    {
    }

    public BswModuleDescriptionRefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region Child objects and child object collections

    private IBswModuleDescriptionObjectRef _bswModuleDescriptionRef;
    /// <summary>
    /// Never returns null: the first read creates the reference with this object as parent. The
    /// null tests on it further down therefore always pass.
    /// </summary>
    public IBswModuleDescriptionObjectRef BswModuleDescriptionRef
    {
      get
      {
        if (_bswModuleDescriptionRef == null)
        {
          _bswModuleDescriptionRef = new BswModuleDescriptionObjectRef(this);
        }
        return _bswModuleDescriptionRef;
      }
    }


    #endregion

    #region Referenced objects and object collections

    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      // A non-null value is re-parented to this object. Setting null only drops the link and
      // leaves the old object's parent unchanged.
      set { this._variationPoint = value; if (value != null) { value.ParentElement = this; } }
    }

    /// <summary>
    /// Only the variation point is searched; without one, every name resolves to null.
    /// </summary>
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh one from the factory.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion


    /// <summary>
    /// The level is raised before the children and lowered afterwards. Children are visited only
    /// while the raised level is at most MaxLevel. Example: starting at level 0 with MaxLevel 0,
    /// the level becomes 1, so neither child is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.BswModuleDescriptionRef != null)
      {
        this.BswModuleDescriptionRef.AcceptVisitor(visitor, "BswModuleDescriptionRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }

    #region IAutosarObject implementation

    private static ITypeDescriptor _typeDescriptor;
    public static new  ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswModuleDescriptionRefConditional));
          _typeDescriptor.XsdName = "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "BswModuleDescription";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleDescriptionRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IBswModuleDescriptionRefConditionalHelper.TypeDescriptor.PropertyDescriptors["BswModuleDescriptionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(String propertyName, ref Boolean found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
      }
      if (propertyName == "BswModuleDescriptionRef")
      {
        found = true;
        return BswModuleDescriptionRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// The reference cannot be set this way and throws. A VariationPoint value that is not an
    /// IVariationPoint clears the field through 'as'.
    /// </summary>
    public override bool SetPropertyValue(String propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "BswModuleDescriptionRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModuleDescriptionRefConditional.BswModuleDescriptionRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }
    /// <summary>
    /// Before the membership check, a non-null object is asked to delete its own children (by
    /// passing null) and is marked deleted. Null, or the current variation point, clears the
    /// variation point. Any other object throws ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// The reference element is written only when its TargetPath is non-empty. The variation point
    /// is written only when one is set.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (BswModuleDescriptionRef != null && !string.IsNullOrEmpty(BswModuleDescriptionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)BswModuleDescriptionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Handles the child element the reader is on. Each branch moves the reader on after the child
    /// has read itself, so adjacent reference and variation point elements can both be consumed in
    /// one call.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DESCRIPTION-REF")
      {
        ((IXmlFormat)BswModuleDescriptionRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new variation point replaces any existing one before the XML content is read into it.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
        return;
      }
    }


    #endregion
  }
}
