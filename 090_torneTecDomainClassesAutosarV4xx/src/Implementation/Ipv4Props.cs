using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class specifies the configuration options for IPv4.
    /// </summary>
    public class Ipv4Props : AutosarObject, IIpv4Props
    {
        #region --- Fields ---

        private IIpv4ArpProps _arpProps;
        private IIpv4AutoIpProps _autoIpProps;
        private IIpv4FragmentationProps _fragmentationProps;

        #endregion


        #region --- Constructor ---

        /// <summary>
        /// Constructor
        /// </summary>
        public Ipv4Props()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"> parent object </param>
        public Ipv4Props(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion


        #region --- Properties ---

        /// <summary>
        /// This container contains the configuration parameters of the
        /// IP V4 ARP which are relevant per STACK.
        /// </summary>
        public IIpv4ArpProps ArpProps
        {
            get
            {
                return _arpProps;
            }
            set
            {
                _arpProps = value;
                if (value is not null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// This container contains the configuration parameters of the Auto
        /// IP V4 which are relevant across all bound instances.
        /// </summary>
        public IIpv4AutoIpProps AutoIpProps
        {
            get
            {
                return _autoIpProps;
            }
            set
            {
                _autoIpProps = value;
                if (value is not null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// This container contains the configuration parameters for
        /// IP V4 packet fragmentation/reassembly.
        /// </summary>
        public IIpv4FragmentationProps FragmentationProps
        {
            get
            {
                return _fragmentationProps;
            }
            set
            {
                _fragmentationProps = value;
                if (value is not null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// This method creates a new instance of the Ipv4ArpProps class.
        /// </summary>
        public IIpv4ArpProps CreateArpProps()
        {
            ArpProps = V4xxMain.Factory.CreateIpv4ArpProps();
            return ArpProps;
        }

        /// <summary>
        /// This method creates a new instance of the Ipv4AutoIpProps class.
        /// </summary>
        public IIpv4AutoIpProps CreateAutoIpProps()
        {
            AutoIpProps = V4xxMain.Factory.CreateIpv4AutoIpProps();
            return AutoIpProps;
        }

        /// <summary>
        /// This method creates a new instance of the Ipv4FragmentationProps class.
        /// </summary>
        public IIpv4FragmentationProps CreateFragmentationProps()
        {
            FragmentationProps = V4xxMain.Factory.CreateIpv4FragmentationProps();
            return FragmentationProps;
        }

        /// <summary>
        /// Calls the Visit method of the given Visitor class, then iterates all children of this object and calls AcceptVisitor for each child.
        /// </summary>
        /// <param name="visitor"> visitor object </param>
        /// <param name="role"> role of current child object played by this autosar object </param>
        override public void AcceptVisitor(IVisitor visitor,
                                           string role = null)
        {

            if (base.IsDeleted) return;

            visitor.Visit<Ipv4Props>(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ArpProps is not null) ArpProps.AcceptVisitor(visitor, "ArpProps");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AutoIpProps is not null) AutoIpProps.AcceptVisitor(visitor, "AutoIpProps");
            if (visitor.CurrentLevel <= visitor.MaxLevel && FragmentationProps is not null) FragmentationProps.AcceptVisitor(visitor, "FragmentationProps");

            visitor.CurrentLevel--;
        }

        #endregion


        #region --- Type Descriptor ---

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor according to the meta-model type and meta-model version of this object.
        /// All meta-attributes are stored as string tagged values.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ipv4Props));
                    _typeDescriptor.XsdName = "IPV-4-PROPS";
                    _typeDescriptor.QualifiedName = "Ipv4Props";
                    _typeDescriptor.Description = "This meta-class specifies the configuration options for IPv4.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv4PropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4PropsHelper.TypeDescriptor.PropertyDescriptors["ArpProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4PropsHelper.TypeDescriptor.PropertyDescriptors["AutoIpProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv4PropsHelper.TypeDescriptor.PropertyDescriptors["FragmentationProps"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this type.
        /// All meta-attributes are stored as string tagged values.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        #region --- Get/Set methods ---

        /// <summary>
        /// Returns the value of the given property name. The Boolean output parameter is set to true in case the property was found.
        /// </summary>
        /// <param name="propertyName"> name of the property. </param>
        /// <param name="found"> returns true in case the named property was found. </param>
        /// <returns> the property value as an untyped object. </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retObj = base.GetPropertyValue(propertyName, ref found);
            if (found) return retObj;
            if (propertyName == "ArpProps") { found = true; return ArpProps; }
            if (propertyName == "AutoIpProps") { found = true; return AutoIpProps; }
            if (propertyName == "FragmentationProps") { found = true; return FragmentationProps; }
            found = false; return null;
        }

        /// <summary>
        /// Sets the value to the given property name. The Boolean return value return is set to true in case the operation succeeds.
        /// </summary>
        /// <param name="propertyName"> name of the property. </param>
        /// <param name="value"> to be set as an untyped object. </param>
        /// <returns> true in case the operation succeeds. </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ArpProps") { ArpProps = value as IIpv4ArpProps; return true; }
            if (propertyName == "AutoIpProps") { AutoIpProps = value as IIpv4AutoIpProps; return true; }
            if (propertyName == "FragmentationProps") { FragmentationProps = value as IIpv4FragmentationProps; return true; }
            return false;
        }

        /// <summary>
        /// Deletes the given child from the Ipv4Props node, setting the child property to null.
        /// </summary>
        /// <param name="objectToBeDeleted"> The child element to delete. </param>
        override public void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted is not null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted is null || ReferenceEquals(ArpProps, objectToBeDeleted)) { ArpProps = null; if (objectToBeDeleted is not null) return; }
            if (objectToBeDeleted is null || ReferenceEquals(AutoIpProps, objectToBeDeleted)) { AutoIpProps = null; if (objectToBeDeleted is not null) return; }
            if (objectToBeDeleted is null || ReferenceEquals(FragmentationProps, objectToBeDeleted)) { FragmentationProps = null; return; }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
        #region --- Write/Read methods ---

        /// <summary>
        /// Writes the child elements of the Ipv4Props node to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter"> output xml writer. </param>
        override public void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (ArpProps is not null)
            {
                xmlWriter.WriteStartElement("ARP-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ArpProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (AutoIpProps is not null)
            {
                xmlWriter.WriteStartElement("AUTO-IP-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                AutoIpProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (FragmentationProps is not null)
            {
                xmlWriter.WriteStartElement("FRAGMENTATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                FragmentationProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the child element of the Ipv4Props node from the given XML reader.
        /// </summary>
        /// <param name="xmlReader"> input xml reader. </param>
        override public void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // reads property ArpProps
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARP-PROPS"))
            {
                ArpProps = CreateArpProps();
                ArpProps.ReadFromXml(xmlReader);
                xmlReader.Read(); //  to go to next element
            }
            // reads property AutoIpProps
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTO-IP-PROPS"))
            {
                AutoIpProps = CreateAutoIpProps();
                AutoIpProps.ReadFromXml(xmlReader);
                xmlReader.Read(); //  to go to next element
            }
            // reads property FragmentationProps
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAGMENTATION-PROPS"))
            {
                FragmentationProps = CreateFragmentationProps();
                FragmentationProps.ReadFromXml(xmlReader);
                xmlReader.Read(); //  to go to next element
            }
        }

        #endregion
    }
}
