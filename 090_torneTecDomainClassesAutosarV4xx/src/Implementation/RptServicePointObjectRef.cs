/*
 * Holds a reference to a rapid-prototyping service point: a subtype tag (Dest), an optional
 * blueprint value, and a target taken from the base reference's TargetAsReferrable. The typed
 * Target only yields that object while Dest is RPT_SERVICE_POINT, and setting Target also sets
 * Dest. Property access by name and XML attribute handling both let the base class go first and
 * then handle DEST and BLUEPRINT-VALUE. One type descriptor is built on first use and shared by
 * all instances.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of IRptServicePointObjectRef
  /// </summary>
  public class RptServicePointObjectRef : AutosarObjectRef, IRptServicePointObjectRef
  {
    #region Fields

    /// <summary>
    /// Starts at the enum's default value until set; the Target getter reads it to decide whether
    /// to return anything.
    /// </summary>
    private RptServicePointSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of the RptServicePointObjectRef class.
    /// </summary>
    public RptServicePointObjectRef() : base()
    {
    }

    /// <summary> 
    /// Creates a new instance of the RptServicePointObjectRef class. 
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object to which this element belongs.</param>
    public RptServicePointObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region IRptServicePointObjectRef properties

    /// <inheritdoc />
    public RptServicePointSubtypesEnum Dest
    {
      get { return _dest; }

      set
      { _dest = value; }
    }

    /// <inheritdoc />
    public string BlueprintValue
    {
      get { return _blueprintValue; }

      set
      { _blueprintValue = value; }
    }

    #endregion

    #region IRptServicePointObjectRef methods

    /// <inheritdoc />
    public IRptServicePoint Target
    {
      // Null when Dest is any other subtype, and also when the stored referrable is not an
      // IRptServicePoint, because the 'as' cast fails quietly.
      get { return Dest == RptServicePointSubtypesEnum.RPT_SERVICE_POINT ? TargetAsReferrable as IRptServicePoint : null; }

      set
      {
        // Dest is set after the target even when value is null, so clearing Target still leaves
        // Dest at RPT_SERVICE_POINT.
        TargetAsReferrable = value;
        Dest = RptServicePointSubtypesEnum.RPT_SERVICE_POINT;
      }
    }

    #endregion

    #region IAutosarObjectBase methods

    /// <inheritdoc />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is skipped entirely, so the visitor never sees it.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #endregion

    #region ITypeDescribable methods

    /// <inheritdoc/>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field; later calls from any instance
        // get the same object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RptServicePointObjectRef));
          _typeDescriptor.XsdName = "RptServicePointObjectRef";
          _typeDescriptor.QualifiedName = "RptServicePointObjectRef";

          // Linking the base descriptor lets descriptor lookups reach the properties inherited
          // from AutosarObjectRef.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptServicePointObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Add properties
          _typeDescriptor.PropertyDescriptors.Add(IRptServicePointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          // The BlueprintValue descriptor comes from IRefHelper's descriptor, not from this type's
          // own helper.
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IPropertyProvider methods

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties win: a name the base reports as found never reaches the switch below.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }
      // Unknown names report found = false and a null value.
      found = false;
      return null;
    }

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Dest":
          // The unboxing cast requires a boxed RptServicePointSubtypesEnum; a null or another type
          // throws instead of returning false.
          Dest = (RptServicePointSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null through 'as', which clears the blueprint value.
          BlueprintValue = value as string;
          return true;
      }

      return false;
    }

    #endregion

    #region IXmlFormat methods

    /// <inheritdoc/>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // Write own attributes
      xmlWriter.WriteStartAttribute("DEST");
      // Always written, even if never set. Underscores become hyphens, e.g. RPT_SERVICE_POINT is
      // written as "RPT-SERVICE-POINT".
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Omitted only when null; an empty string is still written as an empty attribute.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <inheritdoc/>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // The reader sits on one attribute; names other than DEST and BLUEPRINT-VALUE fall through
      // the switch unchanged.
      base.ReadAttributesFromXml(xmlReader);

      // Read own attributes
      switch (xmlReader.LocalName)
      {
        case "DEST":
          // Reverses the write mapping, "RPT-SERVICE-POINT" back to RPT_SERVICE_POINT. If parsing
          // fails, Dest keeps its previous value; the object and property name are passed to the
          // parse utility.
          if (XmlFormatUtilities.TryParseEnum<RptServicePointSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out RptServicePointSubtypesEnum destValue, this, "Dest"))
            Dest = destValue;
          break;
        case "BLUEPRINT-VALUE":
          string blueprintValueValue = xmlReader.ReadContentAsString();
          BlueprintValue = blueprintValueValue;
          break;
      }
    }

    #endregion
  }
}
