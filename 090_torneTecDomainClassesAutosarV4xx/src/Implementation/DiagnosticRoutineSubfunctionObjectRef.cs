namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // -----------------------------------------------------------------
  // This file is auto generated - DO NOT CHANGE THIS FILE MANUALLY 
  // -----------------------------------------------------------------
  using System;
  using System.Linq;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
 
  /// <summary>
  /// Object reference class.  Valid target types are:    DiagnosticRequestRoutineResults    DiagnosticStartRoutine    DiagnosticStopRoutine
  /// </summary>
  public class DiagnosticRoutineSubfunctionObjectRef : AutosarObjectRef, IDiagnosticRoutineSubfunctionObjectRef
  {
    
    // Added by the AUTOSAR DomainCodeGen to implement the associations specified by the abstract base classes.

    #region Association members implementation. -------------------------------------------

    public IDiagnosticRoutineSubfunction Target {
      // Resolution is driven by Dest rather than by the runtime type of the stored target, so a
      // Dest value outside the four listed cases yields null even when a target object is set.
      get {
        switch (this.Dest) { 
          case DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_REQUEST_ROUTINE_RESULTS:
            return this.TargetAsReferrable as IDiagnosticRoutineSubfunction;
          case DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_START_ROUTINE:
            return this.TargetAsReferrable as IDiagnosticRoutineSubfunction;
          case DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_STOP_ROUTINE:
            return this.TargetAsReferrable as IDiagnosticRoutineSubfunction;
          case DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_ROUTINE_SUBFUNCTION:
            return this.TargetAsReferrable as IDiagnosticRoutineSubfunction;
          default:
            return null;
        }      
      }
      set 
      { 
        // The target is stored before its type is checked. A null value only clears it, and Dest
        // keeps its last value.
        this.TargetAsReferrable = value;  
              
        // Order matters: the three concrete subtypes are tested first, and only an object matching
        // none of them falls through to the generic DIAGNOSTIC_ROUTINE_SUBFUNCTION destination.
        if (value is IDiagnosticRequestRoutineResults) 
        {
          this.Dest = DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_REQUEST_ROUTINE_RESULTS;
          return;
        } 
              
        if (value is IDiagnosticStartRoutine) 
        {
          this.Dest = DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_START_ROUTINE;
          return;
        } 
              
        if (value is IDiagnosticStopRoutine) 
        {
          this.Dest = DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_STOP_ROUTINE;
          return;
        } 
              
        // Any non-null target that is not one of the three concrete kinds is still accepted and
        // tagged with the abstract subtype.
        if (value != null) 
        {
          this.Dest = DiagnosticRoutineSubfunctionSubtypesEnum.DIAGNOSTIC_ROUTINE_SUBFUNCTION;
          return;
        } 
      }
    }
    
    /// <summary>
    /// Typed views over Target: the getter returns null when the target is of another kind, and the
    /// setter routes through Target so Dest is recomputed.
    /// </summary>
    public IDiagnosticRequestRoutineResults TargetAsDiagnosticRequestRoutineResults {
      get
      {
        return this.Target as IDiagnosticRequestRoutineResults;
      }
      set
      { 
        this.Target = value;
      }
    }
        
    public IDiagnosticStartRoutine TargetAsDiagnosticStartRoutine {
      get
      {
        return this.Target as IDiagnosticStartRoutine;
      }
      set
      { 
        this.Target = value;
      }
    }
        
    public IDiagnosticStopRoutine TargetAsDiagnosticStopRoutine {
      get
      {
        return this.Target as IDiagnosticStopRoutine;
      }
      set
      { 
        this.Target = value;
      }
    }
        
    #endregion

    /// <summary>
    /// Default constructor.
    /// </summary>
    public DiagnosticRoutineSubfunctionObjectRef ()
    {
    }

    /// <summary>
    /// Constructor with parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public DiagnosticRoutineSubfunctionObjectRef (IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    private DiagnosticRoutineSubfunctionSubtypesEnum _dest;
      /// <summary>
      ///   Destination of the object reference.
      /// </summary>
    public DiagnosticRoutineSubfunctionSubtypesEnum Dest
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

    private string _blueprintValue;
      /// <summary>
      ///   Value of the object reference if it is to be set in requirements.
      /// </summary>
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
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">Visitor that implements IVisitor.</param>
    /// <param name="role">Role that identifies the association that was implemented to reach this object (see remarks below).</param>
    public override void AcceptVisitor (IVisitor visitor, string role = null ) 
    {
      if (this.IsDeleted)
        return;
      visitor.Visit (this, role);
    }

    // -------- Static attributes for the type descriptors.
    #region Static attributes

    private static ITypeDescriptor _typeDescriptor;

    #endregion

    /// <summary>
    /// Type descriptor property. Use this to get the static TypeDescriptor object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access with no locking; two threads arriving together can each
        // build and assign a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineSubfunctionObjectRef));
          _typeDescriptor.XsdName = "DiagnosticRoutineSubfunctionObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticRoutineSubfunctionObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     DiagnosticRequestRoutineResults     DiagnosticStartRoutine     DiagnosticStopRoutine";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Interface descriptors are listed from the most specific to the most general.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineSubfunctionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineSubfunctionObjectRefHelper.TypeDescriptor.PropertyDescriptors[nameof(IDiagnosticRoutineSubfunctionObjectRef.Dest)]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[nameof(IRef.BlueprintValue)]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Type descriptor method. For internal use only.
    /// </summary>
    /// <returns>Type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the property identified by propertyName.
    /// </summary>
    /// <param name="propertyName">name of the property to get.</param>
    /// <param name="found">true if property name was found, false otherwise.</param>
    /// <returns>value of the property or void if not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence; a name the base recognises never reaches the checks
      // below.
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseResult;
      if (propertyName == nameof(IDiagnosticRoutineSubfunctionObjectRef.Dest)) 
      {
        found = true;
        return this.Dest;
      }
      if (propertyName == nameof(IRef.BlueprintValue)) 
      {
        found = true;
        return this.BlueprintValue;
      }
      {
        found = false;
        return null; 
      }
    }
    
    /// <summary>
    /// Sets the value of a property identified by propertyName.
    /// </summary>
    /// <param name="propertyName">name of the property to set.</param>
    /// <param name="value">value to assign.</param>
    /// <returns>true if property name was found, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == nameof(IDiagnosticRoutineSubfunctionObjectRef.Dest)) 
      {
        // A value that is not a DiagnosticRoutineSubfunctionSubtypesEnum, including null, makes
        // this cast throw.
        this.Dest = (DiagnosticRoutineSubfunctionSubtypesEnum) value;
        return true;
      }
      if (propertyName == nameof(IRef.BlueprintValue)) 
      {
        // Any non-string value becomes null through the "as" cast.
        this.BlueprintValue = value as string;
        return true;
      }
      else
        return false;
    }

    #region XML serialization code

    /// <summary>
    /// Writes attributes as Xml.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to write to.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even when Dest still holds its default enum value.
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML form uses hyphens, e.g. DIAGNOSTIC_STOP_ROUTINE
      // is written as DIAGNOSTIC-STOP-ROUTINE.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted when null, so reading it back leaves the property null.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads Xml attributes.
    /// </summary>
    /// <param name="xmlReader">The Xml reader to read from.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute; the reader is expected to be positioned on a single attribute.
      if (xmlReader.LocalName == "DEST")
      {
          DiagnosticRoutineSubfunctionSubtypesEnum destValue;
          // Reverses the hyphen mapping used when writing; if parsing fails, Dest keeps its
          // previous value and TryParseEnum receives this object and the property name.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
              this.Dest = destValue;
          return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion // XML serialization

  }
}
