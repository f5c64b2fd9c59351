#region Using Directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region SoftwareClusterDesignObjectRef Class

    /// <summary>
    /// Reference to a software cluster design.
    /// </summary>
    public class SoftwareClusterDesignObjectRef : AutosarObjectRef, ISoftwareClusterDesignObjectRef
    {
        #region Fields

        private SoftwareClusterDesignSubtypesEnum _dest;
        private String _blueprintValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public SoftwareClusterDesignObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        public SoftwareClusterDesignObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dest
        /// </summary>
        public SoftwareClusterDesignSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }

        /// <summary>
        /// BlueprintValue
        /// </summary>
        public String BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Target
        /// </summary>
        public ISoftwareClusterDesign Target
        {
            get
            {
                // Target resolves only while Dest is SOFTWARE_CLUSTER_DESIGN; for any other Dest
                // value this returns null even when TargetAsReferrable is set.
                if (this.Dest == SoftwareClusterDesignSubtypesEnum.SOFTWARE_CLUSTER_DESIGN)
                {
                    // A referrable that does not implement ISoftwareClusterDesign also yields null
                    // here, through the "as" cast.
                    return TargetAsReferrable as ISoftwareClusterDesign;
                }
                return null;
            }
            set
            {
                // Assigning a target always forces Dest to SOFTWARE_CLUSTER_DESIGN, so the getter
                // can return it again; assigning null still sets Dest.
                TargetAsReferrable = value;
                Dest = SoftwareClusterDesignSubtypesEnum.SOFTWARE_CLUSTER_DESIGN;
            }
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Supports the visitor pattern
        /// </summary>
        /// <param name="visitor">A concrete visitor instance</param>
        /// <param name="role">The role of this SoftwareClusterDesignObjectRef in its parent</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted reference is skipped entirely; the visitor never sees it.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        #endregion

        #region ITypeDescriptorProvider members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor for this type
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access. The check is not locked, so
                // concurrent first calls may each build one and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterDesignObjectRef));
                    _typeDescriptor.XsdName = "SoftwareClusterDesignObjectRef";
                    _typeDescriptor.QualifiedName = "SoftwareClusterDesignObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface helpers rather than
                    // created here, so Dest and BlueprintValue have the same metadata as on those
                    // interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor for the realized type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property value (this is a generic version of the autogenerated properties).
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Indicates whether a value for a property with the given name was found.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            // Base properties take precedence; a name that the base recognises never reaches the
            // checks for Dest or BlueprintValue.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value (this is a generic version of the autogenerated properties).
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        public override bool SetPropertyValue(String propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Dest")
            {
                // A direct cast: a null value or one of another type throws here rather than
                // returning false.
                this.Dest = (SoftwareClusterDesignSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value is stored as null rather than rejected.
                this.BlueprintValue = value as String;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the attributes of the corresponding element to XML.
        /// This is an internally used method.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where XML uses hyphens, so SOFTWARE_CLUSTER_DESIGN is
            // written as SOFTWARE-CLUSTER-DESIGN. DEST is written on every call, even when Dest
            // was never set.
            xmlWriter.WriteString(this._dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is optional: a null value emits no attribute, while an empty string
            // still emits an empty one.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this._blueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of the corresponding element from XML.
        /// This is an internally used method.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // This runs once per attribute, with the reader positioned on it. The base class reads
            // its own attributes first, and names it does not know fall through to the checks
            // below.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                SoftwareClusterDesignSubtypesEnum enumValue;
                // This reverses the hyphen mapping used by the writer. If parsing fails, _dest
                // keeps its previous value; failure handling is left to TryParseEnum, which is
                // given this object and the property name.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                    this._dest = enumValue;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this._blueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }

    #endregion
}
