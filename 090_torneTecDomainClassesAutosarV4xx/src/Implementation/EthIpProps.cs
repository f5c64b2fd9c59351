/*
 * Holds one EthIpProps model element with three optional children (a variation point, IPv4
 * properties and IPv6 properties) on top of the identifiable-object members it inherits. Children
 * are attached through the property setters, which point each non-null child's ParentElement back
 * here, and the Create methods get new children from V4xxMain.Factory and pass them through those
 * setters. The same children are reached by name in GetPropertyValue and SetPropertyValue, walked
 * in a fixed order by AcceptVisitor, unlinked by DeleteChild, and written to or read from XML as
 * VARIATION-POINT, IPV-4-PROPS and IPV-6-PROPS elements. Each of these methods deals with the
 * inherited members before the three added ones.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using System.Xml;
    using System.Xml.XPath;
    
    /// <summary>
    ///begin restrict to CP This meta-class is used to configure the EcuInstance
    ///specific IP attributes. end restrict to CP begin restrict to AP This
    ///meta-class is used to configure the Machine specific IP attributes. end
    ///restrict to AP
    /// </summary>
    [Serializable]
    public class EthIpProps : AutosarIdentifiableObject, IEthIpProps
    {
        /// <summary>
        /// Backing fields for the three child slots; each stays null until a setter or a Create
        /// method fills it.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IIpv4Props _ipv4Props;
        private IIpv6Props _ipv6Props;
        /// <summary>
        /// Shared by all instances and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// The constructors only hand their argument, if any, to the base class; no child is
        /// created, so all three child slots start as null.
        /// </summary>
        public EthIpProps() : 
                base()
        {
        }
        
        public EthIpProps(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public EthIpProps(string shortName) : 
                base(shortName)
        {
        }
        
        #region IHasVariationPoint Members
        
        /// <summary>
        /// Property VariationPoint
        /// </summary>
        /// <remarks>
        ///This aggregation is used to store variation points in the value
        ///description of an attribute value.
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Stores the value and, when it is not null, makes this object its ParentElement;
            // assigning null just empties the slot.
            set
            {
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        /// <summary>
        /// Property Ipv4Props
        /// </summary>
        public IIpv4Props Ipv4Props
        {
            get
            {
                return _ipv4Props;
            }
            // Same parenting rule as VariationPoint: a non-null value gets this object as its
            // ParentElement.
            set
            {
                _ipv4Props = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property Ipv6Props
        /// </summary>
        public IIpv6Props Ipv6Props
        {
            get
            {
                return _ipv6Props;
            }
            // Same parenting rule as VariationPoint: a non-null value gets this object as its
            // ParentElement.
            set
            {
                _ipv6Props = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        #region IAutosarReferrableObject Members
        /// <summary>
        /// Returns the first of the objects with the given short name, which have
        /// the current instance as parent element.
        /// </summary>
        /// <param name="shortName">Short name of the object to be returned</param>
        /// <remarks>
        /// During the autosar model parsing, first the parents of the objects are searched
        /// by the shortname given in the reference to the parent object. There are usually
        /// more than one objects (eg in series models, or a very complex model) objects with
        /// the same name. Therefore the object with the correct parent must be determined also.
        /// </remarks>
        /// <returns>Child object with specific short name</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the inherited Desc, AdminData, Introduction and Annotations, then
            // VariationPoint, and returns the first non-null hit. Ipv4Props and Ipv6Props are not
            // searched, so a name found only beneath them yields null. Example: if both Desc and
            // VariationPoint hold a child named "A", the one from Desc is returned.
            get
            {
                IAutosarReferrableObject child;

                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                        return child;
                }

                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                        return child;
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                        return child;
                }

                child = Annotations[shortName];
                if (child != null)
                    return child;

                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                        return child;
                }

                return null;
            }
        }

        #endregion
        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory; going through
        /// the property setter is what makes this element its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Replaces any existing IPv4 child with a new factory object, parented through the setter.
        /// </summary>
        public IIpv4Props CreateIpv4Props()
        {
            Ipv4Props = V4xxMain.Factory.CreateIpv4Props();
            return Ipv4Props;
        }
        /// <summary>
        /// Replaces any existing IPv6 child with a new factory object, parented through the setter.
        /// </summary>
        public IIpv6Props CreateIpv6Props()
        {
            Ipv6Props = V4xxMain.Factory.CreateIpv6Props();
            return Ipv6Props;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely, together with all of its children.
            if (IsDeleted == true)
                return;

            // The element itself is visited before any depth check, so the level limit only trims
            // its children.
            visitor.Visit(this, role);

            // Children are tested against a level one deeper than this element. Example: with
            // MaxLevel 2, an element entered at CurrentLevel 1 raises it to 2, which still passes,
            // so its children are visited; entered at 2, it raises it to 3 and none are.
            visitor.CurrentLevel++;
                        
            // Collections are visited only when non-empty and single children only when set; each
            // receives a role string naming its property.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

            // The two IP children come last, after the inherited members and the variation point,
            // so visitors see a fixed order.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Ipv4Props != null)
                ((IAutosarObjectBase)Ipv4Props).AcceptVisitor(visitor, "Ipv4Props");

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Ipv6Props != null)
                ((IAutosarObjectBase)Ipv6Props).AcceptVisitor(visitor, "Ipv6Props");

            // Restores the level so that whatever the caller visits next is measured from the same
            // depth.
            visitor.CurrentLevel--;
        }
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and then reused; it records the XML name, the
                // base-type descriptor and each realized interface.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthIpProps));
                    _typeDescriptor.XsdName = "ETH-IP-PROPS";
                    _typeDescriptor.QualifiedName = "EthIpProps";
                    _typeDescriptor.Description = "begin restrict to CP This meta-class is used to configure the EcuInstance specific IP attributes. end restrict to CP begin restrict to AP This meta-class is used to configure the Machine specific IP attributes. end restrict to AP";
                    _typeDescriptor.RecommendedPackage = "EthIpProps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthIpPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the three properties added by this class are registered; their
                    // descriptors are taken from the interface helpers rather than created here.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthIpPropsHelper.TypeDescriptor.PropertyDescriptors["Ipv4Props"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthIpPropsHelper.TypeDescriptor.PropertyDescriptors["Ipv6Props"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the static descriptor, so a caller holding a base-typed reference still gets
        /// this class's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if ((found))
            {
                return value;
            }
            if ("VariationPoint" == propertyName)
            {
                found = true;
                return VariationPoint;
            }
            if ("Ipv4Props" == propertyName)
            {
                found = true;
                return Ipv4Props;
            }
            if ("Ipv6Props" == propertyName)
            {
                found = true;
                return Ipv6Props;
            }
            // Unknown names report found as false with a null result, which lets a caller tell a
            // missing property from one whose value is null.
            found = false;
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if ("VariationPoint" == propertyName)
            {
                // Because of the as casts, a value of another type is stored as null, and the
                // method still returns true because the name matched.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if ("Ipv4Props" == propertyName)
            {
                Ipv4Props = value as IIpv4Props;
                return true;
            }
            if ("Ipv6Props" == propertyName)
            {
                Ipv6Props = value as IIpv6Props;
                return true;
            }
            return false;
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before being unlinked here, the child is told to delete its own children through the
            // null-argument form and is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) == true))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((Annotations.Contains(objectToBeDeleted as IAnnotation)) == true))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Ipv4Props == objectToBeDeleted))
            {
                Ipv4Props = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Ipv6Props == objectToBeDeleted))
            {
                Ipv6Props = null;
                return;
            }
            // Reached only for a non-null object that matched none of the members above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter) 
        {
            // Inherited elements are written first, then the three children in fixed order; an
            // unset child produces no element at all.
            base.WriteElementsAsXml(xmlWriter);
            
            if(VariationPoint != null)
            {
                // Each child writes its own content inside a wrapper element in the AUTOSAR
                // namespace that names its role.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);        
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter); 
                xmlWriter.WriteEndElement();        
            }
            if(Ipv4Props != null)
            {
                xmlWriter.WriteStartElement("IPV-4-PROPS", XmlFormatHelpers.ArNamespaceUrl);        
                ((IXmlFormat)Ipv4Props).WriteAsXml(xmlWriter); 
                xmlWriter.WriteEndElement();        
            }
            if(Ipv6Props != null)
            {
                xmlWriter.WriteStartElement("IPV-6-PROPS", XmlFormatHelpers.ArNamespaceUrl);        
                ((IXmlFormat)Ipv6Props).WriteAsXml(xmlWriter); 
                xmlWriter.WriteEndElement();        
            }
        }
           
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reads the inherited elements first and expects the reader to be positioned on the
            // next child element afterwards.
            base.ReadElementsFromXml(xmlReader);
            
            // Each child is matched once, in the same order as it is written; an element that
            // appears out of that order is not picked up by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") 
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances past the node left by the child's reader, so the next check looks at
                // the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-4-PROPS") 
            {
                Ipv4Props = CreateIpv4Props();
                ((IXmlFormat)Ipv4Props).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IPV-6-PROPS") 
            {
                Ipv6Props = CreateIpv6Props();
                ((IXmlFormat)Ipv6Props).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
   }
}
