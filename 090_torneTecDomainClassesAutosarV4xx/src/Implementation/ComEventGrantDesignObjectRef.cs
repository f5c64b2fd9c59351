/*
 * Represents a reference that points to a ComEventGrantDesign. Dest records the kind of target,
 * and Target only resolves when Dest names that kind. Dest and BlueprintValue are readable and
 * writable by property name, and they round-trip as the XML attributes DEST and BLUEPRINT-VALUE.
 * The enum name is written with hyphens in place of underscores and read back with the swap
 * reversed. Only the reference itself is visited, and a type descriptor is built once and shared.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ComEventGrantDesignObjectRef : AutosarObjectRef, IComEventGrantDesignObjectRef
    {
        #region Attributes

        /// <summary>
        /// Holds the enum's zero value until it is set directly, through Target, or from the DEST
        /// attribute.
        /// </summary>
        private ComEventGrantDesignSubtypesEnum _dest;

        /// <summary>
        /// Null means no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private String _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors/Destructors

        public ComEventGrantDesignObjectRef()
        {
        }

        public ComEventGrantDesignObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IRef Members

        public ComEventGrantDesignSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public String BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        #endregion

        #region IAutosarReferIf Members

        public IComEventGrantDesign Target
        {
            get
            {
                // Any other Dest value yields null, even if an inherited target is stored.
                if (Dest == ComEventGrantDesignSubtypesEnum.COM_EVENT_GRANT_DESIGN)
                {
                    return TargetAsReferrable as IComEventGrantDesign;
                }

                return null;
            }
            set
            {
                // Storing a target always sets Dest to the grant-design kind, including when the
                // value is null.
                TargetAsReferrable = value;
                Dest = ComEventGrantDesignSubtypesEnum.COM_EVENT_GRANT_DESIGN;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// A reference has no children, so only the reference itself is visited and the visitor's
        /// level is left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region static TypeDescriptor

        /// <summary>
        /// Gets the meta-class description, creating it on first access.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComEventGrantDesignObjectRef));
                    // This XSD name is the class name itself, not an upper-case element tag.
                    _typeDescriptor.XsdName = "ComEventGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ComEventGrantDesignObjectRef";
                    _typeDescriptor.BaseTypeDescriptor =
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComEventGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IComEventGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        /// <returns>
        /// The type descriptor for this class.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Inherited names are resolved by the base class first. Dest is returned boxed as its enum
        /// value.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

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

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // An unboxing cast: a value that is not this enum type throws, and null throws as
                // well.
                Dest = (ComEventGrantDesignSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which removes the attribute on the next write.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        #endregion

        #region XmlFormat Members

        /// <summary>
        /// Virtual callback method to append the element attributes to an XmlWriter
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter with the desired serialization format (AUTOSAR 4.0.3)</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written. For example, COM_EVENT_GRANT_DESIGN is written as
            // "COM-EVENT-GRANT-DESIGN".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Virtual callback method to read the element attributes from an XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader positioned on the element which attributes should be read.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Handles the single attribute the reader is currently on. Names not listed here leave
            // the properties untouched.
            if (xmlReader.LocalName == "DEST")
            {
                ComEventGrantDesignSubtypesEnum value;
                // Turning hyphens back into underscores reverses the writer's mapping. If parsing
                // fails, Dest keeps its previous value, and TryParseEnum is given this object and
                // the "Dest" property name.
                if (XmlFormatUtilities.TryParseEnum<ComEventGrantDesignSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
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
