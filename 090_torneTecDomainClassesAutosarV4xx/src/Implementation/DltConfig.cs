/*
 * Holds one DLT configuration. It has a string ECU id, a reference object, two child collections
 * (log channels and conditional global time domain references) and two string flags that are
 * checked against boolean facets. Generic access by name, the short-name indexer, visitor
 * traversal, deletion and the XML round trip all work through these same six properties. The
 * reference and both collections are created on first read of their property, so any of these
 * paths creates them as a side effect. XML is written and read in one fixed element order, and the
 * reader looks for each element only once, in that order.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element defines a Dlt configuration for a specific Ecu.
  /// </summary>
  public class DltConfig : AutosarObject, IDltConfig
  {
     #region Constructors

    /// <summary>
    /// Creates an AUTOSAR object.
    /// </summary>
    public DltConfig( )
    {
    }
    
    /// <summary>
    /// Creates an AUTOSAR object with the given parent.
    /// </summary>
    /// <param name="parent">The parent object.</param>    
    public DltConfig( IAutosarObjectBase parent ) : base( parent )
    {
    }

    #endregion

    #region Implementation of the IDltConfig Attributes

    /// <summary>
    /// Backing field for DltEcuId. Null means the element is left out of the XML, while an empty
    /// string is still written.
    /// </summary>
    private string _dltEcuId;
    /// <summary>
    /// Gets or sets the DltEcuId.
    /// </summary>
    public string DltEcuId
    {
      get 
      {
        return _dltEcuId;
      }
      set
      {
        _dltEcuId = value;
      }
    }
      
    #endregion

    #region Implementation of the IDltConfig References

    /// <summary>
    /// Created on first access with this object as parent. There is no setter, and SetPropertyValue
    /// rejects this name, so the instance stays the same for the object's lifetime.
    /// </summary>
    private IDltEcuObjectRef _dltEcuRef;
    /// <summary>
    /// Gets the DltEcuRef.
    /// </summary>
    public IDltEcuObjectRef DltEcuRef
    {
      get
      {
        if( _dltEcuRef == null )
        {
          _dltEcuRef = new DltEcuObjectRef( this ); 
        }
        return _dltEcuRef;
      }
    }
    
    #endregion

    #region Implementation of the IDltConfig Aggregations

    /// <summary>
    /// Lazily created collection of log channels owned by this object. The indexer, visitor,
    /// DeleteChild and XML code all reach it through the property.
    /// </summary>
    private IDltLogChannelCollection _dltLogChannels;
    /// <summary>
    /// Gets the DltLogChannels.
    /// </summary>
    public IDltLogChannelCollection DltLogChannels
    {
      get
      {
        if( _dltLogChannels == null )
        {
          _dltLogChannels = new DltLogChannelCollection( this ); 
        }
        return _dltLogChannels;
      }
    }

    /// <summary>
    /// Lazily created collection of conditional global time domain references. It is searched after
    /// DltLogChannels in the indexer and DeleteChild.
    /// </summary>
    private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;
    /// <summary>
    /// Gets the GlobalTimeDomains.
    /// </summary>
    public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
    {
      get
      {
        if( _globalTimeDomains == null )
        {
          _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection( this ); 
        }
        return _globalTimeDomains;
      }
    }

    private string _sessionIdSupport;
    /// <summary>
    /// Gets or sets the SessionIdSupport.
    /// </summary>
    public string SessionIdSupport
    {
      get 
      {
        return _sessionIdSupport;
      }
      set
      {
        // A value that fails the boolean facet check is only reported to the validator; the
        // assignment below still runs, so the invalid value is kept.
        if( DomainClassHelpers.CheckBooleanFacets( value ) == false )
        {
          // The path is taken from the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage( this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
            "SessionIdSupport", value, null ) );
        }
        _sessionIdSupport = value;
      }
    }
      

    private string _timestampSupport;
    /// <summary>
    /// Gets or sets the TimestampSupport.
    /// </summary>
    public string TimestampSupport
    {
      get 
      {
        return _timestampSupport;
      }
      set
      {
        // Same check and reporting as SessionIdSupport: the value is stored even when the
        // validator is sent a pattern failure.
        if( DomainClassHelpers.CheckBooleanFacets( value ) == false )
        {
          FoundationMain.Validator.SubmitMessage( this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
            "TimestampSupport", value, null ) );
        }
        _timestampSupport = value;
      }
    }
      
    #endregion

    #region Implementation of the ElementIndexer

    /// <summary>
    /// Gets the direct child with the given short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Log channels are searched first, so if a channel and a time domain share a short name,
        // the channel is returned. Reading the indexer creates both collections if they do not
        // exist yet.
        IAutosarReferrableObject result = DltLogChannels[shortName];
        if( result != null )
        {
          return result;
        }

        result = GlobalTimeDomains[shortName];
        if( result != null )
        {
          return result;
        }

        // No direct child with that short name in either collection.
        return null;
      }
    }
    #endregion

    #region Overridden AcceptVisitor

    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">Role of the given object.</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null)
    {
      // A deleted object is not visited, and none of its children are either.
      if( IsDeleted == true )
      {
        return;
      }
      visitor.Visit( this, role );
      // Children are visited one level deeper than this object. Example: with CurrentLevel 0 and
      // MaxLevel 0, this object is visited, the level becomes 1, and every child check below
      // fails.
      visitor.CurrentLevel++;
        
      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        DltEcuRef?.AcceptVisitor( visitor,"DltEcuRef" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        // Empty collections are not passed to the visitor, so it never sees an empty role.
        if( DltLogChannels.Count > 0)
        {
          DltLogChannels.AcceptVisitor( visitor, "DltLogChannels");
        }
      }
      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( GlobalTimeDomains.Count > 0)
        {
          GlobalTimeDomains.AcceptVisitor( visitor, "GlobalTimeDomains");
        }
      }
      // Restores the level so siblings visited after this object start at the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Implementation of the ITypeDescriptorQuery

    /// <summary>
    /// Shared by all instances, built on the first read of TypeDescriptor and then reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// The type descriptor of the DltConfig type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor 
    {
      get 
      {
        if( _typeDescriptor != null )
        {
          return _typeDescriptor;
        }

        _typeDescriptor = new TypeDescriptor( typeof( DltConfig ) )
        {
          XsdName = "DLT-CONFIG",
          QualifiedName = "DltConfig",
          Description = "This element defines a Dlt configuration for a specific Ecu.",
          BaseTypeDescriptor = AutosarObject.TypeDescriptor,
          LifeCycleStatus = "valid"
        };

        // Property descriptors are copied by name from the interface's descriptor. These six names
        // must match the ones used in GetPropertyValue and SetPropertyValue.
        _typeDescriptor.RealizedInterfaceDescriptors.Add( IDltConfigHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
        _typeDescriptor.PropertyDescriptors.Add( IDltConfigHelper.TypeDescriptor.PropertyDescriptors[ "DltEcuId" ] );
        _typeDescriptor.PropertyDescriptors.Add( IDltConfigHelper.TypeDescriptor.PropertyDescriptors[ "DltEcuRef" ] );
        _typeDescriptor.PropertyDescriptors.Add( IDltConfigHelper.TypeDescriptor.PropertyDescriptors[ "DltLogChannels" ] );
        _typeDescriptor.PropertyDescriptors.Add( IDltConfigHelper.TypeDescriptor.PropertyDescriptors[ "GlobalTimeDomains" ] );
        _typeDescriptor.PropertyDescriptors.Add( IDltConfigHelper.TypeDescriptor.PropertyDescriptors[ "SessionIdSupport" ] );
        _typeDescriptor.PropertyDescriptors.Add( IDltConfigHelper.TypeDescriptor.PropertyDescriptors[ "TimestampSupport" ] );
         
        return _typeDescriptor;
      }        
    }
  
    /// <summary>
    /// Gets a type descriptor for this Autosar object.
    /// </summary>
    /// <returns>An ITypeDescriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    #endregion

    #region Overridden GetPropertyValue

    
    /// <summary>
    /// Returns the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The Autosar name of the property (xsd name) to be read.</param>
    /// <param name="found">Whether a property with the specified name could be found.</param>
    /// <returns>The value of the specified property.</returns>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // Base class properties are checked first, so a name the base knows is never resolved here.
      object value = base.GetPropertyValue( propertyName, ref found );
      if( found )
      {
        return value;
      }

      // Names are compared exactly and case-sensitively against the property names, not against
      // the XML element names.
      if( propertyName == "DltEcuId" )
      {
        found = true;
        return DltEcuId;
      }

      if( propertyName == "DltEcuRef" )
      {
        found = true;
        return DltEcuRef;
      }


      if( propertyName == "DltLogChannels" )
      {
        found = true;
        return DltLogChannels;
      }

      if( propertyName == "GlobalTimeDomains" )
      {
        found = true;
        return GlobalTimeDomains;
      }

      if( propertyName == "SessionIdSupport" )
      {
        found = true;
        return SessionIdSupport;
      }
      
      if( propertyName == "TimestampSupport" )
      {
        found = true;
        return TimestampSupport;
      }
        // Unknown name: found is reset to false and null is returned.
        found = false;
      return null;
    }

    #endregion
    
    #region Implement the SetProperty
    
    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The Autosar name of the property (xsd name) to be set.</param>
    /// <param name="value">The value of the specified property.</param>
    /// <returns>False if the property could not be found.</returns>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      // The base class gets the first chance; only names it does not handle fall through to this
      // class.
      if( base.SetPropertyValue( propertyName, value ) == true )
      {
        return true;
      }
    
      if( propertyName == "DltEcuId" )
	  {
	    // A value that is not a string becomes null, which clears the id and leaves DLT-ECU-ID out
	    // of the XML.
	    DltEcuId = value as string;
        return true;
      }
      
      if( propertyName == "DltEcuRef" )
	  {
	    // The reference object itself cannot be replaced; callers must change its content through
	    // DltEcuRef instead.
	    throw new AutosarArgumentOutOfRangeException( "Object reference property 'DltConfig.DltEcuRef' is readonly." );
      }
      
      
      if( propertyName == "DltLogChannels" )
      {
        // The collection is cleared before the new elements are added, so its content is replaced
        // rather than merged.
        DltLogChannels.Clear();

        IEnumerable<IDltLogChannel> elements = value as IEnumerable<IDltLogChannel>;
        IEnumerator<IDltLogChannel> enumerator = elements.GetEnumerator();
        while( enumerator.MoveNext() )
        {
          var element = enumerator.Current;
          DltLogChannels.Add( element );          
        }
        return true;
      }
      
      if( propertyName == "GlobalTimeDomains" )
      {
        GlobalTimeDomains.Clear();

        IEnumerable<IGlobalTimeDomainRefConditional> elements = value as IEnumerable<IGlobalTimeDomainRefConditional>;
        IEnumerator<IGlobalTimeDomainRefConditional> enumerator = elements.GetEnumerator();
        while( enumerator.MoveNext() )
        {
          var element = enumerator.Current;
          GlobalTimeDomains.Add( element );          
        }
        return true;
      }

      if( propertyName == "SessionIdSupport" )
	  {
	    // Goes through the property setter, so the boolean facet check and validator message also
	    // apply here.
	    SessionIdSupport = value as string;
        return true;
      }
      if( propertyName == "TimestampSupport" )
	  {
	    TimestampSupport = value as string;
        return true;
      }
      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }
    
    #endregion

    #region Implement the DeleteChild
    
    /// <summary>
    /// This operation deletes a child object, if the specified object is an AUTOSAR object.
    /// </summary>
    /// <param name="objectToBeDeleted">Child object to be deleted.</param>
    public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
    {
      if( objectToBeDeleted != null )
      {
        // Passing null makes the child delete its own children first; it is then marked deleted.
        objectToBeDeleted.DeleteChild( null );
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if( objectToBeDeleted == null || DltLogChannels.Contains( objectToBeDeleted as IDltLogChannel ) == true )
      {
        // For a specific channel, the method returns here; for null, it continues on to clear the
        // time domains as well.
        DltLogChannels.DeleteChild( objectToBeDeleted );
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || GlobalTimeDomains.Contains( objectToBeDeleted as IGlobalTimeDomainRefConditional ) == true )
      {
        GlobalTimeDomains.DeleteChild( objectToBeDeleted );
        return;
      }
      // Reached only for a non-null object that is in neither collection.
      throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent.");
    }
    
    #endregion
    
    #region Implementation of the IXmlFormat
    
    /// <summary>
    /// Writes an object in XML format.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for serialization.</param>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      // The base class elements are written first, which matches the order in which
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml( xmlWriter );
      
      if( _dltEcuId != null )
      {
        xmlWriter.WriteStartElement( "DLT-ECU-ID", XmlFormatHelpers.ArNamespaceUrl );
        xmlWriter.WriteString( DltEcuId );
        xmlWriter.WriteEndElement();
      }
      
      // The reference is written only when it has a non-empty target path, so an unset reference
      // produces no element.
      if( DltEcuRef != null && String.IsNullOrEmpty( DltEcuRef.TargetPath ) == false )
      { 
        xmlWriter.WriteStartElement( "DLT-ECU-REF", XmlFormatHelpers.ArNamespaceUrl );
        DltEcuRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      
      // An empty collection writes no wrapper element. Example: zero channels means no
      // DLT-LOG-CHANNELS element at all.
      if( DltLogChannels.Count > 0 )
      {
        xmlWriter.WriteStartElement( "DLT-LOG-CHANNELS", XmlFormatHelpers.ArNamespaceUrl );
        foreach( DltLogChannel element in DltLogChannels )
        {
          xmlWriter.WriteStartElement( "DLT-LOG-CHANNEL", XmlFormatHelpers.ArNamespaceUrl );
          element.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      if( GlobalTimeDomains.Count > 0 )
      {
        xmlWriter.WriteStartElement( "GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl );
        foreach( GlobalTimeDomainRefConditional element in GlobalTimeDomains )
        {
          xmlWriter.WriteStartElement( "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl );
          element.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      // Uses the field, so only null suppresses the element; an invalid value is still written.
      if( _sessionIdSupport != null )
      {
        xmlWriter.WriteStartElement( "SESSION-ID-SUPPORT", XmlFormatHelpers.ArNamespaceUrl );
        xmlWriter.WriteString( SessionIdSupport );
        xmlWriter.WriteEndElement();
      }
      
      if( _timestampSupport != null )
      {
        xmlWriter.WriteStartElement( "TIMESTAMP-SUPPORT", XmlFormatHelpers.ArNamespaceUrl );
        xmlWriter.WriteString( TimestampSupport );
        xmlWriter.WriteEndElement();
      }
      
    }
    
    /// <summary>
    /// Reads XML elements for a create Autosar object.
    /// </summary>
    /// <param name="xmlReader">The xmlReader to be used for de-serialization.</param>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      // The base class reads its own elements and leaves the reader on the next node, which is
      // where the checks below begin.
      base.ReadElementsFromXml( xmlReader );
      // Each element is matched at most once and only in the write order. An element that comes
      // earlier than expected is not consumed by this method.
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ECU-ID" )
      {
        // An empty element such as <DLT-ECU-ID/> leaves the current value unchanged.
        if( !xmlReader.IsEmptyElement )
        {
          // Moves onto the text content, which CheckTextNode verifies before it is read.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "DLT-ECU-ID" );
          DltEcuId = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, onto the next sibling.
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ECU-REF" )
      {
        // The reference reads its own content; the Read call after it steps past the element.
        DltEcuRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-LOG-CHANNELS" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          // Steps into the wrapper, then loops over its children until the matching end tag is
          // reached.
          xmlReader.Read();
          while( true )
          {
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-LOG-CHANNEL" )
            {
              // A new channel is appended first and then fills itself from the current element, so
              // children keep their document order.
              DltLogChannels.AddNew( null ).ReadFromXml( xmlReader );
              xmlReader.Read();
            }
            else if( ( xmlReader.NodeType == XmlNodeType.EndElement ) && ( xmlReader.LocalName == "DLT-LOG-CHANNELS" ) )
            {
              break;
            }
            else
            {
              // Any other node inside the wrapper is passed to the shared handler for unexpected
              // nodes.
              XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "DLT-LOG-CHANNELS" );
            }
          }
        }
        // Moves past the wrapper's end tag, or past the empty wrapper element.
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          while( true )
          {
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL" )
            {
              // Same pattern as the log channels: append a new entry, then let it read the current
              // element.
              GlobalTimeDomains.AddNew().ReadFromXml( xmlReader );
              xmlReader.Read();
            }
            else if( ( xmlReader.NodeType == XmlNodeType.EndElement ) && ( xmlReader.LocalName == "GLOBAL-TIME-DOMAINS" ) )
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "GLOBAL-TIME-DOMAINS" );
            }
          }
        }
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SESSION-ID-SUPPORT" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "SESSION-ID-SUPPORT" );
          // Set through the property, so values read from the file also go through the boolean
          // facet check.
          SessionIdSupport = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMESTAMP-SUPPORT" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "TIMESTAMP-SUPPORT" );
          // As with SessionIdSupport, a value that fails the check is reported but still stored.
          TimestampSupport = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    
    #endregion
  }
}
