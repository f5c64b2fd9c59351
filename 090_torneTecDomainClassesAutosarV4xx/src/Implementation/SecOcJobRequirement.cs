namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    // <<AUTORIGHTS-V4xx_USER_IMPLEMENTATION_USINGS-PLSE>> Do not delete or modify this comment!
    // <</AUTORIGHTS-V4xx_USER_IMPLEMENTATION_USINGS-PLSE>>

    /// <summary>
    /// Requirements for the cryptographic job that need to be executed.
    /// </summary>
    public class SecOcJobRequirement : AutosarIdentifiableObject, ISecOcJobRequirement
    {
        #region instance fields
        private SecOcJobSemanticEnum _secOcJobSemantic;
        private Boolean _hasSecOcJobSemantic;

        #endregion
        #region constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SecOcJobRequirement() : base()
        {}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent"></param>
        public SecOcJobRequirement(IAutosarObjectBase parent) : base(parent)
        {}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName"></param>
        public SecOcJobRequirement(string shortName) : base(shortName)
        {}
        #endregion
        #region IAutosarObject members
        /// <summary>
        /// Returns the direct child (as IAutosarObject) of this AutosarObject by the given shortName.
        /// </summary>
        /// <param name="shortName">ShortName of the requested child element.</param>
        /// <returns>A child element, or null if no child exists with the given shortName.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction, then
                // Annotations. The first non-null hit wins, so a matching short name in a later
                // child is hidden by an earlier one.
                IAutosarReferrableObject result;
                if(Desc != null)
                {
                    result = ((IAutosarObject)(Desc))[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                if(this.AdminData != null)
                {
                    result = ((IAutosarObject)(this.AdminData))[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                if(Introduction != null)
                {
                    result = ((IAutosarObject)(Introduction))[shortName];
                    if(result != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if(result != null)
                {
                    return result;
                }
                return null;
            }
        }

        /// <summary>
        /// The implementation of the visitor pattern.
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role">The role of the accepting instance towards it's parent. default is null for unknown/not set.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped and never reach the visitor.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // The level is raised before the children are checked, so each child is compared
            // against MaxLevel at the child depth. For example, with MaxLevel 0 only this object
            // is visited. The decrement at the end must stay paired with this increment, or
            // sibling depths drift.
            visitor.CurrentLevel++;

            // Empty collections are not handed to the visitor at all.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)(ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)(LongName)).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)(Desc)).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)(Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)(Annotations)).AcceptVisitor(visitor, "Annotations");
            }

            visitor.CurrentLevel--;
        }
        #endregion
        #region IReferrable members
        #endregion
        #region IAutosarReferrableObject members
        #endregion
        #region ISecOcJobRequirement Members
        #region SecOcJobSemantic
        /// <summary>
        /// Gets or sets the SecOcJobSemantic with.
        /// Provides the semantics for the job
        /// Allowed types: SecOcJobSemanticEnum.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">if getter is called and no value had been assigned.</exception>
        public SecOcJobSemanticEnum SecOcJobSemantic
        {
            get
            {
                // This is an optional property. It throws rather than return the enum default,
                // because the default could not be told apart from a real assigned value.
                if(!HasSecOcJobSemantic)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecOcJobRequirement.SecOcJobSemantic' failed. A value must be assigned first.");
                }
                return _secOcJobSemantic;
            }
            set
            {
                _secOcJobSemantic = value;
                // Any assignment marks the property as set, including the enum's default value.
                HasSecOcJobSemantic = true;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the optional property has been set.
        /// </summary>
        public bool HasSecOcJobSemantic
        {
            get
            {
                return _hasSecOcJobSemantic;
            }
            set
            {
                // Clearing the flag keeps the stored value, but the getter throws until a new
                // value is assigned.
                _hasSecOcJobSemantic = value;
            }
        }
        #endregion
        #endregion

        #region type descriptor
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily without a lock, so concurrent first calls may each build a
                // descriptor and the last one is kept.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecOcJobRequirement));
                    _typeDescriptor.XsdName = "SEC-OC-JOB-REQUIREMENT";
                    _typeDescriptor.QualifiedName = "SecOcJobRequirement";
                    _typeDescriptor.Description = "Requirements for the cryptographic job that need to be executed.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcJobRequirementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Only this class's own property is listed here; inherited ones come through
                    // BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ISecOcJobRequirementHelper.TypeDescriptor.PropertyDescriptors["SecOcJobSemantic"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region GetPropertyValue/SetPropertyValue overrides
        /// <summary>
        /// Gets the current value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the requested property.</param>
        /// <param name="found">Returns, whether the requested property is supported by this class.</param>
        /// <returns>The current value of the given property, or null if the requested property is not supported.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base first; only names it does not know
            // reach the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
    
            if(propertyName == "SecOcJobSemantic")
            {
                found = true;
                // An unset property is reported as null instead of going through the throwing
                // getter.
                return HasSecOcJobSemantic ? (object)SecOcJobSemantic : null;
            }
            else
            {
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets a new value to the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Returns, whether the requested property is supported by this class.</returns>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
    
            if(propertyName == "SecOcJobSemantic")
            {
                // Null clears the set flag rather than being cast. Any other value must be a boxed
                // SecOcJobSemanticEnum, or the unboxing cast throws.
                if(value == null)
                {
                    HasSecOcJobSemantic = false;
                    return true;
                }
                SecOcJobSemantic = (SecOcJobSemanticEnum)value;
                return true;
            }

            return false;
        }
        #endregion

        #region DeleteChild override

        /// <summary>
        /// This method deletes the given child.
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
                // The child's own subtree is cleared first and then it is flagged as deleted,
                // before it is detached from this object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Membership is decided by reference or by Contains. An object that matches none of
            // the children falls through to the exception.
            if((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)(ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName=null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc=null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData=null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction=null;
                if(objectToBeDeleted != null) return;
            }
            if((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)(Annotations)).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region XML element serialization
        /// <summary>
        /// This method serializes all child and grandchild elements of the current object as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter used for serialisation.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and the semantic element follows them. Reading
            // expects the same sequence.
            base.WriteElementsAsXml(xmlWriter);

            if(HasSecOcJobSemantic)
            {
                xmlWriter.WriteStartElement("SEC-OC-JOB-SEMANTIC", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written exactly as it is, and the reader parses that
                // same text back.
                xmlWriter.WriteString(SecOcJobSemantic.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method deserializes all child and grandchild elements of the current object from XML.
        /// </summary>
        /// <param name="xmlReader">XmlReader used for deserialisation.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // After the base has consumed its elements, the reader must sit on this element. If it
            // is absent, nothing is read and the property stays unset.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-JOB-SEMANTIC")
            {
                // An empty element carries no value and leaves the property unset.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"SEC-OC-JOB-SEMANTIC");
                    SecOcJobSemanticEnum secOcJobSemanticValue;
                    // If parsing fails, nothing is assigned, so the property keeps its previous
                    // state.
                    if(XmlFormatUtilities.TryParseEnum<SecOcJobSemanticEnum>(xmlReader.ReadContentAsString(), out secOcJobSemanticValue,this,"SecOcJobSemantic"))
                    {
                        SecOcJobSemantic = secOcJobSemanticValue;
                    }
                }
                // Moves past the end tag, or past the empty element itself, so the next reader
                // starts on the following node.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
