using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Wrapper that holds at most one optional RPortPrototypeProps child, with no short name of its
  /// own.
  /// </summary>
  public class PortPrototype_PortPrototypeProps : AutosarObject, IPortPrototype_PortPrototypeProps
  {
    #region Member variables

    /// <summary>
    /// Stays null until assigned or created; every use checks for null first.
    /// </summary>
    private IRPortPrototypeProps _rPortPrototypeProps;


    /// <summary>
    /// Built once on the first TypeDescriptor access. The null check is not synchronized.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="PortPrototype_PortPrototypeProps"/> class.
    /// </summary>
    /// <remarks>
    /// Use this constructor if you don't need to specify a short name explicitly. If you use this constructor
    /// you have to set the short name of the class reference manually later on.
    /// </remarks>
    public PortPrototype_PortPrototypeProps()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortPrototype_PortPrototypeProps"/> class.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object.</param>
    /// <remarks>
    /// Use this constructor if you don't need to specify a short name explicitly.
    /// The name must then be set manually later on.
    /// <para type="note">The value of the <b>ParentElement</b> property will be set
    /// automatically when adding a new instance using the Add() method of the parent collection.
    /// Hence it is not set by the constructor.</para>
    /// </remarks>
    public PortPrototype_PortPrototypeProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets RPortPrototypeProps.
    /// </summary>
    /// <remarks>The property returns a null reference (Nothing in VB) until a value is set for the first time.</remarks>
    public IRPortPrototypeProps RPortPrototypeProps
    {
      get
      {
        return _rPortPrototypeProps;
      }
      set
      {
        // Assigning null detaches the child here without resetting the child's ParentElement.
        _rPortPrototypeProps = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Creates a new instance of the r port prototype props property.
    /// </summary>
    /// <returns>The new instance object.</returns>
    public IRPortPrototypeProps CreateRPortPrototypeProps()
    {
      // This overwrites any existing child and sets this object as its parent through the setter.
      RPortPrototypeProps = V4xxMain.Factory.CreateRPortPrototypeProps();
      return RPortPrototypeProps;
    }

    /// <summary>
    /// Contains the algorithm to accept a visitor and to forward the visitor to all
    /// children of an instance.
    /// </summary>
    /// <param name="visitor">The visitor that is passed to an instance.</param>
    public override void AcceptVisitor(IVisitor visitor, string? role = null)
    {
      // Deleted objects and their subtrees are not visited.
      if (IsDeleted)
        return;
      visitor.Visit<PortPrototype_PortPrototypeProps>(this, role);
      // The depth is raised around the child, so with MaxLevel 0 only this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RPortPrototypeProps != null)
          RPortPrototypeProps.AcceptVisitor(visitor, "RPortPrototypeProps");
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets schema-related information about this kind of object.
    /// </summary>
    /// <returns>An object that contains the schema-related information.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public static ITypeDescriptor TypeDescriptor
    {
#pragma warning disable CA2211, CS8602, MA0028
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PortPrototype_PortPrototypeProps));
          // This XSD name is kept exactly as given because the type descriptor lookup depends on
          // it.
          _typeDescriptor.XsdName = "PortPrototype_-PortPrototypeProps";
          _typeDescriptor.QualifiedName = "PortPrototype_PortPrototypeProps";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototype_PortPrototypePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IPortPrototype_PortPrototypePropsHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeProps"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the schema-related information of the current instance.
    /// </summary>
    /// <returns>An object that contains the schema-related information.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property the value of which is to be read.</param>
    /// <param name="found">A flag that indicates if the named property has been found.</param>
    /// <returns>The value of the specified property.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public override object? GetPropertyValue(string propertyName, ref bool found)
    {
#pragma warning restore CA2211, CS8602, MA0028

      object? value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;
      if (propertyName == "RPortPrototypeProps") 
      {
        found = true;
        return RPortPrototypeProps;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property the value of which is to be set.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>A flag that indicates if the named property has been found.</returns>
    /// <remarks>This method is only to be used internally.</remarks>
    public override bool SetPropertyValue(string propertyName, object? value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "RPortPrototypeProps")
      {
        // A value of the wrong type becomes null through the as cast and clears the child
        // silently.
        RPortPrototypeProps = value as IRPortPrototypeProps;
        return true;
      }
      return false;
    }
    /// <summary>
    /// Variability Stuff
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase? objectToBeDeleted)
    {
#pragma warning disable CA1506
      // The child clears its own children and is flagged as deleted before it is unlinked here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null); //have to call because not possible to know the object
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument clears the single child. Any other object that is not the current child
      // throws, after it has already been flagged as deleted.
      if (objectToBeDeleted == null || RPortPrototypeProps == objectToBeDeleted)
      {
        RPortPrototypeProps = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
#pragma warning restore CA1506
    }
    /// <summary>
    /// Writes the sub-elements of this instance in XML format.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to use.</param>
    /// <remarks>This method is only to be used internally.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
#pragma warning disable CA2211, CS8602, MA0028
      base.WriteElementsAsXml(xmlWriter);
      if (RPortPrototypeProps != null)
      {
        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        RPortPrototypeProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //RPortPrototypeProps
      }
    }

    /// <summary>
    /// Reads the sub-elements of this instance from XML format.
    /// </summary>
    /// <param name="xmlReader">The XML reader to use.</param>
    /// <remarks>This method is only to be used internally.</remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Only one optional element is expected after the base elements; anything else is left to
      // the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-PROPS")
      {
        RPortPrototypeProps = CreateRPortPrototypeProps();
        RPortPrototypeProps.ReadFromXml(xmlReader);
        // This moves past the child's end tag to the next sibling.
        xmlReader.Read();
      }
    }
  }
}
