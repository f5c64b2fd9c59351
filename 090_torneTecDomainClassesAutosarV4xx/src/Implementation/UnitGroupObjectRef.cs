using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A reference to a unit group. Dest holds the target kind, and Target is exposed only when Dest
  /// is UNIT_GROUP.
  /// </summary>
  public class UnitGroupObjectRef : AutosarObjectRef, IUnitGroupObjectRef
  {
    #region Private Members

    private UnitGroupSubtypesEnum _dest;
    private string _blueprintValue;

    #endregion
    #region Construction
    /// <summary>
    /// Standard construction
    /// </summary>
    public UnitGroupObjectRef() : base()
    {
    }
    /// <summary>
    /// Construction with parent
    /// </summary>
    /// <param name="parent">The parent.</param>
    public UnitGroupObjectRef(IAutosarObjectBase parent) :
      base(parent) 
    {
    }

    #endregion Construction

    #region IUnitGroupObjectRef Memebers
    /// <summary>
    /// Gets/sets the value of the DEST attribute.
    /// </summary>
    /// <value>The DEST attribute.</value>
    public UnitGroupSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set 
      {
        _dest = value;
      }
    }

    #endregion

    /// <summary>
    /// Gets/sets the value of the BLUEPRINT-VALUE attribute.
    /// </summary>
    /// <value>The BLUEPRINT-VALUE attribute.</value>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }
     /// <summary>
    /// Gets or sets the ARObject referred by this instance.
    /// </summary>
    /// <value>Referred target object or <c>null</c> (Nothing in Visual Basic) if no target is referred.</value>
    public new IUnitGroup Target
    {
      get
      {
        // Target reads as null whenever Dest is not UNIT_GROUP, even if a referrable object is
        // stored.
        if (Dest == UnitGroupSubtypesEnum.UNIT_GROUP)
        {
          return TargetAsReferrable as IUnitGroup;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Setting Target also fixes Dest, so the reference and its kind stay consistent. Assigning
        // null still sets Dest to UNIT_GROUP.
        TargetAsReferrable = value;
        Dest = UnitGroupSubtypesEnum.UNIT_GROUP;
      }
    }
    /// <summary>
    /// Accepts the specified visitor.
    /// <br/>Calls VisitUnitGroupObjectRef(this) on <paramref name="visitor"/> and propagates the call down to all contained or referred elements.
    /// </summary>
    /// <param name="visitor">The Visitor.</param>
    /// <param name="role">indicates the role (the name of the property) that is currently visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      #region  guard clause
      if (IsDeleted)
      {
        // During AcceptVisitor, child elements might have marked themselves to be deleted.
        // This uses the tag IsDeleted, which is set on the object.
        // An element that is circular referenced to a deleted object must not try to visit this deleted object.
        // Skip visiting for all deleted objects.
        return;
      }
      #endregion  guard clause

      // A reference is a leaf. Its target is not visited, which keeps the visit from following
      // references into other trees.
      visitor.Visit(this,role);

    }

    #region TypeDescriptor

    /// <summary>
    /// Built on first access and shared by every instance. There is no locking.
    /// </summary>
    static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <value>The type descriptor.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (UnitGroupObjectRef));
          _typeDescriptor.XsdName = "UnitGroupObjectRef";
          _typeDescriptor.QualifiedName = "UnitGroupObjectRef";
          #region Base

          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion Base

          #region Realized Interfaces

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnitGroupObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          #endregion Realized Interfaces

          #region Aggregate and simple properties
          _typeDescriptor.PropertyDescriptors.Add(IUnitGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          #endregion
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

     #endregion

    #region IAbstractAutosarObject Members

    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Set to <c>true</c> if the property was found (if the name was correct), otherwise <c>false</c>.</param>
    /// <returns>Returns the value of the property or <c>null</c> if the property is not found.</returns>
    public override object GetPropertyValue(String propertyName, ref Boolean found)
    {
      Object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
          default:
          break;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the Value of a specific Property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns><c>true</c> whether the name of the propery is correct otherwise <c>false</c>.</returns>
    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Dest":
          // A direct cast, so a null or wrongly typed value throws instead of being ignored.
          Dest = (UnitGroupSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          BlueprintValue = value as String;
          return true;
          default:
          break;
      }
      return false;
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Serializes the attributes of this XML element.
    /// .Balance of element serialized in <see cref="WriteElementsAsXml"/>
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores and the XML uses hyphens. For example, UNIT_GROUP is
      // written as "UNIT-GROUP". DEST is always written, even when it was never set.
      xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Initializes this instance from a XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute, with the reader positioned on that attribute. Unknown
      // attributes are ignored.
      switch (xmlReader.LocalName)
      {
        case "DEST":
        {
          UnitGroupSubtypesEnum value;
          // Hyphens are turned back into underscores before parsing, the reverse of the writing
          // step. If parsing fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<UnitGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          {
            this.Dest = value;
          }
          break;
        }
        case "BLUEPRINT-VALUE":
        {
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
        }
      default:
        break;
      }
    }

    #endregion
  }
}
