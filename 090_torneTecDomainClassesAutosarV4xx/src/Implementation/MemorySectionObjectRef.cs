using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a reference to an <see cref="IMemorySection"/>.
    /// </summary>
    public class MemorySectionObjectRef : AutosarObjectRef, IMemorySectionObjectRef
    {
        #region | Construction and destruction |

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionObjectRef"/>.
        /// </summary>
        public MemorySectionObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionObjectRef"/> as a child object of the specified parent
        /// object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public MemorySectionObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region | Implementation of IMemorySectionObjectRef |

        /// <summary>
        /// Defaults to the enum's zero value until set or read from XML.
        /// </summary>
        private MemorySectionSubtypesEnum _dest;

        /// <summary>
        /// Gets/sets the value of the 'Dest' attribute.
        /// </summary>
        public MemorySectionSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        private string _blueprintValue;

        /// <summary>
        /// Gets/sets the value of the 'BlueprintValue' attribute.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Gets/sets the target node of the reference.
        /// </summary>
        public IMemorySection Target
        {
            get
            {
                IMemorySection specialTarget;

                // The target is returned only while Dest names a memory section; any other Dest
                // yields null even if a referrable target is set.
                if (Dest == MemorySectionSubtypesEnum.MEMORY_SECTION)
                {
                    // A target of another type also gives null here through the as cast.
                    specialTarget = TargetAsReferrable as IMemorySection;
                }
                else
                {
                    specialTarget = null;
                }
                return specialTarget;
            }
            set
            {
                // A value that is not a referrable object fails the cast; null clears the target
                // and still sets Dest.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = MemorySectionSubtypesEnum.MEMORY_SECTION;
            }
        }

        /// <summary>
        /// Accepts a visitor object.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">
        /// A string describing the role of this <see cref="IAutosarObjectBase"/> object in the parent/child relationship (optional).
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Reference objects have no children, so only the reference itself is visited.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region | Implementation of IXmlFormat |

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        /// <remarks>
        /// The actual type of this instance may be derived from the type which is returned by this property.
        /// </remarks>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MemorySectionObjectRef));
                    _typeDescriptor.XsdName = "MemorySectionObjectRef";
                    _typeDescriptor.QualifiedName = "MemorySectionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemorySectionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMemorySectionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> describing the exact type of this instance.
        /// </summary>
        /// <returns>An <see cref="ITypeDescriptor"/> instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return MemorySectionObjectRef.TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to fetch the value for.
        /// </param>
        /// <param name="found">
        /// Output parameter indicating whether a property with the provided name was found.
        /// </param>
        /// <returns>
        /// The value of the specified property or null.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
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
        /// Sets the value for the property with given name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to set the value for.
        /// </param>
        /// <param name="value">
        /// The value to set.
        /// </param>
        /// <returns>
        /// True if the property with given name was found and false otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "Dest")
            {
                // Direct cast, so a value that is not this enum type throws instead of returning
                // false.
                Dest = (MemorySectionSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // Non-string values become null through the as cast.
                BlueprintValue = value as string;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the contained attributes of this element into
        /// the given xml writer.
        /// </summary>
        /// <param name="xmlWriter">The xml writer into which the contents of this element
        /// should be saved.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when it holds the default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens, e.g. MEMORY_SECTION is
            // written as MEMORY-SECTION; reading reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null blueprint value omits the attribute, while an empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the contained attributes of this element from
        /// the given xml reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader from which the contents of this element
        /// should be read.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader on that attribute; unknown attribute names
            // fall through unchanged.
            if (xmlReader.LocalName == "DEST")
            {
                MemorySectionSubtypesEnum value;
                // An unparsable value leaves Dest unchanged; the helper is handed this object and
                // the property name to report the failure.
                if (XmlFormatUtilities.TryParseEnum<MemorySectionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
                }
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }
}
