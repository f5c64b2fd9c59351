/*
 * Models an AUTOSAR value specification that points at a data prototype, holding an optional short
 * label, an optional variation point and a reference to the target. The label and the variation
 * point are attached as children by setting their parent to this object. The reference is created
 * lazily on first access and cannot be replaced through the property API. Visiting, name-based
 * property access and XML reading and writing handle these members in the same order: label,
 * variation point, reference. Short-name lookups are forwarded to the variation point.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ReferenceValueSpecification : AutosarObject, IReferenceValueSpecification
  {

#region Local attributes
    private IIdentifier _shortLabel;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on demand by ReferenceValueRef with this object as parent; there is no setter, so it
    /// is only filled in place, for example from XML.
    /// </summary>
    private IDataPrototypeObjectRef _referenceValueRef;
#endregion


#region Constructor
    public ReferenceValueSpecification()
      : base() { }

    /// <summary>Constructor using a parent object.
    /// Note: The parent has to be able to map the child to this object.
    /// <seealso cref="IReferrable.ContributeToRoot"/>
    /// <seealso cref="IReferredSet"/>
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object into which this object should be pasted.</param>
    public ReferenceValueSpecification(IAutosarObjectBase parent)
      : base(parent) { }
#endregion 


#region Implementation of IReferenceValueSpecification interface

    public IIdentifier ShortLabel
    {
      get { return _shortLabel; }
      set
      {
        _shortLabel = value;
        // Assigning a non-null label makes this object its parent; assigning null only drops the
        // field.
        if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
      }
    }

    public IDataPrototypeObjectRef ReferenceValueRef
    {
      get
      {
        // Because the getter always creates the reference, callers never receive null here, and
        // the null checks in AcceptVisitor and WriteElementsAsXml always pass.
        if (_referenceValueRef == null)
        { // Lazy initialization
          _referenceValueRef = new DataPrototypeObjectRef(this);
        }
        return _referenceValueRef;
      }
    }
#endregion


#region Overrides

    /// <summary>Gets the referrable object with the given short name from VariationPoint.
    /// <see cref="IVariationPoint"/></summary>
    /// <value>The <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject">autosar object</see></value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Without a variation point there is nothing to search, so the lookup yields null.
        if (this.VariationPoint != null)
        {
          return ((IAutosarObject)this.VariationPoint)[shortName];
        }
        else
        {
          return null;
        }
      }
    }

    /// <summary>Creates an object of type ShortLabel.</summary>
    /// <returns>The created object.</returns>
    /// <seealso cref="IIdentifier"/>
    public IIdentifier CreateShortLabel()
    {
      // The factory result goes through the ShortLabel setter, so its parent is set to this object
      // before it is returned.
      this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return this.ShortLabel;
    }

    /// <summary>Creates an object of type VariationPoint.</summary>
    /// <returns>The created object.</returns>
    /// <seealso cref="IVariationPoint"/>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) { return; }

      visitor.Visit(this, role); // anyway visits attributes
      // The level is raised once for all children and lowered at the end. With MaxLevel 1 and
      // CurrentLevel 0 on entry, the level becomes 1 and the children are visited. Their own
      // increment to 2 then stops them from visiting grandchildren.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortLabel != null)
        {
          ((IAutosarObjectBase)this.ShortLabel).AcceptVisitor(visitor, "ShortLabel");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading ReferenceValueRef here creates the reference if it does not exist yet.
        if (this.ReferenceValueRef != null)
        {
          ((IAutosarObjectBase)this.ReferenceValueRef).AcceptVisitor(visitor, "ReferenceValueRef");
        }
      }
      visitor.CurrentLevel--;
    }
#endregion

#region TypeDescriptor static properties

    private static ITypeDescriptor _typeDescriptor;
    public  static ITypeDescriptor TypeDescriptor
    {  // is constructed at first get
      get
      {
        // Built on first access and cached statically; the three property descriptors come from
        // the interface helpers that declare them.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ReferenceValueSpecification));
          _typeDescriptor.XsdName        = "REFERENCE-VALUE-SPECIFICATION";
          _typeDescriptor.QualifiedName  = "ReferenceValueSpecification";
          _typeDescriptor.Description    = @"Specifies a reference to a data prototype to be used as an initial value for a pointer in the software.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // define realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // define properties
          _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ReferenceValueRef"]);
        }
        return _typeDescriptor; 
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    { return TypeDescriptor; }
#endregion

#region IAutosarObject overrides

    public override object GetPropertyValue(string propertyName, ref bool found)
    { // Providing access to pot. implemented interfaces' properties without casting
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) { return value; }

      switch (propertyName)
      {
        case "ShortLabel":
           found = true; return this.ShortLabel;
        case "VariationPoint":
           found = true; return this.VariationPoint;
        case "ReferenceValueRef":
           found = true; return this.ReferenceValueRef;
        default:
           found = false; return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    { // Providing access to pot. implemented interfaces' properties without casting
      // Base properties take precedence; only names the base rejects reach the switch.
      if (base.SetPropertyValue(propertyName, value)) { return true; }

      switch (propertyName)
      {
        case "ShortLabel":
          this.ShortLabel = value as IIdentifier; break;
        case "VariationPoint":
          this.VariationPoint = value as IVariationPoint; break;
        case "ReferenceValueRef":
      // ReferenceValueRef is recognized but cannot be assigned by name. The method throws instead
      // of returning false, so a readonly property is distinguished from an unknown one.
      throw new AutosarArgumentOutOfRangeException("Object reference property 'ReferenceValueSpecification.ReferenceValueRef' is readonly.");
        default:
          return false;
      }
      return true;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first clears its own children, since null means all of them, and is then
        // flagged as deleted before it is detached below.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (this.ShortLabel == objectToBeDeleted))
      {
        this.ShortLabel = null;
        // A specific label has been removed, so the variation point branch must not run; without
        // this return the else branch would throw.
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
      }
      else
      {
        // Reached when a non-null argument matches neither the label nor the variation point.
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    public override void WriteElementsAsXml(XmlWriter   xmlWriter)
    { 
      base.WriteElementsAsXml(xmlWriter);
      // Child elements are written in the fixed order SHORT-LABEL, VARIATION-POINT,
      // REFERENCE-VALUE-REF, which is the order ReadElementsFromXml checks for.
      if (this.ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ShortLabel).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference always exists, so its target path decides whether it is written: a null or
      // empty path produces no REFERENCE-VALUE-REF element.
      if (this.ReferenceValueRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)this.ReferenceValueRef).TargetPath))
      {
        xmlWriter.WriteStartElement("REFERENCE-VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ReferenceValueRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader   xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is checked once, in sequence, so an element that appears out of this
      // order is not consumed here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-LABEL"))
      {
        // The new label reads its own content, and the Read that follows moves past its end tag so
        // the next check sees the following sibling.
        this.ShortLabel  = this.CreateShortLabel();
        ((IXmlFormat)this.ShortLabel).ReadFromXml(xmlReader);
        xmlReader.Read(); // advance beyond end of element
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read(); // advance beyond end of element
      }
      // The lazily created reference is filled in place, since the property has no setter.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFERENCE-VALUE-REF"))
      {
        ((IXmlFormat)this.ReferenceValueRef).ReadFromXml(xmlReader);
        xmlReader.Read(); // advance beyond end of element
      }
    }
#endregion
  }
}
