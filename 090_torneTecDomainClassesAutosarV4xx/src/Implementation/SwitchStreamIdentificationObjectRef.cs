using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements a reference to a Switch Stream Identification 
  /// AUTOSAR object.
  /// </summary> 
  [Serializable()]
  [DebuggerDisplay("{AsDebugString}")]
  public class SwitchStreamIdentificationObjectRef : AutosarObjectRef, ISwitchStreamIdentificationObjectRef  
  {
    #region Constructor(s) and Destructor

    /// <summary>
    /// The class constructor.
    /// </summary>
    public SwitchStreamIdentificationObjectRef()
      : base()
    {
    } // Constructor()

    /// <summary>
    /// The class constructor.
    /// </summary>
    /// <param name="parent">The object which will be the parent of this object.
    /// </param>
    public SwitchStreamIdentificationObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    } // Constructor(...)

    #endregion // Constructor(s) and Destructor

    #region ISwitchStreamIdentificationObjectRef Members

    private SwitchStreamIdentificationSubtypesEnum _dest;

    /// <summary>
    /// Gets or sets the property Dest.
    /// </summary>
    /// <remarks>
    /// Defines the AUTOSAR object being referenced. If not explicitly specified 
    /// the default value is derived from the element name of the reference.
    /// See the subclassing element under "PolymorphicClasses". If this is not possible the value 
    /// can be specified explicitly.
    /// </remarks> 
    public SwitchStreamIdentificationSubtypesEnum Dest
    {
      [DebuggerStepThrough()]
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

    private string _blueprintValue;

    /// <summary>
    /// Gets or sets the property BlueprintValue.
    /// </summary>
    /// <remarks>
    /// Defines the property BlueprintValue.
    /// </remarks> 
    public string BlueprintValue
    {
      [DebuggerStepThrough()]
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
    /// Gets or sets the target object.
    /// </summary>
    public ISwitchStreamIdentification Target
    {
      get
      {
        // Target is only exposed when Dest names this subtype; for any other Dest the getter
        // returns null even if a referrable target is set.
        return this.Dest == SwitchStreamIdentificationSubtypesEnum.SWITCH_STREAM_IDENTIFICATION? this.TargetAsReferrable as ISwitchStreamIdentification : null;
      }
      set
      {
        // Setting Target also forces Dest to the matching subtype, so a later get returns the same
        // object.
        this.TargetAsReferrable = value;
        this.Dest = SwitchStreamIdentificationSubtypesEnum.SWITCH_STREAM_IDENTIFICATION;
      }
    }

    #endregion // ISwitchStreamIdentificationObjectRef Members

    #region Implements IVisitable

    /// <summary>
    /// Part of the visitor design pattern implementation allows a visitor to visit
    /// all elements of a brick model. The visit order is defined by the
    /// elements implementing this method and must not be changed by visitors.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of the calling element.
    /// The name of the calling class member.</param>
    /// <remarks>
    /// Specific visitors can prevent the visitor mechanism from accessing lower-level
    /// objects, that is the composition hierarchy will not be descended.
    /// This could even done on element level, e.g. for a massive array.
    /// </remarks>
    /// <exception cref="ArgumentNullException">
    /// If one of the parameters is a null reference.
    /// </exception> 
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped entirely, so a visitor never sees them, not even as a leaf.
      if (this.IsDeleted)
        return;

      // A reference has no child elements, so the visit ends here without touching the visitor's
      // level counter.
      visitor.Visit(this, role);

    } // AcceptVisitor( ... )
    #endregion

    #region Implements IMetaDataObject

    /// <summary>
    /// Gets the meta type of the element.
    /// </summary> 
    /// <value> the meta type. </value>
    /// <remarks>
    /// This property gets the meta type of the element.
    /// Meta types will be created in a lazy mode, 
    /// which means that the meta type is only initialized once when the property is accessed the first time.
    /// </remarks>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access; later calls return the cached descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwitchStreamIdentificationObjectRef));
          _typeDescriptor.XsdName = "SwitchStreamIdentificationObjectRef";
          _typeDescriptor.QualifiedName = "SwitchStreamIdentificationObjectRef";
          // Links to the base descriptor so inherited properties resolve through the base type.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor; 
          _typeDescriptor.LifeCycleStatus = @"valid";
          // interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamIdentificationObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // properties
          _typeDescriptor.PropertyDescriptors.Add( ISwitchStreamIdentificationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
          _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
        }
        return _typeDescriptor;
      }
    }
 
    /// <summary>
    /// Gets the meta type of the element.
    /// </summary> 
    /// <returns>The meta-type.</returns>
    /// <remarks>
    /// This method gets the meta type of the element.
    /// Meta types will be created in a lazy mode, 
    /// which means that the meta type is only initialized once when the method is called the first time.
    /// </remarks>
    public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor; 
    } // GetTypeDescriptor()

     /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">indicates, if property was found.</param>
    /// <returns>the value of the property; null on error.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      int ret;
      int len;

      // The base class is asked first, so a base property with the same name shadows the ones
      // below.
      object objret = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return objret;

      len = "Dest".Length;
      ret = string.Compare(propertyName, 0, "Dest", 0, 65535);
      // Requires both a zero compare result and an equal length, so only the exact name "Dest"
      // matches.
      if (ret == 0 && len == propertyName.Length)
      {
        found = true;
        return this.Dest;
      }

      len = "BlueprintValue".Length;
      ret = string.Compare(propertyName, 0, "BlueprintValue", 0, 65535);
      if (ret == 0 && len == propertyName.Length)
      {
        found = true;
        return this.BlueprintValue;
      }

      // An unknown name reports found = false and returns null rather than throwing.
      found = false;
      return null;
    }  // GetPropertyValue(...)

 
    /// <summary>
    /// Sets the value of the property with the given name.
    /// Returns false on error.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>true if successfull, false if not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are set first; only names the base rejects reach the switch.
      if ( base.SetPropertyValue( propertyName, value ) )
         return true;

       switch (propertyName)
       {      
         case "Dest":
           {
             // An unboxing cast: a null or non-enum value throws instead of returning false.
             this.Dest = (SwitchStreamIdentificationSubtypesEnum) value;
             return true;
           }
         case "BlueprintValue":
           {
             // A value that is not a string is stored as null rather than rejected.
             this.BlueprintValue = value as string;
             return true;
           }
       }
      return false;
    } // SetPropertyValue(...)

 #endregion // Implements IMetaDataObject

    #region Implements IPersist

    #region XmlWriter

    /// <summary>
    /// Writes all collections and objects as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML data will be written into this writer object.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter )
   {
      // Write base properties
      base.WriteAttributesAsXml( xmlWriter );
 
      // DEST is always written, even when it still holds the enum default.
      xmlWriter.WriteStartAttribute( @"DEST" );
      // Enum names are written with hyphens, e.g. SWITCH_STREAM_IDENTIFICATION becomes
      // "SWITCH-STREAM-IDENTIFICATION"; the reader reverses this.
      xmlWriter.WriteString( this.Dest.ToString().Replace( "_", "-") );
      xmlWriter.WriteEndAttribute( );

      // A null BlueprintValue omits the attribute rather than writing an empty one.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute( @"BLUEPRINT-VALUE" );
        xmlWriter.WriteString( this.BlueprintValue );
        xmlWriter.WriteEndAttribute( );
      }
    }  // WriteAttributesAsXml(...)

    #endregion XmlWriter

    #region XmlReader

    /// <summary>
    /// Reads contains and objects from XML.
    /// </summary>
    /// <param name="xmlReader">The XML data will be read from this reader object.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Read base properties
      base.ReadAttributesFromXml(xmlReader);

      // Called once per attribute, selected by its local name; attributes not named here are
      // ignored.
      switch ( xmlReader.LocalName )
      {
        case "DEST":
          {
            SwitchStreamIdentificationSubtypesEnum EnumValue;
            // Hyphens are turned back into underscores to match the enum names used when writing.
            if ( XmlFormatUtilities.TryParseEnum<SwitchStreamIdentificationSubtypesEnum>( xmlReader.ReadContentAsString().Replace( "-", "_" ), out EnumValue, this, "Dest" ) )
            {
                // If parsing fails, Dest keeps its previous value.
                this.Dest = EnumValue;
            }
            return;
          }

        case "BLUEPRINT-VALUE":
          {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
          }
      }
    } // ReadAttributesFromXml( ... )
 
    #endregion XmlReader

    #endregion Implements IPersist

  #region Fields

    private static ITypeDescriptor _typeDescriptor = null;

  #endregion // Fields 

  }  // class SwitchStreamIdentificationObjectRef
}  // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
