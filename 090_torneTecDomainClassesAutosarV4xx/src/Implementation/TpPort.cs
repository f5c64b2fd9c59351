using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Port of a transport protocol: either a fixed port number or a dynamic-assignment flag, both
    /// held as their lexical strings.
    /// </summary>
    public class TpPort : AutosarObject, ITpPort
    {
        #region private field members

        private string _dynamicallyAssigned;

        private string _portNumber;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="TpPort"/> class.
        /// </summary>
        public TpPort()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpPort"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public TpPort(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Additional interface members

        /// <summary>
        /// Gets or sets the value of DynamicallyAssigned.
        /// </summary>
        public string DynamicallyAssigned
        {
            get
            {
                return _dynamicallyAssigned;
            }

            set
            {
                // Invalid text is reported to the validator but still stored, so malformed input
                // survives a read and write round trip.
                bool valueIsValid = DomainClassHelpers.CheckBooleanFacets(value);
                if (!valueIsValid)
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DynamicallyAssigned", value, null));
                }
                _dynamicallyAssigned = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of PortNumber.
        /// </summary>
        public string PortNumber
        {
            get
            {
                return _portNumber;
            }

            set
            {
                // The check is applied to the string form; the number is never parsed or converted
                // here.
                bool valueIsValid = DomainClassHelpers.CheckPositiveIntegerFacets(value);
                if (!valueIsValid)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PortNumber", value, null));
                }
                _portNumber = value;
            }
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object regarding the parent (optional).</param>
        /// <exception cref="System.ArgumentNullException">visitor is null.</exception>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion // Additional interface members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TpPort));
                    _typeDescriptor.XsdName = "TP-PORT";
                    _typeDescriptor.QualifiedName =  "TpPort";
                    _typeDescriptor.Description = @"Dynamic or direct assignment of a PortNumber.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpPortHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITpPortHelper.TypeDescriptor.PropertyDescriptors["DynamicallyAssigned"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITpPortHelper.TypeDescriptor.PropertyDescriptors["PortNumber"]);
                } 

                return _typeDescriptor;
            }
        }

        #region Property accessors

        /// <summary>
        /// Gets the type descriptor. Required to implement <see cref="IAutosarObjectBase" />. Calls the static property <see cref="TypeDescriptor" /> internally.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if a property with the given name was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "DynamicallyAssigned")
            {
                found = true;
                return this.DynamicallyAssigned;
            }

            if (propertyName == "PortNumber")
            {
                found = true;
                return this.PortNumber;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns><c>true</c> if a property with the given name was found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DynamicallyAssigned")
            {
                DynamicallyAssigned = value as string;
                return true;
            }

            if (propertyName == "PortNumber")
            {
                PortNumber = value as string;
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Writes the elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        /// <exception cref="System.ArgumentNullException">xmlWriter is null. </exception>
        /// <exception cref="System.InvalidOperationException">An attempt was made to write an attribute to an element on which writing attributes is invalid.</exception>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Null fields are left out of the output, while empty strings still produce an
            // element.
            if (_dynamicallyAssigned != null)
            {
                xmlWriter.WriteStartElement("DYNAMICALLY-ASSIGNED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DynamicallyAssigned);
                xmlWriter.WriteEndElement();
            }
            if (_portNumber != null)
            {
                xmlWriter.WriteStartElement("PORT-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PortNumber);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <exception cref="System.ArgumentNullException">xmlReader is null.</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are matched in the order DYNAMICALLY-ASSIGNED then PORT-NUMBER, the same
            // order the writer emits.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DYNAMICALLY-ASSIGNED"))
            {
                // An empty element sets nothing, so the property keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to its text node before reading the content.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMICALLY-ASSIGNED");
                    DynamicallyAssigned = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past an empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PORT-NUMBER");
                    PortNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

    } // class TpPort

} // namespace Autosar
