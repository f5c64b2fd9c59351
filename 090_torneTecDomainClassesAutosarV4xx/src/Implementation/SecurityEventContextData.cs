/*
 * Models the SECURITY-EVENT-CONTEXT-DATA element, whose only own child is an optional variation
 * point. Every generic path reaches that child through the VariationPoint property, and each runs
 * only after the AutosarObject base has had its turn. Those paths are short-name lookup, visitor
 * traversal, reflective get and set, deletion, and XML write and read. The static type descriptor
 * is built lazily and publishes the XSD name, the removed lifecycle status and the VariationPoint
 * property for callers that work from metadata.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///The purpose of this meta-class is to specify optional context data for framework entities subject to security event monitoring.
  ///
  ///[xml name=SECURITY-EVENT-CONTEXT-DATA][lifeCycle=REMOVED!!!]
  ///
  /// </summary>
  /// <remarks>
  ///Tags: atp.Status=removed
  /// </remarks>
  public class SecurityEventContextData : AutosarObject, ISecurityEventContextData, IHasVariationPoint
  {
    #region Constructors

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextData"/>.
    /// </summary>
    public SecurityEventContextData()
    {
    }

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextData"/>.
    /// </summary>
    /// <param name="parent">
    /// The parent element of this object.
    /// </param>
    public SecurityEventContextData(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Implementation of IHasVariationPoint

    /// <summary>
    /// Backing field that stays null until a variation point is assigned, created through
    /// CreateVariationPoint or read from XML.
    /// </summary>
    private IVariationPoint _variationPoint = null;

    /// <inheritdoc/>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning a non-null point also sets its ParentElement to this object, so callers do not
      // have to parent it themselves; assigning null only clears the field.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
         value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Derived attributes

    /// <inheritdoc/>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Short-name lookup is passed to the variation point, the only child this class holds;
      // without one the result is always null.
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

    #region Create methods

    /// <inheritdoc/>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the setter so the new point is parented to this object; any earlier point is
      // replaced, not merged.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }


    #endregion

    #region Implementation of abstract base class members

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, so its variation point is not visited either.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);

      // Children sit one level deeper than this object: with MaxLevel 0 the visitor sees this
      // object, CurrentLevel becomes 1 and the variation point is skipped. The decrement below
      // restores the level for the caller's next sibling.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) &&
          VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the meta-information about this instance.
    /// </summary>
    /// <value>
    /// Meta-information about this instance.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on the first access and then shared by every instance through the static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextData));
          _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-DATA";
          _typeDescriptor.QualifiedName = "SecurityEventContextData";
          _typeDescriptor.Description = "This meta-class represents the possibility that context data can be attached to the aggregating SecurityEventDefinition. If this meta-class does not exist for a SecurityEventDefinition, then no context data shall be provided for this SecurityEventDefinition. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor; //  Base type

          // Lifecycle Info
          _typeDescriptor.LifeCycleStatus = "removed"; // Lifecycle info

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The VariationPoint property descriptor is taken from the interface helper, so this
          // type exposes that same descriptor object.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); // from: IHasVariationPoint
        }
        return _typeDescriptor;
      }
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion IAutosarObject implementations

    #region Additional methods for properties

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Try in base class 'AutosarObject'.
      object value = base.GetPropertyValue(propertyName, ref found);
      // Base-class properties are resolved first, so they take precedence over a same-named
      // property here.
      if (found)
      {
        return value;
      }

      // Try in self.
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        default:
          // An unknown name reports found as false and returns null.
          found = false;
          return null;
      }
    }


    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; VariationPoint is tried only when the base declines.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "VariationPoint":
          // A value that is not an IVariationPoint becomes null and so clears the point.
          VariationPoint = value as IVariationPoint;
          return true;
        default:
          return false;
      }
    }

    /// <inheritdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Before it is unlinked, the child is told to delete all its own children (null means all)
        // and is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument clears the variation point. A non-null argument must be the current
      // variation point, or an ArgumentOutOfRangeException is thrown.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
      }
      else
      {
        throw new
          ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write attributes.
      base.WriteElementsAsXml(xmlWriter);

      // Write child elements.

      // VariationPoint
      if (VariationPoint != null)
      {
        // Written after the base-class output, wrapped in a VARIATION-POINT element in the AUTOSAR
        // namespace.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read attributes.
      base.ReadElementsFromXml(xmlReader);

      // read child elements.

      // VariationPoint
      if ((xmlReader.NodeType == XmlNodeType.Element) &&
          (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // This check runs once, right after the base class has read its elements, so
        // VARIATION-POINT is accepted only at that position. The trailing Read moves past the
        // element so the caller continues on the next node.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
