/*
 * Models the ICMP settings element of the configuration tree: an identifiable object that owns an
 * optional variation point and optional ICMPv4 and ICMPv6 property children. Each child is
 * parented to this object when a non-null value is assigned. Named-property access, the visitor
 * walk, child deletion and XML reading and writing all let the base class handle the common
 * identifiable members first, then cover these three children in one fixed order. The static type
 * descriptor registers the same three property names that GetPropertyValue and SetPropertyValue
 * resolve, so a name added in one place has to be added in the others too. XML reading relies on
 * the children appearing in the order WriteElementsAsXml emits them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class is used to configure the EcuInstance specific ICMP (Internet Control Message Protocol) attributes
    /// Tags: atp.recommendedPackage=EthTcpIcmpProps
    /// </summary>
    public class EthTcpIpIcmpProps : AutosarIdentifiableObject, IEthTcpIpIcmpProps
    {
        #region Constructors

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpProps.
        /// </summary>
        public EthTcpIpIcmpProps()
            : base()
        {
        }

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpProps taking the parent as argument.
        /// </summary>
        public EthTcpIpIcmpProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpProps taking the <see cref="IIdentifiable.ShortName"/> as argument.
        /// </summary>
        public EthTcpIpIcmpProps(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        private IVariationPoint _variationPoint;
        /// <summary>
        /// Reference to a condition that is evaluated during configuration.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning a non-null child makes this object its parent. Assigning null only
                // clears the slot and leaves the previous child's ParentElement as it was.
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        private ITcpIpIcmpv4Props _icmpV4Props;
        /// <summary>
        /// This represents the configuration of ICMPv4 attributes.
        /// </summary>
        public ITcpIpIcmpv4Props IcmpV4Props
        {
            get
            {
                return _icmpV4Props;
            }
            set
            {
                _icmpV4Props = value;
                // Same parenting rule as VariationPoint: only a non-null value is re-parented
                // here.
                if (value != null) value.ParentElement = this;
            }
        }

        private ITcpIpIcmpv6Props _icmpV6Props;
        /// <summary>
        /// This represents the configuration of ICMPv6 attributes.
        /// </summary>
        public ITcpIpIcmpv6Props IcmpV6Props
        {
            get
            {
                return _icmpV6Props;
            }
            set
            {
                _icmpV6Props = value;
                // Same parenting rule as VariationPoint: only a non-null value is re-parented
                // here.
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the child whose short name is the given one.
        /// Returns null if no corresponding child exists.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the child containers in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and returns the first non-null match, so a short
                // name present in two of them resolves to the earlier one.
                IAutosarReferrableObject child = null;

                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null) return child;
                }

                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null) return child;
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null) return child;
                }

                // Annotations is queried directly, whereas the other containers are skipped when
                // they are null.
                child = Annotations[shortName];
                if (child != null) return child;

                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null) return child;
                }
                return null;
            }
        }

        /// <summary>
        /// Create a new instance of <see cref="VariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory instance; assigning
            // through the property setter is what makes this object its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Create a new instance of <see cref="TcpIpIcmpv4Props"/>.
        /// </summary>
        public ITcpIpIcmpv4Props CreateIcmpV4Props()
        {
            // Replaces any existing ICMPv4 child with a new factory instance, parented through the
            // setter.
            IcmpV4Props = V4xxMain.Factory.CreateTcpIpIcmpv4Props();
            return IcmpV4Props;
        }
        /// <summary>
        /// Create a new instance of <see cref="TcpIpIcmpv6Props"/>.
        /// </summary>
        public ITcpIpIcmpv6Props CreateIcmpV6Props()
        {
            // Replaces any existing ICMPv6 child with a new factory instance, parented through the
            // setter.
            IcmpV6Props = V4xxMain.Factory.CreateTcpIpIcmpv6Props();
            return IcmpV6Props;
        }

        /// <summary>
        /// Accepts a visitor by implementing Visitor pattern.
        /// 
        /// Every accept method performs three actions:
        /// <list type="number">
        /// <item>Pass the visitor via the dynamic <see cref="IVisitor.Visit{T}(T, string)"/> method for further work to the visitor and to increase the current visitor's level.</item>
        /// <item>Calls all child AcceptVisitor methods if the current visitor's level is less than or equal the <see cref="IVisitor.MaxLevel"/> of the visitor.</item>
        /// <item>Decreases the current visitor's level.</item>
        /// </list>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: it is not visited, its children are not walked
            // and CurrentLevel is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children are checked, so they are walked only while
            // the raised level is within MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0
            // the level becomes 1, every check fails, and only this object is visited.
            visitor.CurrentLevel++;

            // Each child is guarded separately by the level test and by its own presence
            // (non-null, or a non-empty collection). Children are visited in this order, with
            // their property name passed as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && IcmpV4Props != null)
                IcmpV4Props.AcceptVisitor(visitor, "IcmpV4Props");
            if (visitor.CurrentLevel <= visitor.MaxLevel && IcmpV6Props != null)
                IcmpV6Props.AcceptVisitor(visitor, "IcmpV6Props");

            // Restores the level raised above, so the caller's later children are checked against
            // the same level.
            visitor.CurrentLevel--;
        }

        static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first read and cached in the static field; later reads return the same
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthTcpIpIcmpProps));
                    _typeDescriptor.XsdName = "ETH-TCP-IP-ICMP-PROPS";
                    _typeDescriptor.QualifiedName = "EthTcpIpIcmpProps";
                    _typeDescriptor.Description = "begin restrict to CP This meta-class is used to configure the EcuInstance specific ICMP (Internet Control Message Protocol) attributes end restrict to CP begin restrict to AP This meta-class is used to configure the Machine specific ICMP (Internet Control Message Protocol) attributes end restrict to AP";
                    _typeDescriptor.RecommendedPackage = "EthTcpIcmpProps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthTcpIpIcmpPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers rather
                    // than created here. These three names match the cases handled by
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthTcpIpIcmpPropsHelper.TypeDescriptor.PropertyDescriptors["IcmpV4Props"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthTcpIpIcmpPropsHelper.TypeDescriptor.PropertyDescriptors["IcmpV6Props"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // Property accessors
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name; only when it reports not found are
            // this type's three children checked.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "IcmpV4Props":
                    found = true;
                    return this.IcmpV4Props;
                case "IcmpV6Props":
                    found = true;
                    return this.IcmpV6Props;
            }
            // An unknown name reports found as false. The flag is how callers tell this apart from
            // a known child whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; a true result means the name was already handled
            // there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as casts turn a value of the wrong type into null, which clears the
                    // child while the method still returns true.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "IcmpV4Props":
                    this.IcmpV4Props = value as ITcpIpIcmpv4Props;
                    return true;
                case "IcmpV6Props":
                    this.IcmpV6Props = value as ITcpIpIcmpv6Props;
                    return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are cleared and it is flagged as deleted before its slot
            // is looked up below. This happens even when the lookup ends in the exception.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (IcmpV4Props == objectToBeDeleted))
            {
                this.IcmpV4Props = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (IcmpV6Props == objectToBeDeleted))
            {
                this.IcmpV6Props = null;
                return;
            }

            // Reached only for a non-null object that matched none of the slots above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region XmlFormat

        /// <summary>
        /// Writes the base class's elements first, then each present child wrapped in its own
        /// element, in the fixed order variation point, ICMPv4, ICMPv6. Absent children produce no
        /// element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (IcmpV4Props != null)
            {
                xmlWriter.WriteStartElement("ICMP-V-4-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                IcmpV4Props.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (IcmpV6Props != null)
            {
                xmlWriter.WriteStartElement("ICMP-V-6-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                IcmpV6Props.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the base class's elements first, then expects the optional children in the same
        /// order WriteElementsAsXml writes them. Each check looks only at the reader's current
        /// node, so an element out of that order is not picked up by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores and parents the new instance; the child then
                // reads its own content from the reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node after the child has read its content, so the next
                // check sees the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ICMP-V-4-PROPS"))
            {
                IcmpV4Props = CreateIcmpV4Props();
                IcmpV4Props.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ICMP-V-6-PROPS"))
            {
                IcmpV6Props = CreateIcmpV6Props();
                IcmpV6Props.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
