/*
 * Wraps a single BSW module entry reference together with an optional variation point. The
 * reference object is created lazily with this wrapper as its parent and cannot be replaced by
 * name; the variation point can be set freely and is re-parented to this object whenever it is
 * assigned. Visitors descend into both children within the visitor's depth limit. In XML,
 * BSW-MODULE-ENTRY-REF is written only when its target path is non-empty, followed by
 * VARIATION-POINT, and reading expects the children in that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleEntryRefConditional : AutosarObject, IBswModuleEntryRefConditional, IHasVariationPoint
  {
    /// <summary>
    /// Once the getter has run this is never null, because it is created on first access.
    /// </summary>
    private IBswModuleEntryObjectRef _bswModuleEntryRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;
    public BswModuleEntryRefConditional()
    {
    }

    public BswModuleEntryRefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IBswModuleEntryObjectRef BswModuleEntryRef
    {
      get
      {
        // Because this getter creates the reference, the visitor, property and XML code paths all
        // instantiate it, and their null checks on it always pass.
        if (_bswModuleEntryRef == null)
          _bswModuleEntryRef = (IBswModuleEntryObjectRef) new BswModuleEntryObjectRef((IAutosarObjectBase) this);
        return _bswModuleEntryRef;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value == null)
          return;
        value.ParentElement = (IAutosarObjectBase) this;
      }
    }

    /// <summary>
    /// Short-name lookup goes only through the variation point; the entry reference is not
    /// searched, and null is returned when there is no variation point.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (VariationPoint != null)
          return ((IAutosarObject) VariationPoint)[shortName];
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory, which the setter
    /// parents to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit<BswModuleEntryRefConditional>(this, role);
      // The level is raised before the children are visited so that MaxLevel bounds the depth, and
      // it is restored afterwards so that siblings see the same level. Example: with CurrentLevel
      // 0 and MaxLevel 0, the level becomes 1, so only this object is visited.
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel && BswModuleEntryRef != null)
        BswModuleEntryRef.AcceptVisitor(visitor, "BswModuleEntryRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      --visitor.CurrentLevel;
    }

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (BswModuleEntryRefConditional));
          _typeDescriptor.XsdName = "BSW-MODULE-ENTRY-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "BswModuleEntry";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IBswModuleEntryRefConditionalHelper.TypeDescriptor.PropertyDescriptors["BswModuleEntryRef"]);
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return obj;
      switch (propertyName)
      {
        case "BswModuleEntryRef":
          found = true;
          return (object) BswModuleEntryRef;
        case "VariationPoint":
          found = true;
          return (object) VariationPoint;
        default:
          found = false;
          return (object) null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "BswModuleEntryRef":
          // The reference object itself is fixed; callers change it through its own properties
          // instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModuleEntryRefConditional.BswModuleEntryRef' is readonly.");
        case "VariationPoint":
          // A value that is not an IVariationPoint clears the variation point.
          VariationPoint = value as IVariationPoint;
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// The only child that can be deleted is the variation point. A null argument simply clears it,
    /// and a non-null argument that is not the current variation point throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild((IAutosarObjectBase) null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      VariationPoint = (IVariationPoint) null;
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // A reference with an empty or null TargetPath is omitted completely, so an unset reference
      // leaves no element behind.
      if (BswModuleEntryRef != null && !string.IsNullOrEmpty(BswModuleEntryRef.TargetPath))
      {
        xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
        BswModuleEntryRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint == null)
        return;
      xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
      VariationPoint.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // After each child it consumes, the reader is advanced past that child, so the next check
      // sees the following sibling; a VARIATION-POINT that comes before the reference therefore
      // skips the reference check.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF")
      {
        BswModuleEntryRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType != XmlNodeType.Element || !(xmlReader.LocalName == "VARIATION-POINT"))
        return;
      // CreateVariationPoint already assigns the property, so this assignment stores the same
      // instance a second time.
      VariationPoint = CreateVariationPoint();
      VariationPoint.ReadFromXml(xmlReader);
      xmlReader.Read();
    }
  }
}
