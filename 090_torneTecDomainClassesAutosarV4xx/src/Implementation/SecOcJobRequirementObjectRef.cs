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
    /// Managed reference to a SecOcJobRequirement.
    /// </summary>
    public class SecOcJobRequirementObjectRef : AutosarObjectRef, ISecOcJobRequirementObjectRef
    {
        #region instance fields
        private SecOcJobRequirementSubtypesEnum _dest;
        private string _blueprintValue;

        #endregion
        #region constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public SecOcJobRequirementObjectRef() : base()
        {}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent"></param>
        public SecOcJobRequirementObjectRef(IAutosarObjectBase parent) : base(parent)
        {}
        #endregion
        #region IAutosarObject members
        /// <summary>
        /// The implementation of the visitor pattern.
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role">The role of the accepting instance towards it's parent. default is null for unknown/not set.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }
        #endregion
        #region IRef members
        /// <summary>
        /// Gets or sets the Dest with.
        /// Allowed types: SecOcJobRequirementSubtypesEnum.
        /// </summary>
        public SecOcJobRequirementSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the BlueprintValue with.
        /// Allowed types: string.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }
        #endregion
        #region IAutosarObjectRef members
        #endregion
        #region ISecOcJobRequirementObjectRef Members
        /// <summary>
        /// Gets or sets the target (as SecOcJobRequirement).
        /// </summary>
        public  ISecOcJobRequirement Target
        {
            get
            {
                // Returns null unless Dest names the SecOcJobRequirement kind, even if a
                // referrable target is held.
                return Dest == SecOcJobRequirementSubtypesEnum.SEC_OC_JOB_REQUIREMENT ? TargetAsReferrable as ISecOcJobRequirement : null;
            }
            set
            {
                // Assigning Target always sets Dest to the SecOcJobRequirement kind, even when the
                // value is null.
                TargetAsReferrable = value;
                Dest = SecOcJobRequirementSubtypesEnum.SEC_OC_JOB_REQUIREMENT;
            }
        }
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
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecOcJobRequirementObjectRef));
                    _typeDescriptor.XsdName = "SecOcJobRequirementObjectRef";
                    _typeDescriptor.QualifiedName = "SecOcJobRequirementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcJobRequirementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ISecOcJobRequirementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
    
            if(propertyName == "Dest")
            {
                found = true;
                // Dest has no set flag, so it is always reported, and it returns the enum default
                // if it was never assigned.
                return Dest;
            }
            else if(propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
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
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
    
            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a null value or a value of another type throws.
                Dest = (SecOcJobRequirementSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null, and the BLUEPRINT-VALUE attribute is
                // then omitted on write.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region XML attribute serialization
        /// <summary>
        /// This method serializes all attributes of the current object as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter used for serialisation.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written. Enum names use underscores and XML uses hyphens, so
            // SEC_OC_JOB_REQUIREMENT is written as SEC-OC-JOB-REQUIREMENT.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if(this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// This method deserializes all attributes of the current object from XML.
        /// </summary>
        /// <param name="xmlReader">XmlReader used for deserialisation.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called with the reader positioned on a single attribute, and it dispatches on the
            // attribute's local name.
            if(xmlReader.LocalName == "DEST")
            {
                SecOcJobRequirementSubtypesEnum destValue;
                // This reverses the hyphen mapping used on write. Unparseable text leaves Dest
                // unchanged.
                if(XmlFormatUtilities.TryParseEnum<SecOcJobRequirementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out destValue,this,"Dest"))
                {
                    Dest = destValue;
                }
            }
            else if(xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is stored as it is, and an empty attribute yields an empty
                // string rather than null.
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}
