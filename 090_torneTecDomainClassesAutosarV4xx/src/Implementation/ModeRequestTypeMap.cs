namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specifies a mapping between a ModeDeclarationGroup and an ImplementationDataType. This ImplementationDataType shall be used to implement the ModeDeclarationGroup.
    /// </summary>
    public class ModeRequestTypeMap : AutosarObject, IModeRequestTypeMap
    {
        #region Fields
        private IAbstractImplementationDataTypeObjectRef _implementationDataTypeRef;

        private IModeDeclarationGroupObjectRef _modeGroupRef;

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
            // Casting to the interface rather than the concrete class lets any implementation of
            // IModeRequestTypeMap be compared field by field.
            IModeRequestTypeMap objAsModeRequestTypeMap = obj as IModeRequestTypeMap;
            if (objAsModeRequestTypeMap == null)
            {
                // A null argument sorts before this object, so the result is 1, as IComparable
                // expects.
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // An object of another type is ordered by the base comparison alone, with no
                    // field comparison.
                    return base.CompareTo(obj);
                }
            }

            // ModeGroupRef is compared first and decides the order; ImplementationDataTypeRef only
            // breaks ties, and the base comparison only breaks ties after both.
            int comparisonResult;
            // compare object references
            comparisonResult = ((IComparable) this.ModeGroupRef).CompareTo(((IModeRequestTypeMap) objAsModeRequestTypeMap).ModeGroupRef);
            if (comparisonResult != 0)
            {
                return comparisonResult;
            }

            // compare object references
            comparisonResult = ((IComparable) this.ImplementationDataTypeRef).CompareTo(((IModeRequestTypeMap) objAsModeRequestTypeMap).ImplementationDataTypeRef);
            if (comparisonResult != 0)
            {
                return comparisonResult;
            }
            return base.CompareTo(obj);
        }
        #endregion

        public ModeRequestTypeMap()
        {
        }
        public ModeRequestTypeMap(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion Methods

        #region IModeRequestTypeMap Members

        /// <summary>
        /// The reference is created lazily with this object as its parent, so the getter never
        /// returns null and callers fill in the target path on the returned object.
        /// </summary>
        public IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get
            {
                if (_implementationDataTypeRef == null)
                {
                    _implementationDataTypeRef = new AbstractImplementationDataTypeObjectRef(this);
                }
                return _implementationDataTypeRef;
            }
        }

        public IModeDeclarationGroupObjectRef ModeGroupRef
        {
            get
            {
                if (_modeGroupRef == null)
                {
                    _modeGroupRef = new ModeDeclarationGroupObjectRef(this);
                }
                return _modeGroupRef;
            }
        }

        #endregion

        #region IAutosarObject Members
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything under it is skipped by the visitor.
            if (this.IsDeleted) { return; }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and restored afterwards, so a
            // child is visited only while CurrentLevel stays at or below MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ImplementationDataTypeRef != null)
            {
                ((IAutosarObjectBase) this.ImplementationDataTypeRef).AcceptVisitor(visitor, "ImplementationDataTypeRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModeGroupRef != null)
            {
                ((IAutosarObjectBase) this.ModeGroupRef).AcceptVisitor(visitor, "ModeGroupRef");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Provides access to static ModeRequestTypeMap's type descriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and shared by all instances. The
                // check and the assignment are not locked.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeRequestTypeMap));
                    _typeDescriptor.XsdName = "MODE-REQUEST-TYPE-MAP";
                    _typeDescriptor.QualifiedName = "ModeRequestTypeMap";
                    _typeDescriptor.Description = "Specifies a mapping between a ModeDeclarationGroup and an ImplementationDataType. This ImplementationDataType shall be used to implement the ModeDeclarationGroup.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeRequestTypeMapHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper, so the names
                    // here must match the names used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IModeRequestTypeMapHelper.TypeDescriptor.PropertyDescriptors["ImplementationDataTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeRequestTypeMapHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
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
            if (propertyName == "ImplementationDataTypeRef") 
            {
                found = true;
                return ImplementationDataTypeRef;
            }
            if (propertyName == "ModeGroupRef") 
            {
                found = true;
                return ModeGroupRef;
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
            
            // Both references can only be changed through the objects their getters return;
            // setting them by name throws rather than returning false.
            if (propertyName == "ImplementationDataTypeRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeRequestTypeMap.ImplementationDataTypeRef' is readonly.");
            }   
            if (propertyName == "ModeGroupRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeRequestTypeMap.ModeGroupRef' is readonly.");
            }       
            return false;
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
            // A reference with no target path is left out of the XML, so an unset lazily created
            // reference writes nothing.
            if ((this.ImplementationDataTypeRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)ImplementationDataTypeRef).TargetPath)))
            {
                // The child elements are written in schema order, and ReadElementsFromXml expects
                // that same order.
                xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) this.ImplementationDataTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ModeGroupRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)ModeGroupRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) this.ModeGroupRef).WriteAsXml(xmlWriter);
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
            // Each element is read only if the reader is positioned on it, so an element that is
            // missing or out of order is skipped rather than treated as an error.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF"))
            {
                ((IXmlFormat) this.ImplementationDataTypeRef).ReadFromXml(xmlReader);
                // This advances past the end of the element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-GROUP-REF"))
            {
                ((IXmlFormat) this.ModeGroupRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }        
        }
        #endregion
    }
}
