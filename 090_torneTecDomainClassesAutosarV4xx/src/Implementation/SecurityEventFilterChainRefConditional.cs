/*
 * Holds one conditional reference to a security event filter chain, along with an optional
 * variation point, and exposes both through the shared object model: named property access,
 * visitor traversal, child deletion and XML reading and writing. The reference object is created
 * on first access and owned by this element, so it is filled in rather than replaced. The
 * variation point can be set and takes this element as its parent. Writing emits the reference and
 * then the variation point, and reading expects that same order, so the two methods must change
 * together.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region SecurityEventFilterChainRefConditional

  /// <summary>
  /// Implementation of <see cref="ISecurityEventFilterChainRefConditional">ISecurityEventFilterChainRefConditional</see><br/>
  /// <br/>
  /// <b>Description of the &lt;*Conditional &gt; class:</b><br/>
  /// This specifies a reference to a SecurityEventFilterChain configuration element together with conditions under which the reference shall be active. If multiple conditional references within a collection conditionally evaluate to "true" then the last reference shall be used.<br/>
  /// </summary>
  public class SecurityEventFilterChainRefConditional : AutosarObject, ISecurityEventFilterChainRefConditional, IHasVariationPoint
  {
    #region Fields

    /// <summary>
    /// Created on first read of SecurityEventFilterChainRef with this element as parent and never
    /// assigned from outside, which is why SetPropertyValue rejects it.
    /// </summary>
    private ISecurityEventFilterChainObjectRef _securityEventFilterChainRef;

    private IVariationPoint _variationPoint;

    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructor

    public SecurityEventFilterChainRefConditional()
    {
    }

    public SecurityEventFilterChainRefConditional(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region ISecurityEventFilterChainRefConditional Members

    public ISecurityEventFilterChainObjectRef SecurityEventFilterChainRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null, and every caller shares the
        // one reference object.
        if (_securityEventFilterChainRef == null)
        {
          _securityEventFilterChainRef = new SecurityEventFilterChainObjectRef(this);
        }
        return _securityEventFilterChainRef;
      }
    }

    #endregion
    #region IHasVariationPoint Members

    /// <summary>
    /// This specifies a variation point, which packages model elements together with conditions under which this element shall be included.
    /// </summary>
    /// <remarks>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </remarks>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Only non-null values are reparented, so clearing the point leaves the old object's
        // ParentElement as it was.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Short-name lookup goes only through the variation point and yields null without one, which
    /// lets the collection's indexer move on to the next item.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (VariationPoint != null)
        {
          return VariationPoint[shortName];
        }
        return null;
      }
    }
    #endregion

    #region Factory Method
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property setter parents the new point to this element and drops any
      // earlier one.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region AcceptVisitor
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with everything below it.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // Children are visited only while the raised level is within MaxLevel. With MaxLevel 0 and
      // CurrentLevel 0 on entry, the level becomes 1, both children are skipped and only this
      // element is visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (SecurityEventFilterChainRef != null)
          SecurityEventFilterChainRef.AcceptVisitor(visitor, "SecurityEventFilterChainRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // Restoring the level keeps the next sibling at this element's depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type Descriptor

    /// <summary>
    /// Built on first use and shared by all instances. Its property list is pulled from the
    /// interface helpers using the same names as the switch cases below.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventFilterChainRefConditional));
          _typeDescriptor.XsdName = @"SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = @"SecurityEventFilterChain";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventFilterChainRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventFilterChainRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SecurityEventFilterChainRef"]);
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

    #region Changes from IAutosarObject
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first. Only names the base does not know reach the switch,
      // and unknown names end with found false and a null result.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "SecurityEventFilterChainRef":
          found = true;
          return SecurityEventFilterChainRef;

        case "VariationPoint":
          found = true;
          return VariationPoint;

      }

      found = false;
      return null;

    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "SecurityEventFilterChainRef":
          // The owned reference cannot be swapped; callers edit the object the getter returns.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventFilterChainRefConditional.SecurityEventFilterChainRef' is readonly.");

        case "VariationPoint":
          // The as cast turns a value of another type into null, which clears the variation point
          // while still reporting success.
          VariationPoint = value as IVariationPoint;
          return true;
      }

      return false;

    }

    #endregion
    #region Overrides

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // A null argument makes the child clear its own children before it is flagged deleted; the
        // same null argument here clears this element's variation point.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    /// <summary>
    /// Virtual method which is called to write all elements as Xml.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write base class elements.
      base.WriteElementsAsXml(xmlWriter);

      // The reference is written only when it has a target path, so an untouched lazily created
      // reference produces no element.
      if (SecurityEventFilterChainRef != null && ! string.IsNullOrEmpty(SecurityEventFilterChainRef.TargetPath))
      {
        xmlWriter.WriteStartElement(@"SECURITY-EVENT-FILTER-CHAIN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SecurityEventFilterChainRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Virtual method which is called to read all sub elements from Xml.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read base class elements.
      base.ReadElementsFromXml(xmlReader);

      // Each child is optional but must come in the written order; a reference found after the
      // variation point is not read here.
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "SECURITY-EVENT-FILTER-CHAIN-REF")
      {
        ((IXmlFormat)SecurityEventFilterChainRef).ReadFromXml(xmlReader);
        // Moves past the consumed element so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, and the new point replaces any point
        // set before reading.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
  #endregion
}
