/*
 * Models one Ethernet TCP/IP settings element that owns up to three optional children: a variation
 * point, TCP properties and UDP properties. Assigning a child through its property also makes this
 * object that child's parent, and the Create methods get new children from V4xxMain.Factory and
 * assign them through those same setters. Tools reach the children by name through
 * GetPropertyValue and SetPropertyValue, walk them with a depth-limited visitor, and remove them
 * through DeleteChild. XML writing and reading handle the three children after the inherited
 * content, in the fixed order VARIATION-POINT, TCP-PROPS, UDP-PROPS. One type descriptor, built on
 * first use, is shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class is used to configure the EcuInstance specific TcpIp Stack attributes.
    /// This meta-class is used to configure the Machine specific TcpIp Stack attributes.
    /// </summary>
    public class EthTcpIpProps : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IEthTcpIpProps, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional child used for variant handling; it is visited, searched by the indexer,
        /// serialized first and deleted like the other children.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Optional TCP settings child; null means the element is absent and nothing is written for
        /// it.
        /// </summary>
        private ITcpProps _tcpProps;
        
        /// <summary>
        /// Optional UDP settings child; null means the element is absent and nothing is written for
        /// it.
        /// </summary>
        private IUdpProps _udpProps;
        
        /// <summary>
        /// Cache for the shared descriptor; it stays null until the TypeDescriptor getter first
        /// runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpProps"/> class.
        /// </summary>
        public EthTcpIpProps()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpProps"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent for the new instance.
        /// </param>
        public EthTcpIpProps(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpProps"/> class.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the new instance.
        /// </param>
        public EthTcpIpProps(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets the VariationPoint property.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // The value is stored even when null, but only a non-null value gets its ParentElement
            // set.
            set
            {
                // Stored before the parent link is set, so the getter already returns the new
                // child while its parent is being assigned.
                this._variationPoint = value;
                if ((value != null))
                {
                    // Links the child back to this element, which lets the child find its owner
                    // after it is attached.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TcpProps property.
        /// </summary>
        public ITcpProps TcpProps
        {
            get
            {
                return this._tcpProps;
            }
            // This follows the same rule as VariationPoint: it stores any value and gives only a
            // non-null child this object as its parent.
            set
            {
                this._tcpProps = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the UdpProps property.
        /// </summary>
        public IUdpProps UdpProps
        {
            get
            {
                return this._udpProps;
            }
            // This follows the same rule as VariationPoint: it stores any value and gives only a
            // non-null child this object as its parent.
            set
            {
                this._udpProps = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets an indexed item from the object.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search tries Desc, AdminData, Introduction, Annotations and VariationPoint
                // in that order and returns the first non-null hit, so a name found earlier hides
                // the same name further down.
                IAutosarReferrableObject result;
                if ((this.Desc != null))
                {
                    result = this.Desc[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.AdminData != null))
                {
                    result = this.AdminData[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.Introduction != null))
                {
                    result = this.Introduction[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                // Annotations is read here without a null check, unlike the single-valued children
                // above.
                result = this.Annotations[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((this.VariationPoint != null))
                {
                    result = this.VariationPoint[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                // Null means none of the searched children resolved the short name.
                return null;
            }
        }
        
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IVariationPoint"/> interface.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The property setter runs here, so the new child is already parented to this object
            // when it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="ITcpProps"/> interface.
        /// </summary>
        public ITcpProps CreateTcpProps()
        {
            // Any existing TcpProps is replaced; the old instance is not marked deleted here.
            this.TcpProps = V4xxMain.Factory.CreateTcpProps();
            return this.TcpProps;
        }
        
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IUdpProps"/> interface.
        /// </summary>
        public IUdpProps CreateUdpProps()
        {
            // Any existing UdpProps is replaced; the old instance is not marked deleted here.
            this.UdpProps = V4xxMain.Factory.CreateUdpProps();
            return this.UdpProps;
        }
        
        /// <summary>
        /// Accepts a visitor, which visits the object.
        /// </summary>
        /// <param name="visitor">
        /// The <see cref="IVisitor"/> to accept.
        /// </param>
        /// <param name="role">
        /// Role with which the visitor visits the object.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely, and so are all of its children.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level goes up before any child is visited, so children are seen at depth
            // CurrentLevel + 1. For example, with MaxLevel 0, Visit runs for this object, the
            // level becomes 1, and every child check fails.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Each child is visited only while the level stays within MaxLevel; this check is
            // repeated before every child.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.ShortNameFragments.Count)))
            {
                // Collections are entered only when they hold at least one item, so an empty list
                // is never visited.
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.Annotations.Count)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                // Children are visited in the same order they are serialized: inherited members
                // first, then VariationPoint, TcpProps and UdpProps.
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.TcpProps != null)))
            {
                this.TcpProps.AcceptVisitor(visitor, "TcpProps");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.UdpProps != null)))
            {
                this.UdpProps.AcceptVisitor(visitor, "UdpProps");
            }
            // The level is restored so the caller's next sibling is visited at the same depth as
            // this object.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Gets the type descriptor for the type associated with this instance.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built when first requested and then reused from the static
                // field.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthTcpIpProps));
                    _typeDescriptor.XsdName = "ETH-TCP-IP-PROPS";
                    _typeDescriptor.QualifiedName = "EthTcpIpProps";
                    _typeDescriptor.Description = "begin restrict to CP This meta-class is used to configure the EcuInstance specific TcpIp Stack attributes. end restrict to CP begin restrict to AP This meta-class is used to configure the Machine specific TcpIp Stack attributes. end restrict to AP";
                    _typeDescriptor.RecommendedPackage = "EthTcpIpProps";
                    // Chaining to the base descriptor lets the inherited properties be resolved
                    // through the parent type.
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the helper descriptors by name, so
                    // the keys VariationPoint, TcpProps and UdpProps must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsHelper.TypeDescriptor.PropertyDescriptors["UdpProps"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the type descriptor for the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the shared static descriptor, not one of its own.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, and a property it knows takes priority over the local
            // names below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names must match exactly, including case; for example "tcpProps" falls through to
            // the not-found result.
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "TcpProps"))
            {
                found = true;
                return this.TcpProps;
            }
            if ((propertyName == "UdpProps"))
            {
                found = true;
                return this.UdpProps;
            }
            // Clears the flag the base call may have left, so the caller can tell an unknown name
            // from a property whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the specified property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class, and its true result ends the
            // search.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if ((propertyName == "VariationPoint"))
            {
                // The 'as' cast turns a value of the wrong type into null, so such a value clears
                // the child and the method still returns true.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            else if ((propertyName == "TcpProps"))
            {
                this.TcpProps = (value as ITcpProps);
                return true;
            }
            else if ((propertyName == "UdpProps"))
            {
                this.UdpProps = (value as IUdpProps);
                return true;
            }
            // False tells the caller that no property has this name.
            return false;
        }
        
        /// <summary>
        /// Deletes the child object from the current object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own subtree cleared by calling DeleteChild(null) on
            // it, and is then flagged deleted before it is detached here.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.TcpProps == objectToBeDeleted)))
            {
                this.TcpProps = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.UdpProps == objectToBeDeleted)))
            {
                // This branch always returns, so a null argument never reaches the throw below.
                this.UdpProps = null;
                return;
            }
            // This is reached only when a non-null object matched none of the children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes the elements of the object to an XML stream.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The inherited elements are written first, so the three elements below always come
            // after them in the output.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                // Each child is wrapped in its own element in the AUTOSAR namespace. The child
                // writes only its content, and this method writes the start and end tags.
                xmlWriter.WriteStartElement("VARIATION-POINT", ((XmlFormatHelpers.ArNamespaceUrl)));
                ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A null child produces no element, which matches the optional handling in
            // ReadElementsFromXml.
            if ((this.TcpProps != null))
            {
                xmlWriter.WriteStartElement("TCP-PROPS", ((XmlFormatHelpers.ArNamespaceUrl)));
                ((IXmlFormat)(this.TcpProps)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UdpProps != null))
            {
                xmlWriter.WriteStartElement("UDP-PROPS", ((XmlFormatHelpers.ArNamespaceUrl)));
                ((IXmlFormat)(this.UdpProps)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the elements of the object from the given XML stream.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base call, the reader is expected to be on the next unread element.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is tested once and in serialization order, so an element
            // appearing out of that order is not read here.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the property, and the new instance is
                // parented before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                // The reader moves forward one node so that the next test looks at the following
                // node.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TCP-PROPS")))
            {
                // Any earlier TcpProps is replaced by the newly read instance.
                this.TcpProps = this.CreateTcpProps();
                ((IXmlFormat)(this.TcpProps)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // UDP-PROPS is checked last, so it is read only if it follows any TCP-PROPS and
            // VARIATION-POINT elements.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UDP-PROPS")))
            {
                this.UdpProps = this.CreateUdpProps();
                ((IXmlFormat)(this.UdpProps)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
