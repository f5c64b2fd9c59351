/*
 * Describes a reference to a BswAsynchronousServerCallResultPoint. The base AutosarObjectRef holds
 * the target, and this class adds a Dest kind tag and an optional BlueprintValue string. Setting
 * Target also sets Dest, and reading Target returns an object only while Dest names the
 * result-point kind. Both values are exposed by name through GetPropertyValue and SetPropertyValue
 * and stored as the XML attributes DEST and BLUEPRINT-VALUE, with underscores in enum names turned
 * into hyphens in XML and back again.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswAsynchronousServerCallResultPointObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IBswAsynchronousServerCallResultPointObjectRef
  {
    #region properties

    public BswAsynchronousServerCallResultPointSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    #endregion properties

    #region constructor-s

    public BswAsynchronousServerCallResultPointObjectRef()
    {
    }
    public BswAsynchronousServerCallResultPointObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion constructor-s

    #region methods

    public IBswAsynchronousServerCallResultPoint Target
    {
      get
      {
        // Target is null when Dest holds another member, and also when the stored referrable does
        // not implement IBswAsynchronousServerCallResultPoint.
        if (this.Dest == BswAsynchronousServerCallResultPointSubtypesEnum.BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
        {
          return this.TargetAsReferrable as IBswAsynchronousServerCallResultPoint;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // The target is stored first and then Dest is tagged; Dest is tagged even when the
        // assigned value is null.
        this.TargetAsReferrable = value;
        this.Dest = BswAsynchronousServerCallResultPointSubtypesEnum.BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
      }
    }
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      // A reference has no child objects, so only this object is visited and the visitor level is
      // not changed.
      visitor.Visit(this, role);
    }
    #endregion methods

    /// <summary>
    /// Returns the type descriptor.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and shared by every instance through the static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(BswAsynchronousServerCallResultPointObjectRef));
          _typeDescriptor.XsdName = "BswAsynchronousServerCallResultPointObjectRef";
          _typeDescriptor.QualifiedName = "BswAsynchronousServerCallResultPointObjectRef";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswAsynchronousServerCallResultPointObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IBswAsynchronousServerCallResultPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the property value for the given property.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first; only names the base does not know reach the
      // checks below.
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }

      if (propertyName.Equals("Dest"))
      {
        found = true;
        return Dest;
      }
      if (propertyName.Equals("BlueprintValue"))
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the attribute value of the given property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName.Equals("Dest"))
      {
        // The value must be a boxed BswAsynchronousServerCallResultPointSubtypesEnum; any other
        // type makes this cast throw.
        this.Dest = (BswAsynchronousServerCallResultPointSubtypesEnum)value;

        return true;
      }
      if (propertyName.Equals("BlueprintValue"))
      {
        // A non-string value sets BlueprintValue to null because of the 'as' cast.
        this.BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes the content of the attributes of an Autosar object as XML.
    /// </summary>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written. For example, BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT is written
      // as BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // A null BlueprintValue omits the attribute, while an empty string is still written.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the content of the attributes of an Autosar object from XML.
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Only the attribute the reader is currently on is examined, so each call handles at most
      // one attribute.
      if (xmlReader.LocalName == "DEST")
      {
        BswAsynchronousServerCallResultPointSubtypesEnum dest;
        // Hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          this.Dest = dest;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The attribute text is stored as is, with no hyphen conversion.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #region local variables

    private BswAsynchronousServerCallResultPointSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    #endregion local variables
  }
}
