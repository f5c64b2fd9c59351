using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines the implementation of ISecurityEventContextPropsObjectRef
    /// </summary>
    public  class SecurityEventContextPropsObjectRef : AutosarObjectRef, ISecurityEventContextPropsObjectRef
    {
        #region Members

        SecurityEventContextPropsSubtypesEnum _dest;
        string _blueprintValue;
        static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors
        /// <summary>
        /// Creates SecurityEventContextPropsObjectRef object
        /// </summary>
        public SecurityEventContextPropsObjectRef()
        {
        }

        /// <summary>
        /// Creates SecurityEventContextPropsObjectRef object with a given parent
        /// </summary>
        public SecurityEventContextPropsObjectRef(IAutosarObjectBase parent) : 
        base(parent)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the DEST value
        /// </summary>
        public SecurityEventContextPropsSubtypesEnum Dest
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
        /// Gets or sets the BLUEPRINT-VALUE value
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

        /// <summary>
        /// Gets or sets the Target value
        /// </summary>
        public ISecurityEventContextProps Target
        {
            get
            {
                // Target is exposed only while Dest names the security event context props kind;
                // for any other Dest value this returns null even if a referrable target is set.
                return Dest == SecurityEventContextPropsSubtypesEnum.SECURITY_EVENT_CONTEXT_PROPS ? TargetAsReferrable as ISecurityEventContextProps : null;
            }
            set
            {
                // The target is stored first and Dest is then forced to the matching kind, so a
                // value just assigned here is always readable back through the getter.
                TargetAsReferrable = value;
                Dest = SecurityEventContextPropsSubtypesEnum.SECURITY_EVENT_CONTEXT_PROPS;
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Accepts concrete visitors
        /// </summary>
        /// <param name="visitor">The visitor</param>
        /// <param name="role">A context specific role name</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped so visitors never see them.
            if( IsDeleted )
            {
                return;
            }
            visitor.Visit( this, role );
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Gets the ITypeDescriptor instance used in most situations to describe this type at runtime. (See the IAutosarObjectBase interface for a full explanation of the benefits.)
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached in a static field shared by all
                // instances; the check is not locked, so two threads arriving first may each build
                // one.
                if( _typeDescriptor == null )
                {      
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(SecurityEventContextPropsObjectRef) );
                    _typeDescriptor.XsdName = "SecurityEventContextPropsObjectRef";
                    _typeDescriptor.QualifiedName = "SecurityEventContextPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest and BlueprintValue are the property descriptors this type adds to those
                    // inherited through the base type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the ITypeDescriptor instances used in most situations to describe this specific type at runtime. (See the IAutosarObjectBase interface for a full explanation of the benefits.)
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns a value of the given property
        /// </summary>
        /// <param name="propertyName">Name of the property to read</param>
        /// <param name="found">true if the property exists, false otherwise</param>
        /// <returns>The property value</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets first claim on the name; only names it does not know fall
            // through to the checks here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a value of the given property
        /// </summary>
        /// <param name="propertyName">Name of the property to write</param>
        /// <param name="value">The new propety value</param>
        /// <returns>true if the property exists, false otherwise</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // The unboxing cast throws if value is null or is not this enum type.
                Dest = (SecurityEventContextPropsSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null rather than rejected.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion

        #region Xml format methods

        /// <summary>
        /// see <see cref="IXmlFormat"/>
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens, so
            // SECURITY_EVENT_CONTEXT_PROPS is written as SECURITY-EVENT-CONTEXT-PROPS; the read
            // path reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // A null blueprint value is left out entirely instead of being written as an empty
            // attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// see <see cref="IXmlFormat"/>
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute, so only the attribute under the reader is handled; the
            // return stops an attribute already taken here from being tried again.
            if (xmlReader.LocalName == "DEST")
            {
                SecurityEventContextPropsSubtypesEnum dest;
                // Hyphens are turned back into underscores before parsing; if the parse fails,
                // Dest keeps its previous value and the utility gets this object and "Dest" for
                // reporting.
                if (XmlFormatUtilities.TryParseEnum<SecurityEventContextPropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
}
}
