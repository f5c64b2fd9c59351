using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a PortInterface. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.</summary>
  public class ImplementationDataTypeElementInPortInterfaceRef : AutosarObject, IImplementationDataTypeElementInPortInterfaceRef
  {
    #region Initialization and Finalization
    /// <summary>Initializes a new instance of the ImplementationDataTypeElementInPortInterfaceRef class.</summary>
    public ImplementationDataTypeElementInPortInterfaceRef()
    {
    }
    /// <summary>Initializes a new instance of the ImplementationDataTypeElementInPortInterfaceRef class.</summary>
    /// <param name="parent">Parent object that contains this object as one of its properties.</param>
    public ImplementationDataTypeElementInPortInterfaceRef( IAutosarObjectBase parent ) : base( parent )
    {
    }
    #endregion
    #region IDataPrototypeReference Members
    private string _tagId;
    /// <summary>Attribute TAG-ID - StringParameterValue; support for value range - tagId</summary>
    public string TagId
    {
      get
      {
        return _tagId;
      }
      set
      {
        // A value that fails the positive-integer facet check is reported to the validator but
        // still stored; validation never blocks the assignment.
        if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
        {
          // The message path uses the nearest referrable ancestor, because this object has no path
          // of its own. Without a referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TagId", value, null ) );
        }
        _tagId = value;
      }
    }
    #endregion
    #region IImplementationDataTypeElementInPortInterfaceRef Members
    private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
    /// <summary>Object reference ROOT-DATA-PROTOTYPE-REF - AbstractAutosarDataPrototype</summary>
    public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
    {
      get
      {
        // Created lazily on first read, so the getter never returns null and later null checks on
        // it always pass.
        if( _rootDataPrototypeRef == null ) //required property, create ref object.
        {
          _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef( this );
        }
        return _rootDataPrototypeRef;
      }
    }
    private IAbstractImplementationDataTypeElementObjectRefCollection _contextImplementationDataElementRefs;
    /// <summary>Object reference collection CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF - AbstractImplementationDataTypeElement</summary>
    public IAbstractImplementationDataTypeElementObjectRefCollection ContextImplementationDataElementRefs
    {
      get
      {
        if( _contextImplementationDataElementRefs == null ) //required property, create collection.
        {
          _contextImplementationDataElementRefs = new AbstractImplementationDataTypeElementObjectRefCollection( this );
        }
        return _contextImplementationDataElementRefs;
      }
    }
    private IAbstractImplementationDataTypeElementObjectRef _targetImplementationDataTypeElementRef;
    /// <summary>Object reference property TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF - AbstractImplementationDataTypeElement</summary>
    public IAbstractImplementationDataTypeElementObjectRef TargetImplementationDataTypeElementRef
    {
      get
      {
        if( _targetImplementationDataTypeElementRef == null ) //required property, create ref object.
        {
          _targetImplementationDataTypeElementRef = new AbstractImplementationDataTypeElementObjectRef( this );
        }
        return _targetImplementationDataTypeElementRef;
      }
    }
    #endregion
    #region IVisitable Members
    /// <summary>Accepts the supplied visitor by calling its Visit method, and implements/overrides the corresponding (virtual) method of all affected objects.</summary>
    /// <param name="visitor">The visitor that shall be called by an object of this class.</param>
    /// <param name="role">Provides additional information about the role an object is playing.</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      // Deleted objects and their children are skipped entirely.
      if( IsDeleted )
      {
        return;
      }
      visitor.Visit( this, role );
      // The level is raised before visiting children, so MaxLevel limits depth; each child is
      // visited only while CurrentLevel stays within MaxLevel.
      visitor.CurrentLevel++;
      // Reading the property creates the reference if it is missing, so visiting can add empty
      // child objects.
      if( visitor.CurrentLevel <= visitor.MaxLevel && RootDataPrototypeRef != null )
      {
        RootDataPrototypeRef.AcceptVisitor( visitor, "RootDataPrototypeRef" );
      }
      if( visitor.CurrentLevel <= visitor.MaxLevel && ContextImplementationDataElementRefs.Count > 0 )
      {
        ContextImplementationDataElementRefs.AcceptVisitor( visitor, "ContextImplementationDataElementRefs" );
      }
      if( visitor.CurrentLevel <= visitor.MaxLevel && TargetImplementationDataTypeElementRef != null )
      {
        TargetImplementationDataTypeElementRef.AcceptVisitor( visitor, "TargetImplementationDataTypeElementRef" );
      }
      // Restores the level so sibling objects are visited at the same depth.
      visitor.CurrentLevel--;
    }
    #endregion
    #region Object type management
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>Gets the type descriptor for instances of this class (the static type, without derived classes).</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and cached without locking; concurrent first calls may each build a
        // descriptor, and the last one wins.
        if( _typeDescriptor == null )
        {
          _typeDescriptor = new TypeDescriptor( typeof( ImplementationDataTypeElementInPortInterfaceRef ) );
          _typeDescriptor.XsdName = "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF";
          _typeDescriptor.QualifiedName = "ImplementationDataTypeElementInPortInterfaceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a PortInterface. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IDataPrototypeReferenceHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
          // Property order follows the XML element order used in WriteElementsAsXml and
          // ReadElementsFromXml.
          _typeDescriptor.PropertyDescriptors.Add( IDataPrototypeReferenceHelper.TypeDescriptor.PropertyDescriptors["TagId"] );
          _typeDescriptor.PropertyDescriptors.Add( IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"] );
          _typeDescriptor.PropertyDescriptors.Add( IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["ContextImplementationDataElementRefs"] );
          _typeDescriptor.PropertyDescriptors.Add( IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor.PropertyDescriptors["TargetImplementationDataTypeElementRef"] );
        }
        return _typeDescriptor;
      }
    }
    /// <summary>Returns the type descriptor of this object.</summary>
    /// <returns>Type-specific type descriptor object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>Gets the value of the specified property.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Indicates whether a type-specific property with the given name was found _regardless_ of the value of property is null.</param>
    /// <returns>Type-specific value of the specified property (if found == true); null (if found == false).</returns>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // Base properties take precedence; only names the base does not know reach the checks below.
      object value = base.GetPropertyValue( propertyName, ref found );
      if( found )
      {
        return value;
      }
      if( propertyName == "TagId" )
      {
        found = true;
        return TagId;
      }
      if( propertyName == "RootDataPrototypeRef" )
      {
        found = true;
        return RootDataPrototypeRef;
      }
      else if( propertyName == "ContextImplementationDataElementRefs" )
      {
        found = true;
        return ContextImplementationDataElementRefs;
      }
      else if( propertyName == "TargetImplementationDataTypeElementRef" )
      {
        found = true;
        return TargetImplementationDataTypeElementRef;
      }
      found = false;
      return null;
    }
    /// <summary>Sets the value of the specified property.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">New value of the specified property.</param>
    /// <returns>True if a type-specific property was found and its value was set the specified value; false, otherwise.</returns>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      if( base.SetPropertyValue( propertyName, value ) )
      {
        return true;
      }
      if( propertyName == "TagId" )
      {
        // A non-string value is stored as null rather than rejected.
        TagId = value as string;
        return true;
      }
      if( propertyName == "RootDataPrototypeRef" )
      {
        // Single references are exposed without setters; callers change them through the returned
        // reference object.
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ImplementationDataTypeElementInPortInterfaceRef.RootDataPrototypeRef' is readonly." );
      }
      else if( propertyName == "ContextImplementationDataElementRefs" )
      {
        // The list is cleared first. A value that is not a sequence of references makes the loop
        // below throw, leaving the collection empty.
        ContextImplementationDataElementRefs.Clear();
        IEnumerable<IAbstractImplementationDataTypeElementObjectRef> objectRefs = value as IEnumerable<IAbstractImplementationDataTypeElementObjectRef>;
        foreach( IAbstractImplementationDataTypeElementObjectRef objectRef in objectRefs )
        {
          ContextImplementationDataElementRefs.Add( objectRef );
        }
        return true;
      }
      else if( propertyName == "TargetImplementationDataTypeElementRef" )
      {
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ImplementationDataTypeElementInPortInterfaceRef.TargetImplementationDataTypeElementRef' is readonly." );
      }
      return false;
    }
    #endregion
    #region XML serialization
    /// <summary>Writes the child elements of this element to an XmlWriter.</summary>
    /// <param name="xmlWriter">The XmlWriter to write to.</param>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      base.WriteElementsAsXml( xmlWriter );
      // The backing field is tested so that a null TagId writes no element, while an empty string
      // still writes an empty TAG-ID.
      if( _tagId != null )
      {
        xmlWriter.WriteStartElement( "TAG-ID", XmlFormatHelpers.ArNamespaceUrl );
        xmlWriter.WriteString( TagId );
        xmlWriter.WriteEndElement();
      }
      // References with no target path are omitted, so an auto-created empty reference never
      // reaches the output.
      if( RootDataPrototypeRef != null && !string.IsNullOrEmpty( RootDataPrototypeRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl );
        RootDataPrototypeRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      if( ContextImplementationDataElementRefs.Count > 0 )
      {
        xmlWriter.WriteStartElement( "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl );
        foreach( IAbstractImplementationDataTypeElementObjectRef objectRef in ContextImplementationDataElementRefs )
        {
          xmlWriter.WriteStartElement( "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl );
          objectRef.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if( TargetImplementationDataTypeElementRef != null && !string.IsNullOrEmpty( TargetImplementationDataTypeElementRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl );
        TargetImplementationDataTypeElementRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>Reads the child elements of this element from an XmlReader.</summary>
    /// <param name="xmlReader">The XmlReader to read from.</param>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      base.ReadElementsFromXml( xmlReader );
      // Elements are matched only in this fixed order; one that appears out of sequence is left
      // for the caller to handle.
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-ID" )
      {
        // An empty TAG-ID element leaves TagId unchanged, whereas an empty text node would set it
        // to an empty string.
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "TAG-ID" );
          TagId = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF" )
      {
        RootDataPrototypeRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          while( true )
          {
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF" )
            {
              // Each entry is appended, so reading adds to references already in the list instead
              // of replacing them.
              ContextImplementationDataElementRefs.AddNew().ReadFromXml( xmlReader );
              xmlReader.Read();
            }
            else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS" )
            {
              break;
            }
            else
            {
              // Anything other than a reference or the closing tag is passed to the handler, which
              // is expected to advance the reader; otherwise this loop would not end.
              XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS" );
            }
          }
        }
        xmlReader.Read();
      }
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF" )
      {
        TargetImplementationDataTypeElementRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
    }
    #endregion
  }
}
