/*
 * Models a typed reference to an AUTOSAR diagnostic session: the Dest subtype decides whether the
 * generic referenced element in the base class is exposed as an IDiagnosticSession. Dest and
 * BlueprintValue are reachable in three ways: typed properties, name-based reflection-style
 * access, and XML attributes. Each of the name-based and XML paths lets the base class handle its
 * own members first and only then handles the two local ones.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///Implementation for AUTOSAR element DiagnosticSessionObjectRef
  ///</summary>
  public class DiagnosticSessionObjectRef : AutosarObjectRef, IDiagnosticSessionObjectRef
  {
    #region Constructors

    public DiagnosticSessionObjectRef () : base ()
    {
    } 
      
    public DiagnosticSessionObjectRef (IAutosarObjectBase parent) : base(parent)
    {
    } 
      
    #endregion Constructors

    #region Properties

    ///<summary>
    ///Implementation of property Dest
    ///</summary>
    private DiagnosticSessionSubtypesEnum _dest = default(DiagnosticSessionSubtypesEnum);
    /// <summary>
    /// Subtype of the referenced element; it starts as the enum's default value until it is set
    /// directly, by Target or from XML.
    /// </summary>
    public DiagnosticSessionSubtypesEnum Dest 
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

    ///<summary>
    ///Implementation of property BlueprintValue
    ///</summary>
    private string _blueprintValue = null;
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

    ///<summary>
    ///Implementation of target property
    ///</summary>
    public IDiagnosticSession Target
    {
      get
      {
        // Only the DIAGNOSTIC_SESSION subtype yields a typed target; any other Dest returns null
        // even when a referrable is stored.
        switch (Dest)
        {
          case DiagnosticSessionSubtypesEnum.DIAGNOSTIC_SESSION:
            return TargetAsReferrable as IDiagnosticSession;
          
          default:
            return null;
        }
      }

      set
      {
        // Setting a target also forces Dest to DIAGNOSTIC_SESSION, so that the getter returns a
        // typed value afterwards.
        TargetAsReferrable = value;
        Dest = DiagnosticSessionSubtypesEnum.DIAGNOSTIC_SESSION;
      }
    }

    #endregion Properties

    #region Methods implementing interface members

    ///<summary>
    ///Implementation of method AcceptVisitor
    ///</summary>
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // Deleted references are skipped, so visitors never see them.
      if (IsDeleted)
        return;
              
      visitor.Visit<DiagnosticSessionObjectRef> (this, role);
    }

    #endregion Methods implementing interface members

    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached in the static field, so every instance shares one
        // descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor (typeof (DiagnosticSessionObjectRef));
          _typeDescriptor.XsdName="DiagnosticSessionObjectRef";
          _typeDescriptor.QualifiedName="DiagnosticSessionObjectRef";
          // Chaining to the base descriptor exposes inherited properties without copying them
          // here.
          _typeDescriptor.BaseTypeDescriptor=AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus="valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IDiagnosticSessionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
          // Only the two properties declared on this level are added, each taken from the
          // interface helpers' descriptors by name.
          _typeDescriptor.PropertyDescriptors.Add (IDiagnosticSessionObjectRefHelper.TypeDescriptor.PropertyDescriptors ["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add (IRefHelper.TypeDescriptor.PropertyDescriptors ["BlueprintValue"]);

        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor ()
    {
      return TypeDescriptor;
    }
    #endregion TypeDescriptor

    #region PropertyAccess

    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      var foundInBaseClass = false;
      // Base-class properties take precedence, so a name defined in both places returns the base
      // value.
      var propertyValue = base.GetPropertyValue (propertyName, ref foundInBaseClass);

      if (foundInBaseClass)
      {
        found = true;
        return propertyValue;
      }

      switch (propertyName)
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
    /// Returns true only when the base or this class recognised the name.
    /// </summary>
    public override bool SetPropertyValue (string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName, value))
        return true;

      switch (propertyName)
      {
        case "Dest":
          // Unboxing cast: a null or differently typed value throws instead of being ignored.
          Dest = (DiagnosticSessionSubtypesEnum) value;
          return true;

        case "BlueprintValue":
          // A value that is not a string silently becomes null.
          BlueprintValue = value as string;
          return true;

        default:
          return false;
      }
    }
    #endregion PropertyAccess

		#region XmlFormat

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores, while XML uses hyphens; for example, DIAGNOSTIC_SESSION
			// is written as DIAGNOSTIC-SESSION.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// DEST is always written, but BLUEPRINT-VALUE only when it has been set.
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
			DiagnosticSessionSubtypesEnum diagnosticSessionObjectRefDest;
			// Called with the reader positioned on a single attribute, whose local name picks the
			// matching property; unknown names are left to the base call above.
			switch (xmlReader.LocalName)
			{
			  case "DEST":
			  {
			    // Reverses the hyphen mapping used when writing; if parsing fails, Dest keeps its
			    // previous value.
			    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out diagnosticSessionObjectRefDest, this, "Dest"))
			      Dest = diagnosticSessionObjectRefDest;
			
			    break;
			  }
			  case "BLUEPRINT-VALUE":
			  {
			    BlueprintValue = xmlReader.ReadContentAsString();
			    break;
			  }
			}
		}

		#endregion XmlFormat
  }
}
