using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region InterfaceImplementations

    /// <summary>
    /// Represents an AUTOSAR object reference to an element of type NmEcu (dest).
    /// </summary>
    public class NmEcuObjectRef : AutosarObjectRef, INmEcuObjectRef
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref=NmEcuObjectRef/> class.
        /// </summary>
        public NmEcuObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref=NmEcuObjectRef/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public NmEcuObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the value of the attribute that represents the type of the referenced element.
        /// </summary>
        /// <value>The value of the attribute that represents the type of the referenced element.</value>
        public NmEcuSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the string representation of the value.
        /// </summary>
        /// <value>The string representation of the value.</value>
        public string BlueprintValue { get; set; }

        /// <summary>
        /// Gets or sets the target of this reference.
        /// </summary>
        /// <value>The target of this reference..</value>
        public INmEcu Target
        {
            get
            {
                // The target is returned only while Dest is NM_ECU; any other Dest value yields
                // null even when a target is stored.
                switch (this.Dest)
                {
                    case NmEcuSubtypesEnum.NM_ECU:
                        // A stored target that does not implement INmEcu also yields null here.
                        return this.TargetAsReferrable as INmEcu;
                    default:
                        return null;
                }
            }
            set
            {
                // Setting the target always forces Dest to NM_ECU, including when null is
                // assigned, so the getter can return what was set.
                this.TargetAsReferrable = value;
                this.Dest = NmEcuSubtypesEnum.NM_ECU;
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Accepts a visitor object and calls the method with the best-matching overload.
        /// </summary>
        /// <param name=visitor>The visitor object.</param>
        /// <param name=role>The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely, so visitors never see them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion Methods

        #region Type Descriptor

        /// <summary>
        /// Gets the <see cref=IClassTypeDescriptor/> object that describes this AUTOSAR class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field; the
                // check is not locked, so concurrent first calls may each build one before the
                // last write wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmEcuObjectRef))
                        {
                            XsdName = "NmEcuObjectRef",
                            QualifiedName = "NmEcuObjectRef",
                            BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor,
                            LifeCycleStatus = "valid",
                        };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmEcuObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest and BlueprintValue are registered alongside the base type's properties,
                    // matching the names handled by the property accessors below.
                    _typeDescriptor.PropertyDescriptors.Add(INmEcuObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the associated type descriptor.
        /// </summary>
        /// <returns>Type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion Type Descriptor

        #region Property Access

        /// <summary>
        /// Gets the value of a property specified by its name.
        /// </summary>
        /// <param name=propertyName>The name of the property.</param>
        /// <param name=found>Returns, if the specified property was found.</param>
        /// <returns>Property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; only names it does not know fall through to
            // the Dest and BlueprintValue checks.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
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
            // Not found
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property specified by its name.
        /// </summary>
        /// <param name=propertyName>The name of the property.</param>
        /// <param name=value>The new value of the property.</param>
        /// <returns>True if successful. False if the property could not be found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // This is a direct cast, so a value that is not a NmEcuSubtypesEnum, including
                // null, throws instead of returning false.
                this.Dest = (NmEcuSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null here rather than failing, and the property still
                // reports success.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion Property Access

        #region XML

        /// <summary>
        /// Writes the attributes of this AUTOSAR object.
        /// </summary>
        /// <param name=xmlWriter>The writer to use.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens, so NM_ECU is written as
            // NM-ECU.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is written only when set, while DEST is always written, even with
            // its default value.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of this AUTOSAR object.
        /// </summary>
        /// <param name=xmlReader>The reader to use.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // This runs once per attribute; the reader is positioned on a single attribute whose
            // local name selects the branch.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                NmEcuSubtypesEnum destValue;
                // Hyphens are turned back into underscores before parsing, reversing the write
                // step. If parsing fails, Dest keeps its previous value; the parse helper receives
                // this object and the property name.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                    this.Dest = destValue;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion XML

        #region Private Fields

        /// <summary>
        /// Describes this AUTOSAR class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Private Fields
    }
    #endregion InterfaceImplementations

} // namespace torneTec.DomainClasses.Autosar.V4xx
