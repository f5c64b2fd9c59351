using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A reference to a unit. Dest holds the target kind, and Target is exposed only when Dest is
  /// UNIT.
  /// </summary>
  public class UnitObjectRef : AutosarObjectRef, IUnitObjectRef
  {
    #region Private Members

    private UnitSubtypesEnum _dest;
    private string _blueprintValue;

    #endregion
    #region Construction
    /// <summary>
    /// Standard construction
    /// </summary>
    public UnitObjectRef() : base()
    {
    }
    /// <summary>
    /// Construction with parent
    /// </summary>
    /// <param name="parent">The parent.</param>
    public UnitObjectRef(IAutosarObjectBase parent) :
      base(parent) 
    {
    }

    #endregion Construction

    #region IUnitObjectRef Memebers
    /// <summary>
    /// Gets/sets the value of the DEST attribute.
    /// </summary>
    /// <value>The DEST attribute.</value>
    public UnitSubtypesEnum Dest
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
    public new IUnit Target
    {
      get
      {
        // Target reads as null whenever Dest is not UNIT, even if a referrable object is stored.
        if (Dest == UnitSubtypesEnum.UNIT)
        {
          return TargetAsReferrable as IUnit;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Setting Target also sets Dest to UNIT, including when the value is null.
        TargetAsReferrable = value;
        Dest = UnitSubtypesEnum.UNIT;
      }
    }
    /// <summary>
    /// Accepts the specified visitor.
    /// <br/>Calls VisitUnitObjectRef(this) on <paramref name="visitor"/> and propagates the call down to all contained or referred elements.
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

      // A leaf: the referred unit itself is not visited.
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
          _typeDescriptor = new TypeDescriptor(typeof (UnitObjectRef));
          _typeDescriptor.XsdName = "UnitObjectRef";
          _typeDescriptor.QualifiedName = "UnitObjectRef";
          #region Base

          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion Base

          #region Realized Interfaces

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          #endregion Realized Interfaces

          #region Aggregate and simple properties
          _typeDescriptor.PropertyDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
          // A direct cast, so a null or wrongly typed value throws.
          Dest = (UnitSubtypesEnum)value;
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
      // The enum name is written as is, with no underscore-to-hyphen conversion, unlike
      // UnitGroupObjectRef. DEST is always written.
      xmlWriter.WriteString(Dest.ToString());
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
          UnitSubtypesEnum value;
          // The text is parsed without hyphen translation, matching how it is written. If parsing
          // fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<UnitSubtypesEnum>(xmlReader.ReadContentAsString(), out value, this, "Dest"))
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
