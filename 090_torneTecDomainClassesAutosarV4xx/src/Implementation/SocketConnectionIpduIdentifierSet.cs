/*
 * Models a named AUTOSAR element that holds an optional variation point and a collection of
 * SoConIPduIdentifier children, created on first access. The short-name indexer, the visitor,
 * DeleteChild and the XML writer and reader each walk these child slots in their own fixed order,
 * so a new child member needs a branch in each of them. Generic property access and XML I/O call
 * the base class first and only then handle the two members declared here. A static type
 * descriptor, built on first use, records the XSD name, the realized interfaces and those two
 * properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class SocketConnectionIpduIdentifierSet : AutosarIdentifiableObject, ISocketConnectionIpduIdentifierSet, IFibexElement, GalroDorElement, IUploadableDesignElement, GalroDorPackage_Element, IUploadablePackageElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IHasVariationPoint
    {
        #region Constructors

        public SocketConnectionIpduIdentifierSet()
        {
        }

        /// <summary>
        /// Each constructor only forwards to the base class; no members declared here are set up,
        /// since the collection is created lazily.
        /// </summary>
        public SocketConnectionIpduIdentifierSet( IAutosarObjectBase parent ) : base( parent )
        {
        }

        public SocketConnectionIpduIdentifierSet( string shortName ) : base( shortName )
        {
        }
        #endregion

        #region IHasVariationPoint members

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // Assigning a variation point also points its ParentElement back to this object, so
            // the child knows its owner. Assigning null just clears the field and does not touch
            // the previous child.
            set
            {
                _variationPoint = value;
                if( value != null )
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region ISocketConnectionIpduIdentifierSet members

        public ISoConIPduIdentifierCollection IPduIdentifiers
        {
            // The collection is created on the first read, with this object passed as its owner,
            // so callers never get null. Even a Count check from the visitor or the XML writer
            // will create it.
            get
            {
                if( _iPduIdentifiers == null )
                {
                    _iPduIdentifiers = new SoConIPduIdentifierCollection( this );
                }
                return _iPduIdentifiers;
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Resolves a short name by asking each child container in turn and returning the first
        /// non-null hit: the identifiers first, then Desc, AdminData, Introduction, Annotations and
        /// the variation point, and null if none match. Because the search stops at the first hit,
        /// a name found among the identifiers hides the same name in any later container.
        /// </summary>
        public override IAutosarReferrableObject this[ string shortName ]
        {
            get
            {
                IAutosarReferrableObject retObject;
                retObject = IPduIdentifiers[ shortName ];
                if( retObject != null )
                {
                    return retObject;
                }

                if( Desc != null )
                {
                    retObject = Desc[ shortName ];
                    if( retObject != null )
                    {
                        return retObject;
                    }
                }
                if( AdminData != null )
                {
                    retObject = AdminData[ shortName ];
                    if( retObject != null )
                    {
                        return retObject;
                    }
                }
                if( Introduction != null )
                {
                    retObject = Introduction[ shortName ];
                    if( retObject != null )
                    {
                        return retObject;
                    }
                }
                // Annotations is used without a null check, unlike the optional single-valued
                // children above it.
                retObject = Annotations[ shortName ];
                if( retObject != null )
                {
                    return retObject;
                }

                if( VariationPoint != null )
                {
                    retObject = VariationPoint[ shortName ];
                    if( retObject != null )
                    {
                        return retObject;
                    }
                }
                return null;
            }
        }
        #endregion

        #region Factory methods

        /// <summary>
        /// The factory result is stored through the VariationPoint setter, so it gets its parent
        /// link, and any existing variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor support methods

        /// <summary>
        /// A deleted element is skipped along with its whole subtree. Otherwise the visitor sees
        /// this object first, and then each non-empty child container while the depth stays within
        /// MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, the level becomes 1 after the
        /// self visit, so no child is visited, and the level is restored to 0 on exit.
        /// </summary>
        public override void AcceptVisitor( IVisitor visitor, string role = default( string ) )
        {
            if( IsDeleted ) { return; }
            visitor.Visit( this, role );
            visitor.CurrentLevel++;
            if( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
            {
                ( ( IAutosarObjectBase )ShortNameFragments ).AcceptVisitor( visitor, "ShortNameFragments" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
            {
                ( ( IAutosarObjectBase )LongName ).AcceptVisitor( visitor, "LongName" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
            {
                ( ( IAutosarObjectBase )Desc ).AcceptVisitor( visitor, "Desc" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
            {
                ( ( IAutosarObjectBase )AdminData ).AcceptVisitor( visitor, "AdminData" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
            {
                ( ( IAutosarObjectBase )Introduction ).AcceptVisitor( visitor, "Introduction" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
            {
                ( ( IAutosarObjectBase )Annotations ).AcceptVisitor( visitor, "Annotations" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
            {
                ( ( IAutosarObjectBase )VariationPoint ).AcceptVisitor( visitor, "VariationPoint" );
            }

            if( visitor.CurrentLevel <= visitor.MaxLevel && IPduIdentifiers.Count > 0 )
            {
                ( ( IAutosarObjectBase )IPduIdentifiers ).AcceptVisitor( visitor, "IPduIdentifiers" );
            }
            // Decrementing after all the children keeps CurrentLevel balanced for the caller's
            // siblings. Without this, every later branch would be visited one level deeper.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Metadata handling
        /// <summary>
        /// The descriptor is built once and cached in a static field shared by all instances. Its
        /// BaseTypeDescriptor links to the base class descriptor. Only the two properties declared
        /// here are added, each taken by name from the matching interface helper's descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( SocketConnectionIpduIdentifierSet ) );
                    _typeDescriptor.XsdName = "SOCKET-CONNECTION-IPDU-IDENTIFIER-SET";
                    _typeDescriptor.QualifiedName = "SocketConnectionIpduIdentifierSet";
                    _typeDescriptor.Description = "Collection of PduIdentifiers used for transmission over a Socket Connection with the header option.";
                    _typeDescriptor.RecommendedPackage = "SocketConnectionIpduIdentiferSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IFibexElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadableDesignElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
                    _typeDescriptor.PropertyDescriptors.Add( ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor.PropertyDescriptors[ "IPduIdentifiers" ] );
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Every instance returns the same shared static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SocketConnectionIpduIdentifierSet.TypeDescriptor;
        }
        #endregion

        #region IAutosarObject
        /// <summary>
        /// The base class is asked first, and its answer wins if it sets found. Only then are the
        /// two local names checked. For an unknown name, found is set to false and null is
        /// returned, so callers must test found rather than the return value, because null is also
        /// a valid VariationPoint value.
        /// </summary>
        public override object GetPropertyValue( string propertyName, ref bool found )
        {
            object retValue = base.GetPropertyValue( propertyName, ref found );

            if( found )
            {
                return retValue;
            }

            if( propertyName == "VariationPoint" )
            {
                found = true;
                return this.VariationPoint;
            }
            if( propertyName == "IPduIdentifiers" )
            {
                found = true;
                return this.IPduIdentifiers;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true as soon as any level accepts the name. A value that is not an
        /// IVariationPoint is turned into null by the as cast, so the variation point is cleared.
        /// </summary>
        public override bool SetPropertyValue( string propertyName, object value )
        {
            if( base.SetPropertyValue( propertyName, value ) ) { return true; }

            if( propertyName == "VariationPoint" )
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if( propertyName == "IPduIdentifiers" )
            {
                // The collection is replaced wholesale: it is emptied first, and then the given
                // items are added in enumeration order.
                this.IPduIdentifiers.Clear();
                IEnumerator<ISoConIPduIdentifier> iterator = ( value as IEnumerable<ISoConIPduIdentifier> ).GetEnumerator();
                while( iterator.MoveNext() )
                {
                    ISoConIPduIdentifier newValue = iterator.Current;
                    this.IPduIdentifiers.Add( newValue );
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Works in two modes. With a real child, that child first clears its own subtree through
        /// DeleteChild(null) and is marked deleted. Then the slot that holds it is emptied, and the
        /// method returns at the first match. With null, every branch runs and all child slots are
        /// emptied. An object found in no slot ends in ArgumentOutOfRangeException, but it has
        /// already been marked deleted.
        /// </summary>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            if( objectToBeDeleted != null )
            {
                objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
            }
            // For collection slots, membership is tested after an as cast. An object of another
            // type casts to null, so it is not treated as a member here.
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
            if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
            {
                VariationPoint = null;
                if( objectToBeDeleted != null ) return;
            }
            // The last branch returns even for null, so the exception below can only be reached
            // with a non-null object that matched no slot.
            if( objectToBeDeleted == null || IPduIdentifiers.Contains( objectToBeDeleted as ISoConIPduIdentifier ) )
            {
                IPduIdentifiers.DeleteChild( objectToBeDeleted );
                return;
            }
            throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
        }
        #endregion

        #region IXmlFormat Implementation

        /// <summary>
        /// The inherited elements are written first, then VARIATION-POINT, then I-PDU-IDENTIFIERS.
        /// ReadElementsFromXml expects exactly this order. An empty collection writes no wrapper
        /// element at all.
        /// </summary>
        public override void WriteElementsAsXml( XmlWriter xmlWriter )
        {
            base.WriteElementsAsXml( xmlWriter );
            if( VariationPoint != null )
            {
                xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
                VariationPoint.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
            }
            if( IPduIdentifiers.Count > 0 )
            {
                xmlWriter.WriteStartElement( "I-PDU-IDENTIFIERS", XmlFormatHelpers.ArNamespaceUrl );
                IEnumerator<ISoConIPduIdentifier> iterator = IPduIdentifiers.GetEnumerator();
                while( iterator.MoveNext() )
                {
                    // Each item must be the concrete SoConIPduIdentifier, or the cast throws
                    // InvalidCastException. Each item is wrapped in its own
                    // SO-CON-I-PDU-IDENTIFIER element, whose content the item writes itself.
                    SoConIPduIdentifier iPduIdentifier = ( SoConIPduIdentifier )iterator.Current;
                    xmlWriter.WriteStartElement( "SO-CON-I-PDU-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl );
                    iPduIdentifier.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads in the same order as WriteElementsAsXml writes, with the reader left just after
        /// the base class elements. Each of the two sections is optional and is recognized only if
        /// it is the current element. An element in another order is not picked up here.
        /// </summary>
        public override void ReadElementsFromXml( XmlReader xmlReader )
        {
            base.ReadElementsFromXml( xmlReader );
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                // CreateVariationPoint already stores the new object through the setter. The
                // trailing Read moves past the VARIATION-POINT end element so the next check sees
                // the following sibling.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml( xmlReader );
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-IDENTIFIERS" )
            {
                // A self-closing <I-PDU-IDENTIFIERS/> has no children and no end tag, so the loop
                // is skipped. The final Read then moves past that single node.
                if( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    // Each recognized child is appended as a new item that parses itself, and a
                    // Read then steps past it. The loop ends on the matching end tag. Any other
                    // node goes to HandleUnexpectedXmlNode, which has to move the reader forward
                    // for the loop to progress.
                    while( true )
                    {
                        if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SO-CON-I-PDU-IDENTIFIER" )
                        {
                            IPduIdentifiers.AddNew().ReadFromXml( xmlReader );
                            xmlReader.Read();
                            continue;
                        }
                        if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-PDU-IDENTIFIERS" )
                        {
                            break; ;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "I-PDU-IDENTIFIERS" );
                    }
                }
                // This consumes either the I-PDU-IDENTIFIERS end tag or the empty element, which
                // leaves the reader on the next sibling.
                xmlReader.Read();
            }
        }
        #endregion

        #region Member fields

        /// <summary>
        /// The backing field for VariationPoint. The parent link is set in the property setter, not
        /// here.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Null until TypeDescriptor is first read, and then shared by every instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Stays null until IPduIdentifiers is first read. Code that must not trigger its creation
        /// has to check this field rather than the property.
        /// </summary>
        private ISoConIPduIdentifierCollection _iPduIdentifiers;
        #endregion
    }
}
