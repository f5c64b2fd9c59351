/*
 * Holds a typed reference to a grant object. The referenced object is kept in the base class's
 * TargetAsReferrable, while Dest names its grant subtype and BlueprintValue carries an optional
 * string. Setting Target, or any of the TargetAs properties that route to it, stores the object
 * and derives Dest from its runtime interface. Reading Target gives the object back only when Dest
 * is one of ten known values. The same two fields are exposed by name through GetPropertyValue and
 * SetPropertyValue, described by a lazily built TypeDescriptor, and round-tripped through XML as
 * the DEST and BLUEPRINT-VALUE attributes after the base class has handled its own.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class GrantObjectRef: AutosarObjectRef, IGrantObjectRef
  {
    /// <summary>
    /// Starts at the enum's default value and is checked by Target's getter before the stored
    /// object is returned.
    /// </summary>
    private GrantSubtypesEnum _dest = default(GrantSubtypesEnum);
    /// <summary>
    /// Null until assigned; a null value keeps BLUEPRINT-VALUE out of the written XML.
    /// </summary>
    private string _blueprintValue = default(string);
    /// <summary>
    /// Descriptor cache created on the first read of TypeDescriptor and shared across all
    /// instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public GrantObjectRef ()
      : base()
    {
    }

    public GrantObjectRef (IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public GrantSubtypesEnum Dest 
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
    /// Every one of the ten known Dest values leads to the same as cast, so the result is null when
    /// the stored object is not an IGrant or when Dest holds any other value.
    /// </summary>
    public IGrant Target 
    { 
      get
      {
        if (Dest == GrantSubtypesEnum.COM_EVENT_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.COM_FIELD_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.COM_FIND_SERVICE_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.COM_METHOD_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.COM_OFFER_SERVICE_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.COM_TRIGGER_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.ETHERNET_RAW_DATA_STREAM_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.RAW_DATA_STREAM_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.COM_GRANT)
          return TargetAsReferrable as IGrant;
        if (Dest == GrantSubtypesEnum.GRANT)
          return TargetAsReferrable as IGrant;
        return null;
      } 
      set
      {
        // The object is stored before any type test. With a null value, the reference is cleared
        // and Dest stays as it was.
        TargetAsReferrable = value;
        // Specific grant interfaces are tested first, then IComGrant, then IGrant, so an object
        // implementing both IComEventGrant and IComGrant records COM_EVENT_GRANT. Moving the
        // broader tests earlier would hide the specific subtypes.
        if (value is IComEventGrant)
          Dest = GrantSubtypesEnum.COM_EVENT_GRANT;
        else
        if (value is IComFieldGrant)
          Dest = GrantSubtypesEnum.COM_FIELD_GRANT;
        else
        if (value is IComFindServiceGrant)
          Dest = GrantSubtypesEnum.COM_FIND_SERVICE_GRANT;
        else
        if (value is IComMethodGrant)
          Dest = GrantSubtypesEnum.COM_METHOD_GRANT;
        else
        if (value is IComOfferServiceGrant)
          Dest = GrantSubtypesEnum.COM_OFFER_SERVICE_GRANT;
        else
        if (value is IComTriggerGrant)
          Dest = GrantSubtypesEnum.COM_TRIGGER_GRANT;
        else
        if (value is IEthernetRawDataStreamGrant)
          Dest = GrantSubtypesEnum.ETHERNET_RAW_DATA_STREAM_GRANT;
        else
        if (value is IRawDataStreamGrant)
          Dest = GrantSubtypesEnum.RAW_DATA_STREAM_GRANT;
        else
        if (value is IComGrant)
          Dest = GrantSubtypesEnum.COM_GRANT;
        else
        if (value is IGrant)
          Dest = GrantSubtypesEnum.GRANT;
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      } 
    }

    /// <summary>
    /// Like the other TargetAs properties, this routes through Target, so Dest is updated on set,
    /// and null is returned when the target is some other grant subtype.
    /// </summary>
    public IComEventGrant TargetAsComEventGrant 
    { 
      get
      {
        return Target as IComEventGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public IComFieldGrant TargetAsComFieldGrant 
    { 
      get
      {
        return Target as IComFieldGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public IComFindServiceGrant TargetAsComFindServiceGrant 
    { 
      get
      {
        return Target as IComFindServiceGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public IComMethodGrant TargetAsComMethodGrant 
    { 
      get
      {
        return Target as IComMethodGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public IComOfferServiceGrant TargetAsComOfferServiceGrant 
    { 
      get
      {
        return Target as IComOfferServiceGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public IComTriggerGrant TargetAsComTriggerGrant 
    { 
      get
      {
        return Target as IComTriggerGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant 
    { 
      get
      {
        return Target as IEthernetRawDataStreamGrant;
      } 
      set
      {
        Target = value;
      } 
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is never passed to the visitor.
      if (IsDeleted) return;
      visitor.Visit(this, role
      );
    }

    public static ITypeDescriptor TypeDescriptor 
    { 
      get
      {
        // Built on first access and reused afterwards; the descriptors for Dest and BlueprintValue
        // are pulled by name from the interface helpers' descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(GrantObjectRef));
          _typeDescriptor.XsdName = "GrantObjectRef";
          _typeDescriptor.QualifiedName = "GrantObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     ComEventGrant     ComFieldGrant     ComFindServiceGrant     ComMethodGrant     ComOfferServiceGrant     ComTriggerGrant     EthernetRawDataStreamGrant";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IGrantObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]); 
        }
        return _typeDescriptor;
      } 
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first and win on a name clash; when neither Dest nor
      // BlueprintValue matches, found is reset to false and null is returned.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseValue;
      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Dest")
      {
        // Unboxing cast: null throws NullReferenceException, and a boxed value of an unrelated
        // type throws InvalidCastException.
        Dest = (GrantSubtypesEnum)value;
        return true;
      } 
      if (propertyName == "BlueprintValue")
      {
        // Non-string values become null rather than causing an error.
        BlueprintValue = value as string;
        return true;
      } 
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores in the enum name become hyphens in the XML, so COM_FIND_SERVICE_GRANT is
      // written as COM-FIND-SERVICE-GRANT. DEST is emitted unconditionally.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles whichever attribute the reader is positioned on. The hyphen-to-underscore swap
      // reverses the write step, so RAW-DATA-STREAM-GRANT parses as RAW_DATA_STREAM_GRANT. Dest is
      // only assigned when TryParseEnum succeeds.
      if (xmlReader.LocalName == "DEST")
      {
        GrantSubtypesEnum destValue; 
        if (XmlFormatUtilities.TryParseEnum<GrantSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest")) Dest = destValue;
      }
      else
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
