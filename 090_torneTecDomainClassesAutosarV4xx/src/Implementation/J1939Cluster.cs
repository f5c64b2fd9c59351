/*
 * Models a J1939 cluster as an identifiable element with two extra parts: an optional variation
 * point and a lazily created collection of conditional variants. Lookup by short name, visitor
 * traversal, deletion and XML writing all run through the inherited parts first and then these
 * two, in one fixed order. Reflective access goes through a static type descriptor, built once,
 * and through name-based get and set that consult the base class first. Reading XML expects the
 * base elements first, then VARIATION-POINT, then J-1939-CLUSTER-VARIANTS, which is the same order
 * the writer produces.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class J1939Cluster : AutosarIdentifiableObject, IJ1939Cluster
    {   
        /// <summary>
        /// Implicitly implements interfaces:
        /// IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IJ1939Cluster, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, ICommunicationCluster, IAbstractCanCluster, GalroDorPackage_Element
        /// </summary>

        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Stays null until J1939ClusterVariants is first read; the getter then creates the
        /// collection with this cluster as its owner.
        /// </summary>
        private IJ1939ClusterConditionalCollection _j1939ClusterVariants = null;

        #region IJ1939Cluster members

        /// <summary>
        /// Access to private implementation member as required by interface IHasVariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint 
        {
            get { return _variationPoint; }
            // Only a non-null value is linked back to this cluster; assigning null clears the
            // field without touching any parent link.
            set
            {
                _variationPoint = value;
                
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Collection containing objects of type IJ1939ClusterConditional, realizing the collection J1939ClusterVariants.
        /// </summary>
        public IJ1939ClusterConditionalCollection J1939ClusterVariants
        {
            get
            {
                // Reading the property always yields a collection, even an empty one, so code that
                // only checks Count still allocates it. The indexer, visitor, deletion and XML
                // writer all do this.
                if (_j1939ClusterVariants == null)
                    _j1939ClusterVariants = new J1939ClusterConditionalCollection(this);

                return _j1939ClusterVariants;
            }
        }

        #endregion

        /// <summary>
        /// Searches the children in this order: Desc, AdminData, Introduction, Annotations,
        /// variation point, variants. The first non-null match wins, and null means no child knows
        /// the name. ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject retVal = null;
                if ((this.Desc != null) && (retVal = ((IAutosarObject)this.Desc)[shortName]) != null)
                    return retVal;

                if ((this.AdminData != null) && (retVal = ((IAutosarObject)this.AdminData)[shortName]) != null)
                    return retVal;

                if ((this.Introduction != null) && (retVal = ((IAutosarObject)this.Introduction)[shortName]) != null)
                    return retVal;

                // Annotations is indexed without a null check, unlike the optional single children
                // above.
                if ((retVal = this.Annotations[shortName]) != null)
                    return retVal;

                if ((_variationPoint != null) && (retVal = ((IAutosarObject)_variationPoint)[shortName]) != null)
                    return retVal;

                if ((retVal = this.J1939ClusterVariants[shortName]) != null)
                    return retVal;

                return null;
            }
        }

        public J1939Cluster() : base()
        {
        }

        public J1939Cluster(IAutosarObjectBase parent) : base(parent)
        {
        }

        public J1939Cluster(string shortName) : base(shortName) 
        {
        }

        /// <summary>
        /// Replaces any existing variation point through the property setter, so the new point's
        /// ParentElement is set to this cluster.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// A deleted element is skipped along with its whole subtree. Otherwise the visitor sees
        /// this node first, and each non-empty child is then visited under its role name while
        /// CurrentLevel stays at or below MaxLevel. For example, with CurrentLevel 0 and MaxLevel
        /// 0, the increment makes the level 1, so no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)                 ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)                             ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)                                 ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)                            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)                         ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)                        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IHasVariationPoint)this).VariationPoint != null) ((IAutosarObjectBase)((IHasVariationPoint)this).VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.J1939ClusterVariants.Count > 0)               ((IAutosarObjectBase)this.J1939ClusterVariants).AcceptVisitor(visitor, "J1939ClusterVariants");
            // Restores the depth so that this element's siblings are visited at the caller's
            // level.
            visitor.CurrentLevel--;
        }

        #region Type descriptor related members

        /// <summary>
        /// Holds the descriptor after its first build; every instance shares it through
        /// GetTypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Builds the descriptor only on first access; later calls return the cached object
                // unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(J1939Cluster));
                    _typeDescriptor.XsdName = "J-1939-CLUSTER";
                    _typeDescriptor.QualifiedName = "J1939Cluster";
                    _typeDescriptor.Description = "J1939 specific cluster attributes.";
                    _typeDescriptor.RecommendedPackage = "CommunicationClusters";
                    _typeDescriptor.LatestBindingTime = "postBuild";

                    // Type of base class:
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the interface descriptors this type realizes, from the most specific
                    // cluster interface down to the general object and variation-point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterHelper.TypeDescriptor);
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

                    #region Copy base property descriptors
                    // The property descriptors are not built here; they are looked up by name in
                    // the helper descriptors of the interfaces that declare them.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    #endregion



                    // Init IJ1939Cluster

                    #region J1939ClusterVariants PropertyDescriptor

                    _typeDescriptor.PropertyDescriptors.Add(IJ1939ClusterHelper.TypeDescriptor.PropertyDescriptors["J1939ClusterVariants"]);

                    #endregion
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        /// <summary>
        /// Asks the base class first and returns its value if found. Only then are the two local
        /// names checked, and found is reset to false when neither matches.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) 
                return value;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "J1939ClusterVariants")
            {
                found = true;
                return this.J1939ClusterVariants;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once the base class or one of the two local names accepts the property, and
        /// false otherwise. For VariationPoint, the `as` cast turns a value of any other type into
        /// null, which clears the point.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "J1939ClusterVariants")
            {
                // The collection is emptied before enumeration. If value is not an enumerable of
                // IJ1939ClusterConditional, the `as` yields null and GetEnumerator throws, which
                // leaves the variants empty.
                this.J1939ClusterVariants.Clear();
                    
                var enumerator = (value as IEnumerable<IJ1939ClusterConditional>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.J1939ClusterVariants.Add(enumerator.Current);
                }
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// A non-null object is first emptied of its own children and flagged as deleted. It is
        /// then removed from the first slot that holds it, and the method returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null); // Delete all possible children, too.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This last branch returns unconditionally, so a null argument ends here after
            // clearing every slot and never reaches the throw.
            if (objectToBeDeleted == null || this.J1939ClusterVariants.Contains(objectToBeDeleted as IJ1939ClusterConditional))
            {
                ((IAutosarObjectBase)this.J1939ClusterVariants).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object found in none of the slots; by then it has
            // already been flagged deleted and its children cleared.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements, then the variation point, then the variants. Each is wrapped
        /// in the element name that ReadElementsFromXml checks for, and the variants wrapper is
        /// written only when the collection is non-empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.J1939ClusterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("J-1939-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.J1939ClusterVariants.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete J1939ClusterConditional class, so an item
                    // of any other IJ1939ClusterConditional implementation throws
                    // InvalidCastException here.
                    var refToChild = (J1939ClusterConditional)enumerator.Current;
                    xmlWriter.WriteStartElement("J-1939-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    refToChild.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base elements are consumed, the two optional blocks are tested in a fixed
        /// order against the current node. A VARIATION-POINT that appears after the variants
        /// wrapper is therefore not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader one node on after the child's own ReadFromXml, so the variants
                // check looks at the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "J-1939-CLUSTER-VARIANTS"))
            {
                // An empty wrapper has no end tag and no children, so the loop is skipped
                // entirely.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each J-1939-CLUSTER-CONDITIONAL element becomes a new collection item
                        // via AddNew. The loop ends only at the wrapper's end tag, and any other
                        // node is passed to HandleUnexpectedXmlNode together with this cluster and
                        // the wrapper name.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "J-1939-CLUSTER-CONDITIONAL"))
                        {
                            ((IXmlFormat)this.J1939ClusterVariants.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "J-1939-CLUSTER-VARIANTS"))
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "J-1939-CLUSTER-VARIANTS");
                    }
                }
                // Steps past either the empty wrapper element or the wrapper's end tag, so the
                // reader is left at the node after the variants block.
                xmlReader.Read();
            }
        }

    }
}
