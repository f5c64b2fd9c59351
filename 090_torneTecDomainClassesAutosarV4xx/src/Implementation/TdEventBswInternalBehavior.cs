/*
 * Models an AUTOSAR timing event tied to a BSW module entity. It holds an optional variation
 * point, an optional occurrence expression, two object references created on first read, and an
 * optional enum whose presence is tracked by a separate flag. Owned children are re-parented when
 * assigned, found by short name through the indexer, walked by AcceptVisitor and removed by
 * DeleteChild. Name-based getters and setters try the base class first and handle a name here only
 * if the base did not. The XML writer and reader handle inherited elements through the base class
 * first, then this class's elements in one fixed order, so the two methods must keep that order in
 * step.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is used to describe timing events related to the BswInternalBehavior of a BSW module.
  /// </summary>
  public class TdEventBswInternalBehavior : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITimingDescription, IHasVariationPoint, ITimingDescriptionEvent, ITdEventBswInternalBehavior, ITimingExtension_TimingDescription
  {
    #region Implementation

    private IVariationPoint _variationPoint;
    private ITimingClockObjectRef _clockReferenceRef;
    private ITdEventOccurrenceExpression _occurrenceExpression;
    private IBswModuleEntityObjectRef _bswModuleEntityRef;
    /// <summary>
    /// Holds the enum value, which is only meaningful while _hasTdEventBswInternalBehaviorType is
    /// true, because an enum field has no null to mark "unset".
    /// </summary>
    private TdEventBswInternalBehaviorTypeEnum _tdEventBswInternalBehaviorType;
    private bool _hasTdEventBswInternalBehaviorType;
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public TdEventBswInternalBehavior()
    {
    }

    /// <summary>
    /// Hands the owning object to the base class, for objects created inside an existing tree.
    /// </summary>
    public TdEventBswInternalBehavior(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public TdEventBswInternalBehavior(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Delegation

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // Assigning a child also sets its ParentElement to this object, so later lookups and
        // deletions can find the owner; null just clears the slot.
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public ITimingClockObjectRef ClockReferenceRef
    {
      get
      {
        // Created on first read, so this getter never returns null and callers edit the reference
        // in place rather than assigning a new one.
        if (_clockReferenceRef == null)
          _clockReferenceRef = new TimingClockObjectRef(this);
        return _clockReferenceRef;
      }
    }

    public ITdEventOccurrenceExpression OccurrenceExpression
    {
      get { return _occurrenceExpression; }
      set
      {
        // Same ownership rule as VariationPoint: the assigned expression is re-parented to this
        // object.
        _occurrenceExpression = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IBswModuleEntityObjectRef BswModuleEntityRef
    {
      get
      {
        // Created on demand like ClockReferenceRef; reading it during a visit or an XML write is
        // enough to create an empty reference.
        if (_bswModuleEntityRef == null)
          _bswModuleEntityRef = new BswModuleEntityObjectRef(this);
        return _bswModuleEntityRef;
      }
    }

    public TdEventBswInternalBehaviorTypeEnum TdEventBswInternalBehaviorType
    {
      get 
      {
        // Reading before any assignment throws rather than returning the enum's default value, so
        // callers should test HasTdEventBswInternalBehaviorType first.
        if (!HasTdEventBswInternalBehaviorType)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventBswInternalBehavior.TdEventBswInternalBehaviorType' failed. A value must be assigned first.");
        return _tdEventBswInternalBehaviorType;
      }
      set
      {
        _tdEventBswInternalBehaviorType = value;
        // Every assignment marks the value as present, including assignment of the enum's default
        // member.
        HasTdEventBswInternalBehaviorType = true;
      }
    }

    public bool HasTdEventBswInternalBehaviorType
    {
      get { return _hasTdEventBswInternalBehaviorType; }
      // Setting false hides the value from readers and the XML writer but leaves the stored enum
      // unchanged; a later true exposes that old value again.
      set { _hasTdEventBswInternalBehaviorType = value; }
    }

    /// <summary>
    /// Resolves a short name by asking owned children in a fixed order: Desc, AdminData,
    /// Introduction, Annotations, VariationPoint, then OccurrenceExpression. The first non-null hit
    /// wins, so a name present in two children resolves to the earlier one. The two reference
    /// properties are not searched, and null means no child knows the name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject temp;
        if (Desc != null)
        {
          temp = Desc[shortName];
          if (temp != null)
            return temp;
        }
        if (AdminData != null)
        {
          temp = AdminData[shortName];
          if (temp != null)
            return temp;
        }
        if (Introduction != null)
        {
          temp = Introduction[shortName];
          if (temp != null)
            return temp;
        }
        temp = Annotations[shortName];
        if (temp != null)
          return temp;

        if (VariationPoint != null)
        {
          temp = VariationPoint[shortName];
          if (temp != null)
            return temp;
        }
        if (OccurrenceExpression != null)
        {
          temp = OccurrenceExpression[shortName];
          if (temp != null)
            return temp;
        }
        return null;
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced; assigning through the property gives the new
      // object its parent link.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public ITdEventOccurrenceExpression CreateOccurrenceExpression()
    {
      // Replaces the current occurrence expression with a fresh one from the factory, parented
      // through the property setter.
      OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
      return OccurrenceExpression;
    }
    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and everything under them are skipped entirely.
      if (IsDeleted)
        return;
      //enter node
      visitor.Visit(this, role);

      // The level is raised before the children and lowered at the end, so siblings visited
      // afterwards see the same depth as this node. For example, with CurrentLevel 0 and MaxLevel
      // 0 the increment makes it 1, every check below fails, and only this node itself is visited.
      visitor.CurrentLevel++;

      // Children are visited in the same order as the XML elements, each under a role string
      // naming its property; empty collections are not visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (LongName != null)
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Desc != null)
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (AdminData != null)
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Introduction != null)
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (((ICollection<IAnnotation>)Annotations).Count > 0)
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (VariationPoint != null)
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (ClockReferenceRef != null)
          ((IAutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (OccurrenceExpression != null)
          ((IAutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (BswModuleEntityRef != null)
          ((IAutosarObjectBase)BswModuleEntityRef).AcceptVisitor(visitor, "BswModuleEntityRef");

      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Returns the descriptor object for the type. It includes the description and all the descriptors for its properties and operations.
    /// </summary>
    /// <value>Type's descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor chains to the base class descriptor and lists the realized interfaces.
          _typeDescriptor = new TypeDescriptor(typeof(TdEventBswInternalBehavior));
          _typeDescriptor.XsdName = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
          _typeDescriptor.QualifiedName = "TDEventBswInternalBehavior";
          _typeDescriptor.Description = "This is used to describe timing events related to the BswInternalBehavior of a BSW module.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventBswInternalBehaviorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers' descriptors rather
          // than built here, so a name missing from a helper fails at this point.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["BswModuleEntityRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["TdEventBswInternalBehaviorType"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of the current object.
    /// </summary>
    /// <returns>Instance of type ITypeDescriptor. is same as getTypeDescriptor()</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Support for generic Getters/Setters

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved by the base class first; only unmatched names fall
      // through to this class's own properties.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "ClockReferenceRef")
      {
        found = true;
        return ClockReferenceRef;
      }

      if (propertyName == "OccurrenceExpression")
      {
        found = true;
        return OccurrenceExpression;
      }

      if (propertyName == "BswModuleEntityRef")
      {
        found = true;
        return BswModuleEntityRef;
      }

      if (propertyName == "TdEventBswInternalBehaviorType")
      {
        found = true;
        // An unset optional enum is reported as found with a null value instead of throwing as the
        // typed getter would.
        if (HasTdEventBswInternalBehaviorType)
          return TdEventBswInternalBehaviorType;
        return null;
      }

      // Unknown names leave found false so the caller can tell "no such property" apart from a
      // property whose value is null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base-class properties take priority; a true result means the name was handled there.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint")
      {
        // The as-cast turns a value of the wrong type into null, which clears the variation point
        // rather than failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      // Both references can only be changed through the objects returned by their getters, so a
      // generic set is rejected with an exception.
      if (propertyName == "ClockReferenceRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswInternalBehavior.ClockReferenceRef' is readonly.");

      if (propertyName == "OccurrenceExpression")
      {
        OccurrenceExpression = value as ITdEventOccurrenceExpression;
        return true;
      }

      if (propertyName == "BswModuleEntityRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswInternalBehavior.BswModuleEntityRef' is readonly.");

      if (propertyName == "TdEventBswInternalBehaviorType")
      {
        // A null value unsets the optional enum; any other value is cast to the enum type, so a
        // value of an unrelated type throws at the cast.
        if (value is null)
        {
          HasTdEventBswInternalBehaviorType = false;
          return true;
        }
        TdEventBswInternalBehaviorType = (TdEventBswInternalBehaviorTypeEnum)value;
        return true;
      }

      // False tells the caller that neither the base class nor this class knows the name.
      return false;
    }

    #endregion

    #region Simple deletion (Implementation of IAutosarObjectBase)

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own descendants are cleared first, and then the child is flagged deleted so
      // visitors skip it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific child, the first slot holding it is cleared and the method returns, so
        // only one slot is touched.
        if (objectToBeDeleted != null) return;
      }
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
      if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
      {
        OccurrenceExpression = null;
        // This branch returns unconditionally, so the exception below is reached only for a
        // non-null object that matched no slot.
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Support for serialization/deserialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements before this class's own, and the reader
      // expects the same order.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when its target path is non-empty, so a reference that was
      // created on read but never set produces no element.
      if (ClockReferenceRef != null && !String.IsNullOrEmpty(ClockReferenceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ClockReferenceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (OccurrenceExpression != null)
      {
        xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
        OccurrenceExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (BswModuleEntityRef != null && !String.IsNullOrEmpty(BswModuleEntityRef.TargetPath))
      {
        xmlWriter.WriteStartElement("BSW-MODULE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
        BswModuleEntityRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasTdEventBswInternalBehaviorType)
      {
        xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names are written with underscores turned into hyphens; for example, a
        // member named A_B is written as "A-B".
        xmlWriter.WriteString(TdEventBswInternalBehaviorType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();

      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each check below looks at the current node only once and in the written order, so an
      // element that appears out of this order is not consumed here.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // This Read moves the reader past the child just read, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
      {
        // The lazily created reference is filled in place instead of being replaced.
        ClockReferenceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
      {
        OccurrenceExpression = CreateOccurrenceExpression();
        OccurrenceExpression.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTITY-REF")
      {
        BswModuleEntityRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE"))
      {
        // An empty element leaves the enum unset; the final Read below then steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Hyphens are turned back into underscores before parsing, mirroring the writer; if
          // parsing fails, the previous value and flag are left unchanged.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE");
          TdEventBswInternalBehaviorTypeEnum parsedValue;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "TdEventBswInternalBehaviorType"))
            TdEventBswInternalBehaviorType = parsedValue;
        }
        // This moves past the end tag, or past the empty element, so the caller continues at the
        // next sibling.
        xmlReader.Read();
      }
    }
    #endregion

  }
}
