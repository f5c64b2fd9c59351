/*
 * Holds a typed reference to a diagnostic access permission: a destination kind (Dest) and an
 * optional blueprint value, while the referenced object itself is kept by the AutosarObjectRef
 * base through TargetAsReferrable. Target reads through the base only when Dest names
 * DIAGNOSTIC_ACCESS_PERMISSION, and writing Target sets that Dest. A lazily built static type
 * descriptor, string-keyed property access that asks the base first, and XML attribute writing and
 * reading let generic tooling and serializers handle the reference.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticAccessPermissionObjectRef : AutosarObjectRef, IDiagnosticAccessPermissionObjectRef
  {
    /// <summary>
    /// Destination kind; it is serialized as the DEST attribute, and Target checks it before
    /// returning the referenced object.
    /// </summary>
    private DiagnosticAccessPermissionSubtypesEnum _dest;
    /// <summary>
    /// Optional; while it is null, no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    public DiagnosticAccessPermissionObjectRef ()
      : base()
    {}

    public DiagnosticAccessPermissionObjectRef (IAutosarObjectBase parent)
      : base(parent)
    {}


    public DiagnosticAccessPermissionSubtypesEnum @Dest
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

    public string @BlueprintValue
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
    /// The getter returns null when Dest holds any other subtype, or when the base target is not an
    /// IDiagnosticAccessPermission. The setter stores the object and then fixes Dest, so assigning
    /// null still sets Dest to DIAGNOSTIC_ACCESS_PERMISSION.
    /// </summary>
    public IDiagnosticAccessPermission Target
    {
      get
      {
        if (this.@Dest == DiagnosticAccessPermissionSubtypesEnum.DIAGNOSTIC_ACCESS_PERMISSION)
          return this.TargetAsReferrable as IDiagnosticAccessPermission;
        
        return null;
      }
      set
      {
        this.TargetAsReferrable = value;
        this.Dest = DiagnosticAccessPermissionSubtypesEnum.DIAGNOSTIC_ACCESS_PERMISSION;
      }
    }

    /// <summary>
    /// A deleted reference is skipped entirely. Otherwise the visitor sees only this object, and no
    /// children are traversed.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #region TypeDescriptor
    /// <summary>
    /// Built on first access and cached in the static field. It lists the two properties this class
    /// adds, and inherited ones are reached through BaseTypeDescriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAccessPermissionObjectRef));
          _typeDescriptor.XsdName = "DiagnosticAccessPermissionObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticAccessPermissionObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticAccessPermissionObjectRef.TypeDescriptor;
    }

    /// <summary>
    /// Base properties take precedence, and only names the base does not report as found fall
    /// through to Dest and BlueprintValue. An unknown name leaves found false and returns null.
    /// </summary>
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue (propertyName, ref found);

      if (found)
        return obj;

      switch (propertyName)
      {
        case "Dest":
          found = true;
          return @Dest;
        case "BlueprintValue":
          found = true;
          return @BlueprintValue;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue (string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName, value))
        return true;

      switch (propertyName)
      {
        case "Dest":
          // The value must be a boxed DiagnosticAccessPermissionSubtypesEnum; any other type, or
          // null, makes this unboxing cast throw.
          this.@Dest = (DiagnosticAccessPermissionSubtypesEnum) value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null through the as cast.
          this.@BlueprintValue = value as string;
          return true;
      }

      return false;
    }

    public override void WriteAttributesAsXml (XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml (xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written. Enum names use underscores while the XML form uses hyphens, so
      // DIAGNOSTIC_ACCESS_PERMISSION is written as DIAGNOSTIC-ACCESS-PERMISSION.
      xmlWriter.WriteString(@Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (@BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(@BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml (XmlReader xmlReader)
    {
      base.ReadAttributesFromXml (xmlReader);

      // Handles one attribute per call, chosen by the reader's current LocalName; names other than
      // the two below are ignored here.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          DiagnosticAccessPermissionSubtypesEnum value;
          // Reverses the underscore-to-hyphen mapping of WriteAttributesAsXml before parsing. If
          // parsing fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            @Dest = value;
          break;
        case "BLUEPRINT-VALUE":
          @BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
  }
}
