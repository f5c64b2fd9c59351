/*
 * Models one command line argument as an element holding a single optional string, and connects it
 * to the shared object framework: the visitor hook, a lazily built static type descriptor, access
 * to properties by name, and XML element reading and writing. Each of these lets the base class
 * act first, then handles only "Argument" or the ARGUMENT element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // Auto generated Code
    public class ProcessArgument : AutosarObject, IProcessArgument
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessArgument() { }

        /// <summary>
        /// Constructor with parent
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ProcessArgument(IAutosarObjectBase parent) : base(parent) { }

        #endregion
        #region Instance-Data

        /// <summary>
        /// Backing store for Argument. When it is null, no ARGUMENT element is written, and reading
        /// an empty ARGUMENT element leaves it null.
        /// </summary>
        private string _argument;

        /// <summary>
        /// The command line argument.
        /// </summary>
        public string Argument { get { return _argument; } set { _argument = value; } }

        #endregion // Instance-Data
        #region Accept

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion
        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor. GetTypeDescriptor
        /// returns this same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // keep lazy initialization, since all instances of all meta classes create the
                // type descriptors for all their base classes and all interfaces, i.e. all
                // instances created initially would create all types, time-consuming!
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ProcessArgument));
                    _typeDescriptor.XsdName = "PROCESS-ARGUMENT";
                    _typeDescriptor.QualifiedName = "ProcessArgument";
                    _typeDescriptor.Description = @"This meta-class has the ability to define command line arguments for processing by the Main function.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessArgumentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The descriptor is looked up by key in the interface helper, so the key must
                    // match the name that the property methods switch on.
                    _typeDescriptor.PropertyDescriptors.Add(IProcessArgumentHelper.TypeDescriptor.PropertyDescriptors["Argument"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region PropertyHandling
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first, so a base property with the same name would
            // win. For "Argument", the switch returns the field and sets found to true.
            object propertyValue= base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            switch (propertyName)
            {
                case "Argument":
                    found = true;
                    return Argument;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Argument":
                    // The as cast turns any value that is not a string, including null, into null
                    // rather than throwing, and the call still reports success.
                    Argument = value as string;
                    return true;
                default:
                    return false;
            }
        }
        #endregion // PropertyHandling
        #region Serialization
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (_argument != null)
            {
                xmlWriter.WriteStartElement("ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Argument);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text, which CheckTextNode checks before
                    // ReadContentAsString reads it and stops on the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARGUMENT");
                    Argument = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the whole element when it is empty, so the next
                // sibling is current for the caller.
                xmlReader.Read();
            }
        }
        #endregion // Serialization
    }
}
