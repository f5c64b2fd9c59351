using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference whose target is a LIN slave. Dest records the target's subtype and is written as
    /// the DEST attribute.
    /// </summary>
    public class LinSlaveObjectRef : AutosarObjectRef, ILinSlaveObjectRef
    {
        #region Fields

        private LinSlaveSubtypesEnum _dest;
        private String _blueprintValue;  //this value is optional
        /// <summary>
        /// A reference for the type descriptor of this object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #region Constructor and destructors

        public LinSlaveObjectRef()
        {
        }

        public LinSlaveObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Public interface

        public LinSlaveSubtypesEnum Dest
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

        public String BlueprintValue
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
        /// The getter returns null unless Dest is LIN_SLAVE, whatever object is stored as the
        /// target. Assigning the target always sets Dest to LIN_SLAVE, even for a null value.
        /// </summary>
        public new ILinSlave Target
        {
            get
            {
                if (this.Dest != LinSlaveSubtypesEnum.LIN_SLAVE)
                    return default(ILinSlave);

                return TargetAsReferrable as ILinSlave;
            }
            set
            {
                TargetAsReferrable = value;
                Dest = LinSlaveSubtypesEnum.LIN_SLAVE;
            }
        }
        #endregion

        #region Overridden Methods

        #region Accept visitor method

        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }
        #endregion
        #region Type descriptor

        /// <summary>
        /// Returns the ITypeDescriptor instance containing type information about the class
        /// itself and its properties.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access, without locking. Dest and BlueprintValue are the
                // only property descriptors this class adds beyond its base.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LinSlaveObjectRef));
                    _typeDescriptor.XsdName = "LinSlaveObjectRef";
                    _typeDescriptor.QualifiedName = "LinSlaveObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSlaveObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ILinSlaveObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the ITypeDescriptor instance containing type information about the class
        /// itself and its properties.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region Property handling methods

        /// <summary>
        /// Method for "reflective" queries.
        ///
        /// Gets the value of property <paramref name="propertyName"/> if such property exist.
        /// </summary>
        /// <param name="propertyName">The name of the property to be get.</param>
        /// <param name="found">A value indicating the success of the method call.</param>
        /// <returns>The value of the instance property if the specified property exists, otherwise null.</returns>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Base properties are checked first, so a base property with the same name would take
            // precedence over Dest or BlueprintValue.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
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
        /// Method for "reflective" updates.
        ///
        /// Sets the property <paramref name="propertyName"/> to value <paramref name="value"/> if
        /// such a property exists.
        /// </summary>
        /// <param name="propertyName">The name of the property to be get.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the specified property exists, otherwise false.</returns>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            // The base gets the first chance to handle the name. For Dest, a value that is not a
            // LinSlaveSubtypesEnum throws an InvalidCastException. For BlueprintValue, a
            // non-string value becomes null.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                Dest = (LinSlaveSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                 BlueprintValue = value as String;
                return true;
            }
            return false;
        }
        #endregion
        #region XML serialization

        /// <summary>
        /// DEST is always written, with enum underscores turned into hyphens, so LIN_SLAVE is
        /// written as LIN-SLAVE. BLUEPRINT-VALUE is written only when it is not null.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
           xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                 xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                    xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Hyphens in DEST are turned back into underscores before parsing. An unparsable value
        /// leaves Dest unchanged. Each call handles only the attribute the reader is currently
        /// positioned on.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
           if (xmlReader.LocalName == "DEST")
            {
                 LinSlaveSubtypesEnum lvDest;
                if (Foundation.XmlFormatUtilities.TryParseEnum<LinSlaveSubtypesEnum>(
                                xmlReader.ReadContentAsString().Replace("-","_"), out lvDest,
                                this, "Dest"))
                    Dest = lvDest;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                 BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
        #endregion
    }
}
