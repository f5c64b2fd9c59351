/*
 * Represents a typed reference from the AUTOSAR model to a diagnostic request class element. The
 * inherited reference machinery holds the target, while this class adds the subtype tag Dest and
 * an optional BlueprintValue string. Dest gates the typed Target getter, which is why the Target
 * setter always writes it. Both added fields can be reached by name through GetPropertyValue and
 * SetPropertyValue after the base class has had its turn, are described in the static
 * TypeDescriptor, and travel as the XML attributes DEST and BLUEPRINT-VALUE.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticRequestCurrentPowertrainDataClassObjectRef : AutosarObjectRef, IDiagnosticRequestCurrentPowertrainDataClassObjectRef
  {
	
    // ********************************************************************
    // Private Fields
    // ********************************************************************
	private DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum _dest;
	/// <summary>
	/// Null means absent; only a non-null value is written as an attribute, so an empty string is
	/// still emitted.
	/// </summary>
	private string _blueprintValue;
    /// <summary>
    /// Shared by all instances and filled once on the first access to TypeDescriptor.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;


    // ********************************************************************
    // Constructors
    // ********************************************************************
    public DiagnosticRequestCurrentPowertrainDataClassObjectRef ()
     {}

    public DiagnosticRequestCurrentPowertrainDataClassObjectRef (IAutosarObjectBase parent) : base (parent)
     {}

    // ************************************************************
    // Additional interfaces
    // ************************************************************
    
    // ************************************************************
    /// <summary>
    /// Indicates the required subtype of the referred object.
    /// </summary>
    // ************************************************************
    public DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum Dest  
    { 
      get { 
        return _dest; 
      } 
      set {
        _dest = value;
      }
    }
    // ************************************************************
    /// <summary>
    /// The value attribute overwrites the ref node in the blueprint, if and only if ref node is a string. This is needed for generic references against VSECM/VGM.
    /// </summary>
    // ************************************************************
    public string BlueprintValue  
    { 
      get { 
        return _blueprintValue; 
      } 
      set {
		_blueprintValue = value;
      }
    }
    // ********************************************************************
    // IRef Methods
    // ********************************************************************
    /// <summary>
    /// Specifies or returns the object referred to by this reference. 
    /// </summary>
    public IDiagnosticRequestCurrentPowertrainDataClass Target 
    { 
      get { 
        // The target is returned only while Dest names this subtype and the stored referrable
        // actually implements the interface; otherwise the tag check or the as cast yields null.
        if (Dest == DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS)
          return TargetAsReferrable as IDiagnosticRequestCurrentPowertrainDataClass; 
      
        return null;
      } 
      set {
        // Dest is set after the target, even when the target is null, so a value assigned here can
        // be read back through the getter.
        TargetAsReferrable = value;
        Dest = DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS;
      }
    }

    #region Implementation of IAutosarObject
// ********************************************************************
    /// <summary>
    /// Accepts a tree visitor as defined by the GoF visitor pattern. 
    /// </summary>
    /// <param name="visitor">Must not be null.</param>
    // ********************************************************************
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      if ( IsDeleted ) 
        return;
      // A reference has no children to descend into, so only the node itself is visited and
      // CurrentLevel stays unchanged.
      visitor.Visit(this, role);
    }

    #endregion

    // ********************************************************************
    // ITypedObject                    
    // ********************************************************************
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
	    // Created on the first call and reused afterwards; the Dest and BlueprintValue descriptors
	    // are borrowed by name from the interface helpers.
	    if (_typeDescriptor == null)
        {
		  _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestCurrentPowertrainDataClassObjectRef));
		  _typeDescriptor.XsdName = "DiagnosticRequestCurrentPowertrainDataClassObjectRef";
		  _typeDescriptor.QualifiedName = "DiagnosticRequestCurrentPowertrainDataClassObjectRef";
  	      _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid"; 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
	    }
	    return _typeDescriptor;
      }
    }
  
    public override ITypeDescriptor GetTypeDescriptor ()
    {
      return TypeDescriptor; 
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence; Dest and BlueprintValue are checked only when the base
      // reports not found.
      object result = base.GetPropertyValue(propertyName, ref found);
      if ( found )
        return result;

      if ( propertyName == "Dest" )
      {
        found = true;
        return Dest;
      }
      if ( propertyName == "BlueprintValue" )
      {
        found = true;
        return BlueprintValue;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if ( base.SetPropertyValue(propertyName, value) )
        return true;

      if ( propertyName == "Dest" )
      {
        // The value must unbox to the enum; null or a value of another type makes the cast throw.
        Dest = ((DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum)value);
        return true;
      }
      if ( propertyName == "BlueprintValue" )
      {
        // A non-string value turns into null through the as cast, which removes the attribute from
        // XML output.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }
    #region XML In/Output

    ///<summary>Writes all XML attributes of this object as XML. This method is hidden, as it should only be called by an XmlWriter object. Use the WriteAsXml method everywhere else. </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even when Dest still holds its default, as the enum name with
      // underscores turned into hyphens.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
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
      // The reader sits on one attribute at a time; the matching branch reads its value and
      // returns, and attributes with other names are left alone.
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum destValue;
        // Hyphens become underscores again before parsing; a value that fails to parse leaves Dest
        // unchanged.
        if(XmlFormatUtilities.TryParseEnum<DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
          Dest = destValue;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The raw text is kept as it is, so an empty attribute yields an empty string rather than
        // null.
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
	}
    #endregion
  }

}
