/*
 * Holds a section name prefix on top of a referrable base: an owned Symbol, an optional
 * VariationPoint, and an ImplementedInRef reference that is created on demand and has no setter. A
 * lazily built static type descriptor provides the metadata. AcceptVisitor walks the children
 * within the visitor's depth limit, and Set/GetPropertyValue handle the three names after the base
 * has had first chance, refusing to set the reference. The XML pair writes and reads SYMBOL,
 * VARIATION-POINT and IMPLEMENTED-IN-REF in that fixed order, and the reference is filled in place
 * rather than replaced.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ISectionNamePrefix"/>
  public class SectionNamePrefix : AutosarReferrableObject, ISectionNamePrefix
  {
    /// <summary>
    /// Stays null until ImplementedInRef is first read; there is no setter for it.
    /// </summary>
    private IDependencyOnArtifactObjectRef _implementedInRef;
    private ICIdentifier _symbol;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    public SectionNamePrefix()
    {
    }

    public SectionNamePrefix(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SectionNamePrefix(string shortName) : base(shortName)
    {
    }

    public IDependencyOnArtifactObjectRef ImplementedInRef
    {
      get
      {
        // Created on first access with this object as parent, so the getter never returns null.
        if (_implementedInRef == null)
        {
          var item = new DependencyOnArtifactObjectRef();
          item.ParentElement = this;
          _implementedInRef = item;
        }
        return _implementedInRef;
      }
    }

    public ICIdentifier Symbol
    {
      get { return _symbol; }
      set
      {
        // Null just clears the field; a non-null value is reparented to this object.
        _symbol = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // Same rule as Symbol: null clears, any other value is reparented.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ICIdentifier CreateSymbol()
    {
      // A fresh factory identifier replaces any existing Symbol; the setter makes this object its
      // parent, and the new instance is returned.
      this.Symbol = V4xxMain.Factory.CreateCIdentifier();
      return this.Symbol;
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Same as CreateSymbol, for VariationPoint.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on the first read and shared by all instances; the three property descriptors are
        // copied by name from the interface helpers' descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SectionNamePrefix));
          _typeDescriptor.XsdName = "SECTION-NAME-PREFIX";
          _typeDescriptor.QualifiedName = "SectionNamePrefix";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISectionNamePrefixHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IImplementationPropsHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISectionNamePrefixHelper.TypeDescriptor.PropertyDescriptors["ImplementedInRef"]);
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
      // A deleted object and its children are left out of the walk.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // Children are checked one level deeper; with MaxLevel 0 and CurrentLevel 0 on entry, the
      // level becomes 1 and every child is skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null) Symbol.AcceptVisitor(visitor, "Symbol");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // The getter creates the reference if needed, so this child is visited whenever the depth
      // allows, even if no target has been set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementedInRef != null) ImplementedInRef.AcceptVisitor(visitor, "ImplementedInRef");
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Symbol")
      {
        Symbol = value as ICIdentifier;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "ImplementedInRef")
      {
        // The reference object itself cannot be swapped; its contents are changed through the
        // object the getter returns.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SectionNamePrefix.ImplementedInRef' is readonly.");
      }
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "Symbol")
      {
        found = true;
        // Returns the live child object, not a copy.
        return this.Symbol;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "ImplementedInRef")
      {
        found = true;
        return this.ImplementedInRef;
      }
      // Unknown names report found = false so that the caller can tell them apart from a property
      // whose value is null.
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'SECTION-NAME-PREFIX'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first; the order below must match the order in
      // which ReadElementsFromXml checks for elements.
      base.WriteElementsAsXml(xmlWriter);
      if (Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Symbol).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The getter always returns an object, so the TargetPath test is what decides: a reference
      // with no target path writes nothing.
      if (ImplementedInRef != null && !string.IsNullOrEmpty(ImplementedInRef.TargetPath))
      {
        xmlWriter.WriteStartElement("IMPLEMENTED-IN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ImplementedInRef).WriteAsXml(xmlWriter);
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
      // Each block acts only if the reader sits on that element now; elements that are missing or
      // out of order are not picked up here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
      {
        // A fresh identifier replaces any existing Symbol before reading its content from the
        // SYMBOL element.
        Symbol = CreateSymbol();
        ((IXmlFormat)Symbol).ReadFromXml(xmlReader);
        // Steps past the node the child's reader stopped on so that the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The reference is read into the object the getter returns, created on demand, rather than
      // into a new one, since the property has no setter.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTED-IN-REF")
      {
        ((IXmlFormat)ImplementedInRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
