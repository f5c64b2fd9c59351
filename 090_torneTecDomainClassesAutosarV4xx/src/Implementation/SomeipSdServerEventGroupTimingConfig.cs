namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <remarks>
    /// This class was generated.
    /// </remarks>
    /// <summary>
    /// EventGroup specific timing configuration settings.
    /// </summary>
    public class SomeipSdServerEventGroupTimingConfig : AutosarIdentifiableObject, ISomeipSdServerEventGroupTimingConfig
    {
        #region Constructor
        /// <remarks>
        /// This constructor was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new instance of <see cref="SomeipSdServerEventGroupTimingConfig"/>.
        /// </summary>
        public SomeipSdServerEventGroupTimingConfig() : base()
        {
        }

        /// <remarks>
        /// This constructor was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new instance of <see cref="SomeipSdServerEventGroupTimingConfig"/>, whereby 
        /// the member variables are initialised with the specified values.
        /// </summary>
        public SomeipSdServerEventGroupTimingConfig(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <remarks>
        /// This constructor was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new instance of <see cref="SomeipSdServerEventGroupTimingConfig"/>, whereby 
        /// the member variables are initialised with the specified values.
        /// </summary>
        public SomeipSdServerEventGroupTimingConfig(String shortName) : base(shortName)
        {
        }

        #endregion

        #region Public Members

        #region properties

        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The value is stored before its parent is set. Null clears the property without
                // touching the old child's ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

        /// <summary>
        ///  This defines the RequestResponse Delay Timing.
        /// </summary>
        private IRequestResponseDelay _requestResponseDelay;
        public IRequestResponseDelay RequestResponseDelay
        {
            get
            {
                return _requestResponseDelay;
            }
            set
            {
                // This assigns this object as the new delay's parent. A previous delay keeps its
                // old ParentElement link.
                _requestResponseDelay = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

        #endregion

        #endregion

        #region IAutosarObject Members

        /// <remarks>
        /// This property was generated.
        /// </remarks>
        /// <summary>
        /// Returns the value of the AUTOSAR object with the specified unique name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;
                // Children are searched in a fixed order, and the first match wins. A duplicate
                // short name found later in the order is never returned.
                autosarObject = (Desc != null) ? ((IAutosarObject) Desc)[shortName] : null;
                if (autosarObject != null) return autosarObject;
                autosarObject = (AdminData != null) ? ((IAutosarObject) AdminData)[shortName] : null;
                if (autosarObject != null) return autosarObject;
                autosarObject = (Introduction != null) ? ((IAutosarObject) Introduction)[shortName] : null;
                if (autosarObject != null) return autosarObject;
                // Annotations is indexed without a null check, so it is taken to be always
                // present.
                autosarObject = (IAutosarReferrableObject)Annotations[shortName];
                if (autosarObject != null) return autosarObject;
                autosarObject = (VariationPoint != null) ? ((IAutosarObject) VariationPoint)[shortName] : null;
                if (autosarObject != null) return autosarObject;

                // Null means no searched child holds the name.
                return null;
            }
        }

        #endregion

        #region Create...

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new optional instance of <see cref="IVariationPoint"/> and assigns it to this instance.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The property setter assigns the parent, and any existing VariationPoint is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Creates a new optional instance of <see cref="IRequestResponseDelay"/> and assigns it to this instance.
        /// </summary>
        public IRequestResponseDelay CreateRequestResponseDelay()
        {
            // This replaces any existing delay. The setter makes this object its parent.
            RequestResponseDelay = V4xxMain.Factory.CreateRequestResponseDelay();
            return RequestResponseDelay;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Applies a visitor object to this AUTOSAR object, i.e. calls the visitor object’s <code>Visit</code> method.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted objects are not visited, and their subtree is not visited either.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised once for all children and lowered again at the end. Each child
            // is visited only while the depth stays within MaxLevel, so MaxLevel 0 visits this
            // node alone.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not visited at all.
                if (ShortNameFragments.Count > 0) ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequestResponseDelay != null) ((IAutosarObjectBase) RequestResponseDelay).AcceptVisitor(visitor, "RequestResponseDelay");
            }
            // This restores the level so that sibling objects are visited at the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptorProvider Members

        /// <remarks>
        /// This property was generated.
        /// </remarks>
        /// <summary>
        /// Type descriptor for class SomeipSdServerEventGroupTimingConfig.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then reused by every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdServerEventGroupTimingConfig));
                    _typeDescriptor.XsdName = "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG";
                    _typeDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfig";
                    _typeDescriptor.Description = "EventGroup specific timing configuration settings.";
                    _typeDescriptor.RecommendedPackage = "SomeipSdTimingConfigs";
                    // Inherited properties come from the base descriptor, and only the two own
                    // properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdServerEventGroupTimingConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are reused from the interfaces that declare them,
                    // so the names must match those used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdServerEventGroupTimingConfigHelper.TypeDescriptor.PropertyDescriptors["RequestResponseDelay"]);
                }
                return _typeDescriptor;
            }
        }

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Returns the type descriptor for the class represented by this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SomeipSdServerEventGroupTimingConfig.TypeDescriptor;
        }
        #endregion

        #region ISetPropertyValueProvider Members

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Returns the value of the property with the specified name by setting the found flag.
        /// </summary>
        /// <param name="propertyName">the property to get the value for</param>
        /// <param name="found">is set to true if the property with the specified name was found</param>
        /// <returns>the value of the property if the found flag is true</returns>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // The base is asked first, so inherited property names take precedence over the names
            // below.
            var o = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return o;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "RequestResponseDelay")
            {
                found = true;
                return this.RequestResponseDelay;
            }
            // This is reset to false because the base may have left found unset.
            found = false;
            return null;
        }

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Sets the value of the property with the specified name and returns true if successful.
        /// </summary>
        /// <param name="propertyName">the property to set the value for</param>
        /// <param name="value">the property value to be set</param>
        /// <returns>true if the property was set</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            // The base handles inherited names, and a true result ends the method.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through "as". That clears the property
                // while the method still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "RequestResponseDelay")
            {
                this.RequestResponseDelay = value as IRequestResponseDelay;
                return true;
            }
            return false;
        }
        #endregion

        #region Delete

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Removes the child object from the AUTOSAR object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children, through a null argument, and is then
            // marked as deleted before it is unlinked here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Annotations is a collection, so the child is removed from the list instead of the
            // property being cleared.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (RequestResponseDelay == objectToBeDeleted))
            {
                RequestResponseDelay = null;
                return;
            }
            // This is reached only for a non-null object that is none of this object's children.
            // The object has already been marked as deleted by this point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlSerializable Members

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Writes the elements of the object as XML.
        /// </summary>
        /// <param name="xmlWriter">the XML writer used for the serialization</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. The order here must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Unset optional children are skipped entirely, and no empty element is written.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequestResponseDelay != null)
            {
                xmlWriter.WriteStartElement("REQUEST-RESPONSE-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) RequestResponseDelay).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <remarks>
        /// This method was generated.
        /// </remarks>
        /// <summary>
        /// Reads the XML elements of the object.
        /// </summary>
        /// <param name="xmlReader">the XML reader used for the deserialization</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base reads its own elements first and leaves the reader on the next unread
            // element. Children must appear in schema order: VARIATION-POINT and then
            // REQUEST-RESPONSE-DELAY. An element that appears out of this order is not read by
            // this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    // The CreateVariationPoint call already assigns the property. The instance
                    // then reads its own content while the reader is on its start element.
                    VariationPoint = CreateVariationPoint();
                    ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                    // This advances past the child's end element, so the next check sees the
                    // following sibling.
                    xmlReader.Read();
                }
            }
            // This is checked again because the reader may have moved on or may no longer be on an
            // element after the previous block.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "REQUEST-RESPONSE-DELAY")
                {
                    // The CreateRequestResponseDelay call assigns the property. The new instance
                    // reads the element's content.
                    RequestResponseDelay = CreateRequestResponseDelay();
                    ((IXmlFormat) RequestResponseDelay).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
        }
        #endregion
    }

}
