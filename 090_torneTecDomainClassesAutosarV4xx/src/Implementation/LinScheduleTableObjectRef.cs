using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to LinScheduleTable.
  /// </summary>
  public class LinScheduleTableObjectRef : AutosarObjectRef, ILinScheduleTableObjectRef
  {

    #region Constructors & Destructor

    /// <summary>
    /// Constructor for LinScheduleTableObjectRef from domain model.
    /// </summary>
    public LinScheduleTableObjectRef()
    {
    }

    /// <summary>
    /// Constructor for LinScheduleTableObjectRef from domain model.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public LinScheduleTableObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion Constructors & Destructor

    #region Properties

    /// <summary>
    /// Defaults to the only subtype this reference can resolve, so a reference read without a DEST
    /// attribute still exposes its target.
    /// </summary>
    private LinScheduleTableSubtypesEnum _dest = LinScheduleTableSubtypesEnum.LIN_SCHEDULE_TABLE;

    /// <summary>
    /// Identifier which specific entity is referenced.
    /// </summary>
    public LinScheduleTableSubtypesEnum Dest
    {
      get => _dest;
      set => _dest = value;
    }

    private string _blueprintValue;

    /// <summary>
    /// Manufacturer specific detailed information on the configuration
    /// </summary>
    public string BlueprintValue
    {
      get => _blueprintValue;
      set => _blueprintValue = value;
    }

    /// <summary>
    /// Reference to LinScheduleTable.
    /// </summary>
    public ILinScheduleTable Target
    {
      get
      {
        // Any other Dest value makes the target read as null even when a referrable object is
        // stored.
        if (Dest == LinScheduleTableSubtypesEnum.LIN_SCHEDULE_TABLE)
          return TargetAsReferrable as ILinScheduleTable;

        return null;
      }

      set
      {
        TargetAsReferrable = value;
        // Setting a target always resets Dest, so a target assigned here reads back through the
        // getter.
        Dest = LinScheduleTableSubtypesEnum.LIN_SCHEDULE_TABLE;
      }
    }

    #endregion Properties
    #region Methods

    /// <summary>
    /// Accepts a visitor for accessing all objects in the object model tree.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">The role in the parent element the AUTOSAR element is accessed through.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are hidden from visitors; the reference has no children to visit.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    #endregion Methods
    #region Auto XML-Serializer Support

    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The descriptor for this concrete AUTOSAR Type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first use and cached; the check is not locked, so two
        // threads can each build one and the last assignment wins.
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LinScheduleTableObjectRef));
          _typeDescriptor.XsdName = "LinScheduleTableObjectRef";
          _typeDescriptor.QualifiedName = "LinScheduleTableObjectRef";
          // The base descriptor is linked so that inherited properties are found through the chain
          // rather than being listed again here.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinScheduleTableObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are shared with the interface helper descriptors instead of being
          // created here.
          _typeDescriptor.PropertyDescriptors.Add(ILinScheduleTableObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion Type Descriptor
    #region New IXmlFormat Implementation

    /// <summary>
    /// Gets type descriptor for this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

    #endregion New IXmlFormat Implementation
    #region Overrides of IXmlFormat

    /// <summary>
    /// Returns a property value identified by the given identifier.
    /// </summary>
    /// <param name="propertyName">Identifier of the property.</param>
    /// <param name="found">Indicates whether a property was found.</param>
    /// <returns>The object's property identified by the given name.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      {
        // The base class answers first, so a base property with the same name hides the cases
        // below.
        object retVal = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
          return retVal;
        }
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
          // Callers must check found, because a null return can also mean a property that holds
          // null.
          found = false;
          break;
      }
      return null;
    }

    /// <summary>
    /// Sets property identified by the given identifier to a particular value.
    /// </summary>
    /// <param name="propertyName">Identifier of the property.</param>
    /// <param name="value">The new value property should be set to.</param>
    /// <returns>True, if setting property was successful.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // The cast throws if the value is not a LinScheduleTableSubtypesEnum, and throws on
          // null.
          Dest = (LinScheduleTableSubtypesEnum)value;
          return true;

        case "BlueprintValue":
          // A value that is not a string is stored as null, and true is still returned.
          BlueprintValue = value as string;
          return true;

      }
      return false;
    }

    #endregion Overrides of IXmlFormat
    /// <summary>
    /// Accepts an XmlWriter and writes the class' attributes.
    /// </summary>
    /// <param name="xmlWriter">'XmlWriter' used for writing.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores while the XML uses hyphens, so LIN_SCHEDULE_TABLE is
      // written as LIN-SCHEDULE-TABLE; reading reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // A null blueprint value is left out entirely instead of being written as an empty
      // attribute.
      if (!(BlueprintValue is null))
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads an XmlReader until the XmlReader cursor identifies the instance's attributes end.
    /// </summary>
    /// <param name="xmlReader">XmlReader used for reading.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // This method is called with the reader on a single attribute and handles only the attribute
      // under the reader.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            // If parsing fails, Dest keeps its previous value and TryParseEnum receives this
            // object and the property name for its own handling.
            if (XmlFormatUtilities.TryParseEnum<LinScheduleTableSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out LinScheduleTableSubtypesEnum destResult, this, "Dest"))
            {
              Dest = destResult;
            }
            break;
          }

        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;

        default:
          // Attributes that are not recognised are ignored.
          break;
      }
    }
    #endregion Auto XML-Serializer Support
  }
}
