/*
 * A typed reference to an application endpoint: the target is kept through the base class's
 * TargetAsReferrable, and the Dest enum records which kind of element it points to, along with an
 * optional blueprint value string. Target only yields a result when Dest is
 * AP_APPLICATION_ENDPOINT, and assigning Target sets Dest to that value. Dest and BlueprintValue
 * go to XML as the DEST and BLUEPRINT-VALUE attributes, with underscores in enum names changed to
 * hyphens and back. Name-based property access and the lazily built type descriptor follow the
 * same pattern as ApApplicationEndpoint.
 */
#region Using Directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using System;
using System.Xml;

#endregion


// ReSharper disable CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
// ReSharper restore CheckNamespace
{
  /// <summary>
  /// Reference attributed with DEST-TYPE="AP-APPLICATION-ENDPOINT"
  /// </summary>
  public class ApApplicationEndpointObjectRef: AutosarObjectRef, IApApplicationEndpointObjectRef
  {
    #region Constructors

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpointObjectRef and sets all properties to their initial values.
    ///</summary>
    public ApApplicationEndpointObjectRef()
    {
    }

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpointObjectRef, sets all properties to their initial values and assigns a parent object.
    ///</summary>
    public ApApplicationEndpointObjectRef(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Holds the enum's default value until it is set through Target, the property accessors, or a
    /// DEST attribute.
    /// </summary>
    private ApApplicationEndpointSubtypesEnum _dest;
    ///<inheritdoc />
    public ApApplicationEndpointSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Null when absent; null also suppresses the BLUEPRINT-VALUE attribute on write.
    /// </summary>
    private string _blueprintValue;
    ///<inheritdoc />
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// The reference target.
    /// </summary>
    public new IApApplicationEndpoint Target
    {
      // Null when Dest names any other subtype, or when the stored target does not implement
      // IApApplicationEndpoint.
      get { return Dest == ApApplicationEndpointSubtypesEnum.AP_APPLICATION_ENDPOINT ? TargetAsReferrable as IApApplicationEndpoint : null; }
      set
      {
        TargetAsReferrable = value;
        // Dest is set even when the assigned value is null.
        Dest = ApApplicationEndpointSubtypesEnum.AP_APPLICATION_ENDPOINT;
      }
    }

    #endregion

    #region Visitor-Members

    /// <inheritdoc cref="IAutosarObject.AcceptVisitor" />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // References are leaves: the visitor sees the reference but nothing beneath it, and
      // CurrentLevel is not touched.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
    }

    #endregion

    #region Object Management

    /// <summary>
    /// Shared by all instances and built once, on first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <inheritdoc cref="IAutosarObject" />
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApApplicationEndpointObjectRef));
          _typeDescriptor.XsdName = "ApApplicationEndpointObjectRef";
          _typeDescriptor.QualifiedName = "ApApplicationEndpointObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Dest's descriptor comes from this type's interface helper, while BlueprintValue's
          // comes from IRefHelper, where that property is declared.
          _typeDescriptor.PropertyDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    /// <inheritdoc cref="IAutosarObject" />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <inheritdoc cref="IAutosarObject" />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers first; an unknown name returns null with found set to false.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }
      found = false;
      return null;
    }
    /// <inheritdoc cref="IAutosarObject" />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          // A direct cast, unlike the "as" cast for the string: a null value throws here instead
          // of returning false.
          Dest = (ApApplicationEndpointSubtypesEnum)value; return true;
        case "BlueprintValue":
          BlueprintValue = value as string; return true;
      }
      return false;
    }
    #endregion

    #region XML

    /// <inheritdoc cref="IXmlFormat.WriteAttributesAsXml" />
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is written with underscores turned into hyphens; for example,
      // AP_APPLICATION_ENDPOINT becomes AP-APPLICATION-ENDPOINT. DEST is written every time, even
      // if it was never set.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <inheritdoc cref="IXmlFormat.ReadAttributesFromXml" />
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The reader is positioned on a single attribute; the hyphens in its text are turned back
      // into underscores so the value can be parsed as an enum name.
      if (xmlReader.LocalName == "DEST")
      {
        ApApplicationEndpointSubtypesEnum tmpValue;
        // TryParseEnum receives this object and "Dest" so it can report a failure against them; on
        // failure Dest keeps its earlier value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "Dest"))
        {
          Dest = tmpValue;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // Stored as raw text without validation, and written back unchanged.
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
  }
}
