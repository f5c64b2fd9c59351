/*
 * Holds the single optional UDP-TTL setting of a UDP configuration as text and moves it between
 * the object model and AUTOSAR XML. The setter checks each new value against positive-integer
 * facets and reports a pattern violation to the shared validator, but stores the value either way.
 * Name-based access through GetPropertyValue and SetPropertyValue tries the base class first, and
 * type metadata comes from a lazily built static descriptor. WriteElementsAsXml emits UDP-TTL only
 * when it is set, and ReadElementsFromXml takes it only when it directly follows the base class's
 * elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class UdpProps : AutosarObject, IUdpProps
    {
        #region Fields

        /// <summary>
        /// Null means the setting is absent, which suppresses the UDP-TTL element on write.
        /// </summary>
        private string _udpTtl;     // [0..1]

        /// <summary>
        /// Shared by all instances and built on the first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        public UdpProps()
        { }

        public UdpProps(IAutosarObjectBase parent)
            :base(parent)
        {
        }

        #endregion

        #region Properties

        public string UdpTtl
        {
            get { return _udpTtl; }
            set
            {
                // On failure the message path is the nearest referrable ancestor's ElementPath
                // plus "/.../", or just "/.../" when there is no such ancestor, because
                // concatenating null adds nothing.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UdpTtl", value));
                // Stored whether or not the check passed, so invalid text stays in the model and
                // is written back out.
                _udpTtl = value;
            }
        }
        #endregion

        #region IVisitable members

        /// <summary>
        /// Is used to acess the Visitor pattern
        /// </summary>
        /// <param name="visitor">will be Set by the Acceptor instance</param>
        /// <param name="role">used to describe the filter applyed at the parent</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped; with no child objects, the visitor's level is left
            // unchanged.
            if (IsDeleted == true)
                return;

            visitor.Visit(this, role);
        }

        #endregion

        #region Type Description

        /// <summary>
        /// Static TypeDescriptor instance
        /// </summary>
        /// <returns>TypeDescriptor</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (UdpProps))
                        {
                            XsdName = "UDP-PROPS",
                            QualifiedName = "UdpProps",
                            Description =
                                "This meta-class specifies the configuration options for UDP (User Datagram Protocol).",
                            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                            LifeCycleStatus = "valid"
                        };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the UdpTtl descriptor defined by IUdpPropsHelper instead of building
                    // its own.
                    _typeDescriptor.PropertyDescriptors.Add(IUdpPropsHelper.TypeDescriptor.PropertyDescriptors["UdpTtl"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are tried first, so a base property with the same name would
            // shadow UdpTtl.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            switch (propertyName)
            {
                case "UdpTtl":
                    found = true;
                    return UdpTtl;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "UdpTtl":
                    // A non-string value becomes null through the as-cast, which clears the
                    // setting and still returns true.
                    UdpTtl = value as string;
                    return true;
            }

            return false;
        }


        #region IXmlFormat members

        /// <summary>
        /// Serializes this instance and all its owned elements to the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used during serialization.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (_udpTtl != null)
            {
                xmlWriter.WriteStartElement("UDP-TTL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UdpTtl);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes all owned elements out of the specified <paramref name="xmlReader"/> and updates this instance.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read the data from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Matches only when UDP-TTL is the current node after the base elements; otherwise
            // nothing is consumed.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UDP-TTL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text node; an empty UDP-TTL element skips this and leaves
                    // UdpTtl unchanged.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-TTL");
                    UdpTtl = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag or the empty element, so the next sibling is current on
                // return.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
