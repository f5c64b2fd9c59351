using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ACF IEEE1722Tp bus used for LIN transport. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class Ieee1722TpAcfLin : AutosarIdentifiableObject, IIeee1722TpAcfLin
    {
        #region Protected Fields

        /// <summary>
        /// Created lazily by the AcfParts getter, so code inside this class must use the property,
        /// not the field, to avoid a null.
        /// </summary>
        Ieee1722TpAcfBus_AcfPartsCollection _acfParts;
        /// <summary>
        /// The scalar values are kept as strings so that invalid text read from a file survives
        /// round trips; the setters report bad values but still store them.
        /// </summary>
        String _busId;
        IVariationPoint _variationPoint;
        String _baseFrequency;
        String _frameSyncEnabled;
        String _timestampInterval;

        #endregion

        #region Private Fields

        /// <summary>
        /// Shared by all instances and built on first access without locking.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the "IEEE1722TpAcfLin" class.
        /// </summary>
        public Ieee1722TpAcfLin ( ) { ; }

        /// <summary>
        /// Initializes a new instance of the "IEEE1722TpAcfLin" class.
        /// </summary>
        /// <param name="parent">Parent element for this instance.</param>
        public Ieee1722TpAcfLin ( IAutosarObjectBase parent ) : base( parent ) { ; }

        /// <summary>
        /// Initializes a new instance with "short name" preset.
        /// </summary>
        /// <param name="shortName">The initial value for the "short name".</param>
        public Ieee1722TpAcfLin( string shortName ) : base( shortName ) { ; }

        #endregion

        #region IIeee1722TpAcfLin Members
        /// <summary>
        /// Gets "acfParts" collection.
        /// [InterfaceOrigin="IIeee1722TpAcfBus"]
        /// </summary>
        public IIeee1722TpAcfBus_AcfPartsCollection AcfParts
        {
            get
            {
                // Lazy creation means reading AcfParts always yields a collection, and the element
                // stays without one until asked.
                if ( _acfParts == null )
                {
                    _acfParts = new Ieee1722TpAcfBus_AcfPartsCollection( this );
                }
    
                return _acfParts;
            }
        }

        /// <summary>
        /// Gets or sets the value of "busId".
        /// [PatternFacet: "[0-9]+"; Definition = "The uint16 ID used for this bus in the AVTP streams."; InterfaceOrigin="IIeee1722TpAcfBus"]
        /// </summary>
        public String BusId
        {
            get
            {
                return this._busId;
              }
          
            set
            {
                // A failed check only submits a validator message; the value is still stored
                // below, so invalid text is kept rather than rejected.
                if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
                {
                    FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "BusId", value, null ) );
                }
                
                this._busId = value;
            }
        }
         
        /// <summary>
        /// Gets or sets the value "variationPoint".
        /// [MultiplicityOne: Optional; InterfaceOrigin="IHasVariationPoint"]
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint; 
            }
            set
            {
                this._variationPoint = value;
                
                // A null assignment clears the variation point without touching the old object's
                // parent link.
                if( value != null )
                {
                    value.ParentElement = this;
                }
            }
        }
         
        /// <summary>
        /// Gets or sets the value of "baseFrequency".
        /// [PatternFacet: "[0-9]+"; Definition = "The base frequency to be used for the LIN bus. This optional parameter is required for shared bus transmission."; InterfaceOrigin="IIeee1722TpAcfLin"]
        /// </summary>
        public String BaseFrequency
        {
            get
            {
                return this._baseFrequency;
              }
          
            set
            {
                if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
                {
                    FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "BaseFrequency", value, null ) );
                }
                
                this._baseFrequency = value;
            }
        }
         
        /// <summary>
        /// Gets or sets the value of "frameSyncEnabled".
        /// [PatternFacet: "(true|false|0|1)"; Definition = "Indicates whether frame synchronization should also be applied. A frame synchronization is needed when the data of frames should be dumped from the jitter buffer at a certain time (e.g., cyclic data on the transmitting bus is then cyclic data on the receiving bus). This optional parameter is required for collecting LIN frames into one message."; InterfaceOrigin="IIeee1722TpAcfLin"]
        /// </summary>
        public String FrameSyncEnabled
        {
            get
            {
                return this._frameSyncEnabled;
              }
          
            set
            {
                // Checked with the boolean helper, matching the pattern true, false, 0 or 1.
                if( !DomainClassHelpers.CheckBooleanFacets( value ) )
                {
                    FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "FrameSyncEnabled", value, null ) );
                }
                
                this._frameSyncEnabled = value;
            }
        }
         
        /// <summary>
        /// Gets or sets the value of "timestampInterval".
        /// [PatternFacet: "((([0-9]+)|(INF))|\S((\S)|( (?! )))*\S)"; Definition = "Some frames of the bus have to provide a 32-bit timestamp field (nonoptional) for their received data elements. A timestamp can only be attached every timestampInterval-th frame. The value of timestampInterval specifies the desired interval between two timestamps. It is the actual interval length, not the frame distance. The configured timestamp periods f \&lt;= timestampInterval is always used for most efficient usage of the limited bandwidth of the bus. The value 1 leads to timestamps in every frame. The value INF switches the inclusion of timestamps off, i.e. no timestamp is read and written in the application interface. Attention: The field timestamp on the application interface must be set to nf but no timestamp must be attached to the frame. The application must therefore exclude the timestamp from the message. INF is required to accomplish the scenario of old applications which ignore the timestamp field."; InterfaceOrigin="IIeee1722TpAcfLin"]
        /// </summary>
        public String TimestampInterval
        {
            get
            {
                return this._timestampInterval;
              }
          
            set
            {
                // Checked with the positive integer helper, so the documented value INF would be
                // reported as a pattern failure, yet it is still stored.
                if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
                {
                    FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "TimestampInterval", value, null ) );
                }
                
                this._timestampInterval = value;
            }
        }
        #endregion

        #region Collection Methods

        /// <summary>
        /// Defines the indexer of the collection (access to the collection item via the "short name" of the contained object).
        /// </summary>
        /// <param name="shortName">Unique identifier of the requested "IIeee1722TpAcfLin" element.</param>
        /// <returns>Found "Ieee1722TpAcfLin" or null.</returns>
        public override IAutosarReferrableObject this[string shortName] 
        { 
          get 
          {
            IAutosarReferrableObject foundElem;

			//checks the own collection
      foundElem = AcfParts[ shortName ];
			if( foundElem != null ) return foundElem;

			//checks all child elements
			if ( Desc != null ) 
			{
				foundElem = Desc[ shortName ];
				if( foundElem != null ) return foundElem;
			}

			if ( AdminData != null ) 
			{
				foundElem = AdminData[ shortName ];
				if( foundElem != null ) return foundElem;
			}

			if ( Introduction != null ) 
			{
				foundElem = Introduction[ shortName ];
				if( foundElem != null ) return foundElem;
			}

			// Annotations is used without a null check, unlike the optional children above.
			foundElem = Annotations[ shortName ];
			if( foundElem != null ) return foundElem;
      if ( VariationPoint != null )
      { 
        foundElem = VariationPoint[ shortName ];
        if( foundElem != null ) return foundElem;
      }
			return null; 
          }

        }

        /// <summary>
        /// Creates or returns the value "variationPoint" of the IHasVariationPoint interface.
        /// [MultiplicityOne: Optional; InterfaceOrigin="IHasVariationPoint"]
        /// </summary>
        public IVariationPoint CreateVariationPoint( )
        {
			    this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			    return this.VariationPoint;

        }

        /// <summary>
        /// Takes the responsibility of calling the callback functions of IVisitor-object passed as parameter.
        /// </summary>
        /// <param name="visitor">Object which provides callback functions for AUTOSAR-model elements and which controls visiting level.</param>
        /// <param name="role">Defines the role of current instance that it performs in relation with its parent.</param>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
          // Deleted elements and their subtrees are skipped entirely.
          if( IsDeleted )
          {
              return;
          }
          
          visitor.Visit<Ieee1722TpAcfLin>( this, role );
          // The level is raised before children are visited and lowered at the end, so each child
          // check compares the child depth with MaxLevel; the pair must stay balanced.
          visitor.CurrentLevel++;

          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( ShortNameFragments.Count > 0 ) ( (IAutosarObjectBase) this.ShortNameFragments ).AcceptVisitor( visitor, "ShortNameFragments");
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( LongName != null ) LongName.AcceptVisitor( visitor, "LongName"); 
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( Desc != null ) Desc.AcceptVisitor( visitor, "Desc"); 
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( AdminData != null ) AdminData.AcceptVisitor( visitor, "AdminData"); 
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( Introduction != null ) Introduction.AcceptVisitor( visitor, "Introduction"); 
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( Annotations.Count > 0 ) ( (IAutosarObjectBase) this.Annotations ).AcceptVisitor( visitor, "Annotations");

          // Visit order of the own members follows the inherited ones, mirroring the XML element
          // order.
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( AcfParts.Count > 0 ) ( (IAutosarObjectBase) this.AcfParts ).AcceptVisitor( visitor, "AcfParts"); 
          if ( visitor.CurrentLevel <= visitor.MaxLevel )
                if ( VariationPoint != null ) VariationPoint.AcceptVisitor( visitor, "VariationPoint"); 

          visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the "TypeDescriptor" of this AUTOSAR object type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if( _typeDescriptor == null )
            {
              // RealizedInterfaceDescriptors and PropertyDescriptors are filled once, when the
              // descriptor is first built; later calls return the cached object.
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(Ieee1722TpAcfLin) );
              _typeDescriptor.XsdName = "IEEE-1722-TP-ACF-LIN";
              _typeDescriptor.QualifiedName = "IEEE1722TpAcfLin";
              _typeDescriptor.Description = "ACF IEEE1722Tp bus used for LIN transport. [LifeCycleStatus = CANDIDATE!!!]";
              _typeDescriptor.RecommendedPackage = "IEEE1722TpConnections";
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "candidate";

              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfLinHelper.TypeDescriptor );

              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfBusHelper.TypeDescriptor );
              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
              _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor );

              // Property descriptors are taken from the interface helpers that declare each
              // property, so the names here must match those registered there.
              _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfBusHelper.TypeDescriptor.PropertyDescriptors["AcfParts"] );
              _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfBusHelper.TypeDescriptor.PropertyDescriptors["BusId"] );
              _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
              _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfLinHelper.TypeDescriptor.PropertyDescriptors["BaseFrequency"] );
              _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfLinHelper.TypeDescriptor.PropertyDescriptors["FrameSyncEnabled"] );
              _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpAcfLinHelper.TypeDescriptor.PropertyDescriptors["TimestampInterval"] );
            }

            return _typeDescriptor;
          }
        }

        /// <summary>
        /// Gets the "TypeDescriptor" of this instance.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor( )
        {
          return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets value of the property with name specified in the first parameter of this method.
        /// If the property is not defined in this class the call is delegated to the base class.
        /// </summary>
        /// <param name="propertyName">Name of the property to get value of.</param>
        /// <param name="found"><i>true</i> if the requested property "propertyName" was found, <i>false</i> otherwise.</param>
        /// <returns>Value of the requested property (if found).</returns>
        public override object GetPropertyValue( string propertyName, ref bool found)
        {
          // Inherited properties are resolved first, so a base property with the same name hides
          // the ones below.
          object value = base.GetPropertyValue( propertyName, ref found);
          if( found )
          {
            return value;
          }
            
          if(propertyName == "AcfParts" )
          {
            found = true;
            return this.AcfParts;
          }
            
          if(propertyName == "BusId" )
          {
            found = true;
            return this.BusId;
          }
            
          if(propertyName == "VariationPoint" )
          {
            found = true;
            return this.VariationPoint;
          }
            
          if(propertyName == "BaseFrequency" )
          {
            found = true;
            return this.BaseFrequency;
          }
            
          if(propertyName == "FrameSyncEnabled" )
          {
            found = true;
            return this.FrameSyncEnabled;
          }
            
          if(propertyName == "TimestampInterval" )
          {
            found = true;
            return this.TimestampInterval;
          }


          found = false; return null;
        }
        /// <summary>
        /// Sets value to a property given by its name. If the property is not defined in this class the call is forwarded
        /// to the base class.
        /// </summary>
        /// <param name="propertyName">Name of the property to set the value.</param>
        /// <param name="value">Value of the property to set.</param>
        /// <returns><i>true</i> if the property "propertyName" was found, <i>false</i> otherwise.</returns>
        public override bool SetPropertyValue( string propertyName, object value )
        {
          if( base.SetPropertyValue( propertyName, value ) )
          {
            return true;
          }
                  
          if( propertyName == "AcfParts" )
          {
            // Existing parts are cleared before the cast; a value that is not an enumerable of
            // parts leaves the collection null for the loop and throws after the clear.
            this.AcfParts.Clear();
            IEnumerable<IIeee1722TpAcfBus_AcfPart> collection = value as IEnumerable<IIeee1722TpAcfBus_AcfPart>;
                
            foreach( IIeee1722TpAcfBus_AcfPart item in collection )
            {
              this.AcfParts.Add( item );
            }
            return true;
          }
                    
          if( propertyName == "BusId" )
          {
            // The "as" cast turns a value of the wrong type into null, which clears the property
            // instead of failing.
            this.BusId = value as String;
            return true;
          }
                    
          if( propertyName == "VariationPoint" )
          {
            this.VariationPoint = value as IVariationPoint;
            return true;
          }
                    
          if( propertyName == "BaseFrequency" )
          {
            this.BaseFrequency = value as String;
            return true;
          }
                    
          if( propertyName == "FrameSyncEnabled" )
          {
            this.FrameSyncEnabled = value as String;
            return true;
          }
                    
          if( propertyName == "TimestampInterval" )
          {
            this.TimestampInterval = value as String;
            return true;
          }
          return false;
        }

        /// <summary>
        /// Delete child element designated by the function parameter.
        /// </summary>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
          // The target first deletes its own children and is flagged deleted before being detached
          // here.
          if( objectToBeDeleted != null ) { objectToBeDeleted.DeleteChild( null ); objectToBeDeleted.IsDeleted = true;}
          
          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
          {
              ShortNameFragments.DeleteChild( objectToBeDeleted ); 
              if( objectToBeDeleted != null ) return;
          }

          if( objectToBeDeleted == null || LongName == objectToBeDeleted )
          {
              LongName = null;
              if( objectToBeDeleted != null ) return;
          }

          if( objectToBeDeleted == null || Desc == objectToBeDeleted )
          {
              Desc = null;
              if( objectToBeDeleted != null ) return;
          }

          if( objectToBeDeleted == null || AdminData == objectToBeDeleted )
          {
              AdminData = null;
              if( objectToBeDeleted != null ) return;
          }

          if( objectToBeDeleted == null || Introduction == objectToBeDeleted )
          {
              Introduction = null;
              if( objectToBeDeleted != null ) return;
          }

          if( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation ) )
          {
              Annotations.DeleteChild( objectToBeDeleted ); 
              if( objectToBeDeleted != null ) return;
          }

          if( objectToBeDeleted == null || AcfParts.Contains( objectToBeDeleted as IIeee1722TpAcfBus_AcfPart ) )
          {
              AcfParts.DeleteChild( objectToBeDeleted ); 
              if( objectToBeDeleted != null ) return;
          }
          if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted ) { VariationPoint = null; return;}


          // Reached only for a non-null object that is none of this element's children.
          throw new System.ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
        }

        /// <summary>
        /// Write the element in XML format to the file.
        /// </summary>
        /// <param name="xmlWriter">An XmlWriter object to which the element is written.</param>
        public override void WriteElementsAsXml( XmlWriter xmlWriter )
        {
          // Inherited elements are written first because the schema fixes element order; the order
          // of the blocks below must match ReadElementsFromXml.
          base.WriteElementsAsXml( xmlWriter );

          if( this.AcfParts.Count > 0 ) 
          {
            xmlWriter.WriteStartElement( "ACF-PARTS", XmlFormatHelpers.ArNamespaceUrl );

            var enumerator = AcfParts.GetEnumerator();
            bool hasNext = enumerator.MoveNext();
            // Parts are written in collection order, each wrapped in the tag for its concrete
            // type.
            while( hasNext )
            {
              // The outer loop runs again only if an inner loop advanced the enumerator; a part
              // that is neither CAN nor LIN ends writing, and later parts are dropped.
              hasNext = false;
              while( enumerator.Current is IIeee1722TpAcfCanPart )
              {
                var concreteElement = (IIeee1722TpAcfCanPart)enumerator.Current;
                xmlWriter.WriteStartElement( "IEEE-1722-TP-ACF-CAN-PART", XmlFormatHelpers.ArNamespaceUrl );
                ((IXmlFormat)concreteElement).WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
                hasNext = enumerator.MoveNext();
              }
              while( enumerator.Current is IIeee1722TpAcfLinPart )
              {
                var concreteElement = (IIeee1722TpAcfLinPart)enumerator.Current;
                xmlWriter.WriteStartElement( "IEEE-1722-TP-ACF-LIN-PART", XmlFormatHelpers.ArNamespaceUrl );
                ((IXmlFormat)concreteElement).WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
                hasNext = enumerator.MoveNext();
              }
            }

            xmlWriter.WriteEndElement();
          }
          // Fields are tested rather than properties so that only values that were set get
          // written; an empty string still produces an empty element.
          if( this._busId != null )
          {
            xmlWriter.WriteStartElement( "BUS-ID", XmlFormatHelpers.ArNamespaceUrl );
            xmlWriter.WriteString( this.BusId );
            xmlWriter.WriteEndElement();
          }
          if( this.VariationPoint != null ) 
          {
            xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );

            ((IXmlFormat)VariationPoint).WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
          }
          if( this._baseFrequency != null )
          {
            xmlWriter.WriteStartElement( "BASE-FREQUENCY", XmlFormatHelpers.ArNamespaceUrl );
            xmlWriter.WriteString( this.BaseFrequency );
            xmlWriter.WriteEndElement();
          }
          if( this._frameSyncEnabled != null )
          {
            xmlWriter.WriteStartElement( "FRAME-SYNC-ENABLED", XmlFormatHelpers.ArNamespaceUrl );
            xmlWriter.WriteString( this.FrameSyncEnabled );
            xmlWriter.WriteEndElement();
          }
          if( this._timestampInterval != null )
          {
            xmlWriter.WriteStartElement( "TIMESTAMP-INTERVAL", XmlFormatHelpers.ArNamespaceUrl );
            xmlWriter.WriteString( this.TimestampInterval );
            xmlWriter.WriteEndElement();
          }
        }
          
        /// <summary>
        /// Reads data contained by the element from the XmlTextReader argument.
        /// The reader must be positioned at the start of the element before the method is called.
        /// </summary>
        /// <param name="xmlReader">XmlReader from which the element data are read.</param>
        public override void ReadElementsFromXml( XmlReader xmlReader )
        {
          base.ReadElementsFromXml( xmlReader );
          // The reader is forward-only and each optional element is checked once in schema order,
          // so an element out of order is not read here.
          if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACF-PARTS" )
          {
            if( !xmlReader.IsEmptyElement )
            {
              // Steps from the ACF-PARTS start tag to its first child.
              xmlReader.Read();
              while( true )
              {
                if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP-ACF-CAN-PART" )
                {
                  ((IXmlFormat)AcfParts.AddNewIeee1722TpAcfCanPart()).ReadFromXml( xmlReader );
                  // Moves past the part's end tag to the next sibling.
                  xmlReader.Read();
                }
                else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP-ACF-LIN-PART" )
                {
                  ((IXmlFormat)AcfParts.AddNewIeee1722TpAcfLinPart()).ReadFromXml( xmlReader );
                  xmlReader.Read();
                }
                else 
                {
                  if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACF-PARTS" )
                  {
                    break;
                  }
                  else
                  {
                   // This handler must advance the reader, otherwise the loop would not terminate
                   // on unknown nodes.
                   XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "ACF-PARTS" );
                  }
                }
              }
            }
            // Moves past the ACF-PARTS end tag, or past the whole element when it is empty.
            xmlReader.Read();
          }
          if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUS-ID" )
          {
            // An empty element leaves BusId unchanged instead of setting an empty string.
            if( !xmlReader.IsEmptyElement )
            {
              xmlReader.Read();
              XmlFormatUtilities.CheckTextNode( xmlReader, this, "BUS-ID" );
              // ReadContentAsString leaves the reader on the end tag, which the following Read
              // then skips.
              this.BusId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
          }

          if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" ) 
          {
              // A new variation point always replaces any existing one before its content is read.
              VariationPoint = CreateVariationPoint();

              ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-FREQUENCY" )
          {
            if( !xmlReader.IsEmptyElement )
            {
              xmlReader.Read();
              XmlFormatUtilities.CheckTextNode( xmlReader, this, "BASE-FREQUENCY" );
              this.BaseFrequency = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
          }
          if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-SYNC-ENABLED" )
          {
            if( !xmlReader.IsEmptyElement )
            {
              xmlReader.Read();
              XmlFormatUtilities.CheckTextNode( xmlReader, this, "FRAME-SYNC-ENABLED" );
              this.FrameSyncEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
          }
          if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMESTAMP-INTERVAL" )
          {
            if( !xmlReader.IsEmptyElement )
            {
              xmlReader.Read();
              XmlFormatUtilities.CheckTextNode( xmlReader, this, "TIMESTAMP-INTERVAL" );
              this.TimestampInterval = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
          }
        }
        #endregion
    }
}
