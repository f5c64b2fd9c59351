/*
 * Holds up to three optional child settings objects for an IPv6 configuration node, and keeps each
 * child's parent link pointing back at this node whenever a child is assigned. Children are made
 * through a shared factory, walked by a visitor that stops going deeper past a maximum depth,
 * reached by name through generic get and set methods, removed through DeleteChild, and written to
 * or read from XML elements in one fixed order. The static type descriptor is built on first
 * access and joins this class's metadata with property descriptors taken from the interface
 * helper.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class specifies the configuration options for IPv6.
    /// </summary>
    public class Ipv6Props : AutosarObject, IIpv6Props
    {
        /// <summary>
        /// Null means the option is absent; these fields are set only through the properties, so
        /// the parent link stays in step with the value held.
        /// </summary>
        IDhcpv6Props _dhcpProps;
        IIpv6FragmentationProps _fragmentationProps;
        IIpv6NdpProps _ndpProps;

        public Ipv6Props()
        {
        }

        public Ipv6Props(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IDhcpv6Props DhcpProps
        {
            get { return _dhcpProps; }
            // Assigning null only clears the slot: the object that was held before keeps its own
            // ParentElement.
            set
            {
                _dhcpProps = value;
                if (value != null)
                {
                   value.ParentElement = this;
                }
            }
        }
        public IIpv6FragmentationProps FragmentationProps
        {
            get { return _fragmentationProps; }
            set
            {
                _fragmentationProps = value;
                if (value != null)
                {
                   value.ParentElement = this;
                }
            }
        }
        public IIpv6NdpProps NdpProps
        {
            get { return _ndpProps; }
            set
            {
                _ndpProps = value;
                if (value != null)
                {
                   value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Each Create method replaces any existing child with a fresh object from the factory;
        /// going through the property setter means the returned object already has this node as its
        /// parent.
        /// </summary>
        public IDhcpv6Props CreateDhcpProps()
        {
            DhcpProps = V4xxMain.Factory.CreateDhcpv6Props();
            return DhcpProps;
        }
        public IIpv6FragmentationProps CreateFragmentationProps()
        {
            FragmentationProps = V4xxMain.Factory.CreateIpv6FragmentationProps();
            return FragmentationProps;
        }
        public IIpv6NdpProps CreateNdpProps()
        {
            NdpProps = V4xxMain.Factory.CreateIpv6NdpProps();
            return NdpProps;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with everything below it, so deleted children
            // never reach the visitor.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before the children are checked, so MaxLevel limits the depth of
            // the children. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1,
            // which exceeds 0, so only this node is visited. The role string passed to each child
            // names the property that holds it.
            ++visitor.CurrentLevel;

            if (visitor.CurrentLevel <= visitor.MaxLevel  &&  DhcpProps != null)
                DhcpProps.AcceptVisitor(visitor, "DhcpProps");
            if (visitor.CurrentLevel <= visitor.MaxLevel  &&  FragmentationProps != null)
                FragmentationProps.AcceptVisitor(visitor, "FragmentationProps");
            if (visitor.CurrentLevel <= visitor.MaxLevel  &&  NdpProps != null)
                NdpProps.AcceptVisitor(visitor, "NdpProps");

            // Restoring the level lets the caller visit this node's siblings at the same depth.
            --visitor.CurrentLevel;
        }

        #region IAutosarObject implementation

        static ITypeDescriptor _typeDescriptor;

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, and every later call returns the same cached
                // instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ipv6Props));
                    _typeDescriptor.XsdName = "IPV-6-PROPS";
                    _typeDescriptor.QualifiedName = "Ipv6Props";
                    _typeDescriptor.Description = "This meta-class specifies the configuration options for IPv6.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6PropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6PropsHelper.TypeDescriptor.PropertyDescriptors["DhcpProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6PropsHelper.TypeDescriptor.PropertyDescriptors["FragmentationProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIpv6PropsHelper.TypeDescriptor.PropertyDescriptors["NdpProps"]);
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
            // Base class properties are matched first, so a name known to the base never reaches
            // the checks below; names are compared exactly, including case.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) 
                return value;

            if (propertyName == "DhcpProps")
            {
                found = true;
                return DhcpProps;                
            }
            else if (propertyName == "FragmentationProps")
            {
                found = true;
                return FragmentationProps;                
            }
            else if (propertyName == "NdpProps")
            {
                found = true;
                return NdpProps;                
            }

            // An unknown name reports found as false and returns null, so callers must read the
            // flag rather than the returned value.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name; for the three child names
            // the cast uses "as", so a value of the wrong type is stored as null and the method
            // still returns true.
            if (base.SetPropertyValue(propertyName, value))
                 return true;

            if (propertyName == "DhcpProps")
            {
                DhcpProps = value as IDhcpv6Props;
                return true;
            }
            else if (propertyName == "FragmentationProps")
            {
                FragmentationProps = value as IIpv6FragmentationProps;
                return true;
            }
            else if (propertyName == "NdpProps")
            {
                NdpProps = value as IIpv6NdpProps;
                return true;
            }
            else
                return false;      
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children, through the null form of DeleteChild,
                // and is then flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument clears every child: DeleteChild(null) is how the parent cascades
            // deletion, so each branch below runs for it. A specific object must match one of the
            // three children by reference, or an ArgumentOutOfRangeException is thrown after it
            // has already been marked deleted.
            if (objectToBeDeleted == null || DhcpProps == objectToBeDeleted)
            {
                DhcpProps = null;
                // With a specific object the method stops after the first match, so the remaining
                // children stay untouched.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || FragmentationProps == objectToBeDeleted)
            {
                FragmentationProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || NdpProps == objectToBeDeleted)
            {
                NdpProps = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then the children in a fixed order: DHCP, fragmentation,
            // NDP; an absent child writes no element at all.
            base.WriteElementsAsXml(xmlWriter);

            if (DhcpProps != null)
            {
                xmlWriter.WriteStartElement("DHCP-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                DhcpProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (FragmentationProps != null)
            {
                xmlWriter.WriteStartElement("FRAGMENTATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                FragmentationProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (NdpProps != null)
            {
                xmlWriter.WriteStartElement("NDP-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                NdpProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check looks only at the current node, so the children must appear in the same
            // order the writer uses; an element that appears out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DHCP-PROPS")
            {
                // CreateDhcpProps already stores the new object in DhcpProps, so this assignment
                // sets the same object again.
                DhcpProps = CreateDhcpProps();
                DhcpProps.ReadFromXml(xmlReader);
                // After the child has read its content, one Read moves the reader forward so the
                // next check sees the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAGMENTATION-PROPS")
            {
                FragmentationProps = CreateFragmentationProps();
                FragmentationProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NDP-PROPS")
            {
                NdpProps = CreateNdpProps();
                NdpProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion
    }
}
