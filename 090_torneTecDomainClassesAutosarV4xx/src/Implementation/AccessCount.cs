/*
 * Models one count value tied to an access point, with an optional count value and an optional
 * variation point as owned children. The access point reference is created on first read, so it is
 * never null, while Value and VariationPoint stay null until they are set or created through the
 * factory. Their setters make this object the parent. Visitor traversal, name-based property
 * access, deletion, and XML reading and writing all work over these same three children. XML
 * elements are written and read in the fixed order ACCESS-POINT-REF, VALUE, VARIATION-POINT.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class provides one count value for a AbstractAccessPoint.
  /// </summary>
  public class AccessCount : AutosarObject, IAccessCount
  {
    /// <summary>
    /// Backing field for the lazily created reference; only the getter assigns it, since the
    /// property has no setter.
    /// </summary>
    IAbstractAccessPointObjectRef _accessPointRef;
    IPositiveIntegerValueVariationPoint _value;
    IVariationPoint _variationPoint;
    #region constructors

    /// <summary>
    /// Standard constructor
    /// </summary>
    public AccessCount()
    {
    }

    /// <summary>
    /// Constructor for inserting new object into given parent
    /// </summary>
    public AccessCount(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region properties

    /// <summary>
    /// Child 'AccessPointRef' with aggregation kind 'Aggregated'.
    /// AccessPoint for which the count value is set.<br/>
    /// Type: IAbstractAccessPointObjectRef (read-only property)
    /// </summary>
    public IAbstractAccessPointObjectRef AccessPointRef
    {
      get
      {
        // Created on first read with this object as parent, so callers always get a reference
        // object, possibly with an empty target path.
        if (_accessPointRef == null)
          _accessPointRef = new AbstractAccessPointObjectRef(this);
        return _accessPointRef;
      }
    }

    /// <summary>
    /// Child 'Value' with aggregation kind 'Aggregated'.
    /// The value of the count. Only applicable in the context of generating methods.<br/>
    /// Type: IPositiveIntegerValueVariationPoint
    /// </summary>
    public IPositiveIntegerValueVariationPoint Value
    {
      get { return _value; }
      set
      {
        _value = value;
        // Only a non-null child is given this object as parent; assigning null just clears the
        // field.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Child 'VariationPoint' with aggregation kind 'Aggregated'.
    /// <br/>
    /// Type: IVariationPoint
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Indexer to access specific object 
    /// </summary>
    /// <returns></returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Name lookups are delegated only to the variation point, and return null when none is
        // set.
        if (VariationPoint != null) return VariationPoint[shortName];
        return null;
      }
    }

    /// <summary>
    /// Create new instance of attribute 'Value', and call possible callbacks.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateValue()
    {
      // Assigned through the property setter, so the new child gets this object as parent and
      // replaces any earlier Value.
      Value = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return Value;
    }

    /// <summary>
    /// Create new instance of attribute 'VariationPoint', and call possible callbacks.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region overrides
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit<AccessCount>(this, role);
      // The level is raised before the children and lowered at the end, so each nesting step
      // counts one. For example, with CurrentLevel 0 and MaxLevel 0 on entry, the raise makes it 1
      // and no child is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // AccessPointRef is never null here, because reading it creates it.
        if (AccessPointRef != null)
          AccessPointRef.AcceptVisitor(visitor, "AccessPointRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Value != null)
          Value.AcceptVisitor(visitor, "Value");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region metadata
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Metadata description of this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AccessCount));
          _typeDescriptor.XsdName = @"ACCESS-COUNT";
          _typeDescriptor.QualifiedName = @"AccessCount";
          _typeDescriptor.Description = @"This meta-class provides one count value for a AbstractAccessPoint.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAccessCountHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAccessCountHelper.TypeDescriptor.PropertyDescriptors["AccessPointRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IAccessCountHelper.TypeDescriptor.PropertyDescriptors["Value"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion


    #region property handling

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == @"AccessPointRef")
      {
        found = true;
        return AccessPointRef;
      }
      if (propertyName == @"Value")
      {
        found = true;
        return Value;
      }
      if (propertyName == @"VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == @"AccessPointRef")
      {
        // The reference has no setter, so it cannot be replaced by name.
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'AccessCount.AccessPointRef' is readonly.");
      }
      if (propertyName == @"Value")
      {
        // A value of another type sets the child to null.
        Value = value as IPositiveIntegerValueVariationPoint;
        return true;
      }
      if (propertyName == @"VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion

    #region child/parent handling

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes all of its own children through the null form and is then
        // flagged, so its whole subtree is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || Value == objectToBeDeleted)
      {
        // Children are matched by reference identity with the stored field.
        Value = null;
        // For a null argument this falls through, so the variation point is cleared too.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region serialization/deserialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The reference is written only when it has a non-empty target path, so a freshly created
      // empty reference produces no element.
      if (AccessPointRef != null && !String.IsNullOrEmpty(AccessPointRef.TargetPath))
      {
        xmlWriter.WriteStartElement(@"ACCESS-POINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPointRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Value and VariationPoint are written only when set, in the same order the reader expects.
      if (Value != null)
      {
        xmlWriter.WriteStartElement(@"VALUE", XmlFormatHelpers.ArNamespaceUrl);
        Value.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each check looks only at the current node and runs once, so child elements are recognized
      // only in the order they are written; after each child is read, Read moves past its end.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ACCESS-POINT-REF"))
      {
        AccessPointRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VALUE"))
      {
        // A fresh child replaces any existing Value before it is filled from XML.
        Value = CreateValue();
        Value.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
