namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Communication attributes of RPortPrototypes with respect to mode communication
    /// </summary>
    public class ModeSwitchReceiverComSpec : AutosarObject, IModeSwitchReceiverComSpec
    {
        #region Fields
        private string _enhancedModeApi;

        private IModeDeclarationGroupPrototypeObjectRef _modeGroupRef;

        private string _supportsAsynchronousModeSwitch;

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
            // Only ModeGroupRef takes part in the comparison; the two flag strings are not
            // compared.
            IModeSwitchReceiverComSpec objAsModeSwitchReceiverComSpec = obj as IModeSwitchReceiverComSpec;
            if (objAsModeSwitchReceiverComSpec == null)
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
            comparisonResult = ((IComparable) this.ModeGroupRef).CompareTo(((IModeSwitchReceiverComSpec) objAsModeSwitchReceiverComSpec).ModeGroupRef);
            if (comparisonResult != 0)
            {
                return comparisonResult;
            }
            return base.CompareTo(obj);
        }
        #endregion

        public ModeSwitchReceiverComSpec()
        {
        }
        public ModeSwitchReceiverComSpec(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion Methods

        #region IModeSwitchReceiverComSpec Members

        public string EnhancedModeApi
        {
            get
            {
                return _enhancedModeApi;
            }
            set
            {
                // A value that fails the boolean facet check is reported to the validator but is
                // still stored, so invalid text can be written back out unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnhancedModeApi", value));
                }
                _enhancedModeApi = value;
            }
        }

        public IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            get
            {
                if (_modeGroupRef == null)
                {
                    // Created lazily, so the getter never returns null.
                    _modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _modeGroupRef;
            }
        }

        public string SupportsAsynchronousModeSwitch
        {
            get
            {
                return _supportsAsynchronousModeSwitch;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SupportsAsynchronousModeSwitch", value));
                }
                _supportsAsynchronousModeSwitch = value;
            }
        }

        #endregion

        #region IAutosarObject Members
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything under it is skipped by the visitor.
            if (this.IsDeleted) { return; }
            visitor.Visit(this, role);
            // The flag strings are not visited; only the reference is a child here. The level is
            // raised before it is visited and restored afterwards.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModeGroupRef != null)
            {
                ((IAutosarObjectBase) this.ModeGroupRef).AcceptVisitor(visitor, "ModeGroupRef");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Provides access to static ModeSwitchReceiverComSpec's type descriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and shared by all instances, without locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeSwitchReceiverComSpec));
                    _typeDescriptor.XsdName = "MODE-SWITCH-RECEIVER-COM-SPEC";
                    _typeDescriptor.QualifiedName = "ModeSwitchReceiverComSpec";
                    _typeDescriptor.Description = "Communication attributes of RPortPrototypes with respect to mode communication";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchReceiverComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["EnhancedModeApi"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeSwitchReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["SupportsAsynchronousModeSwitch"]);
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
            if (propertyName == "EnhancedModeApi") 
            {
                found = true;
                return EnhancedModeApi;
            }
            if (propertyName == "ModeGroupRef") 
            {
                found = true;
                return ModeGroupRef;
            }
            if (propertyName == "SupportsAsynchronousModeSwitch") 
            {
                found = true;
                return SupportsAsynchronousModeSwitch;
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
            
            if (propertyName == "EnhancedModeApi") 
            {
                // A value that is not a string becomes null, which clears the setting and removes
                // its element from the XML.
                EnhancedModeApi = value as string;
                return true;
            }
            // The reference can only be changed through the object its getter returns; setting it
            // by name throws.
            if (propertyName == "ModeGroupRef") 
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeSwitchReceiverComSpec.ModeGroupRef' is readonly.");
            }   
            if (propertyName == "SupportsAsynchronousModeSwitch") 
            {
                SupportsAsynchronousModeSwitch = value as string;
                return true;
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
            // Only null leaves the element out; an empty string still writes an empty element.
            if (this._enhancedModeApi != null)
            {
                xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.EnhancedModeApi);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out of the XML.
            if ((this.ModeGroupRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)ModeGroupRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) this.ModeGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._supportsAsynchronousModeSwitch != null)
            {
                xmlWriter.WriteStartElement("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SupportsAsynchronousModeSwitch);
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
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENHANCED-MODE-API"))
            {
                // An empty element leaves the stored value unchanged, and the final Read still
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The reader must be on a text node here before the content is read as a
                    // string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENHANCED-MODE-API");
                    // The value goes through the property setter, so text read from the file is
                    // also checked against the boolean facets.
                    this.EnhancedModeApi = xmlReader.ReadContentAsString();
                }
                // This advances past the end of the element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-GROUP-REF"))
            {
                ((IXmlFormat) this.ModeGroupRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH"))
            {
                // An empty element leaves the stored value unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH");
                    this.SupportsAsynchronousModeSwitch = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }        
        }
        #endregion
    }
}
