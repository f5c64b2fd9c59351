/*
 * Holds a typed reference to a secure-communication properties object. Dest records which subtype
 * the target is, and Target keeps the object itself in the base class's TargetAsReferrable.
 * Setting Target, directly or through one of the TargetAs helpers, picks Dest from the object's
 * runtime interfaces. Reading Target returns the stored object only when Dest is one of the four
 * known subtypes. The type descriptor and the property and XML methods expose Dest and
 * BlueprintValue by name, and each one asks the base class first.
 */
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class SecureComPropsObjectRef : AutosarObjectRef, ISecureComPropsObjectRef
  {

    #region ISecureComPropsObjectRef Members

    /// <summary>
    /// Subtype of the referenced target. Setting it directly does not change the stored target;
    /// only the Target setter keeps both in step.
    /// </summary>
    SecureComPropsSubtypesEnum _dest;
    public SecureComPropsSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Optional text, written as the BLUEPRINT-VALUE attribute only when it is not null.
    /// </summary>
    string _blueprintValue;
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    public ISecureComProps Target
    {
      get
      {
        // The four known subtypes all return the same cast. Any other Dest value gives null, and
        // the cast also gives null when the stored object is not an ISecureComProps.
        switch (Dest)
        {
          case SecureComPropsSubtypesEnum.DDS_SECURE_COM_PROPS: return TargetAsReferrable as ISecureComProps;
          case SecureComPropsSubtypesEnum.SEC_OC_SECURE_COM_PROPS: return TargetAsReferrable as ISecureComProps;
          case SecureComPropsSubtypesEnum.TLS_SECURE_COM_PROPS: return TargetAsReferrable as ISecureComProps;
          case SecureComPropsSubtypesEnum.SECURE_COM_PROPS: return TargetAsReferrable as ISecureComProps;
          default: return null;
        }
      }
      set
      {
        // The target is stored before its type is checked, so a value of the wrong type stays
        // stored after the exception. A null value only clears the target.
        TargetAsReferrable = value;
        // The three subtype interfaces are tested before the general one, so an object
        // implementing several of them takes the first match in this order. A plain
        // ISecureComProps gets SECURE_COM_PROPS.
        if (value is IDdsSecureComProps) Dest = SecureComPropsSubtypesEnum.DDS_SECURE_COM_PROPS;
        else if (value is ISecOcSecureComProps) Dest = SecureComPropsSubtypesEnum.SEC_OC_SECURE_COM_PROPS;
        else if (value is ITlsSecureComProps) Dest = SecureComPropsSubtypesEnum.TLS_SECURE_COM_PROPS;
        else if (value is ISecureComProps) Dest = SecureComPropsSubtypesEnum.SECURE_COM_PROPS;
        else if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    #region Target Helpers
    /// <summary>
    /// Each helper returns null unless the target implements the helper's interface. Its setter
    /// goes through Target, so Dest is updated as well.
    /// </summary>
    public IDdsSecureComProps TargetAsDdsSecureComProps
    {
      get { return Target as IDdsSecureComProps; }
      set { Target = value; }
    }
    public ISecOcSecureComProps TargetAsSecOcSecureComProps
    {
      get { return Target as ISecOcSecureComProps; }
      set { Target = value; }
    }
    public ITlsSecureComProps TargetAsTlsSecureComProps
    {
      get { return Target as ITlsSecureComProps; }
      set { Target = value; }
    }
    #endregion

    #endregion

    #region Custom Code

    #region GenericVisitor
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Only this object is visited, and a deleted reference is skipped entirely.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    #endregion

    #endregion

    #region ITypeDescriptor implementation
    /// <summary>
    /// Built on the first read of TypeDescriptor and cached here, so later reads return the same
    /// instance.
    /// </summary>
    static ITypeDescriptor _typeDescriptor = null;
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(
              typeof (SecureComPropsObjectRef));
          _typeDescriptor.XsdName = "SecureComPropsObjectRef";
          _typeDescriptor.QualifiedName = "SecureComPropsObjectRef";
          _typeDescriptor.Description =  /*cont*/  "Object reference class. Valid target types are:" + "     " +  /*cont*/  "DdsSecureComProps" + "     " +  /*cont*/  "SecOcSecureComProps" + "     " +  /*cont*/  "TlsSecureComProps";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      // Names the base class knows are answered there. Below, names match exactly, and an unknown
      // name leaves found false with a null result.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found) return obj;

      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }

      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Dest")
      {
        // The value must be a boxed SecureComPropsSubtypesEnum; the cast throws for null or for
        // any other type.
        Dest = (SecureComPropsSubtypesEnum) value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string stores null.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }


    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores become hyphens, so SEC_OC_SECURE_COM_PROPS is written as
      // SEC-OC-SECURE-COM-PROPS. DEST is always written, even when Dest holds the enum's default.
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
      // Handles the single attribute the reader is on and turns hyphens back into underscores. If
      // TryParseEnum fails, Dest keeps its previous value.
      if (xmlReader.LocalName == "DEST")
      {
        SecureComPropsSubtypesEnum enumValue;
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
        {
          Dest = enumValue;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
    #endregion

    #region Constructors and initializers

    public SecureComPropsObjectRef() { }
    /// <summary>
    /// The parent is handed to the base class; the parameterless form leaves it unset.
    /// </summary>
    public SecureComPropsObjectRef(IAutosarObjectBase parent) : base(parent) { }
    #endregion
  }
}
