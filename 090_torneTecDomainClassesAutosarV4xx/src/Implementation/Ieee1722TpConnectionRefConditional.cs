using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element was generated/modified due to an atpVariation stereotype.
  /// </summary>
  public class Ieee1722TpConnectionRefConditional : AutosarObject, IIeee1722TpConnectionRefConditional, IHasVariationPoint
  {
    #region Fields
    // Needed for singleton type descriptor
    private static ITypeDescriptor _typeDescriptor;
    // The field for the ieeE1722TpConnectionRef property
    private IIeee1722TpConnectionObjectRef _ieeE1722TpConnectionRef;
    // The field for the variationPoint property
    private IVariationPoint _variationPoint;
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="Ieee1722TpConnectionRefConditional"/> class.
    /// </summary>
    public Ieee1722TpConnectionRefConditional()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Ieee1722TpConnectionRefConditional"/> class.
    /// </summary>
    /// <param name="parent">The aggregating parent element.</param>
    public Ieee1722TpConnectionRefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// The ieeE1722TpConnectionRef property
    /// </summary>
    public IIeee1722TpConnectionObjectRef IeeE1722TpConnectionRef => _ieeE1722TpConnectionRef ?? (_ieeE1722TpConnectionRef = new Ieee1722TpConnectionObjectRef(this));

    /// <summary>
    /// The variationPoint property
    /// </summary>
    public IVariationPoint VariationPoint
    {
      // The debugger steps over this trivial getter instead of entering it.
      [DebuggerStepThrough]
      get
      {
        return _variationPoint;
      }
      set
      {
        // A null value clears the variation point without touching the previously assigned object,
        // which keeps its old parent link.
        _variationPoint = value;
        if (value != null)
        {
          // Setting the parent here means every assignment path, including SetPropertyValue and
          // XML reading, adopts the new variation point into this element.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Returns an element of this model object for a given XML element name. 
    /// The child element with the specified short name.
    /// </summary>
    /// <param name="shortName">Name of shortName</param>
    /// <returns>Single autosar object</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Name lookup searches only the variation point; the connection reference is never
        // searched, so a name that matches nothing there returns null.
        if (VariationPoint != null)
        {
          return((IAutosarObject)VariationPoint)[shortName];
        }

        return null;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Creates a new 'VariationPoint'.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory object is assigned through the property setter so its parent is set before it
      // is returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>Organizes and dispatches calls to a visitor object. In particular, the visitor can be invoked for each contained property value.</summary>
    /// <param name="visitor">The visitor to be invoked (Visitor pattern).</param>
    /// <param name="role">The property name.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped entirely, so neither it nor its children reach the visitor.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level rises before the children are visited, so with MaxLevel 0 only this element is
      // visited and with MaxLevel 1 its direct children are visited too.
      visitor.CurrentLevel++;

      // Reading the property creates the reference on first access, so this null check always
      // passes and the reference is visited even if it was never set.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IeeE1722TpConnectionRef != null))
      {
        IeeE1722TpConnectionRef.AcceptVisitor(visitor, "IeeE1722TpConnectionRef");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // The level must be restored so sibling elements are visited at the same depth as this one.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Metamodel
    /// <summary>
    /// Gets the meta information for this object as <see cref="T:torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>.
    /// </summary>
    [DebuggerHidden]
    public static ITypeDescriptor TypeDescriptor
    {
      [DebuggerStepThrough]
      get
      {
        // The descriptor is built lazily once per type and then shared; the check is not locked,
        // so concurrent first calls may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpConnectionRefConditional));
          _typeDescriptor.XsdName = "IEEE-1722-TP-CONNECTION-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "IEEE1722TpConnection";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          // Linking the base descriptor lets metadata queries see inherited properties.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add interface implementations
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionRefConditionalHelper.TypeDescriptor);
          // These interface descriptors are listed so queries by interface find this type.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property 'IeeE1722TpConnectionRef'
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionRefConditionalHelper.TypeDescriptor.PropertyDescriptors["IeeE1722TpConnectionRef"]);

          // Property 'VariationPoint'
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the meta information for this object as <see cref="T:torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>Retrieves the value of the specified property.</summary>
    /// <returns>The value of the property, or <c>null</c> if the property was not found.</returns>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Output : false if the given property could not be found.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence; a name handled by the base class never reaches the checks
      // below.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "IeeE1722TpConnectionRef")
      {
        found = true;
        return IeeE1722TpConnectionRef;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      // Reset explicitly so callers see false even if the base call left the flag in another
      // state.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the specified property to the given value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>True, if the property was set, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to handle the name, matching the order used for
      // reading.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // The reference object is created by this element and cannot be replaced; callers change its
      // target instead.
      if (propertyName == "IeeE1722TpConnectionRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpConnectionRefConditional.IeeE1722TpConnectionRef' is readonly.");
      }

      if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null, which clears the variation point instead of
        // failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }

    /// <summary>Deletes a given child object.</summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">Thrown if the given object is not a child.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own children, then is marked deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument clears the variation point; the connection reference is not a deletable
      // child and leads to the exception.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>Serializes property values as XML.</summary>
    /// <param name="xmlWriter">Output XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // A reference without a target path is left out of the output.
      if ((IeeE1722TpConnectionRef != null) && !string.IsNullOrEmpty(IeeE1722TpConnectionRef.TargetPath))
      {
        // Elements are written in the order the reader expects them.
        xmlWriter.WriteStartElement("IEE-E-1722-TP-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
        IeeE1722TpConnectionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>Deserializes XML to property values.</summary>
    /// <param name="xmlReader">Input XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each child element is optional but must appear in this order, since the reader checks each
      // name once and never returns to an earlier one.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IEE-E-1722-TP-CONNECTION-REF"))
      {
        IeeE1722TpConnectionRef.ReadFromXml(xmlReader);
        // Advances past the end of the child element so the next check sees the following sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property; the extra assignment stores the same
        // object again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
