/*
 * Models a reference to a diagnostic data identifier that records which identifier subtype it
 * points at (Dest) and an optional blueprint value, on top of the target handling inherited from
 * AutosarObjectRef. Setting Target stores the object in the inherited TargetAsReferrable and
 * derives Dest from the object's runtime type. Reading Target returns that stored object only
 * while Dest is one of three known subtypes. The reflection methods ask the base class first and
 * handle Dest and BlueprintValue only if the base does not know the name, and the XML methods map
 * Dest to and from a DEST attribute by swapping underscores and hyphens.
 */
using System;



using System.Xml;



using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;




using V4xx = global::torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticAbstractDataIdentifierObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IRef, IDiagnosticAbstractDataIdentifierObjectRef, IAutosarObjectRef
  {
    #region Local variables

    /// <summary>
    /// Set directly, by the Target setter from the target's runtime type, or from the DEST
    /// attribute; it is written as DEST even if never assigned.
    /// </summary>
    private DiagnosticAbstractDataIdentifierSubtypesEnum _dest;
    /// <summary>
    /// Null means no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;

    #endregion

    #region Constructors

    public DiagnosticAbstractDataIdentifierObjectRef()
    { 
    }

    public DiagnosticAbstractDataIdentifierObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public Properties

    /// <summary> 
    /// Type of destination (valid types: DIAGNOSTIC-ABSTRACT-DATA-IDENTIFIER, DIAGNOSTIC-DATA-IDENTIFIER, DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER).
    /// </summary> 
    public DiagnosticAbstractDataIdentifierSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    /// <summary> 
    /// Optional blueprint value.
    /// </summary> 
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    /// <summary>
    /// Reference to target object of type IDiagnosticAbstractDataIdentifier.
    /// </summary>
    public IDiagnosticAbstractDataIdentifier Target
    {
      get
      {
        // All three branches perform the same cast, so Dest only gates the result: any Dest value
        // outside these three returns null even when a target is stored.
        if (this.Dest == DiagnosticAbstractDataIdentifierSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER)
        {
          return TargetAsReferrable as IDiagnosticAbstractDataIdentifier;
        }
        if (this.Dest == DiagnosticAbstractDataIdentifierSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER)
        {
          return TargetAsReferrable as IDiagnosticAbstractDataIdentifier;
        }
        if (this.Dest == DiagnosticAbstractDataIdentifierSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER)
        {
          return TargetAsReferrable as IDiagnosticAbstractDataIdentifier;
        }
        return null;
      }
      set
      {
        // The target is stored before the type checks, so assigning null clears the base
        // reference; a non-null value that is not an IAutosarReferrableObject makes this cast
        // throw InvalidCastException.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        // Order matters: an object implementing both IDiagnosticDataIdentifier and
        // IDiagnosticDynamicDataIdentifier gets DIAGNOSTIC_DATA_IDENTIFIER, and any other non-null
        // identifier falls through to DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER.
        if (value is IDiagnosticDataIdentifier)
        {
          this.Dest = DiagnosticAbstractDataIdentifierSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER;
        }
        else if (value is IDiagnosticDynamicDataIdentifier)
        {
          this.Dest = DiagnosticAbstractDataIdentifierSubtypesEnum.DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER;
        }
        else if (value != null)
        {
          this.Dest = DiagnosticAbstractDataIdentifierSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER;
        }
        else // ERROR: wrong input type
        {
          // Only a null target reaches this point; it clears the reference and keeps Dest.
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: null");
        }
      }
    }
    /// <summary>
    /// Reference to target object of type IDiagnosticDataIdentifier.
    /// </summary>
    public IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier
    {
      // Returns null when the stored target is of another subtype, such as a dynamic data
      // identifier.
      get { return this.Target as IDiagnosticDataIdentifier; }
      // Delegates to Target, so Dest is updated as well, and assigning null clears the whole
      // reference.
      set { this.Target = value; }
    }
    /// <summary>
    /// Reference to target object of type IDiagnosticDynamicDataIdentifier.
    /// </summary>
    public IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier
    {
      get { return this.Target as IDiagnosticDynamicDataIdentifier; }
      set { this.Target = value; }
    }

    #endregion

    #region Accept visitor
    
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference marked as deleted is skipped, so visitors never see it.
      if(IsDeleted)
      {
        return;
      }
      visitor.Visit<DiagnosticAbstractDataIdentifierObjectRef>(this, role);
    }
    
    #endregion

    #region Type Descriptor

    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Built on first access and cached in the static field, so every instance shares one
        // descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAbstractDataIdentifierObjectRef));
          _typeDescriptor.XsdName = "DiagnosticAbstractDataIdentifierObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticAbstractDataIdentifierObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     DiagnosticDataIdentifier     DiagnosticDynamicDataIdentifier";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the interface descriptors this class realizes, alongside the base descriptor
          // set above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractDataIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          // BlueprintValue's descriptor comes from IRefHelper, while Dest's comes from the
          // interface descriptor for this reference type.
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion

    #region Reflection 

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value; // value to retrieve
      // The base call overwrites this flag, and the switch below sets it again for names the base
      // did not recognize.
      found = true; // valid value until an exception is thrown
      // try getting value of super class
      value = base.GetPropertyValue(propertyName, ref found);
      // property found in super class?
      if (found)
      {
        return value; // yes: return value
      }
      // try getting value of own class
      switch(propertyName)
      {
        // Reached only for names the base class did not resolve.
        case "Dest": found = true; return this.Dest;
        case "BlueprintValue": found = true; return this.BlueprintValue;
        default: found = false; return null;
      }
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // first, try setting property of super class
      if (base.SetPropertyValue(propertyName, value))
      {
        return true; // property of super class set, we're done
      }
      // property not found in super class
      // try setting property of own class
      switch(propertyName)
      {
        case "Dest": 
        // Unboxing cast: the value must be a boxed DiagnosticAbstractDataIdentifierSubtypesEnum,
        // otherwise InvalidCastException is thrown, and null throws NullReferenceException.
        this.Dest = (DiagnosticAbstractDataIdentifierSubtypesEnum) value;
        return true;
        case "BlueprintValue": 
        // A non-string value becomes null, which drops the BLUEPRINT-VALUE attribute on the next
        // write.
        this.BlueprintValue = value as string;
        return true;
        default: return false;
      }
    }
    
    #endregion

    #region XML Format
    
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // write xml attributes of super class
      base.WriteAttributesAsXml(xmlWriter);
      // write own xml attributes
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and XML uses hyphens, e.g. DIAGNOSTIC_DATA_IDENTIFIER is
      // written as "DIAGNOSTIC-DATA-IDENTIFIER".
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null) {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }   
    
    /// <summary>
    /// Each call checks the reader's current LocalName, so it handles one attribute at a time after
    /// the base class has had its turn.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader) 
    {
      // call base class
      base.ReadAttributesFromXml(xmlReader);
      // read xml attributes
      if (xmlReader.LocalName == "DEST") 
      {
        DiagnosticAbstractDataIdentifierSubtypesEnum t1;
        // Reverses the write mapping, e.g. "DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER" becomes
        // DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER; if parsing fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticAbstractDataIdentifierSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out t1, this, "Dest"))
        {
          this.Dest = t1;
        }
        // Stops here because the content has already been consumed as the DEST value.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE") 
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
    
    #endregion

    #region Local variables

    /// <summary>
    /// Lazily filled by the TypeDescriptor property and shared by all instances of the class.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    #endregion
  }
}
