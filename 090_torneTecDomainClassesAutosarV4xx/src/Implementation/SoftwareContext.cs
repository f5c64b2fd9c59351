using System.Xml;
using System.Diagnostics;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
/// The purpose of this class is to specify the execution context of sw.
/// </summary>
    public class SoftwareContext : AutosarObject, ISoftwareContext
    {

        // attributes and fields:-------------------------------------------------

        private string _input;

        /// <summary>
        /// Null means absent: the writer omits STATE, and an empty STATE element on read leaves
        /// this null.
        /// </summary>
        private string _state;


        // constructors:----------------------------------------------------------

        /// <summary>
        /// Constructor.
        /// </summary>
        public SoftwareContext()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">
        /// The parent (i.e. the owner) of the object about to be created.
        /// </param>
        public SoftwareContext(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        // properties:------------------------------------------------------------

        /// <summary>
        /// The purpose of this element is to indicate if there is any specific context in terms of input to the current sw .
        /// e.g. sw executing in an interrupt context will have higher load than when executing in task context.
        /// [!input!]
        /// </summary>
        public string Input
        {
            get
            {
                return _input;
            }
            set
            {
                _input = value;
            }
        }

        /// <summary>
        /// State of the vehicle when this resource consumption is valid.
        /// [!state!]
        /// </summary>
        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }


        /// <summary>
        /// For internal use. Dispatches to the correct Visitor.Visit overload.
        /// </summary>
        /// <param name="visitor">The visitor requesting a callback.</param>
        /// <param name="role">For future use.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped silently, so a visitor never sees them.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }


        // IAutosarObject required members:---------------------------------------

        /// <summary>
        /// The ITypeDescriptor object holding the runtime type description.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The ITypeDescriptor object holding the runtime type description.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                // Built lazily on first access and cached; the null check is not synchronized
                // across threads.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoftwareContext));
                    _typeDescriptor.XsdName = "SOFTWARE-CONTEXT";
                    _typeDescriptor.QualifiedName = "SoftwareContext";
                    _typeDescriptor.Description = @"Specifies the context of the software for this resource consumption.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // --------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareContextHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // --------------
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareContextHelper.TypeDescriptor.PropertyDescriptors["Input"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareContextHelper.TypeDescriptor.PropertyDescriptors["State"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <returns>
        /// The ITypeDescriptor for this object.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property value by passing its name as string.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">true, if the property is found; otherwise false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence over Input and State.
            object val = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return val;
            }

            switch (propertyName)
            {
                case "Input":
                {
                    found = true;
                    return this.Input;
                }
                case "State":
                {
                    found = true;
                    return this.State;
                }
            }

            // Reset explicitly because the base call may have left found in any state.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by passing its name as string.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>true, if the property was found and its value was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Input":
                {
                    // A non-string value becomes null through the as cast, which clears the
                    // property and omits it on the next write.
                    this.Input = value as string;
                    return true;
                }
                case "State":
                {
                    this.State = value as string;
                    return true;
                }
            }

            return false;
        }


        // XML Formatting:--------------------------------------------------------

        /// <summary>
        /// Writes the contained elements. For internal use only.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field, not emptiness; an empty string is written as an empty element and
            // read back as null.
            if (this._input != null)
            {
                xmlWriter.WriteStartElement("INPUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Input);
                xmlWriter.WriteEndElement();
            }

            if (this._state != null)
            {
                xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.State);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the contained elements. For internal use only.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        /// <remarks>
        /// The method asserts that the current child element is not
        /// handled yet.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are consumed first, so the reader must already be positioned on this
            // class's first child.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INPUT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INPUT");
                    this.Input = xmlReader.ReadContentAsString();
                }
                // Advances past the end tag, or past the empty element, so the STATE check sees
                // the next sibling.
                xmlReader.Read();
            }
            // Checked positionally after INPUT; a STATE appearing before INPUT is not consumed
            // here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATE");
                    this.State = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    } // class SoftwareContext
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
