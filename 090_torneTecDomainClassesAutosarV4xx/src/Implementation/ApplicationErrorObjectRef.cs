using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Provides typed reference to AUTOSAR objects of type <see cref="ApplicationError"/>.
  /// </summary>
  [Serializable]
  public class ApplicationErrorObjectRef : AutosarObjectRef, IApplicationErrorObjectRef
  {
    #region Attributes

    /// <summary>
    /// The default value of the enum is used until Target or Dest is set or the DEST attribute is
    /// read.
    /// </summary>
    private ApplicationErrorSubtypesEnum _dest;

    private string _blueprintValue;

    #endregion 

    #region Implement  IRef members

    /// <summary>
    /// Gets and sets the type of the target element of this reference. 
    /// Set dest to the corresponding enumeration value when setting Target property.
    /// </summary>
    public ApplicationErrorSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// In a blueprint this attribute can be used to specify a special substitution string. The blueprint provider has to ensure
    /// that the string satisfies the XML schema requirements. In the blueprint instantiation this string is used to replace the 
    /// complete element in the instance model.
    /// Tags: atp.Status=draft
    /// </summary>
    public String BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ApplicationErrorObjectRef()
    {
    }

    /// <summary>
    /// Constructor with specification of a parent object.
    /// </summary>
    /// <param name="parent">Parent AUTOSAR object.</param>
    public ApplicationErrorObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Specific reference to a specified type.
    /// </summary>
    public IApplicationError Target 
    {
      get 
      {
        // Returns null whenever Dest names another subtype, even if a target object is set.
        return Dest == ApplicationErrorSubtypesEnum.APPLICATION_ERROR ? TargetAsReferrable as IApplicationError : null; 
      }
      set 
      {
        // Setting Target also forces Dest, so the two stay consistent; setting Dest alone can hide
        // the target.
        TargetAsReferrable = value; Dest = ApplicationErrorSubtypesEnum.APPLICATION_ERROR; 
      }
    }

    #endregion

    #region Visitor Support

    /// <summary>
    /// Accepts an <see cref="IVisitor"/> implementation.
    /// </summary>
    /// <param name="visitor">
    /// An <see cref="IVisitor"/> implementation. Used to
    /// implement a visitor pattern.
    /// </param>
    /// <param name="role">The role of the visited collection. Can be <code>null</code>.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // References have no children, so only the reference itself is visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }
    #endregion

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor for this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApplicationErrorObjectRef));
          _typeDescriptor.XsdName = "ApplicationErrorObjectRef";
          _typeDescriptor.QualifiedName = "ApplicationErrorObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationErrorObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Properties from Interfaces IApplicationErrorObjectRef
          _typeDescriptor.PropertyDescriptors.Add(IApplicationErrorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

          // Properties from Interfaces IRef
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Generic property access

    #region Get value for property with specified name

    /// <summary>
    /// Returns the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates if the property has been found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Check properties of direct or indirect base classes first to find proper base class for property.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

      switch (propertyName)
      {
        case "Dest":
        {
          found = true;
          return this.Dest;
        }
        case "BlueprintValue":
        {
          found = true;
          return this.BlueprintValue;
        }
        default:
        {
          found = false;
          return null;
        }
      }
    }

    #endregion

    #region Set value of property with specified name

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns><c>true</c> if the property value can be set, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Check properties of direct or indirect base classes first to find proper base class for property.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Dest":
        {
          // A direct cast: null or a value of another type throws instead of returning false.
          this.Dest = (ApplicationErrorSubtypesEnum)value;
          return true;
        }
        case "BlueprintValue":
        {
          this.BlueprintValue = value as String;
          return true;
        }
        default:
          return false;
      }
    }

    #endregion //of set property
    #endregion

    #region access methods for xml-serialization/deserialization

    #region Write attribute

    /// <summary>
    /// Writes all xml attributes.
    /// </summary>
    /// <param name="xmlWriter"></param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Write xml-attributes inherited from base class first.
      base.WriteAttributesAsXml(xmlWriter);

      // Write xml-attributes of this class.
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, using the enum name with underscores turned into hyphens; for
      // example APPLICATION_ERROR is written as APPLICATION-ERROR.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    #endregion

    #region Read attribute

    /// <summary>
    /// Reads value for a particular xml attribute.
    /// </summary>
    /// <param name="xmlReader"></param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Check base classes for read xml-attributes first to move to proper xml-attribute.
      base.ReadAttributesFromXml(xmlReader);

      // Read xml-attributes of this class. 
      if (xmlReader.LocalName == "DEST")
      {
        ApplicationErrorSubtypesEnum enum4Dest;
        // Reverses the mapping used when writing; if parsing fails, Dest keeps its previous value
        // and the failure is left to the helper.
        if ( XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enum4Dest, this, "Dest") )
        {
          this.Dest = enum4Dest;
        }
        // Each call handles one attribute; the return ends the call so that the later attribute
        // check is skipped.
        return;
      }

      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion

    #endregion

  } // end of class ApplicationErrorObjectRef
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
