/*
 * Refers to a DoIpTpConfig element in the model. It records which kind of target is meant, plus an
 * optional blueprint value. The target is resolved through the base reference and is returned only
 * when the recorded kind is the DoIpTpConfig kind. Both values are written as the XML attributes
 * DEST and BLUEPRINT-VALUE and are read back from them, and they can also be reached by name
 * through the property accessors.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Class "DoIpTpConfigObjectRef".<br/>
  /// Base class hierarchy:<br/>
  /// AutosarObjectRef : IAutosarObject.<br/>
  /// </summary>
  public class DoIpTpConfigObjectRef : AutosarObjectRef, IDoIpTpConfigObjectRef
  {
    #region Private fields ...

    /// <summary>
    /// The kind of element the reference points to; the Target getter resolves only when this holds
    /// the DoIpTpConfig kind.
    /// </summary>
    private DoIpTpConfigSubtypesEnum _dest;
    /// <summary>
    /// Optional; while null, no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    #endregion // Private fields.

    #region Constructors ...

    /// <summary>
    /// The default constructor.
    /// </summary>
    public DoIpTpConfigObjectRef()
    {
    }

    /// <summary>
    /// This is the constructor that all others will route through.
    /// </summary>
    public DoIpTpConfigObjectRef(IAutosarObjectBase parent): base(parent)
    {
    }

    #endregion // Constructors.

  #region Implementation of properties of class DoIpTpConfigObjectRef ...

    /// <summary>
    /// SPECIALIZED ATTRIBUTES ...
    /// </summary>
    public DoIpTpConfigSubtypesEnum Dest
    {
      get
      {
        return this._dest;
      }
      set
      {
        this._dest = value;
      }
    }

    public string BlueprintValue
    {
      get
      {
        return this._blueprintValue;
      }
      set
      {
        this._blueprintValue = value;
      }
    }

    /// <summary>
    /// This method returns the referred object, if the type of the object matches the interface. Otherwise it returns null.
    /// </summary>
    /// <returns>The object referenced by this reference.</returns>
    public IDoIpTpConfig Target
    {
      get
      {
        // Any Dest value other than DO_IP_TP_CONFIG makes this getter return null, even when the
        // base reference resolves to an object.
        switch (this.Dest)
        {
           case DoIpTpConfigSubtypesEnum.DO_IP_TP_CONFIG:
             // The cast gives null when the resolved object does not implement IDoIpTpConfig.
             return this.TargetAsReferrable as IDoIpTpConfig;
        }
        return null;
      }
      set
      {
        // Setting the target also sets Dest, so the getter returns the object that was just
        // assigned.
        this.TargetAsReferrable = value;
        this.Dest = DoIpTpConfigSubtypesEnum.DO_IP_TP_CONFIG;
      }
    }
    #endregion

    #region Visitor ...

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      // A reference has no children, so only the reference itself is visited.
      visitor.Visit(this, role);
    }

    #endregion

    #region TypeDescriptor ...

    /// <summary>
    /// A singleton with meta information about this element.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built once on first read and then shared by all instances.
          _typeDescriptor = new TypeDescriptor(typeof(DoIpTpConfigObjectRef));
          _typeDescriptor.XsdName = "DoIpTpConfigObjectRef";
          _typeDescriptor.QualifiedName = "DoIpTpConfigObjectRef";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpTpConfigObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Both descriptors are taken by name from the interface helpers' descriptors.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpTpConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Commands (Property Accessors and Methods) ...

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved by the base class first.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return this.Dest;
        case "BlueprintValue":
          found = true;
          return this.BlueprintValue;
        default:
          found = false;
          return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // This is an unboxing cast, so the value must be a boxed DoIpTpConfigSubtypesEnum; any
          // other value makes the cast throw.
          Dest = (DoIpTpConfigSubtypesEnum) value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null, so BLUEPRINT-VALUE is left out on the next write.
          this.BlueprintValue = value as string;
          return true;
      }
      return false;
    }

    #endregion

    #region Implementation of IXmlFormat ...

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is written with hyphens in place of underscores, so DO_IP_TP_CONFIG becomes
      // "DO-IP-TP-CONFIG"; DEST is written every time.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Only null leaves the attribute out; an empty string is written as an empty attribute.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles the attribute the reader is currently on; any other attribute name is left to the
      // base class.
      if (xmlReader.LocalName == "DEST")
      {
        DoIpTpConfigSubtypesEnum parsedValue;
        // The hyphens are turned back into underscores, so "DO-IP-TP-CONFIG" parses to
        // DO_IP_TP_CONFIG. If parsing fails, Dest keeps its previous value, and the element and
        // property name are passed to TryParseEnum.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
          this.Dest = parsedValue;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        this.BlueprintValue = xmlReader.ReadContentAsString();
    } //Of ReadAttributesFromXml

    #endregion

  } //Of class DoIpTpConfigObjectRef
} // Of namespace
