/*
 * Represents a reference to an inhibition source: the base AutosarObjectRef holds the target, and
 * this class adds a Dest subtype tag and an optional BlueprintValue. The Target setter stores the
 * object and sets Dest, and the getter returns it only while Dest names that subtype. Both values
 * are available through string-keyed property access and are written and read as the DEST and
 * BLUEPRINT-VALUE XML attributes, with underscores in the enum name becoming hyphens in XML and
 * back again.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;

#pragma warning disable 0067, 0169, 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticFunctionInhibitSourceObjectRef : AutosarObjectRef, IDiagnosticFunctionInhibitSourceObjectRef
  {
    #region === Copy methods 

    #endregion

    #region === Construction and cleanup 

    public DiagnosticFunctionInhibitSourceObjectRef()
    {
    }

    public DiagnosticFunctionInhibitSourceObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region === Properties 

    private DiagnosticFunctionInhibitSourceSubtypesEnum _dest;

    public DiagnosticFunctionInhibitSourceSubtypesEnum Dest
    {
      get => _dest;
      set => _dest = value;
    }

    private string _blueprintValue;

    public string BlueprintValue
    {
      get => _blueprintValue;
      set => _blueprintValue = value;
    }

    /// <summary>
    /// Returns null when Dest holds any other value or when the stored target does not implement
    /// IDiagnosticFunctionInhibitSource.
    /// </summary>
    public IDiagnosticFunctionInhibitSource Target
    {
      get
      {
        if (Dest == DiagnosticFunctionInhibitSourceSubtypesEnum.DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE)
          return TargetAsReferrable as IDiagnosticFunctionInhibitSource;

        return default;
      }
      set
      {
        // Assigning null clears the stored target but still sets Dest to the inhibition-source
        // subtype.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = DiagnosticFunctionInhibitSourceSubtypesEnum.DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE;
      }
    }

    #endregion

    #region === Methods 

    #endregion

    /// <summary>
    /// The reference has no children, so only this node is visited and the visitor's level is left
    /// unchanged.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = default)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
    }

    #region -- GetType information  

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFunctionInhibitSourceObjectRef));
          _typeDescriptor.XsdName = @"DiagnosticFunctionInhibitSourceObjectRef";
          _typeDescriptor.QualifiedName = @"DiagnosticFunctionInhibitSourceObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFunctionInhibitSourceObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Dest comes from this reference's own helper descriptor, and BlueprintValue from the
          // generic reference helper.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFunctionInhibitSourceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor;
    }
    
    #endregion

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      switch (propertyName)
      {
         case "Dest": found = true; return Dest;
         case "BlueprintValue": found = true; return BlueprintValue;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Names the base class does not handle are tried here; any other name returns false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      
      switch (propertyName)
      {
         case "Dest": 
            // An unboxing cast, so a null value or one of an unrelated type throws.
            Dest = (DiagnosticFunctionInhibitSourceSubtypesEnum) value; 
            return true;
         case "BlueprintValue": 
            // A non-string value becomes null through the as cast and clears BlueprintValue.
            BlueprintValue = value as string; 
            return true;
      }
      return false;
    }

    #region -- XML serialization/deserialization 

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even without a target; DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE, for
      // example, becomes DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Only null suppresses the attribute; an empty string is still written.
      if (BlueprintValue is object)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles the attribute the reader is currently on, after the base class has had its chance,
    /// so it runs once per attribute.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        // Hyphens are turned back into underscores before parsing, and a value that fails to parse
        // leaves Dest unchanged.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticFunctionInhibitSourceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var _value, this, "Dest"))
          Dest = _value;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion

  }
}
