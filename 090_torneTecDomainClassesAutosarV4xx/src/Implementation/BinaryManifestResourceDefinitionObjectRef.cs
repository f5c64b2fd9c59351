using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents a reference to an AUTOSAR Object in this case the AUTOSAR Object must be a BinaryManifestResourceDefinition.
  /// The generic association is dest.
  /// </summary>
  public class BinaryManifestResourceDefinitionObjectRef : AutosarObjectRef, IBinaryManifestResourceDefinitionObjectRef
  {
    #region Fields

    private BinaryManifestResourceDefinitionSubtypesEnum _dest;
    private string _blueprintValue;

    #endregion

    #region Constructor

    /// <summary>
    /// This is the default constructor.
    /// </summary>
    public BinaryManifestResourceDefinitionObjectRef()
    {
    }
    
    /// <summary>
    /// Constructor initializing. <code>Parent</code>
    /// </summary>
    /// <param name="parent"></param>
    public BinaryManifestResourceDefinitionObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    #region IBinaryManifestResourceDefinitionObjectRef members

    /// <summary>
    /// Dest.
    /// </summary>
    public BinaryManifestResourceDefinitionSubtypesEnum Dest
    {
      // The enum's default value applies until Dest is set or read from XML; Target only returns a
      // value when Dest is BINARY_MANIFEST_RESOURCE_DEFINITION.
      get { return this._dest; }
      set { this._dest = value; }
    }
    #endregion // Dest: Enum BinaryManifestResourceDefinitionSubtypesEnum

    #region IRef Members

    /// <summary>
    /// Blueprint Value.
    /// </summary>
    public string BlueprintValue
    {
      get { return this._blueprintValue; }
      set { this._blueprintValue = value; }
    }
    #endregion // BlueprintValue

    #region IRef members

    /// <summary>
    /// Target.
    /// </summary>
    public IBinaryManifestResourceDefinition Target
    {
      get
      {
        // The referenced object is cast with 'as', so a target of any other type also yields null
        // rather than throwing.
        if (Dest == BinaryManifestResourceDefinitionSubtypesEnum.BINARY_MANIFEST_RESOURCE_DEFINITION)
        {
          return TargetAsReferrable as IBinaryManifestResourceDefinition;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Setting Target also forces Dest to BINARY_MANIFEST_RESOURCE_DEFINITION, even when the
        // value assigned is null.
        TargetAsReferrable = value;
        Dest = BinaryManifestResourceDefinitionSubtypesEnum.BINARY_MANIFEST_RESOURCE_DEFINITION;
      }
    }

    #endregion

    #region Visitor Pattern Member
    /// <summary>
    /// Accepts a generic visitor.
    /// </summary>
    /// <param name="visitor">IVisitor: A reference to the used visitor.</param>
    /// <param name="role">A role set by the caller.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == false)
      {
        // A reference is a leaf: it reports itself and visits no children, so CurrentLevel is not
        // changed.
        visitor.Visit(this, role);
      }
    }
    #endregion // for visitor pattern

    #region Type Descriptor
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets meta-info of the instances' type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BinaryManifestResourceDefinitionObjectRef));
          _typeDescriptor.XsdName = "BinaryManifestResourceDefinitionObjectRef";
          _typeDescriptor.QualifiedName = "BinaryManifestResourceDefinitionObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add the infos on realized interfaces...
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceDefinitionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Object is concrete; add info on all properties...
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceDefinitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the object's ITypeDescriptor.
    /// </summary>
    /// <returns>An ITypeDescriptor describing the object's meta-info.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property that shall be read.</param>
    /// <param name="found">This argument indicates whether the passed propertyName could be identified at all.</param>
    /// <returns>The value of the property.</returns>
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
      }
      
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a given property by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>True if the value could be set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      switch (propertyName)
      {
        case "Dest":
          // Unboxing cast: a value that is not this enum, including null, throws
          // InvalidCastException instead of returning false.
          Dest = (BinaryManifestResourceDefinitionSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null rather than failing, and null means BLUEPRINT-VALUE is
          // not written.
          BlueprintValue = value as string;
          return true;
      }
      return false;
    }
    #endregion

    #region XML Read/Write Methods

    /// <summary>
    /// Writes all XML attributes of an AUTOSAR object to XML now using the
    /// passed XmlWriter object.
    /// The method is called in <code>Write()</code> after the element's opening tag
    /// has been written but before any child elements.
    /// The standard XML attributes are written to XML in base class's implementation of this method.
    /// Additional attributes specified by this Autosar class shall be written to the XML file
    /// here now.
    /// In derived classes this method should always be called first in order to write the standard Xml
    /// attributes before the additional attributes specified by the derived class.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter instance used to serialize this AUTOSAR object.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml( xmlWriter );
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores where the XML uses hyphens, e.g.
      // BINARY_MANIFEST_RESOURCE_DEFINITION is written as BINARY-MANIFEST-RESOURCE-DEFINITION;
      // reading reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      // DEST is always written, even when Dest still holds the enum's default value.
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads all XML attributes of an AUTOSAR element from the AUTOSAR file now
    /// using the passed XmlReader object.
    /// The method is called in <code>Read()</code> before 'md-flag', 'shortname-path', and
    /// child elements are read. The standard XML attributes are read from
    /// the XML file here now. The attributes 'md-flag' and 'shortname-path' are read
    /// when the child elements are read.
    /// Additional attributes specified by this Autosar class shall be read from the XML
    /// file here now.
    /// In derived classes this method should always be called first in order to read the standard Xml
    /// attributes before the additional attributes specified by the derived class.
    /// </summary>
    /// <param name="xmlReader">The XmlReader instance used to deserialize this AUTOSAR object.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute with the reader on that attribute, so the switch looks at one
      // attribute name per call.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          BinaryManifestResourceDefinitionSubtypesEnum enumValue;
          // Hyphens are mapped back to underscores before parsing; when parsing fails, Dest keeps
          // its previous value.
          if (XmlFormatUtilities.TryParseEnum<BinaryManifestResourceDefinitionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
          {
            Dest =  enumValue;
          }
          break;
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      } // switch
    }
    #endregion
  }
}
