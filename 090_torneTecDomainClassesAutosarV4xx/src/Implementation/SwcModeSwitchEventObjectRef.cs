using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SwcModeSwitchEventObjectRef : AutosarObjectRef, ISwcModeSwitchEventObjectRef
  {
    /// <summary>
    /// Defaults to the first enum member until assigned, which decides whether Target resolves to
    /// an event.
    /// </summary>
    private SwcModeSwitchEventSubtypesEnum _dest;
    private string _blueprintValue;

    #region Constructors and Destructor

    /// <summary>
    /// This method initializes an instance of type <see cref="SwcModeSwitchEventObjectRef"/>.
    /// </summary>
    public SwcModeSwitchEventObjectRef()
    {
    }

    /// <summary>
    /// Constructs an instance of type <see cref="SwcModeSwitchEventObjectRef"/>.
    /// </summary>
    /// <param name="parent">The parent object of this instance.</param>
    public SwcModeSwitchEventObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion


    #region Properties

    /// <summary>
    /// Specifies the type of the target object.
    /// <para>
    /// AUTOSAR field name:
    /// DEST
    /// </para>
    /// <para>
    /// AUTOSAR element name:
    /// unnamed attribute
    /// </para>
    /// <para>
    /// AUTOSAR version information:
    /// available since AUTOSAR 3.1, valid until AUTOSAR 4.4.0.
    /// </para>
    /// </summary>
    public SwcModeSwitchEventSubtypesEnum Dest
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

    /// <summary>
    /// This attribute supports the representation of non autosar-valid names in the B-PLAN.
    /// If the BLUEPRINT-VALUE is omitted the BLUEPRINT shall be used. The same rules for fix are applied as well.
    /// If the BLUEPRINT-VALUE contains a reference the corresponding item is used (specified in BLUEPRINT). Otherwise the string here is used as a shortname of the reference target in addition to the BLUEPRINT.
    /// <para>
    /// AUTOSAR field name:
    /// BLUEPRINT-VALUE
    /// </para>
    /// <para>
    /// AUTOSAR element name:
    /// unnamed attribute
    /// </para>
    /// <para>
    /// AUTOSAR version information:
    /// available since AUTOSAR 4.0, valid until AUTOSAR 4.4.0.
    /// </para>
    /// </summary>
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
    /// This is the target member property of the
    /// <see cref="ISwcModeSwitchEventObjectRef">
    ///24.11.5 ISwcModeSwitchEventObjectRef (Autosar schema 4.1.2) in CP_SWCOMPONENT, AUTOSAR release 4.0.3</see>
    /// interface for CP that represents a reference
    /// with property <see cref="ISwcModeSwitchEventObjectRef.Dest"/>.
    /// </summary>
    public ISwcModeSwitchEvent Target
    {
      get
      {
        SwcModeSwitchEventSubtypesEnum dest = this.Dest;
        // The base reference is returned only when DEST names the mode-switch event kind; any
        // other DEST value yields null even if a referrable target is set, so DEST acts as a type
        // filter on the stored target.
        if (dest == SwcModeSwitchEventSubtypesEnum.SWC_MODE_SWITCH_EVENT) return TargetAsReferrable as ISwcModeSwitchEvent;
        return null;
      }
      set
      {
        // The target is stored first and DEST is then forced to the event kind, so a value read
        // back through this property matches what was assigned; assigning null still sets DEST.
        TargetAsReferrable = value;
        Dest = SwcModeSwitchEventSubtypesEnum.SWC_MODE_SWITCH_EVENT;
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// This method is implemented by all elements in order to traverse the AUTOSAR object structure for analysis or modification systematically such that the visitor's
    /// <see cref="IVisitor.Visit{T}(T, string, int?)"/> is called with this instance as the argument.
    /// <para>
    /// This allows algorithms to analyze and/or modify AUTOSAR object structures in a generic and flexible way that is independent from the
    /// object-specific APIs.
    /// The algorithms just bring an implementation of the
    /// <see cref="IVisitor"/> interface and apply it to a given object using its
    /// <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor, string)"/>
    /// method.
    /// This leads to traversing all child objects recursively under a given object.
    /// </para>
    /// </summary>
    /// <param name="visitor">Implementation of the analysis and/or modification algorithm, specifying what to do for which visited instance.</param>
    /// <param name="role">This is the role of this instance from the point of view of its parent object. It provides the possibility to analyze the object in
    /// different ways depending on its role. If no role is provided, the default role name of the referenced instanceâ€™s type is used.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null) { if (IsDeleted) return; visitor.Visit(this, role);}

    #endregion

    #region Meta-data

    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// This member returns the type descriptor for type <see cref="SwcModeSwitchEventObjectRef"/>.
    /// In the case of an element that represents a reference, the type descriptor provides
    /// information about the target type.
    /// <para>
    /// Since instances of <see cref="SwcModeSwitchEventObjectRef"/> can be reference elements, this information
    /// is relevant for these instances.
    /// </para>
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access without locking; concurrent first calls may each build a
        // descriptor, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwcModeSwitchEventObjectRef));
          _typeDescriptor.XsdName = "SwcModeSwitchEventObjectRef";
          _typeDescriptor.QualifiedName = "SwcModeSwitchEventObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Interface descriptors are registered so generic code can match this type by any
          // interface it realizes, including the base reference interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcModeSwitchEventObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers rather than created here, so
          // names must stay identical to the strings used in GetPropertyValue and
          // SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(ISwcModeSwitchEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        // Guards that the lazy initialization above always leaves a descriptor before it is
        // returned.
        System.Diagnostics.Debug.Assert(_typeDescriptor != null);
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// This method returns the type descriptor that holds the meta-data for the type of the current instance.
    /// In the case of an element that represents a reference, the type descriptor provides
    /// information about the target type.
    /// <para>
    /// Since the type descriptor holds information about all attributes and child elements - independent from
    /// version-specific type definitions - it can be used for generic algorithms that analyze or modify AUTOSAR files.
    /// </para>
    /// </summary>
    /// <returns>The type descriptor that corresponds to the actual type of the current instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so all instances of this type report the same
      // meta-data object.
      return TypeDescriptor;
    }

    /// <summary>
    /// This method returns the value of an attribute or child element of the current instance by its name.
    /// <para>
    /// In this way, algorithms can be written in a generic way that are independent from version-specific
    /// type definitions.
    /// </para>
    /// </summary>
    /// <param name="propertyName">This is the name of the attribute or child element for which to get the value.</param>
    /// <param name="found">Returns a value indicating whether the property was found (<c>true</c>) or not (<c>false</c>).</param>
    /// <returns>This is the requested value, if available. Otherwise, <c>null</c> is returned.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence; only when the base reports not found are the two local
      // names checked, and found is reset to false for unknown names.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found == true) return value;
      if (propertyName == "Dest") { found = true; return this.Dest; } else
      if (propertyName == "BlueprintValue") { found = true; return this.BlueprintValue; }
      found = false;
      return null;
    }

    /// <summary>
    /// This method sets the value for an attribute or child element of the current instance by its name.
    /// <para>
    /// In this way, algorithms can be written in a generic way that are independent from version-specific
    /// type definitions.
    /// </para>
    /// </summary>
    /// <param name="propertyName">This is the name of the attribute or child element for which to set the value.</param>
    /// <param name="value">This is the value to use.</param>
    /// <returns>A value indicating whether the property was found (<c>true</c>) or not (<c>false</c>).</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true as soon as the base accepts the name, so a local property with the same name
      // as a base one would never be reached.
      if (base.SetPropertyValue(propertyName, value)) return true;
      // The cast throws for a value that is not this enum type, including null, whereas
      // BlueprintValue silently becomes null for any non-string value.
      if (propertyName == "Dest") { this.Dest = (SwcModeSwitchEventSubtypesEnum)value; return true; } else
      if (propertyName == "BlueprintValue") { this.BlueprintValue = value as string; return true; }
      return false;
    }
    #endregion

    #region Serialization

    /// <summary>
    /// Serializes the attributes of this instance to XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to use.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // write attribute
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML form uses hyphens, so
      // SWC_MODE_SWITCH_EVENT is written as SWC-MODE-SWITCH-EVENT; the reader applies the reverse
      // replacement, and both must change together.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is optional and omitted when null, while an empty string is still written
      // as an empty attribute; DEST is always written, even when it was never set and holds the
      // enum default.
      if (this.BlueprintValue != null)
      {
        // write attribute
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attributes of this instance from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader to use.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute with the reader positioned on it; the base handles its own
      // attributes first, and each branch returns after consuming the value so no other branch
      // reads it.
      if (xmlReader.LocalName == "DEST")
      {
        SwcModeSwitchEventSubtypesEnum enumValue;
        // On a parse failure Dest keeps its previous value; the helper receives this instance and
        // the property name, so reporting of the bad value is left to it.
        if (XmlFormatUtilities.TryParseEnum<SwcModeSwitchEventSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "Dest")) this.Dest = enumValue;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The raw string is kept without hyphen conversion, since a blueprint value is free text
        // rather than an enum name.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
  }
}
