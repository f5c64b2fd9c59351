using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a Synchronized Time Base Provider.
    /// </summary>
    public class SynchronizedTimeBaseProvider : AutosarIdentifiableObject, ISynchronizedTimeBaseProvider, ITimeSyncModuleInstantiation_TimeBase
    {
        #region ctor

        /// <summary>
        /// Creates a new instance of the SynchronizedTimeBaseProvider class.
        /// </summary>
        public SynchronizedTimeBaseProvider()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the SynchronizedTimeBaseProvider class.
        /// </summary>
        /// <param name="parent">The parent of the new instance.</param>
        public SynchronizedTimeBaseProvider(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the SynchronizedTimeBaseProvider class.
        /// </summary>
        /// <param name="shortName">The value for the ShortName property.</param>
        public SynchronizedTimeBaseProvider(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region ISynchronizedTimeBaseProvider Members

        private IGlobalTimeMasterObjectRef _networkTimeProviderRef;
        /// <summary>
        /// Ab dieser Relation wird die Synchronisations-Domäne definiert. Alle mit der SynchronizedTimeBaseProvider-Referenzierten SynchronizedTimeBaseConsumer bilden dann die Domäne. Es wird daraus ein eindeutiger Identifikator erzeugt, indem in dem ref. Cluster ein Container mit Referenzen auf die SynchronizedTimeBaseProvider gebildet wird.
        /// 
        /// </summary>
        public IGlobalTimeMasterObjectRef NetworkTimeProviderRef
        {
            get
            {
                // Created on first access and owned by this object, so the getter never returns
                // null; the checks for null elsewhere are therefore always true for this property.
                if (_networkTimeProviderRef == null)
                {
                    _networkTimeProviderRef = new GlobalTimeMasterObjectRef(this);
                }
                return _networkTimeProviderRef;
            }
        }
        /// <summary>
        /// Die Relation berücksichtigt mögliche Korrektiven für das Synchronized Time-Base Management.
        /// </summary>
        public ITimeSyncCorrection TimeSyncCorrection
        {
            get
            {
                return _timeSyncCorrection;
            }
            set
            {
                _timeSyncCorrection = value;
                // Assigning null detaches the correction from this object but leaves its old
                // ParentElement unchanged.
                if (value != null)
                {
                    // Sets the back link so the correction can find its owner, for example when it
                    // is deleted or its path is resolved.
                    value.ParentElement = this;
                }
            }
        }
        private ITimeSyncCorrection _timeSyncCorrection;

        #endregion
        #region IAutosarReferrableObject Members (indexer)
        /// <summary>
        /// Returns the element with the given ShortName that is a child of this IAutosarObject.
        /// </summary>
        public override IAutosarReferrableObject this[ string shortName ]
        {
            get
        	{
                IAutosarReferrableObject result;
                
                // Only the optional documentation children are searched; the time master reference
                // and the correction are not found by ShortName here.
                if (Desc != null)
                {
                    result = Desc[shortName] as IAutosarReferrableObject;
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName] as IAutosarReferrableObject;
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName] as IAutosarReferrableObject;
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is used without a null check, unlike the parts above it, so it is
                // taken to be always present.
                result = Annotations[shortName] as IAutosarReferrableObject;
                if (result != null)
                {
                    return result;
                }
                return null;
        	}
        }
        #endregion
        #region CreateXYZ Methods
        /// <summary>
        /// Creates a new instance of the element <see cref="T:SynchronizedTimeBaseProvider.TimeSyncCorrection"/> and returns it.
        /// </summary>
        public ITimeSyncCorrection CreateTimeSyncCorrection()
        {
            // Every call replaces any existing correction with a new empty one and makes this
            // object its parent.
            this.TimeSyncCorrection = V4xxMain.Factory.CreateTimeSyncCorrection();
            return this.TimeSyncCorrection;
        }
        #endregion

        #region AcceptVisitor
        /// <summary>
        /// Accepts an IVisitor visitor instance.
        /// </summary>
        /// <param name="visitor">An IVisitor instance.</param>
        /// <param name="role">The role the autosar object plays for its parent.</param>
        public override void AcceptVisitor( IVisitor visitor, string role = null )
        {
            // A deleted object and its whole subtree are hidden from visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit( this, role );
            // Raising CurrentLevel before the children, and checking it against MaxLevel before
            // each one, limits how deep the walk goes; the decrement at the end must stay paired
            // with this increment.
            visitor.CurrentLevel++;

            if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor( visitor, "ShortNameFragments" );
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor( visitor, "LongName" );
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor( visitor, "Desc" );
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor( visitor, "AdminData" );
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor( visitor, "Introduction" );
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor( visitor, "Annotations" );
            }
            // The getter creates the reference on demand, so a visit always reaches it, even when
            // it has no target.
            if(visitor.CurrentLevel <= visitor.MaxLevel && NetworkTimeProviderRef != null)
            {
                ((IAutosarObjectBase)NetworkTimeProviderRef).AcceptVisitor( visitor, "NetworkTimeProviderRef" );
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && TimeSyncCorrection != null)
            {
                ((IAutosarObjectBase)TimeSyncCorrection).AcceptVisitor( visitor, "TimeSyncCorrection" );
            }

            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region IAutosarObject Members
        /// <summary>
        /// Gets the type descriptor of this instance via an existing static property.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first use; the check has no locking, so concurrent first calls
                // can each build a descriptor and the last one assigned is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor( typeof(SynchronizedTimeBaseProvider) );
                    _typeDescriptor.XsdName = "SYNCHRONIZED-TIME-BASE-PROVIDER";
                    _typeDescriptor.QualifiedName = "SynchronizedTimeBaseProvider";
                    _typeDescriptor.Description = "This meta-class represents a Synchronized Time Base Provider.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists the interfaces realized by the whole base chain, so callers can test
                    // for them without walking BaseTypeDescriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronizedTimeBaseProviderHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the two properties declared at this level are added; inherited ones
                    // come through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ISynchronizedTimeBaseProviderHelper.TypeDescriptor.PropertyDescriptors["NetworkTimeProviderRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISynchronizedTimeBaseProviderHelper.TypeDescriptor.PropertyDescriptors["TimeSyncCorrection"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets the type descriptor of this instance via a virtual method.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;
        /// <summary>
        /// Gets the value for the property with the given name.
        /// Normally this method is not called directly. It is used e.g. by the framework in order to synchronize bindings.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates whether the property with the given name was found or not.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue( string propertyName, ref bool found )
        {
            // Base properties are resolved first, so a base property with the same name would hide
            // one declared here.
            object result = base.GetPropertyValue( propertyName, ref found );
            if (found)
            {
                return result;
            }
            if(propertyName == "NetworkTimeProviderRef")
            {
                found = true;
                return NetworkTimeProviderRef;
            }
            if(propertyName == "TimeSyncCorrection")
            {
                found = true;
                return TimeSyncCorrection;
            }

            // Resets found for an unknown name, whatever the base call left in it.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets the property with the given name to the given value.
        /// Normally this method is not called directly. It is used e.g. by the framework in order to synchronize bindings.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True, if the property was found and could be set.</returns>
        public override bool SetPropertyValue( string propertyName, object value )
        {
            if (base.SetPropertyValue( propertyName, value ))
            {
                return true;
            }

            if(propertyName == "NetworkTimeProviderRef")
            {
                // The reference object is fixed once created; callers change its target through
                // the object itself rather than replacing it.
                throw new AutosarArgumentOutOfRangeException( "Object reference property 'SynchronizedTimeBaseProvider.NetworkTimeProviderRef' is readonly." );
            }
            if(propertyName == "TimeSyncCorrection")
            {
                // A value that is not an ITimeSyncCorrection becomes null, which clears the
                // correction, and true is still returned.
                TimeSyncCorrection = value as ITimeSyncCorrection;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the given child from this parent.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted, or null. If null, the reference to this child is removed from this parent.</param>
        public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
        {
            // A non-null child first clears its own children (DeleteChild(null)) and is marked
            // deleted, before it is unlinked here, so a later visit skips it even if another
            // object still holds it.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
              ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
              LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
              Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
              AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
              Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
              ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TimeSyncCorrection == objectToBeDeleted)
            {
              TimeSyncCorrection = null;
                return;
            }

            // Reached only when a non-null object matches none of the children;
            // NetworkTimeProviderRef is never matched here, so passing it also ends in this
            // exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region XML Handling
        /// <summary>
        /// Writes the elements of the child objects as XML into the given xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The output stream of this instance's description.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, keeping the schema order in which inherited
            // elements come before NETWORK-TIME-PROVIDER-REF and TIME-SYNC-CORRECTION.
            base.WriteElementsAsXml(xmlWriter);

            // A reference with a null or empty TargetPath is left out, so the lazily created empty
            // reference never produces an empty NETWORK-TIME-PROVIDER-REF element.
            if (NetworkTimeProviderRef != null && !string.IsNullOrEmpty(NetworkTimeProviderRef.TargetPath))
            {
                xmlWriter.WriteStartElement("NETWORK-TIME-PROVIDER-REF", XmlFormatHelpers.ArNamespaceUrl);
                NetworkTimeProviderRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(TimeSyncCorrection != null)
            {
                xmlWriter.WriteStartElement("TIME-SYNC-CORRECTION", XmlFormatHelpers.ArNamespaceUrl);
                TimeSyncCorrection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the child objects from the given XML input stream.
        /// </summary>
        /// <param name="xmlReader">The input stream of this instance's description.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Children are read in the same fixed order that WriteElementsAsXml writes them; an
            // element in another order is left unread by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-TIME-PROVIDER-REF")
            {
                NetworkTimeProviderRef.ReadFromXml(xmlReader);
                // Moves the reader past the child element so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-CORRECTION")
            {
                // CreateTimeSyncCorrection already assigns the property, so this assignment sets
                // the same instance a second time and has no further effect.
                TimeSyncCorrection = CreateTimeSyncCorrection();
                TimeSyncCorrection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion        
    }
}
