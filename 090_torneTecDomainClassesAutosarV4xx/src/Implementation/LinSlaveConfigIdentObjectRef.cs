/*
 * Models a reference whose target is a LinSlaveConfigIdent, holding a destination subtype tag and
 * an optional blueprint value next to the target kept by the base reference class. The tag gates
 * the typed Target getter, and Target's setter writes it. Both extra values can be reached three
 * ways: as plain properties, by name through the reflective get and set methods that ask the base
 * class first, and as the XML attributes DEST and BLUEPRINT-VALUE, where enum underscores are
 * written as hyphens and turned back on read. A lazily built static type descriptor lists these
 * two properties for reflective use.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinSlaveConfigIdentObjectRef : AutosarObjectRef, ILinSlaveConfigIdentObjectRef
    {
        #region Fields

        /// <summary>
        /// Destination subtype tag; Target only returns an object while this equals
        /// LIN_SLAVE_CONFIG_IDENT, and it is always written to XML as DEST.
        /// </summary>
        private LinSlaveConfigIdentSubtypesEnum _dest;
        /// <summary>
        /// Stays null unless set or read from XML; while null, no BLUEPRINT-VALUE attribute is
        /// written.
        /// </summary>
        private String _blueprintValue;  //this value is optional
        /// <summary>
        /// A reference for the type descriptor of this object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #region Constructor and destructors

        public LinSlaveConfigIdentObjectRef()
        {
        }

        public LinSlaveConfigIdentObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Public interface

        public LinSlaveConfigIdentSubtypesEnum Dest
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
        /// Hides the base Target with a typed view over TargetAsReferrable.
        /// </summary>
        public new ILinSlaveConfigIdent Target
        {
            get
            {
                // A stored target is ignored when the tag names another subtype, so this yields
                // null; the as-cast below also yields null if the stored object is not an
                // ILinSlaveConfigIdent.
                if (this.Dest != LinSlaveConfigIdentSubtypesEnum.LIN_SLAVE_CONFIG_IDENT)
                    return default(ILinSlaveConfigIdent);

                return TargetAsReferrable as ILinSlaveConfigIdent;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting the target also fixes the tag so a later get returns it; this happens
                // even when null is assigned.
                Dest = LinSlaveConfigIdentSubtypesEnum.LIN_SLAVE_CONFIG_IDENT;
            }
        }
        #endregion

        #region Overridden Methods

        #region Accept visitor method

        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted references are not visited; otherwise only this reference itself is visited,
            // with no nested objects.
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
                // Built on first access and then reused by every instance, since the field is
                // static.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LinSlaveConfigIdentObjectRef));
                    _typeDescriptor.XsdName = "LinSlaveConfigIdentObjectRef";
                    _typeDescriptor.QualifiedName = "LinSlaveConfigIdentObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSlaveConfigIdentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Registers Dest and BlueprintValue, taken by name from the helper
                    // descriptors, as properties of this type.
                    _typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigIdentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // Base-class properties are looked up first, so a base property with the same name
            // would take precedence over the two below.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            // Names must match exactly and are case-sensitive; any other name leaves found false
            // and returns null.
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
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // The unboxing cast throws if value is null or is not a boxed
                // LinSlaveConfigIdentSubtypesEnum.
                Dest = (LinSlaveConfigIdentSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                 // The as-cast turns a non-string value into null, so it clears BlueprintValue and
                 // still reports success.
                 BlueprintValue = value as String;
                return true;
            }
            return false;
        }
        #endregion
        #region XML serialization

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
           xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores but the XML uses hyphens, e.g. LIN_SLAVE_CONFIG_IDENT is
            // written as LIN-SLAVE-CONFIG-IDENT.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                 xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                    xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
           // Matches the attribute the reader is on by its LocalName; names other than DEST and
           // BLUEPRINT-VALUE change nothing here after the base call.
           if (xmlReader.LocalName == "DEST")
            {
                 LinSlaveConfigIdentSubtypesEnum lvDest;
                // Hyphens become underscores again before parsing, reversing the write; if parsing
                // fails, Dest keeps its previous value.
                if (Foundation.XmlFormatUtilities.TryParseEnum<LinSlaveConfigIdentSubtypesEnum>(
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
