/*
 * Stores a reference to a LogAndTraceMessageCollectionSet as a destination kind (Dest) plus an
 * optional blueprint value, on top of the reference data in AutosarObjectRef. Target resolves
 * through the base TargetAsReferrable and yields a result only when Dest names this one subtype.
 * Both fields travel as XML attributes. Dest is always written with underscores turned into
 * hyphens and read back with the reverse mapping, while BLUEPRINT-VALUE is written only when set.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.ComponentModel;
  using System.Xml;

  public class LogAndTraceMessageCollectionSetObjectRef : AutosarObjectRef, ILogAndTraceMessageCollectionSetObjectRef
  {
    /// <summary>
    /// Holds the enum default until set; Target returns null unless this equals
    /// LOG_AND_TRACE_MESSAGE_COLLECTION_SET.
    /// </summary>
    private LogAndTraceMessageCollectionSetSubtypesEnum _dest;

    /// <summary>
    /// While null, no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;

    #region Constructors

    public LogAndTraceMessageCollectionSetObjectRef()
    {
    }

    public LogAndTraceMessageCollectionSetObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion
    #region Properties

    #region Dest

    public LogAndTraceMessageCollectionSetSubtypesEnum Dest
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
    #endregion
    #region BlueprintValue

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
    #endregion
    #endregion

    #region Methods

    public ILogAndTraceMessageCollectionSet Target
    {
      get
      {
        // With any other Dest value the getter returns null, and it also returns null when the
        // stored target is not an ILogAndTraceMessageCollectionSet, through the as-cast.
        if (Dest == LogAndTraceMessageCollectionSetSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET)
          return TargetAsReferrable as ILogAndTraceMessageCollectionSet;
        else
          return null;
      }
      set
      {
        // Setting a target also fixes Dest, so the getter returns the value set here unless Dest
        // is changed afterwards.
        TargetAsReferrable = value;
        Dest = LogAndTraceMessageCollectionSetSubtypesEnum.LOG_AND_TRACE_MESSAGE_COLLECTION_SET;
      }
    }
    #endregion

    /// <summary>
    /// A reference is a leaf: it is visited itself but has no children, so CurrentLevel is left
    /// unchanged.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #region Type Descriptor

    /// <summary>
    /// Built on first use and then shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LogAndTraceMessageCollectionSetObjectRef));
          _typeDescriptor.XsdName = "LogAndTraceMessageCollectionSetObjectRef";
          _typeDescriptor.QualifiedName = "LogAndTraceMessageCollectionSetObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceMessageCollectionSetObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ILogAndTraceMessageCollectionSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

    #region Get/Set Property Values

    /// <summary>
    /// Base names are resolved first; only Dest and BlueprintValue are handled here, and any other
    /// name returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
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

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Dest":
          // The value is unboxed directly, so it must be a boxed
          // LogAndTraceMessageCollectionSetSubtypesEnum.
          Dest = (LogAndTraceMessageCollectionSetSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          BlueprintValue = value as string;
          return true;
      }
      return false;
    }
    #endregion

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // The enum name is turned into the attribute text, for example
      // LOG_AND_TRACE_MESSAGE_COLLECTION_SET is written as LOG-AND-TRACE-MESSAGE-COLLECTION-SET.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    #region Read Elements

    #region ReadAttributesFromXml

    /// <summary>
    /// Runs with the reader on one attribute; the matching branch consumes that attribute's value
    /// and returns, and other attribute names are left to the base call above.
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        LogAndTraceMessageCollectionSetSubtypesEnum valueOfDest;
        // Hyphens are mapped back to underscores before parsing; if TryParseEnum fails, Dest keeps
        // its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfDest, this, "Dest"))
          Dest = valueOfDest;
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }

    }
    #endregion
    #endregion
  }
}
