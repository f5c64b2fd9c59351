using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// <see cref="IDiagnosticSovdLockObjectRef"/> <see href="../readme.html#AutosarObject">autosar object</see>.
  /// </summary>
  [XmlName("DiagnosticSovdLockObjectRef", null)]
  public class DiagnosticSovdLockObjectRef : AutosarObjectRef, IDiagnosticSovdLockObjectRef
  {

    #region fields, constructors, finalizer
    private DiagnosticSovdLockSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DiagnosticSovdLockObjectRef()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent <see href="../readme.html#AutosarObject">autosar object</see> of the new one.</param>
    public DiagnosticSovdLockObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region public methods

    /// <summary>
    /// Gets or sets the value of the property Dest.
    /// </summary>
    public DiagnosticSovdLockSubtypesEnum Dest
    {
      get { return _dest; }
      set
      {
        _dest = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the property BlueprintValue.
    /// A <see cref="BlueprintValue" /> is used to construct the value of this object at a later date. 
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set
      {
        _blueprintValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the target of generalization metaclasses. 
    /// The target is the referrable object which is referenced by this object. 
    /// </summary>
    public new IDiagnosticSovdLock Target
    {
      get {
          // The referenced object is returned only while Dest names the lock subtype. With any
          // other Dest value this getter returns null, even though TargetAsReferrable may still
          // hold an object.
          if (Dest == DiagnosticSovdLockSubtypesEnum.DIAGNOSTIC_SOVD_LOCK)
            return TargetAsReferrable as IDiagnosticSovdLock;
        return null;
      }
      set
      {
        // Setting a target also forces Dest to the lock subtype, so reading Target afterwards
        // returns the same object. Setting null still sets Dest.
        base.TargetAsReferrable = value;
        Dest = DiagnosticSovdLockSubtypesEnum.DIAGNOSTIC_SOVD_LOCK;
      }
    }

    /// <summary>
    /// Accepts a <see cref="IVisitor"/> on this object.
    /// </summary>
    /// <param name="visitor">Visitor object which visits the autosar object.</param>
    /// <param name="role">The role, with which the autosar object was accessed.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is invisible to visitors; nothing is reported for it.
      if (this.IsDeleted)
        return;

      visitor.Visit(this, role);
    }
    #endregion

    #region static type descriptor
    /// <summary>
    /// Gets a type descriptor describing properties and ability of <see cref="DiagnosticSovdLockObjectRef"/>. 
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached for the type. Two threads
        // reading it for the first time may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdLockObjectRef));
          _typeDescriptor.XsdName = "DiagnosticSovdLockObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticSovdLockObjectRef"; 
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdLockObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdLockObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a type descriptor describing properties and ability of this object. 
    /// </summary>
    /// <returns>Type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region property access
    /// <summary>
    /// Get property value by property name.
    /// </summary>
    /// <param name="propertyName">Name of the property to read.</param> 
    /// <param name="found">Indicating whether the property was found or not.</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // the cases below. found is reset to false on a miss.
      object basevalue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return basevalue;
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return this.Dest;
        case "BlueprintValue":
          found = true;
          return this.BlueprintValue;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Set property value by property name.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">Property value to set.</param> 
    /// <returns>true if value could be set, else false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // A direct cast: a value that is not a DiagnosticSovdLockSubtypesEnum (for example null
          // or a string) throws instead of returning false.
          this.Dest = (DiagnosticSovdLockSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // With "as", a value that is not a string silently becomes null. The BLUEPRINT-VALUE
          // attribute is then omitted on write.
          this.BlueprintValue = value as string;
          return true;
      }
      return false;
    }
    #endregion

    #region xml serialization methods
    /// <summary>
    /// Writes the attributes of this object to the given Xml stream writer without the name.
    /// </summary>
    /// <param name="xmlWriter">Given Xml stream, this object should write it.</param>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // Attribute Dest from class DiagnosticSovdLockObjectRef
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML format uses hyphens, so the name is
      // converted on write; ReadAttributesFromXml reverses the conversion. DEST is always written,
      // even when no target was set, so it carries the enum's default value.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Attribute BlueprintValue from interface IRef
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    /// <summary>
    /// Reads the current element and its attributes of the given Xml stream reader.
    /// </summary>
    /// <param name="xmlReader">The given Xml stream reader, which should be read.</param>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            DiagnosticSovdLockSubtypesEnum val;
            // Hyphens are turned back into underscores before parsing. When the text does not
            // parse, Dest keeps its previous value; the failure is passed to TryParseEnum with
            // this object and "Dest".
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
              this.Dest = val;
            break;
          }
        case "BLUEPRINT-VALUE":
          {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            break;
          }
      }
    }
    #endregion


  }
}
