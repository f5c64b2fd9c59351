namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Ethernet-specific cluster attributes.
    /// </summary>
    /// <remarks>AUTOSAR shortName: EthernetCluster</remarks>
    public class EthernetCluster : AutosarIdentifiableObject, IEthernetCluster
    {
        #region Fields

        /// <summary>
        /// Local storage of property VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Local storage of property EthernetClusterVariants.
        /// </summary>
        private IEthernetClusterConditionalCollection _ethernetClusterVariants;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor to enable instantiation by a factory.
        /// </summary>
        public EthernetCluster()
        {
        }

        /// <summary>
        /// Constructor to pass a parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public EthernetCluster(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor to pass a value for ShortName.
        /// </summary>
        /// <param name="shortName">The value of ShortName.</param>
        public EthernetCluster(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of property VariationPoint.
        /// </summary>
        /// <remarks>AUTOSAR shortName: VARIATION-POINT</remarks>
        [Containment]
        [XmlProperty(XmlName = "VARIATION-POINT", XmlNamespace = "AR")]
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The new value is adopted by setting its parent to this element. Null clears the
                // property without touching any parent link, and the previous value keeps its
                // parent link.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of EthernetClusterVariants.
        /// </summary>
        /// <remarks>AUTOSAR shortName: ETHERNET-CLUSTER-VARIANTS</remarks>
        [Containment]
        [UpperMultiplicity(-1)]
        [XmlProperty(XmlName = "ETHERNET-CLUSTER-VARIANTS", XmlNamespace = "AR")]
        public IEthernetClusterConditionalCollection EthernetClusterVariants
        {
            get
            {
                // Created on first read with this element as owner, so the property never returns
                // null. An element with no variants still allocates an empty collection once it is
                // read.
                if (_ethernetClusterVariants == null)
                {
                    _ethernetClusterVariants = new EthernetClusterConditionalCollection(this);
                }

                return _ethernetClusterVariants;
            }
        }

        #endregion

        #region Properties (Overridden)

        /// <summary>
        /// Gets an AUTOSAR child element by its ShortName in the containment structure below this element.
        /// </summary>
        /// <param name="shortName">The short name of the AUTOSAR element to get.</param>
        /// <returns>The element with the given short name or null if none is found.</returns>
        /// <exception cref="ArgumentNullException">The short name is null or empty.</exception>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search tries children in a fixed order and returns the first hit:
                // description, admin data, introduction, annotations, variation point, then
                // variants. A name found in an earlier child hides the same name in a later one.
                IAutosarReferrableObject autosarObject;

                if (Desc != null)
                {
                    autosarObject = Desc[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (AdminData != null)
                {
                    autosarObject = AdminData[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (Introduction != null)
                {
                    autosarObject = Introduction[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                autosarObject = Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                if (VariationPoint != null)
                {
                    autosarObject = VariationPoint[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                // Reading the variants property creates the collection if needed, so this call
                // never sees a null collection.
                autosarObject = EthernetClusterVariants[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                // No child holds the name.
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an instance of type VariationPoint and sets it as the value
        /// of the VariationPoint property.
        /// The instance can be created either by the V4xx or a derived version.
        /// </summary>
        /// <returns>The new instance of VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        { 
            // Any existing variation point is replaced, and the new instance is adopted through
            // the property setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Methods (Overridden)

        /// <summary>
        /// Accepts the <see cref="IVisitor"/> object and
        /// implements the visitor pattern for the current <see cref="AutosarObject"/> object.
        /// </summary>
        /// <param name="visitor"><see cref="IVisitor"/> object, which will visit all <c>AutosarObject</c> objects.</param>
        /// <param name="role">The role of the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and everything below them are skipped, so visitors never see
            // detached content.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children sit one level deeper than this element. With CurrentLevel 0 on entry and
            // MaxLevel 1, children are visited at level 1. With MaxLevel 0, only this element is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            // The depth check is repeated before each child rather than once for the block. Each
            // visit below runs between these checks.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not visited at all, not even as an empty container.
                if (EthernetClusterVariants.Count > 0)
                {
                    EthernetClusterVariants.AcceptVisitor(visitor, "EthernetClusterVariants");
                }
            }

            // Restores the level that was in effect on entry, so sibling elements visited after
            // this one are compared against the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Local storage of property TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the value of TypeDescriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached for the process. Every instance shares the same
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetCluster));
                    _typeDescriptor.XsdName = "ETHERNET-CLUSTER";
                    _typeDescriptor.QualifiedName = "EthernetCluster";
                    _typeDescriptor.Description = "Ethernet-specific cluster attributes.";
                    _typeDescriptor.RecommendedPackage = "CommunicationClusters";
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    // Links to the base descriptor, so inherited properties are described there
                    // rather than repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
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

                    // Property descriptors are taken from the interface helpers, so the names used
                    // here must match the names those helpers register.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetClusterHelper.TypeDescriptor.PropertyDescriptors["EthernetClusterVariants"]);
                }

                return _typeDescriptor;
            }
        }

        #endregion

        #region Methods (overridden)

        /// <summary>
        /// Gets the type descriptor for this element.
        /// </summary>
        /// <returns>
        /// The type descriptor for this element.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the property specified by <paramref name="propertyName"/>.
        /// Note: the inherited classes also must override this member to provide access
        ///       to their own properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">Set to true if the property is found.</param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first. A name the base already handles never reaches
            // the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else
            if (propertyName == "EthernetClusterVariants")
            {
                found = true;
                return EthernetClusterVariants;
            }

            // Resets the flag, because the base call may have left it in any state when it
            // reported no match.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property specified by <paramref name="propertyName"/>.
        /// Note: the inherited classes also must override this member to provide access
        ///       to their own properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value of the property to set.</param>
        /// <returns>
        /// True if the property was found, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, base properties take precedence over the names below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of any other type becomes null through the cast, which clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else
            if (propertyName == "EthernetClusterVariants")
            {
                // Replaces the whole contents. The value must be an enumerable of conditionals:
                // any other value, including null, makes the cast yield null and the foreach
                // throws a NullReferenceException after the collection has already been cleared.
                EthernetClusterVariants.Clear();
                foreach (IEthernetClusterConditional item in value as IEnumerable<IEthernetClusterConditional>)
                {
                    EthernetClusterVariants.Add(item);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes an object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The object to be deleted is not a child of the given parent.
        /// </exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is emptied of its own children and flagged as deleted before it is
            // detached here, so the deletion flag is already set whatever branch below takes it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null ||
                LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null ||
                Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null ||
                AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null ||
                Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null ||
                Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null ||
                VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null ||
                EthernetClusterVariants.Contains(objectToBeDeleted as IEthernetClusterConditional))
            {
                EthernetClusterVariants.DeleteChild(objectToBeDeleted);
                return;
            }


            // Reached only when a non-null object belongs to none of this element's children. By
            // then the object has already been emptied and flagged as deleted by the first block.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all the properties of this object as XML elements.
        /// </summary>
        /// <remarks>
        /// The function is called from an implementation of <see cref="IXmlFormat.WriteAsXml(XmlWriter)" />,
        /// must verify which properties need to be written and write the content of each one in the correct
        /// order using the <paramref name="xmlWriter"/>.
        /// The writer is already positioned before this object element.
        /// </remarks>
        /// <param name="xmlWriter">The writer use for outputting.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The two elements below follow in the same order in
            // which they are read back.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper element at all, so reading back leaves the
            // collection empty.
            if (EthernetClusterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("ETHERNET-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete conditional class. An item of another class
                // implementing the interface throws an InvalidCastException here.
                foreach (EthernetClusterConditional childObject in EthernetClusterVariants)
                {
                    xmlWriter.WriteStartElement("ETHERNET-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    childObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all the properties from XML in the reader as objects of this instance.
        /// </summary>
        /// <remarks>
        /// The function is called from an implementation of <see cref="IXmlFormat.ReadFromXml(XmlReader)" />
        /// and must verify which properties need to be read and use the values in the reader to read all
        /// objects. The reader is already positioned before the object's element.
        /// </remarks>
        /// <param name="xmlReader">The reader to get information from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base reads its elements, the reader rests on the next sibling. Each
            // optional element below is consumed only when it appears at that position, in this
            // fixed order.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the assignment here repeats
                // it with the same instance.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves past the element just read so the variants check sees the next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-CLUSTER-VARIANTS")
            {
                // A self-closing wrapper has no content or end tag. The single read at the bottom
                // steps past it, and the collection stays unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop only ends on the wrapper's end tag. Any other node goes to the
                    // unexpected-node handler, and the next loop pass inspects whatever node the
                    // reader is on afterwards.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "ETHERNET-CLUSTER-CONDITIONAL")
                        {
                            // Each conditional is added to the collection before its content is
                            // read.
                            EthernetClusterVariants.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ETHERNET-CLUSTER-VARIANTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                xmlReader, this, "ETHERNET-CLUSTER-VARIANTS");
                        }
                    }
                }

                // Steps past either the end tag or the self-closing wrapper, leaving the reader on
                // the node after this property.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
