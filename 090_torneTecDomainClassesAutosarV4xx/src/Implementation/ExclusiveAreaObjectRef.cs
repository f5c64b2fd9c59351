using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This object aggregates the precise element and package path of a Autosar reference.<br/>
  /// In addition the xsi:type of the original element shall be available as enumeration (for runtime reasons).
  /// </summary>
  public class ExclusiveAreaObjectRef : AutosarObjectRef, IExclusiveAreaObjectRef
  {
    #region Private local fields

    /// <summary>
    /// Local field for storing the value of the <see cref="Dest"/> property.
    /// </summary>
    private ExclusiveAreaSubtypesEnum _dest;

    /// <summary>
    /// Local field for storing the value of the <see cref="BlueprintValue"/> property.
    /// </summary>
    private string _blueprintValue;


    /// <summary>
    /// ITypeDescriptor of this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion Private local fields
    /// <summary>
    /// Normal constructor without parent.
    /// </summary>
    public ExclusiveAreaObjectRef()
      : base()
    { }
    /// <summary>
    /// Constructor to create the instance as child of the specified parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public ExclusiveAreaObjectRef( IAutosarObjectBase parent )
      : base( parent )
    { }

    #region IExclusiveAreaObjectRef Members
    /// <summary>
    /// The xsi:type of the original element is encoded in this attribute. Enumeration specified what element is expected (i.e. using this.target).
    /// Gets or sets the dest.
    /// </summary>
    /// <value>The dest.</value>
    public ExclusiveAreaSubtypesEnum Dest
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


    /// <summary>
    /// Gets or sets the blueprint value.
    /// </summary>
    /// <value>The blueprint value.</value>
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


    /// <summary>
    /// Gets or sets the target.
    /// </summary>
    /// <value>The target.</value>
    public IExclusiveArea Target
    {
      get
      {
        // Check type
        if ( Dest != ExclusiveAreaSubtypesEnum.EXCLUSIVE_AREA )
          return null;
        // When Dest is anything other than EXCLUSIVE_AREA the getter above yields null, even
        // though a target object may still be stored.
        return TargetAsReferrable as IExclusiveArea;
      }
      set
      {
        TargetAsReferrable = value;
        // The setter always stamps Dest, so assigning a target (including null) overwrites any
        // subtype read from XML.
        Dest = ExclusiveAreaSubtypesEnum.EXCLUSIVE_AREA;
      }
    }

    #endregion IExclusiveAreaObjectRef Members
    #region Visitable Members

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if ( IsDeleted )
        return;
      visitor.Visit( this, role );
    }
    #endregion Visitable Members
    #region ITypeAccess Members

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <value>The type descriptor.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // The descriptor is built lazily on first access and cached in a static field without a
          // lock.
          _typeDescriptor = new TypeDescriptor( typeof( ExclusiveAreaObjectRef ) );
          _typeDescriptor.XsdName = "ExclusiveAreaObjectRef";
          _typeDescriptor.QualifiedName = "ExclusiveAreaObjectRef";
          // Inherited properties are resolved through the linked AutosarObjectRef descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Fill Realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Implementation.IRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          // Fill Properties
          _typeDescriptor.PropertyDescriptors.Add( Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
          _typeDescriptor.PropertyDescriptors.Add( Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
        }
        return _typeDescriptor;
      }
    }


    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor instance for this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion ITypeAccess Members

    #region IReflection Members

    /// <summary>
    /// Gets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Returns True if the declared property was found.</param>
    /// <returns>Value of the declared property. If found is False the return value might be meaningless.</returns>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // Check if property name is from this class level
      object propertyValue = base.GetPropertyValue( propertyName, ref found );
      // Base-class properties are checked first and shadow same-named properties at this level.
      if ( found )
        return propertyValue;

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

      // The found flag is reset so that an unknown name can be told apart from a null value.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the declared property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value of the declared property.</param>
    /// <returns>True if the declared property could be set. False if no declared property with the given name was found.</returns>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      // Check if property name is from this class level
      if ( base.SetPropertyValue( propertyName, value ) )
        return true;

      if ( propertyName == "Dest" )
      {
        // This is a direct cast, so a value of the wrong type, or null, throws rather than
        // returning false.
        Dest = ( (ExclusiveAreaSubtypesEnum)value );
        return true;
      }

      if ( propertyName == "BlueprintValue" )
      {
        // Non-string values become null rather than being rejected.
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }
    #endregion IReflection Members

    #region IXmlFormat Members

    /// <summary>
    /// Writes all attributes it serializes into the XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAttributesAsXml( XmlWriter xmlWriter )
    {
      // Serialize attributes of base classes
      base.WriteAttributesAsXml( xmlWriter );

      // Serialize own attributes
      xmlWriter.WriteStartAttribute( "DEST" );
      // Underscores become hyphens, e.g. EXCLUSIVE_AREA is written as EXCLUSIVE-AREA.
      xmlWriter.WriteString( Dest.ToString().Replace( "_", "-" ) );
      xmlWriter.WriteEndAttribute(); // DEST

      // Null means the attribute is left out altogether.
      if ( BlueprintValue != null )
      {
        xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );
        xmlWriter.WriteString( BlueprintValue );
        xmlWriter.WriteEndAttribute(); // BlueprintValue
      }
    }

    /// <summary>
    /// Reads all attributes it is responsible for from the XmlReader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadAttributesFromXml( XmlReader xmlReader )
    {
      // Deserialize attributes of base classes
      base.ReadAttributesFromXml( xmlReader );

      // Deserialize own attributes
      if ( xmlReader.LocalName == "DEST" )
      {
        ExclusiveAreaSubtypesEnum dest;
        // This reverses the write mapping; if parsing fails, Dest is left unchanged.
        if ( XmlFormatUtilities.TryParseEnum<ExclusiveAreaSubtypesEnum>( xmlReader.ReadContentAsString().Replace( "-", "_" ), out dest, this, "Dest" ) )
          Dest = dest;
        return;
      }
      if ( xmlReader.LocalName == "BLUEPRINT-VALUE" )
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion
  }
}
