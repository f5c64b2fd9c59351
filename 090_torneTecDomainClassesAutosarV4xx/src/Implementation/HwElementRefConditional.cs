/*
 * A conditional hardware element reference: one HW-ELEMENT-REF child, created when first read, and
 * an optional variation point. A static type descriptor, built once, lists two properties that
 * GetPropertyValue and SetPropertyValue resolve by name; the reference can be read by name but not
 * replaced. AcceptVisitor passes the visitor to both children one level deeper, within MaxLevel.
 * The XML methods write and read HW-ELEMENT-REF before VARIATION-POINT, and the reader expects
 * that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IHwElementRefConditional"/>
  public class HwElementRefConditional : AutosarObject, IHwElementRefConditional
  {
    /// <summary>
    /// Null until HwElementRef is first read; after that it holds one HwElementObjectRef whose
    /// parent is this object.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V4xx.IHwElementObjectRef _hwElementRef;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by every instance; filled on first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public HwElementRefConditional()
    {
    }

    public HwElementRefConditional(IAutosarObjectBase parent) : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.V4xx.IHwElementObjectRef HwElementRef
    {
      get
      {
        // Creating the reference on demand means the getter never returns null, so callers can set
        // its target without creating it themselves.
        if (_hwElementRef == null)
        {
          var item = new HwElementObjectRef();
          item.ParentElement = this;
          _hwElementRef = item;
        }
        return _hwElementRef;
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // The new point is stored first, then made a child of this object; null just clears the
        // field.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Any previous point is dropped; the factory-made point becomes a child of this object
      // through the setter.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access; later calls return the cached descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(HwElementRefConditional));
          _typeDescriptor.XsdName = "HW-ELEMENT-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "HwElementRefConditional";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // These descriptor names must match the strings tested in GetPropertyValue and
          // SetPropertyValue, or generic lookups by name will not find the property.
          _typeDescriptor.PropertyDescriptors.Add(IHwElementRefConditionalHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object hides itself and its children from the visitor.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // The children sit one level below this object; for example, with MaxLevel 1 and
      // CurrentLevel 0 the level becomes 1 and both children are visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && HwElementRef != null) HwElementRef.AcceptVisitor(visitor, "HwElementRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Lowering the level again lets later siblings start at the depth this object had.
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base settles inherited names first, so those never reach the checks below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "HwElementRef")
      {
        // The reference object itself cannot be swapped; its target is changed through the object
        // that HwElementRef returns.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'HwElementRefConditional.HwElementRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of any other type into null, which clears the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      // A property the base already found is returned without checking the names below.
      if (found)
        return value;

      if (propertyName == "HwElementRef")
      {
        found = true;
        // Reading this property by name creates the reference if it does not exist yet.
        return this.HwElementRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      // Marks the name as unknown; the null result then does not stand for a property value.
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'HW-ELEMENT-REF-CONDITIONAL'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The null test always passes because of lazy creation; what decides is a non-empty
      // TargetPath, so an unused reference is left out.
      if (HwElementRef != null && !string.IsNullOrEmpty(HwElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)HwElementRef).WriteAsXml(xmlWriter);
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
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Reading through the getter creates the reference first, so ReadFromXml always has an
      // object to fill.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
      {
        ((IXmlFormat)HwElementRef).ReadFromXml(xmlReader);
        // Moves the reader on so the VARIATION-POINT check sees the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh point is created with this object as parent before it reads its content,
        // replacing any earlier one.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
