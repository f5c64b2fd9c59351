/*
 * A typed reference to a diagnostic measurement identifier. It stores the destination subtype as
 * an enum and an optional blueprint value string, and leaves the referenced object itself to the
 * base class's TargetAsReferrable. Target exposes that object only when the destination subtype
 * matches. Dest and BlueprintValue are read and written as XML attributes, with enum names turned
 * from underscores into hyphens on writing and back on reading. A visitor sees only the reference
 * itself, never its target.
 */
using System;
using System.Xml;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class DiagnosticMeasurementIdentifierObjectRef : AutosarObjectRef , torneTec.DomainClasses.Autosar.Foundation.IAutosarObject , torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef , IDiagnosticMeasurementIdentifierObjectRef , IAutosarObjectRef {
    
    private DiagnosticMeasurementIdentifierSubtypesEnum _dest;
    private string _blueprintValue;
    
    public DiagnosticMeasurementIdentifierObjectRef() : base() {
    }
    
    public DiagnosticMeasurementIdentifierObjectRef(IAutosarObjectBase parent) : base(parent) {
    }
    
    /// <summary>
    /// No range check: any value of the enum type, including numbers with no named member, is
    /// stored as given.
    /// </summary>
    public DiagnosticMeasurementIdentifierSubtypesEnum Dest { 
      get {
        return _dest;
      }
      set {
        _dest = (DiagnosticMeasurementIdentifierSubtypesEnum)value;
      }
    }
    
    public string BlueprintValue { 
      get {
        return _blueprintValue;
      }
      set {
        _blueprintValue = (string)value;
      }
    }
    
    /// <summary>
    /// The getter returns the base target only when Dest is DIAGNOSTIC_MEASUREMENT_IDENTIFIER; any
    /// other Dest gives null even if a target is set. The setter sets both the target and Dest. Its
    /// cast throws if the value is not an IAutosarReferrableObject, while null stores a null target
    /// with Dest still set.
    /// </summary>
    public IDiagnosticMeasurementIdentifier Target {
      get {
        switch (Dest) {
        case DiagnosticMeasurementIdentifierSubtypesEnum.DIAGNOSTIC_MEASUREMENT_IDENTIFIER:
          {
            return TargetAsReferrable as IDiagnosticMeasurementIdentifier;
          }
        default:
          {
            return null;
          }
        }
      }
      set {
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = DiagnosticMeasurementIdentifierSubtypesEnum.DIAGNOSTIC_MEASUREMENT_IDENTIFIER;
      }
    }
    
    #pragma warning disable
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      /// This method offers a way to apply an algorithm (implemented as visitor) to the entire
      /// object tree by automatically visiting all contained elements. Apart from the visitor,
      /// a string may be passed in as a "role" of the current object.
      if (IsDeleted) {
        return;
      }
      // Only this node is visited. The referenced target is not traversed and the visitor's level
      // is left unchanged.
      visitor.Visit(this, role);
    } //AcceptVisitor()
    #pragma warning restore
    
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Built once and cached like the element's descriptor. Here XsdName equals the qualified name,
    /// and Dest and BlueprintValue are added by name from helper descriptors.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMeasurementIdentifierObjectRef));
          _typeDescriptor.XsdName = "DiagnosticMeasurementIdentifierObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticMeasurementIdentifierObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMeasurementIdentifierObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMeasurementIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// The base is checked first. Dest is returned boxed as the enum value, and an unknown name
    /// gives found false and null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return returnValue; }

      if (propertyName == "Dest") {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue") {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      switch( propertyName ) {
        case "Dest":
          // Dest is unboxed directly, so null throws a NullReferenceException and a different type
          // throws an InvalidCastException. BlueprintValue uses "as", so a non-string value
          // becomes null.
          Dest = (DiagnosticMeasurementIdentifierSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          BlueprintValue = value as string;
          return true;
        default:
          return false;
      }
    }
    
    public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even if never set. For example, DIAGNOSTIC_MEASUREMENT_IDENTIFIER
      // is written as DIAGNOSTIC-MEASUREMENT-IDENTIFIER. BLUEPRINT-VALUE is written only when it
      // is not null.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null) {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    } //WriteAttributesAsXml()

    public override void ReadAttributesFromXml(XmlReader xmlReader) {
      base.ReadAttributesFromXml(xmlReader);
      // The reader is expected to be on one attribute, picked by its local name; names not matched
      // here are ignored after the base has handled them.
      switch (xmlReader.LocalName) {
      case "DEST":
        {
          DiagnosticMeasurementIdentifierSubtypesEnum destValue;
          // Hyphens are turned back into underscores before parsing, reversing the writer. If
          // parsing fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<DiagnosticMeasurementIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest")) {
            Dest = destValue;
          }
          break;
        }
      case "BLUEPRINT-VALUE":
        {
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
        }
      }
    } //ReadAttributesFromXml()

  }
}
