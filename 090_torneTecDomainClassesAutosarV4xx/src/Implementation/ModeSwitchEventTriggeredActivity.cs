namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class defines an activity of the NvBlockSwComponentType for a specific NvBlock which is triggered by a ModeSwitchEvent.
    /// </summary>
    public class ModeSwitchEventTriggeredActivity : AutosarObject, IModeSwitchEventTriggeredActivity, IHasVariationPoint
    {
        #region Fields
        private IIdentifier _role;

        private ISwcModeSwitchEventObjectRef _swcModeSwitchEventRef;

        private IVariationPoint _variationPoint;

        private static ITypeDescriptor _typeDescriptor;
        #endregion Fields

        #region Methods

        #region IComparable Members

        /// <summary>
        /// Compares two AUTOSAR objects
        /// </summary>
        /// <param name="obj">The object that has to be compared with the current one</param>
        /// <returns>
        /// 	zero if both objects are equal.
        /// 	the value greater than zero, if the current object is greater than the given one and
        /// 	the value less than zero, if the current objecs is less than the given one.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// Thrown when the given object doesn't match with the current object
        /// </exception>
        public override int CompareTo(object obj)
        {
            // Only SwcModeSwitchEventRef takes part in the comparison; Role and VariationPoint are
            // not compared here.
            IModeSwitchEventTriggeredActivity objAsModeSwitchEventTriggeredActivity = obj as IModeSwitchEventTriggeredActivity;
            if (objAsModeSwitchEventTriggeredActivity == null)
            {
                if (obj == null)
                {
                    // A null argument sorts before this object.
                    return 1;
                }
                else
                {
                    return base.CompareTo(obj);
                }
            }

            int comparisonResult;
            // compare object references
            comparisonResult = ((IComparable) this.SwcModeSwitchEventRef).CompareTo(((IModeSwitchEventTriggeredActivity) objAsModeSwitchEventTriggeredActivity).SwcModeSwitchEventRef);
            if (comparisonResult != 0)
            {
                return comparisonResult;
            }
            return base.CompareTo(obj);
        }
        #endregion

        public ModeSwitchEventTriggeredActivity()
        {
        }
        public ModeSwitchEventTriggeredActivity(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion Methods

        #region IModeSwitchEventTriggeredActivity Members

        public IIdentifier Role
        {
            get
            {
                return _role;
            }
            set
            {
                // The setter takes ownership of the value by making this object its parent. A
                // replaced value keeps its old parent link.
                _role = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        public ISwcModeSwitchEventObjectRef SwcModeSwitchEventRef
        {
            get
            {
                if (_swcModeSwitchEventRef == null)
                {
                    // Created lazily, so the getter never returns null.
                    _swcModeSwitchEventRef = new SwcModeSwitchEventObjectRef(this);
                }
                return _swcModeSwitchEventRef;
            }
        }

        #endregion

        #region IHasVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        #endregion

        /// <summary>
        /// Provides the possibility to get elements inside this element. The search takes place also in unknown and unloaded XML parts.
        /// </summary>
        /// <param name="shortName">ShortName of the required sub-element of this element.</param>
        /// <returns>The sub-element identified by the given short name if found; otherwise null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short name lookup only searches the variation point; without one it always
                // returns null.
                if (VariationPoint != null)
                {
                    return ((IAutosarObject) VariationPoint)[shortName];
                }
                return null;
            }
        }

        #region IModeSwitchEventTriggeredActivity Members
        public IIdentifier CreateRole()
        {
            // The factory creates a new identifier and it replaces any existing Role through the
            // setter, so it gets this object as its parent.
            this.Role = V4xxMain.Factory.CreateIdentifier();
            return this.Role;
        }
        #endregion

        #region IHasVariationPoint Members
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region IAutosarObject Members
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything under it is skipped by the visitor.
            if (this.IsDeleted) { return; }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and restored afterwards, so
            // children are visited only while CurrentLevel stays at or below MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Role != null)
            {
                ((IAutosarObjectBase) this.Role).AcceptVisitor(visitor, "Role");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwcModeSwitchEventRef != null)
            {
                ((IAutosarObjectBase) this.SwcModeSwitchEventRef).AcceptVisitor(visitor, "SwcModeSwitchEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase) this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Provides access to static ModeSwitchEventTriggeredActivity's type descriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and shared by all instances, without locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeSwitchEventTriggeredActivity));
                    _typeDescriptor.XsdName = "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY";
                    _typeDescriptor.QualifiedName = "ModeSwitchEventTriggeredActivity";
                    _typeDescriptor.Description = "This meta-class defines an activity of the NvBlockSwComponentType for a specific NvBlock which is triggered by a ModeSwitchEvent.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchEventTriggeredActivityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchEventTriggeredActivityHelper.TypeDescriptor.PropertyDescriptors["Role"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchEventTriggeredActivityHelper.TypeDescriptor.PropertyDescriptors["SwcModeSwitchEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of generic type of the current object
        /// </summary>
        /// <returns>type descriptor of the current object</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets a property value identified by its property name
        /// </summary>
        /// <param name="propertyName">The name of the property as it is defined in the selected schema</param>
        /// <param name="found">
        /// 	true, if the property could found by given property name.
        /// 	false, if given property name could not found in the known properties, or the base. In this case, this method returns null.
        /// </param>
        /// <returns>The value of the property if found; otherwise null. Null also can be the value of an existing property. In this case found will be true.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name hides the one
            // on this class.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }
            if (propertyName == "Role") 
            {
                found = true;
                return Role;
            }
            if (propertyName == "SwcModeSwitchEventRef") 
            {
                found = true;
                return SwcModeSwitchEventRef;
            }
            if (propertyName == "VariationPoint") 
            {
                found = true;
                return VariationPoint;
            }
            // Unknown names report found = false and null, so a caller can tell this apart from a
            // known property whose value is null.
            found = false;
            return null;
        }
        /// <summary>
        /// Sets a property value identified by its property name
        /// </summary>
        /// <param name="propertyName">The name of the property as it is defined in the selected schema</param>
        /// <param name="value">The value to be set for named property. If the value is null, then the property is removed from its container.</param>
        /// <returns>true, if the property could be set; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "Role") 
            {
                // A value of the wrong type becomes null through the as cast, which clears Role
                // rather than failing.
                Role = value as IIdentifier;
                return true;
            }
            // The reference can only be changed through the object its getter returns; setting it
            // by name throws.
            if (propertyName == "SwcModeSwitchEventRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeSwitchEventTriggeredActivity.SwcModeSwitchEventRef' is readonly.");
            }   
            if (propertyName == "VariationPoint") 
            {
                // A value of the wrong type becomes null through the as cast, which clears
                // VariationPoint.
                VariationPoint = value as IVariationPoint;
                return true;
            }       
            return false;
        }
 
        /// <summary>
        /// Deletes a child element given as parameter from its containing collection. If the object to be deleted is not a child of the instance, then an argument out of range exception is thrown.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted within the collection. This element must be a child of instance.</param>
        /// <exception cref="ArgumentOutOfRangeException">If objectToBeDeleted is not a child of the instance.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are cleared first by passing null, and then the child is
            // marked deleted so visitors skip it.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) || (this.Role == objectToBeDeleted))) {
                this.Role = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)))  {
                this.VariationPoint = null;
                return;
            }
            // Anything that is neither Role nor VariationPoint is rejected, even though it has
            // already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the sub-elements of current element as child elements by using an xmlWriter. Also calls the WriteElementsAsXml of its base type.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The child elements are written in schema order, and ReadElementsFromXml expects that
            // same order.
            if (this.Role != null)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) this.Role).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();                
            }
            // A reference with no target path is left out of the XML.
            if ((this.SwcModeSwitchEventRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)SwcModeSwitchEventRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("SWC-MODE-SWITCH-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) this.SwcModeSwitchEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();                
            }
        }

        /// <summary>
        /// Reads all known sub-elements from an XmlReader. Also calls the ReadElementsFromXml of its base type.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each element is read only if the reader is positioned on it; one that is missing or
            // out of order is skipped.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROLE"))
            {
                // CreateRole already assigns the new Role; assigning it again gives the same
                // object.
                this.Role = CreateRole();
                ((IXmlFormat) this.Role).ReadFromXml(xmlReader);
                // This advances past the end of the element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-MODE-SWITCH-EVENT-REF"))
            {
                ((IXmlFormat) this.SwcModeSwitchEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat) this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }        
        }
        #endregion
    }
}
