/*
 * Holds one IEEE 1722 transport protocol configuration, with an optional floating-point time and
 * three string properties, and moves those values between the object model and ArXml. Setting a
 * string property runs a positive-integer facet check. If that check fails, it submits a
 * pattern-constraint message to the shared validator but still stores the value. The double pairs
 * with a presence flag so that an unset value can be told apart from zero. GetPropertyValue and
 * SetPropertyValue give access by name once the base class has declined the name, and the XML
 * methods write and read the child elements in one fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    using System.Xml.Schema;
    
    /// <summary>
    /// Content Model for IEEE 1722 configuration. [LifeCycleStatus = OBSOLETE!!!]
    /// </summary>
    public class Ieee1722Tp : AutosarObject, IAutosarObject, IIeee1722Tp
    {
        #region Fields

        /// <summary>
        /// Meaningful only while _hasRelativeRepresentationTime is true; a stored 0.0 can mean
        /// either unset or a real zero.
        /// </summary>
        private double _relativeRepresentationTime;
        /// <summary>
        /// Presence flag for the double, since a value type cannot be null; serialization and
        /// GetPropertyValue test this flag rather than the value.
        /// </summary>
        private bool _hasRelativeRepresentationTime;
        /// <summary>
        /// Null means absent, and null string fields are skipped when writing XML.
        /// </summary>
        private string _streamIdentifier;
        private string _subType;
        private string _version;
        /// <summary>
        /// Shared by all instances and filled on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public Ieee1722Tp()
        {
        }

        /// <summary>
        /// The parent link is what GetAncestor in the setters walks to build the element path for
        /// validation messages.
        /// </summary>
        public Ieee1722Tp(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the optional property 'RelativeRepresentationTime'.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter for optional property 'Ieee1722Tp.RelativeRepresentationTime' failed. A value must be assigned first.</exception>
        public double RelativeRepresentationTime
        {
            get
            {
                // For example, on a freshly built object the flag is false, so reading throws
                // instead of returning 0.0.
                if (this.HasRelativeRepresentationTime == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722Tp.RelativeRepresentationTime' failed. A value must be assigned first.");
                }
                return this._relativeRepresentationTime;
            }
            set
            {
                this._relativeRepresentationTime = value;
                // Any assignment, including 0.0, marks the value as present.
                this.HasRelativeRepresentationTime = true;
            }
        }

        /// <summary>
        /// Setting this to false does not reset the stored double, so setting it back to true
        /// exposes the old value again.
        /// </summary>
        public bool HasRelativeRepresentationTime
        {
            get
            {
                return this._hasRelativeRepresentationTime;
            }
            set
            {
                this._hasRelativeRepresentationTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional property 'StreamIdentifier'.
        /// </summary>
        public string StreamIdentifier
        {
            get
            {
                return this._streamIdentifier;
            }
            set
            {
                // The check only reports; the assignment below runs either way, so text that fails
                // the check is kept. With no referrable ancestor, the ?. yields null and the path
                // becomes just "/.../".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "StreamIdentifier", value, null));
                }
                this._streamIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional property 'SubType'.
        /// </summary>
        public string SubType
        {
            get
            {
                return this._subType;
            }
            set
            {
                // Same report-then-store rule as StreamIdentifier; the property name in the
                // message identifies which field failed.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SubType", value, null));
                }
                this._subType = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional property 'Version'.
        /// </summary>
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                // Same report-then-store rule; the value is kept even when a message is submitted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Version", value, null));
                }
                this._version = value;
            }
        }

		#endregion
      
        #region Apply role visitor
   
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so a visitor never sees them.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
		}

        #endregion

        #region Type descriptors

        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
              // The descriptor is built only on the first access; every later call returns that
              // same instance.
              if (ReferenceEquals(_typeDescriptor, null))
              {
                  _typeDescriptor = new TypeDescriptor(typeof(Ieee1722Tp));
                  _typeDescriptor.XsdName = @"IEEE-1722-TP";
                  _typeDescriptor.QualifiedName = @"Ieee1722Tp";
                  _typeDescriptor.Description = @"Content Model for IEEE 1722 configuration. [LifeCycleStatus = OBSOLETE!!!]";
                  // Links to the base descriptor so that inherited metadata can be reached through
                  // the chain.
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  // Optional LifeCycleInfo
                  _typeDescriptor.LifeCycleStatus = "obsolete";
                  // Realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Properties
                  _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpHelper.TypeDescriptor.PropertyDescriptors["RelativeRepresentationTime"]);
                  _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpHelper.TypeDescriptor.PropertyDescriptors["StreamIdentifier"]);
                  _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpHelper.TypeDescriptor.PropertyDescriptors["SubType"]);
                  _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpHelper.TypeDescriptor.PropertyDescriptors["Version"]);
              }
              return _typeDescriptor;
          }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Get/Set property values

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base gets the first chance, so a base property with the same name takes
            // precedence over the cases below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            switch (propertyName)
            {
                case @"RelativeRepresentationTime":
                    {
                        found = true;
                        // Unlike the property getter, an unset value gives null here instead of
                        // throwing; a set value is returned boxed as a double.
                        if (this.HasRelativeRepresentationTime == true)
                        { 
                            return this.RelativeRepresentationTime;
                        }
                        else
                        {
                            return null;
                        }
                    }
                case @"StreamIdentifier":
                    {
                        found = true;
                        return this.StreamIdentifier;
                    }
                case @"SubType":
                    {
                        found = true;
                        return this.SubType;
                    }
                case @"Version":
                    {
                        found = true;
                        return this.Version;
                    }
                default:
                    // Setting found to false lets the caller tell an unknown name apart from a
                    // known property whose value is null.
                    found = false;
                    break;
            }
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first; true means the base already stored the value.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case @"RelativeRepresentationTime":
                    {
                        // Null clears the presence flag only; the old double stays in the field.
                        if (value == null)
                        {
                            this.HasRelativeRepresentationTime = false;
                            return true;
                        }
                        // This unboxing cast needs a boxed double exactly; a boxed int or a string
                        // throws InvalidCastException.
                        this.RelativeRepresentationTime = (double) value;
                        return true;
                    }
                case @"StreamIdentifier":
                    {
                        // The as cast turns any non-string value into null before it reaches the
                        // setter and its check.
                        this.StreamIdentifier = value as string;
                        return true;
                    }
                case @"SubType":
                    {
                        this.SubType = value as string;
                        return true;
                    }
                case @"Version":
                    {
                        this.Version = value as string;
                        return true;
                    }
                default:
                    // False tells the caller that neither this class nor its base knows the name.
                    return false;
            }
        }

        #endregion

        #region Xml serialization

        /// <summary>
        /// Stores properties as Xml elements. Specializes method of Element.
        /// </summary>
        /// <param name="xmlWriter">An XmlWriter for a libary or project document.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first so that this type's children follow them in the
            // expected sequence.
            base.WriteElementsAsXml(xmlWriter);
            // Uses the flag field directly; an unset time produces no element at all rather than
            // an empty one.
            if (this._hasRelativeRepresentationTime == true)
            {
                xmlWriter.WriteStartElement("RELATIVE-REPRESENTATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.RelativeRepresentationTime));
                xmlWriter.WriteEndElement();
            }
            // Only null is skipped; an empty string is still written, as an empty element.
            if (this._streamIdentifier != null)
            {
                xmlWriter.WriteStartElement("STREAM-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.StreamIdentifier);
                xmlWriter.WriteEndElement();
            }
            if (this._subType != null)
            {
                xmlWriter.WriteStartElement("SUB-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SubType);
                xmlWriter.WriteEndElement();
            }
            if (this._version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads properties from Element.  Specializes method of Element.
        /// This method is called when a project document is opened.
        /// </summary>
        /// <param name="xmlReader">A XmlReader with ArXml data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own elements and leaves the reader on the next one. Each block
            // below matches only the current node, so these elements must arrive in the same order
            // WriteElementsAsXml uses; one that arrives out of order is not matched and stays at
            // the reader's position.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RELATIVE-REPRESENTATION-TIME")
            {
                // For an empty element no value is assigned, so the presence flag keeps its
                // previous state; the Read below still steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node, which CheckTextNode then verifies.
                    // ReadContentAsDouble leaves the reader on the end tag, and the Read after the
                    // block moves past it.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RELATIVE-REPRESENTATION-TIME");
                    this.RelativeRepresentationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"STREAM-IDENTIFIER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STREAM-IDENTIFIER");
                    // Assigning through the property means the facet check and any validator
                    // message also happen while a document is loading.
                    this.StreamIdentifier =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUB-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUB-TYPE");
                    // Same pattern: read the text, stop on the end tag, then advance past it to
                    // the next sibling.
                    this.SubType =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                    // The last element this type reads; whatever follows is left for the caller.
                    this.Version =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion

   }
}
