namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    ///  This meta-class allows to set configuration options for an event in the
    ///  provided service instance.
    /// 
    /// Global type: the type may be referenced via the role name for sub-model optimized files.
    /// Optimize algorithm: obsolete elements should be added.
    /// </summary>
    public class SomeipEventProps : AutosarObject, ISomeipEventProps
    {
        #region Attributes

        /// <summary>
        /// Owned child; the setter makes this object its parent, and DeleteChild clears it.
        /// </summary>
        private ISomeipCollectionProps _collectionProps;

        /// <summary>
        /// Created lazily by the getter and never replaced, so EventRef is never null when read
        /// through the property.
        /// </summary>
        private ISomeipEventDeploymentObjectRef _eventRef;
        #endregion

        #region Operations

        /// <summary>
        /// Constructor
        /// </summary>
        public SomeipEventProps()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SomeipEventProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        public ISomeipCollectionProps CollectionProps
        {
            get
            {
                return _collectionProps;
            }
            set
            {
                _collectionProps = value;

                // A null value detaches the child without touching the parent link of the previous
                // child.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public ISomeipEventDeploymentObjectRef EventRef
        {
            get
            {
                if (_eventRef == null)
                {
                    // The reference is created with this object as its parent, so there is no
                    // setter and SetPropertyValue rejects changes to it.
                    _eventRef = new SomeipEventDeploymentObjectRef(this);
                }

                return _eventRef;
            }
        }

        #endregion

        #region Creation Methods

        /// <summary>
        /// Create new instance of the meta-class 'SomeipCollectionProps'
        /// </summary>
        /// <returns>Sub object of type ISomeipCollectionProps</returns>
        public ISomeipCollectionProps CreateCollectionProps()
        {
            // This replaces and drops any existing CollectionProps; the new child gets its parent
            // set through the property setter.
            CollectionProps = V4xxMain.Factory.CreateSomeipCollectionProps();
            return CollectionProps;
        }

        #endregion

        /// <summary>
        /// Operation forwards the visitor object to all children of this meta-class.
        /// </summary>
        /// <param name="visitor"> Some visitor object </param>
        /// <param name="role"> Role name of the current visitor </param>
        /// <remarks>
        /// To navigate to the properties of the 'ObjectRef'-classes, it is
        /// mandatory to call them explicitly.
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered afterwards, so
            // MaxLevel limits the depth counted from the visitor's start.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (CollectionProps != null)))
            {
                CollectionProps.AcceptVisitor(visitor, "CollectionProps");
            }
            // Reading EventRef here creates an empty reference if none exists, so the null check
            // always passes.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (EventRef != null)))
            {
                EventRef.AcceptVisitor(visitor, "EventRef");
            }
            visitor.CurrentLevel--;
        }


        #region Meta model type description

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static type descriptor of this meta-class
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipEventProps));
                    _typeDescriptor.XsdName = "SOMEIP-EVENT-PROPS";
                    _typeDescriptor.QualifiedName = "SomeipEventProps";
                    _typeDescriptor.Description = "This meta-class allows to set configuration options for an event in the provided service instance.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipEventPropsHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventPropsHelper.TypeDescriptor.PropertyDescriptors["CollectionProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipEventPropsHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the current instance.
        /// </summary>
        /// <returns>Type descriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject

        /// <summary>
        /// Returns the value of the specified property
        /// </summary>
        /// <param name="propertyName">Name of the queried property</param>
        /// <param name="found">Flag true if the property exists within this class</param>
        /// <returns>Value of the queried property</returns>
        /// <remarks>
        /// If the desired property can not be found in the current metamodel,
        /// the process cascades over the inheritance hierarchy.
        /// </remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "CollectionProps")
            {
                found = true;
                return this.CollectionProps;
            }
            if (propertyName == "EventRef")
            {
                found = true;
                return this.EventRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property with a new value.
        /// </summary>
        /// <param name="propertyName">Name of the queried property</param>
        /// <param name="value">New valid property value</param>
        /// <returns>True if operation was successful</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CollectionProps")
            {
                // A value of the wrong type clears CollectionProps instead of failing.
                this.CollectionProps = value as ISomeipCollectionProps;
                return true;
            }
            if (propertyName == "EventRef")
            {
                // EventRef can only be changed through its own members, never replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipEventProps.EventRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// Delete the specified child of this AUTOSAR object.
        /// </summary>
        /// <param name="objectToBeDeleted"> Child item of this object</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// If the item to be deleted is not a child of this object
        /// </exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to clear its own children before it is flagged as
                // deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument means "delete all children", which here only clears CollectionProps;
            // EventRef is never removed.
            if (((objectToBeDeleted == null) 
                        || (CollectionProps == objectToBeDeleted)))
            {
                CollectionProps = null;
            }
            else
            {
                // This throws after the object has already been flagged as deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat

        /// <summary>
        /// Writes the elements as XML to the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter object</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);


            if ((CollectionProps != null))
            {
                xmlWriter.WriteStartElement("COLLECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                CollectionProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference with an empty target path is left out, so an untouched lazily created
            // EventRef does not produce an empty EVENT-REF element.
            if (((EventRef != null) && (string.IsNullOrEmpty(this.EventRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader object</param>
        /// <remarks>
        /// The state of the XmlReader must be advanced; however, if an XML element or
        /// attribute is not recognized, it should not be read. The xmlDeserializer file
        /// walks this exception to its handler, creating a warning note.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // The checks depend on element order: COLLECTION-PROPS must be reached before
            // EVENT-REF, as WriteElementsAsXml writes them.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COLLECTION-PROPS")))
            {
                // The assignment repeats the one inside CreateCollectionProps and has no further
                // effect.
                CollectionProps = CreateCollectionProps();
                CollectionProps.ReadFromXml(xmlReader);
                // This moves past the end of the child element so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EVENT-REF")))
            {
                EventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
