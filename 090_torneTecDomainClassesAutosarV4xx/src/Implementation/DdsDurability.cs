using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Describes the DDS DURABILITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DdsDurability : AutosarObject, IDdsDurability
    {
    #region Fields

        #region attr_ DurabilityKind Property Fields
        private DdsDurabilityKindEnum _durabilityKind;
        /// <summary>
        /// Separate flag because an enum field always holds some value; the flag records whether
        /// that value was ever assigned.
        /// </summary>
        private bool _hasDurabilityKind;
        #endregion

        private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

        /// <summary>
        /// Initializes a new instance of the DdsDurability class.
        /// </summary>
        public DdsDurability() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DdsDurability class.
        /// </summary>
        /// <param name="parent">The parent element. Use null if the element has no parent element.</param>
        public DdsDurability(IAutosarObjectBase parent) : base(parent)
        {
        }

    #endregion

    #region attr_ DurabilityKind Property
        
        /// <summary>
        /// Gets or sets DurabilityKind for DDS-DURABILITY
        /// </summary>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">
        /// When the getter of the property in the modeling API is used and the property has no value assigned yet, the property getter will throw an 
        /// AutosarPropertyValueNotSetException exception. A value can be assigned by using the setter of the property or by setting the 
        /// corresponding flag to true (like X = true).
        /// </exception>
        public DdsDurabilityKindEnum DurabilityKind
        {
            get
            {
                // Reading before any assignment throws rather than returning the enum's default
                // value.
                if (!HasDurabilityKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsDurability.DurabilityKind' failed. A value must be assigned first.");
                }
                return _durabilityKind;
            }
            set
            {
                _durabilityKind = value;
                // Any assignment, including the enum's default value, marks the property as set.
                HasDurabilityKind = true;
            }
        }

        /// <summary>
        /// Indicates whether the value of the DurabilityKind is set.
        /// </summary>
        public bool HasDurabilityKind
        {
            get
            {
                return _hasDurabilityKind;
            }
            // Clearing the flag leaves the stored value in place; it becomes visible again if the
            // flag is set back to true.
            set
            {
                _hasDurabilityKind = value;
            }
        }

    #endregion

    #region Public Methods optional first

        /// <summary>
        /// Visitor accept method for visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor object (implementing IVisitor).</param>
        /// <param name="role">The relationship role that has to be used for visitation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

    #endregion

    #region AutosarObject Members

        /// <summary>
        /// Returns the type descriptor object of the element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached; the check is not locked, so concurrent
                // first calls may each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (DdsDurability));
                    _typeDescriptor.XsdName = "DDS-DURABILITY";
                    _typeDescriptor.QualifiedName = "DdsDurability";
                    _typeDescriptor.Description = "Describes the DDS DURABILITY QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDurabilityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsDurabilityHelper.TypeDescriptor.PropertyDescriptors["DurabilityKind"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor object of the element.
        /// </summary>
        /// <returns>The type descriptor of the current object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

    #endregion

    #region IAutosarObjectBase Implementation

        /// <summary>
        /// Gets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is retrieved.</param>
        /// <param name="found">Returns true if the property could be found; otherwise false.</param>
        /// <returns>The value of the property.</returns>
        /// <remarks>This method allows accessing AUTOSAR object properties in satellite assemblies.</remarks> 
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property of the same name takes precedence
            // over the one handled here.
            object obj =  base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            if (propertyName == "DurabilityKind")
            {
                found = true;
                // An unset value comes back as null with found still true, which tells callers the
                // name exists but has no value.
                return HasDurabilityKind ? (object) DurabilityKind : null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <returns>Returns true if the property value has been set properly, otherwise false.</returns>
        /// <remarks>This method allows accessing AUTOSAR object properties in satellite assemblies. It can only be used for 
        /// single-valued properties of simple data types like texts, numbers or enumerations.
        /// For complex properties of simple data types the method SetComplexPropertyValue can be used. To access single-valued complex 
        /// properties of complex data types the method GetPropertyValue can be used to retrieve the property object. 
        /// If a property value is set to null, the property will be reset.</remarks> 
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "DurabilityKind")
            {
                // Null resets the property by clearing its flag rather than storing a value.
                if (value == null)
                {
                    HasDurabilityKind = false;
                    return true;
                }
                // The cast needs a boxed value of the enum type; any other type, such as a string
                // or a plain int, throws an invalid cast exception.
                DurabilityKind = (DdsDurabilityKindEnum)value;
                return true;
            }
            return false;
        }

    #endregion

    #region IXmlFormat

        /// <summary>
        /// Writes all child elements of the current object to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used to serialize the object.</param>
        /// <remarks>This method is used by WriteElementAsXml.</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An unset property is left out of the XML entirely rather than written empty.
            if (HasDurabilityKind)
            {
                xmlWriter.WriteStartElement("DURABILITY-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so each
                // underscore becomes a hyphen; reading reverses this.
                xmlWriter.WriteString(DurabilityKind.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of the current object from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to deserialize the object.</param>
        /// <remarks>This method is used by ReadElementFromXml.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader must already be on this element; if another element is current, nothing
            // is read and the reader stays where it is.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-KIND")
            {
                // An empty element carries no text, so only the closing read below runs and the
                // property stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DURABILITY-KIND");
                    DdsDurabilityKindEnum durabilityKind;
                    // Hyphens go back to underscores before parsing; text that matches no member
                    // leaves the property unset instead of throwing.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out durabilityKind, this, "DurabilityKind"))
                    {
                        DurabilityKind = durabilityKind;
                    }
                }
                // Moves past the end tag, or past the empty element, so the next reader step
                // starts on the following sibling.
                xmlReader.Read();
            }
        }

    #endregion

        
    }
}
