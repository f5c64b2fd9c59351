namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element assigns a busMirrorNetworkId to the referenced channel.
    /// </summary>
    public class BusMirrorChannel : AutosarObject, IBusMirrorChannel
    {
        #region Attributes

        string _busMirrorNetworkId;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BusMirrorChannel class without an AUTOSAR parent object.
        /// </summary>
        public BusMirrorChannel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the BusMirrorChannel class and sets the AUTOSAR parent object.
        /// </summary>
        public BusMirrorChannel( IAutosarObjectBase parent )
            : base( parent )
        {
        }

        #endregion

        #region IBusMirrorChannel Members

        #region Properties

        /// <summary>
        /// Gets or sets the BusMirrorNetworkId associated with the referenced channel.
        /// </summary>
        public string BusMirrorNetworkId
        {
            get
            {
                return _busMirrorNetworkId;
            }
            set
            {
                // A value failing the positive-integer facet check is reported to the validator
                // but still stored, so invalid input read from XML is kept and written back
                // unchanged.
                if ( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
                    FoundationMain.Validator.SubmitMessage( this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BusMirrorNetworkId", value, null ) );
                _busMirrorNetworkId = value;
            }
        }

        IPhysicalChannelRefConditionalCollection _channels;
        public IPhysicalChannelRefConditionalCollection Channels
        {
            get
            {
                // Channels is created on first access, so reading it, even just for Count, always
                // allocates the collection with this object as its owner.
                if( _channels == null )
                {
                    _channels = new PhysicalChannelRefConditionalCollection( this );
                }
                return _channels;
            }
        }

        #endregion

        #endregion

        #region IAutosarReferrableObject Members

        #region Properties

        /// <summary>
        /// Gets the IAutosarReferrableObject with the specified ShortName from the AUTOSAR hierarchy.
        /// </summary>
        public override IAutosarReferrableObject this[ string shortName ]
        {
            get
            {
                // Only the channel references are searched by ShortName.
                return Channels[ shortName ];
            }
        }

        #endregion

        #endregion

        #region IAutosarObjectBase Members

        #region Methods

        /// <summary>
        /// Implements the accept method of the visitor pattern.
        /// </summary>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
            // A deleted object and its whole subtree are skipped.
            if( IsDeleted ) return;
            visitor.Visit( this, role );

            // The level goes up before the depth check and always comes back down afterwards, so
            // with MaxLevel 1 a visitor starting at level 0 still visits the channels; the check
            // keeps sibling traversal at the right depth.
            visitor.CurrentLevel++;
            if( visitor.CurrentLevel <= visitor.MaxLevel )
            {
                if( Channels.Count > 0 )
                    ( ( IAutosarObjectBase )Channels ).AcceptVisitor( visitor, "Channels" );
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #endregion

        #region IAutosarObject Members

        #region Properties

        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the ITypeDescriptor that contains meta-information about the implementing class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access with no locking, so two threads
                // reading it at the same time may each build one.
                if( _typeDescriptor is null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( BusMirrorChannel ) );
                    _typeDescriptor.XsdName = "BUS-MIRROR-CHANNEL";
                    _typeDescriptor.QualifiedName = "BusMirrorChannel";
                    _typeDescriptor.Description = "This element assigns a busMirrorNetworkId to the referenced channel.";
                    // The base descriptor is set here so the AutosarObject metadata comes before
                    // this type's own properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IBusMirrorChannelHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IBusMirrorChannelHelper.TypeDescriptor.PropertyDescriptors[ "BusMirrorNetworkId" ] );
                    _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IBusMirrorChannelHelper.TypeDescriptor.PropertyDescriptors[ "Channels" ] );
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the ITypeDescriptor that contains meta-information about the implementing class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the specified property value. This method can be used to read arbitrary properties without using reflection.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates whether the property has been found.</param>
        /// <returns>The property value.</returns>
        public override object  GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its property names take priority over the names
            // handled here.
            object v = base.GetPropertyValue(propertyName, ref found);
            if (found) return v;
            if (propertyName == "BusMirrorNetworkId")
            {
                found = true;
                return BusMirrorNetworkId;
            }
            else if (propertyName == "Channels")
            {
                found = true;
                return Channels;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property value. This method can be used to write arbitrary properties without using reflection.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names the base class accepts never reach the checks below.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "BusMirrorNetworkId")
            {
                // A value that is not a string is set as null, which the facet check then reports.
                BusMirrorNetworkId = (value as string);
                return true;
            }
            else if (propertyName == "Channels")
            {
                // The collection is cleared before the new items are added, so a value that is not
                // an IEnumerable of references makes the call throw after the old items are gone.
                Channels.Clear();
                IEnumerator<IPhysicalChannelRefConditional> enumerator = (value as IEnumerable<IPhysicalChannelRefConditional>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPhysicalChannelRefConditional v = enumerator.Current;
                    Channels.Add(v);
                }
                return true;
            }
            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Deletes the given child from this AutosarObjectBase. Usually this operation is called by the AUTOSAR API.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the parameter objectToBeDeleted is not a child of this object.</exception>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            if( objectToBeDeleted != null )
            {
                // Passing null asks the child to delete all of its own children first, so deletion
                // cascades down the tree before the child is flagged.
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null goes straight to the collection's DeleteChild; any other object that is not in
            // Channels throws, though it has already been flagged as deleted above.
            if( objectToBeDeleted == null || Channels.Contains( objectToBeDeleted as IPhysicalChannelRefConditional ) )
                ( ( IAutosarObjectBase )Channels).DeleteChild( objectToBeDeleted );
            else
				throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}

        #endregion

        #endregion

        #region IXmlFormat Members

        #region Methods

        /// <summary>
        /// Writes the Xml representation of the elements of this object to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter which is used to write the XML document.</param>
        public override void WriteElementsAsXml( XmlWriter xmlWriter )
        {
            base.WriteElementsAsXml(xmlWriter);
            // A null identifier writes no element, while an empty string still writes an empty
            // BUS-MIRROR-NETWORK-ID element.
            if (_busMirrorNetworkId != null)
            {
                    xmlWriter.WriteStartElement("BUS-MIRROR-NETWORK-ID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(BusMirrorNetworkId);
                    xmlWriter.WriteEndElement();
            }

            // An empty collection writes no CHANNELS wrapper at all, and reading the result back
            // leaves Channels empty.
            if (Channels.Count > 0)
            {
                    xmlWriter.WriteStartElement("CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
                    IEnumerator<IPhysicalChannelRefConditional> enumerator = Channels.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                            // The cast assumes every entry is the concrete
                            // PhysicalChannelRefConditional; an entry of another
                            // IPhysicalChannelRefConditional type throws InvalidCastException
                            // here.
                            PhysicalChannelRefConditional v = (PhysicalChannelRefConditional)enumerator.Current;
                            xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                            v.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Restores the elements of the given AutosarObject from an XML representation.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to read from the XML document.</param>
        public override void ReadElementsFromXml( XmlReader xmlReader )
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are read in a fixed order: the base elements, then BUS-MIRROR-NETWORK-ID,
            // then CHANNELS; each is optional, and an element in another order is left for the
            // caller to handle.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BUS-MIRROR-NETWORK-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BUS-MIRROR-NETWORK-ID");
                    BusMirrorNetworkId = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag, or past the element itself when it is empty,
                // so an empty element leaves the identifier unchanged.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHANNELS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REF-CONDITIONAL"))
                        {
                            // AddNew attaches the new entry to Channels before its content is
                            // read, so a reference that fails part way through stays in the
                            // collection.
                            IXmlFormat v1 = (IXmlFormat)Channels.AddNew();
                            v1.ReadFromXml(xmlReader);
                            // ReadFromXml leaves the reader on the entry's end tag, and this Read
                            // moves on to the next sibling.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CHANNELS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside CHANNELS goes to HandleUnexpectedXmlNode; the
                            // loop depends on that call moving the reader forward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CHANNELS");
                        }
                    }
                }
                // Moves past the CHANNELS end tag, or past the empty element, so the reader is on
                // whatever follows.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
