using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This object defines a reference to SecOcSecureComProps.
  /// 
  /// </summary>
  public class SecOcSecureComPropsObjectRef: AutosarObjectRef, ISecOcSecureComPropsObjectRef
  {
    #region Backing Fields
    /// <summary>
    /// Discriminates which subtype the reference targets; Target only returns an object while this
    /// holds SEC_OC_SECURE_COM_PROPS.
    /// </summary>
    private SecOcSecureComPropsSubtypesEnum _dest;
    /// <summary>
    /// Optional; written as the BLUEPRINT-VALUE attribute only when not null.
    /// </summary>
    private string _blueprintValue;
    #endregion // Backing Fields
    /// <summary>
    /// Built lazily on first access to TypeDescriptor and shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsObjectRef class.
    /// </summary>
    public SecOcSecureComPropsObjectRef() : base() 
    {
    }

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsObjectRef class.
    /// </summary>
    /// <param name="parent">The parent object of this object.</param>
    public SecOcSecureComPropsObjectRef(IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion // Constructors

    #region Implementation of ISecOcSecureComPropsObjectRef

    #region Dest
    /// <summary>
    /// Gets or sets the object's Dest property.
    /// </summary>
    public SecOcSecureComPropsSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    #endregion // Dest

    #region BlueprintValue
    /// <summary>
    /// Gets or sets the object's BlueprintValue property.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    #endregion // BlueprintValue

    #region SecOcSecureComProps
    /// <summary>
    /// Gets or sets the object's SecOcSecureComProps property (extended property).
    /// 
    /// The type of the target object in case DEST is set to SecOcSecureComProps.
    /// 
    /// </summary>
    public ISecOcSecureComProps Target
    {
      // A target of the wrong subtype, or any Dest other than SEC_OC_SECURE_COM_PROPS, yields null
      // here instead of throwing.
      get { return (Dest == SecOcSecureComPropsSubtypesEnum.SEC_OC_SECURE_COM_PROPS) ? TargetAsReferrable as ISecOcSecureComProps : null; }
      // Setting a target also forces Dest, so a later get returns it even when Dest was previously
      // something else; assigning null still sets Dest.
      set { TargetAsReferrable = value; Dest = SecOcSecureComPropsSubtypesEnum.SEC_OC_SECURE_COM_PROPS; }
    }
    #endregion // SecOcSecureComProps

    #endregion // Implementation of ISecOcSecureComPropsObjectRef

    #region Overrides of AutosarObject

    /// <summary>
    /// Walks through the AUTOSAR metamodel and calls back the visitor.
    /// Visits the object with the given <paramref name="visitor"/> and initiates the visit of this
    /// objects children.
    /// </summary>
    /// <param name="visitor">The visitor that is called back.</param>
    /// <param name="role">The role in the containing collection or property the object is visited in.</param>
    /// <remarks>
    /// This override of base method specializes the visitor call with the static type of the visited
    /// object.
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped entirely, so visitors never see them.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }
    #endregion

    #region Static Methods

    /// <summary>
    /// Gets the static type descriptor of the <see cref="SecOcSecureComPropsObjectRef"/> class.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is not synchronized, so concurrent first calls may each build a
        // descriptor; the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecOcSecureComPropsObjectRef));
          _typeDescriptor.XsdName = "SecOcSecureComPropsObjectRef";
          _typeDescriptor.QualifiedName = "SecOcSecureComPropsObjectRef";
                  // The base descriptor is linked so that inherited properties resolve through the
                  // base type.
                  _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcSecureComPropsObjectRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Property descriptors are taken from the interface helpers, so the names here
                  // must match the keys used there.
                  _typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion // Static Methods

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the type descriptor of the object's type.
    /// </summary>
    /// <returns>Type descriptor of the object's type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    #region GetPropertyValue / SetPropertyValue

    /// <summary>
    /// Gets the value of a property on the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">True iff a property named propertyName has been found.</param>
    /// <returns>The value of the property called propertyName.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so a base property with the same name hides the
      // cases below.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

      switch(propertyName)
      {
        case "Dest":
        found = true;
        return Dest;
        
        case "BlueprintValue":
        found = true;
        return BlueprintValue;
        
        default:
        found = false;
        return null;
      }
    }

    /// <summary>
    /// Sets the value of a property on the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>True if the object has a property called propertyName.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch(propertyName)
      {
        case "Dest":
        // The direct cast throws if value is null or not this enum type.
        Dest = (SecOcSecureComPropsSubtypesEnum)value;
        return true;
  
        case "BlueprintValue":
        // A value that is not a string is silently stored as null.
        BlueprintValue = value as string;
        return true;
  
        default:
        return false;
      }
    }

    #endregion GetPropertyValue / SetPropertyValue

    #region WriteAsXml / ReadFromXml

    /// <summary>
    /// Writes all XML attributes of this object. Descendant classes that override this method need
    /// to call the corresponding method of their base class; otherwise base class attributes are
    /// not written.
    /// </summary>
    /// <param name="xmlWriter">The XML writer used to write the attributes.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML uses hyphens, e.g. SEC_OC_SECURE_COM_PROPS is
      // written as SEC-OC-SECURE-COM-PROPS; DEST is always written.
      xmlWriter.WriteString((this.Dest).ToString().Replace("_","-"));
      xmlWriter.WriteEndAttribute();
      if ((this.BlueprintValue) != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();

      }
    }

    /// <summary>
    /// Reads all XML attributes of this object and assigns its corresponding constituents.
    /// Descendant classes that override this method need to call the corresponding method of their
    /// base class; otherwise base class attributes are not read.
    /// </summary>
    /// <param name="xmlReader">The XML reader used to read the attributes.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName=="DEST")
      {
        SecOcSecureComPropsSubtypesEnum enumValue;
        // Hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps
        // its previous value.
        if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "Dest"))
          Dest = enumValue;
        // Each call handles one attribute, so it returns once the current attribute is matched.
        return;
      }
      else if (xmlReader.LocalName=="BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion // WriteAsXml / ReadFromXml

    #endregion // Overrides of AutosarObject
  }
}
