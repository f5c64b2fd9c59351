/*
 * Holds a typed reference to a ComFieldGrantDesign. Dest names the expected target subtype, and
 * Target returns the object resolved by the base class only when Dest matches; setting Target
 * stores the object through TargetAsReferrable and sets Dest to match. Dest and BlueprintValue can
 * be read and set by name, and they are written and read as the XML attributes DEST and
 * BLUEPRINT-VALUE alongside the base attributes.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Use this class to create a reference to a ComFieldGrantDesign.&lt;br/&gt;&lt;br/&gt;Tags: atp.LifeCycleStatus=VALID
  /// </summary>
  public class ComFieldGrantDesignObjectRef:AutosarObjectRef, IComFieldGrantDesignObjectRef
  {
    #region Fields

    /// <summary>
    /// Defaults to the enum's first member, COM_FIELD_GRANT_DESIGN, so a new reference already
    /// names the only subtype.
    /// </summary>
    private ComFieldGrantDesignSubtypesEnum _dest;
    /// <summary>
    /// Null means the BLUEPRINT-VALUE attribute is omitted from the XML output.
    /// </summary>
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ComFieldGrantDesignObjectRef()
    {
    }

    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    public ComFieldGrantDesignObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    public ComFieldGrantDesignSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    public IComFieldGrantDesign Target
    {
      get
      {
        // Returns null when Dest names another value or when the resolved object does not
        // implement IComFieldGrantDesign.
        if (Dest == ComFieldGrantDesignSubtypesEnum.COM_FIELD_GRANT_DESIGN)
        return TargetAsReferrable as IComFieldGrantDesign;

        return null;
      }
      set
      {
        TargetAsReferrable = value;
        Dest = ComFieldGrantDesignSubtypesEnum.COM_FIELD_GRANT_DESIGN;
      }
    }
    #endregion
    #region Methods public
    /// <summary>
    /// A reference has no child objects, so only the reference itself is visited and CurrentLevel
    /// is left unchanged.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }
    #endregion

    #region Methods public static

    /// <summary>
    /// Built once and cached in a static field; it exposes Dest and BlueprintValue as this type's
    /// own properties on top of the base reference descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ComFieldGrantDesignObjectRef));
          _typeDescriptor.XsdName = "ComFieldGrantDesignObjectRef";
          _typeDescriptor.QualifiedName = "ComFieldGrantDesignObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComFieldGrantDesignObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IComFieldGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion

    #region IAutosarObject member

    #region interface Autosar.Implementation.IAutosarObject

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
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
          // Unboxing cast: the value must be a ComFieldGrantDesignSubtypesEnum, and null or any
          // other type throws.
          Dest = (ComFieldGrantDesignSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null, which drops the attribute on the next write.
          BlueprintValue = value as string;
          return true;
      }

      return false;
    }

    #endregion
    #endregion

    #region interface IXmlFormat
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, with underscores turned into hyphens, so COM_FIELD_GRANT_DESIGN
      // becomes COM-FIELD-GRANT-DESIGN.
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
    /// Handles the attribute the reader is positioned on, matched by its local name; names not
    /// listed here are left to the base class. DEST text has its hyphens turned back into
    /// underscores, so COM-FIELD-GRANT-DESIGN parses, and a failed parse leaves Dest unchanged.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
            ComFieldGrantDesignSubtypesEnum value;
            if (XmlFormatUtilities.TryParseEnum<ComFieldGrantDesignSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            {
              this.Dest = value;
            }
          }
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
    #endregion
  }
}
