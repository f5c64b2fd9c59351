using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define the value of attribute eventObdReadinessGroup.
  /// It is only introduced to allow for a variant modeling of this attribute.
  /// </summary>
  public class EventObdReadinessGroup : AutosarObject, IEventObdReadinessGroup
  {
    #region Ctors and the destructor

    /// <summary>
    ///  Creates a new EventObdReadinessGroup object.
    /// </summary>
    public EventObdReadinessGroup() 
      : base()
    { }

    /// <summary>
    /// Creates a new EventObdReadinessGroup object.
    /// </summary>
    /// <param name="parent"></param>
    public EventObdReadinessGroup(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region Properties
    /// <summary>
    /// This holds the readiness group value as raw text. It is not validated here, so any string,
    /// including an empty one, is kept.
    /// </summary>
    public String EventObdReadinessGroupProperty
    {
      get { return _eventObdReadinessGroupProperty; }
      set { _eventObdReadinessGroupProperty = value; }
    }

    /// <summary>
    ///  The variation point of this element. Setting it makes this element its parent.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Setting null drops the reference but leaves the old variation point's parent pointing at
        // this element.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    #endregion

    #region IAutosarObject implementation

    /// <summary>
    /// Shortcut for obtaining child elements. 
    /// </summary>
    /// <param name="shortName">The short name of the child to be obtained.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Name lookup searches only the variation point, because the readiness value has no short
        // name.
        if (this.VariationPoint != null)
          return VariationPoint[shortName];

        return null;
      }
    }

    /// <summary>
    /// Creates VariationPoint and assigns it to the VariationPoint property
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced, and the old one is not marked deleted.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return VariationPoint;
    }

    /// <summary>
    /// This method initiates a visiting process of the object passed by parameter model.
    /// It is part of a dynamic visitor implementation based on the hierarchical AUTOSAR Composite Pattern.
    /// An implementation object visits all objects of an AUTOSAR model tree to perform some operation on it.
    /// In addition the visitor can modify the model structure it is visiting.
    /// To avoid endless iterations during traversing the model tree the visitor algorithm provides a variable
    /// for counting the level of hierarchical depths currently reached.
    /// If a maximum level defined in the visitor is exceeded the iteration over the model tree ends.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">Name of the query used to access the element within model.</param>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role); // first visit this element

      // visit child elements
      visitor.CurrentLevel++;

      // The readiness value is a string and is not visited. Only the variation point is a child
      // here.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObject static related Implementation

    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EventObdReadinessGroup));
          _typeDescriptor.XsdName = "EVENT-OBD-READINESS-GROUP";
          _typeDescriptor.QualifiedName = "EventObdReadinessGroup";
          _typeDescriptor.Description = "This meta-class represents the ability to define the value of attribute eventObdReadinessGroup. It is only introduced to allow for a variant modeling of this attribute.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventObdReadinessGroupHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IEventObdReadinessGroupHelper.TypeDescriptor.PropertyDescriptors["EventObdReadinessGroupProperty"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }

        return _typeDescriptor;
      }
    }
    #endregion

    #region IAutosarObjectBase Member

    /// <summary>
    /// This method provides the type descriptor of an AUTOSAR object at runtime.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObject Member

    /// <summary>
    /// This method returns the value of the property which is addressed via the property name passed by argument.
    /// </summary>
    /// <param name="propertyName">The name of the property to be accessed via reflection.</param>
    /// <param name="found">Returns true if the property was found, false otherwise.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      // Inherited names take precedence over the two handled below.
      if (found) return propertyValue;

      if (propertyName == "EventObdReadinessGroupProperty")
      {
        found = true;
        return this.EventObdReadinessGroupProperty;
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
    /// This method sets a given value to the property of the object documented by the property name passed by argument.
    /// Note: This method is meant to be a companion of the <see cref="GetPropertyValue"/> method. Nevertheless we
    /// recommend to use strongly typed properties whenever possible instead of this method.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>False if propertyName was not found, True otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "EventObdReadinessGroupProperty")
      {
        // A value that is not a string becomes null, which clears the property, and the call still
        // returns true.
        this.EventObdReadinessGroupProperty = value as String;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type clears the variation point instead of failing.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }

    #endregion

    #region IAutosarObjectBase Member

    /// <summary>
    /// This method deletes the element passed by argument objectToBeDeleted from the subtree
    /// within the AUTOSAR model navigable from this parent element.<br></br>
    /// Note that the element to be deleted must be a child of this element because this element is the parent
    /// of the element to be deleted. In addition the element to be deleted must have been held by the same
    /// attribute of this parent element as the attribute of this element used when attaching the element to be deleted.
    /// If the element is not associated to an attribute of the same name the element obviously is not a child of this
    /// element and thus can not be deleted within this method call.
    /// </summary>
    /// <param name="objectToBeDeleted">The element to be deleted from the subtree of this element.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own subtree is deleted before the child is flagged deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument clears the variation point. Any other object that is not the current
      // variation point throws.
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region IXmlSerializable

    /// <summary>
    /// This method based on parameter writes all non-attribute childnodes of this object as
    /// child XmlElement of the XmlElement node passed by parameter node .
    /// </summary>
    /// <param name="xmlWriter">The XML parent element.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      //
      // Element  EventObdReadinessGroupProperty
      if (this._eventObdReadinessGroupProperty != null)
      {
        xmlWriter.WriteStartElement("EVENT-OBD-READINESS-GROUP", XmlFormatHelpers.ArNamespaceUrl);

        xmlWriter.WriteString(this.EventObdReadinessGroupProperty);

        xmlWriter.WriteEndElement();
      }

      //
      // Element  VariationPoint
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

        this.VariationPoint.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// This method reads all child nodes of this object from the XML stream passed by parameter reader.
    ///  It also reads attributes if there are any.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      //
      // Element  EventObdReadinessGroupProperty
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-OBD-READINESS-GROUP")
      {
        // An empty element leaves the value unchanged, so it stays null instead of becoming an
        // empty string.
        if (!xmlReader.IsEmptyElement)
        {
          // This moves the reader onto the text node inside the element.
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-OBD-READINESS-GROUP");

          // ReadContentAsString leaves the reader on the end tag, so the Read after it steps past
          // the element.
          this.EventObdReadinessGroupProperty = xmlReader.ReadContentAsString();
        }

        xmlReader.Read(); // after this Read the reader will be positioned on the next element

      }

      //
      // Element  VariationPoint
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment only repeats it.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);

        // If VARIATION-POINT comes before the readiness value, it is not matched, because the
        // value is checked first.
        xmlReader.Read(); // after this Read the reader will be positioned on the next element

      }

    }

    #endregion


    #region Members

    private String _eventObdReadinessGroupProperty;
    private IVariationPoint _variationPoint;

    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    #endregion

  }
}
