/*
 * Holds a reference to an application data type by keeping the target's subtype in Dest, next to
 * an optional blueprint value. Setting Target stores the object in the base class's referrable
 * slot and derives Dest from the interface the object implements. Reading Target returns that
 * stored object as IApplicationDataType for any known Dest. The typed accessors narrow Target with
 * as, so they give null when the subtype does not match. Dest and BlueprintValue travel as XML
 * attributes; Dest swaps underscores for hyphens when written and swaps them back when read.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using CmnFnd = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are:
  /// ApplicationArrayDataType
  /// ApplicationAssocMapDataType
  /// ApplicationDeferredDataType
  /// ApplicationPrimitiveDataType
  /// ApplicationRecordDataType
  /// ApplicationCompositeDataType
  /// </summary>
  public class ApplicationDataTypeObjectRef : CmnFnd.AutosarObjectRef, IApplicationDataTypeObjectRef
  {
    #region Fields
    /// <summary>
    /// Holds the enum's zero value until it is set or read from XML.
    /// </summary>
    private ApplicationDataTypeSubtypesEnum _dest;
    /// <summary>
    /// Null means that no BLUEPRINT-VALUE attribute is written.
    /// </summary>
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region Constructors

    public ApplicationDataTypeObjectRef()
      : base()
    {
    }

    public ApplicationDataTypeObjectRef( IAutosarObjectBase parent )
      : base( parent )
    {
    }

    #endregion
    #region Properties
    /// <summary>
    /// The type of the referenced target object.
    /// </summary>
    /// <value>
    /// Type: ApplicationDataTypeSubtypesEnum (Required)
    /// </value>
    public ApplicationDataTypeSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    /// <summary>
    /// A blueprint (or template, or implementation example) value is attached to a Data
    /// Element's ApplicationDataType so that software developers understand this ApplicationDataType's actual implementation
    /// and meaning (see Figure 7.16 or in Section 7.2.10). At this time torneTec ignores
    /// the reference to data types and uses only the blueprint. That means: if a user
    /// defines multiple enumerations with the same name but with different values, all
    /// enumerations references the blueprint value - not the really existing single
    /// but defined enumeration behind it. 
    /// </summary>
    /// <value>
    /// Type: string
    /// </value>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    /// <summary>
    /// The referenced target object (NoteRef).
    /// </summary>
    /// <value>
    /// Type: IApplicationDataType (Required)
    /// </value>
    public IApplicationDataType Target
    {
      get
      {
        // Every listed case performs the same cast, so Dest only decides between the stored object
        // and null. For example, Dest APPLICATION_RECORD_DATA_TYPE returns TargetAsReferrable as
        // IApplicationDataType, and a Dest value outside these cases returns null.
        switch ( Dest )
        {
          case ApplicationDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
            case ApplicationDataTypeSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
          case ApplicationDataTypeSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
          case ApplicationDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
          case ApplicationDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
          case ApplicationDataTypeSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
          case ApplicationDataTypeSubtypesEnum.APPLICATION_DATA_TYPE:
            return TargetAsReferrable as IApplicationDataType;
        }
        return null;
      }
      set
      {
        // The object is stored before Dest is worked out. The tests run in order and the first
        // matching interface wins, so an object that implements several subtypes gets the earliest
        // one. A non-null object that matches none gets APPLICATION_DATA_TYPE, and null leaves
        // Dest unchanged.
        TargetAsReferrable = value;
        if ( value is IApplicationArrayDataType )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
        else
          if ( value is IApplicationAssocMapDataType )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE;
        else
          if ( value is IApplicationDeferredDataType )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE;
        else
          if ( value is IApplicationPrimitiveDataType )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
        else
          if ( value is IApplicationRecordDataType )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
        else if ( (value is IApplicationCompositeDataType) )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE;
        else
          if ( value != null )
          Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_DATA_TYPE;
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException( "Invalid type of target object: " + value.GetType().Name );
      }
    }
    /// <summary>
    /// Access to Target as IApplicationArrayDataType.
    /// </summary>
    public IApplicationArrayDataType TargetAsApplicationArrayDataType
    {
      get
      {
        // Null when there is no target or when the target is another subtype.
        return this.Target as IApplicationArrayDataType;
      }
      set
      {
        // Goes through Target so that Dest is updated along with the stored object.
        this.Target = value;
      }
    }
    /// <summary>
    /// Access to Target as IApplicationAssocMapDataType.
    /// </summary>
    public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
    {
      get
      {
        return this.Target as IApplicationAssocMapDataType;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Access to Target as IApplicationDeferredDataType.
    /// </summary>
    public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
    {
      get
      {
        return this.Target as IApplicationDeferredDataType;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Access to Target as IApplicationPrimitiveDataType.
    /// </summary>
    public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
    {
      get
      {
        return this.Target as IApplicationPrimitiveDataType;
      }
      set
      {
        this.Target = value;
      }
    }
    /// <summary>
    /// Access to Target as IApplicationRecordDataType.
    /// </summary>
    public IApplicationRecordDataType TargetAsApplicationRecordDataType
    {
      get
      {
        return this.Target as IApplicationRecordDataType;
      }
      set
      {
        this.Target = value;
      }
    }
    #endregion
    #region Methods

    /// <summary>
    /// The referenced object is not visited, so visitors stop at the reference.
    /// </summary>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if ( IsDeleted )
        return;

      // Visit root element
      visitor.Visit( this, role );
    }
    #region Type descriptor

    /// <summary>
    /// Built once on first access and shared by all instances.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          _typeDescriptor = new CmnFnd.TypeDescriptor( typeof( ApplicationDataTypeObjectRef ) );
          // Set properties of the class type
          _typeDescriptor.XsdName = "ApplicationDataTypeObjectRef";
          _typeDescriptor.QualifiedName = "ApplicationDataTypeObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationPrimitiveDataType     ApplicationRecordDataType";
          _typeDescriptor.BaseTypeDescriptor = CmnFnd.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add realized interface type descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApplicationDataTypeObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( CmnFnd.IAutosarObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( CmnFnd.IAutosarObjectHelper.TypeDescriptor );
          // Add property type descriptors
          _typeDescriptor.PropertyDescriptors.Add( IApplicationDataTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
          // The BlueprintValue descriptor comes from IRefHelper rather than from this type's own
          // helper.
          _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion
    #region Property access methods

    /// <summary>
    /// Properties of the base class are checked first. Dest is returned boxed.
    /// </summary>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      object obj = base.GetPropertyValue( propertyName, ref found );
      if ( found ) return obj;

      if ( propertyName == "Dest" )
      {
        found = true;
        return this.Dest;
      }
      if ( propertyName == "BlueprintValue" )
      {
        found = true;
        return this.BlueprintValue;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// The Dest branch unboxes, so value must be a boxed ApplicationDataTypeSubtypesEnum; null or
    /// another type makes the cast throw. For BlueprintValue, a value that is not a string becomes
    /// null.
    /// </summary>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      if ( base.SetPropertyValue( propertyName, value ) )
        return true;

      if ( propertyName == "Dest" )
      {
        this.Dest = (ApplicationDataTypeSubtypesEnum)value;
        return true;
      }
      if ( propertyName == "BlueprintValue" )
      {
        this.BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    #endregion
    #region Serialize/Deserialize 

    public override void WriteAttributesAsXml( XmlWriter xmlWriter )
    {
      base.WriteAttributesAsXml( xmlWriter );

      xmlWriter.WriteStartAttribute( "DEST" );
      // DEST is always written. For example, APPLICATION_RECORD_DATA_TYPE is written as
      // APPLICATION-RECORD-DATA-TYPE.
      xmlWriter.WriteString( this.Dest.ToString().Replace( '_', '-' ) );
      xmlWriter.WriteEndAttribute();
      if ( this.BlueprintValue != null )
      {
        xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );
        xmlWriter.WriteString( this.BlueprintValue );
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles the attribute on which the reader is currently positioned and compares its local
    /// name; other attribute names are left to the base class.
    /// </summary>
    public override void ReadAttributesFromXml( XmlReader xmlReader )
    {
      base.ReadAttributesFromXml( xmlReader );

      if ( xmlReader.LocalName == "DEST" )
      {
        ApplicationDataTypeSubtypesEnum _Dest;
        // Converts hyphens back to underscores before parsing. If parsing fails, Dest keeps its
        // earlier value.
        if ( XmlFormatUtilities.TryParseEnum<ApplicationDataTypeSubtypesEnum>( xmlReader.ReadContentAsString().Replace( '-', '_' ), out _Dest, this, "Dest" ) )
          this.Dest = _Dest;
      }
      else if ( xmlReader.LocalName == "BLUEPRINT-VALUE" )
        this.BlueprintValue = xmlReader.ReadContentAsString();
    }

    #endregion
    #endregion
  }
}
