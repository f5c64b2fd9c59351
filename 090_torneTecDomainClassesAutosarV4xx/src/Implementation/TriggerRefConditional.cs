using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Class that implements a conditional reference to a trigger.
  /// </summary>
  public class TriggerRefConditional : AutosarObject, ITriggerRefConditional, IHasVariationPoint
  {
    private ITriggerObjectRef _triggerRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TriggerRefConditional()
    {
    }

    /// <summary>
    /// Constructor taking the parent object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TriggerRefConditional(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// The reference to the trigger. This reference can be used to get the actual object.
    /// </summary>
    public ITriggerObjectRef TriggerRef
    {
      get
      {
        // The reference is created lazily and never reset, so TriggerRef never returns null and
        // the null checks on it elsewhere are always true.
        if (_triggerRef == null)
        {
          _triggerRef = new TriggerObjectRef(this);
        }
        return this._triggerRef;
      }
    }

    /// <summary>
    /// The PostBuildVariationCriterion condition is associated to one variation point.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }

      set
      {
        // Assigning null detaches the variation point from this object without clearing its old
        // parent link.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Returns an AUTOSAR referrable object by specifying the short name.
    /// </summary>
    /// <param name="shortName">The short name of the AUTOSAR referrable object to be returned.</param>
    /// <returns>The AUTOSAR referrable object that has the specified short name or null if no such object
    /// is available.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only the variation point is searched; the trigger reference never contributes referrable
        // objects.
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }
        return null;
      }
    }

    /// <summary>
    /// Creates the variation point.
    /// </summary>
    /// <returns>A new variation point.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// A visitor interface to this object.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and all their children are skipped entirely, including the Visit call for
      // this object.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered again at the end, so a
      // MaxLevel of the current depth visits this object but none of its children.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (TriggerRef != null)
        {
          TriggerRef.AcceptVisitor(visitor, "TriggerRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Returns the type descriptor of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is built once and cached in a static field; the initialisation is not
          // locked, so concurrent first calls may each build one.
          _typeDescriptor = new TypeDescriptor(typeof(TriggerRefConditional));
          _typeDescriptor.XsdName = "TRIGGER-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "Trigger";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are taken from the interface helpers, so the names "TriggerRef"
          // and "VariationPoint" must match the helper entries.
          _typeDescriptor.PropertyDescriptors.Add(ITriggerRefConditionalHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// Returns the type descriptor of this type.
    /// </summary>
    /// <returns>The type descriptor of this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of the property denoted by the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property that should be returned.</param>
    /// <param name="found">Determines whether the property exists for this type or not.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are checked first, so a base property with the same name would hide the
      // ones below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      
      if (propertyName == "TriggerRef")
      {
        found = true;
        return this.TriggerRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the value of the property denoted by the property name.
    /// </summary>
    /// <param name="propertyName">The name of the property that should be set.</param>
    /// <param name="value">The property value.</param>
    /// <returns>true if the property value could be set and false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "TriggerRef")
      {
        // The trigger reference is owned and created by this object, so replacing it by name is
        // refused; change its target instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerRefConditional.TriggerRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }
    
    /// <summary>
    /// Deletes the given child object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Children of the deleted object are cleared first via a null argument, then the object
        // itself is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument means "delete all children", which here only clears the variation point;
      // the trigger reference is never deleted.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the elements of this object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      // A reference with no target path is omitted from the XML instead of writing an empty
      // element.
      if (TriggerRef != null && !string.IsNullOrEmpty(TriggerRef.TargetPath))
      {
        // Child elements are written in schema order: TRIGGER-REF before VARIATION-POINT; the
        // reader expects the same order.
        xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
        TriggerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of this object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      
      // Elements are matched in a fixed order, so a VARIATION-POINT before TRIGGER-REF would leave
      // the trigger reference unread.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
      {
        this.TriggerRef.ReadFromXml(xmlReader);
        // This Read moves past the end of the child element so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already sets the property; the assignment repeats it and wires the
        // parent again.
        this.VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
