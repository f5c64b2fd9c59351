using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
    /// A type safe reference to a DiagnosticWriteDataByIdentifierClass in the same file. Additional
        /// local restrictions can be added.
/// </summary>
  public class DiagnosticWriteDataByIdentifierClassObjectRef: AutosarObjectRef, IDiagnosticWriteDataByIdentifierClassObjectRef
  {
    // attributes
    private DiagnosticWriteDataByIdentifierClassSubtypesEnum _dest;
    /// <summary>
    /// Null means no blueprint value, and then no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DiagnosticWriteDataByIdentifierClassObjectRef()
    { }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The aggregating top level object.</param>
    public DiagnosticWriteDataByIdentifierClassObjectRef(IAutosarObjectBase parent): base(parent)
    { }

    /// <summary>
    /// The SWS refers to a concrete types via TPS Marker.
    /// </summary>
    public DiagnosticWriteDataByIdentifierClassSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// May contain a value which refers to the port-prototype's name in the blueprint of the ECU Configuration.
        /// 
        /// Further information can be found in [12] Chapter: ‘Blueprint System’.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Returns the target object.
    /// </summary>
    public IDiagnosticWriteDataByIdentifierClass Target
    {
      get
      {
        // A target is returned only when Dest names this class; for any other Dest the getter
        // yields null even if a referrable target is set.
        if (Dest == DiagnosticWriteDataByIdentifierClassSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS)
          return base.TargetAsReferrable as IDiagnosticWriteDataByIdentifierClass;
        return null;
      }
      set
      {
        // Assigning any value, null included, also sets Dest to this class.
        TargetAsReferrable = value;
        Dest = DiagnosticWriteDataByIdentifierClassSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS;
      }
    }

    /// <summary>
    /// Accept a visitor in a hierarchical structure in order to execute an action.
    /// </summary>
    /// <param name="visitor">The visitor who is called for every object.</param>
    /// <param name="role">The role name of the child object relative to the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }

    #region Implementation of IAutosarObject.

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns an object containing type information (i.e. class name, namespace name, property names and types...).
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticWriteDataByIdentifierClassObjectRef));
          _typeDescriptor.XsdName = "DiagnosticWriteDataByIdentifierClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifierClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteDataByIdentifierClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticWriteDataByIdentifierClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns an object containing type information (i.e. class name, namespace name, property names and types...).
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of an attribute or a child (aggregation or ref) identified by its name.
    /// </summary>
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return val;
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of an attribute or a child (aggregation or ref) identified by its name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName,value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // A null or non-enum value throws an InvalidCastException.
          Dest = (DiagnosticWriteDataByIdentifierClassSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          BlueprintValue = value as string;
          return true;
      }

      return false;
    }
    #endregion

    #region Implementation of IXmlFormat.

    /// <summary>
    /// Writes the attributes of an AUTOSAR object in XML format.
    /// </summary>
    /// <param name="xmlWriter">The output stream.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
          // DEST is always written, even when Dest was never assigned and holds the enum default.
          xmlWriter.WriteStartAttribute("DEST");
          // Underscores in the member name become hyphens to match the XML spelling;
          // ReadAttributesFromXml reverses this.
          xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
          xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads from an XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader used to read the child nodes.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml (xmlReader);

      // Called with the reader on one attribute; only DEST and BLUEPRINT-VALUE are handled here
      // and other names are ignored.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          DiagnosticWriteDataByIdentifierClassSubtypesEnum eValue;
          // An unknown DEST value leaves Dest unchanged; TryParseEnum is handed this object and
          // "Dest" for reporting the failure.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out eValue, this, "Dest"))
            Dest = eValue;
          break;
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
    #endregion
  }
}
