/*
 * Models a FlexRay cluster as an identifiable element that adds an optional variation point and a
 * collection of conditional variants to its inherited members. A short-name lookup, a visitor
 * walk, reflective property access by name, child deletion and XML read and write all handle the
 * inherited members first and these two members last, in the same order. The variants collection
 * is created on first access, so any member that touches it leaves an empty collection behind. A
 * static type descriptor is built on first request and shared by all instances.
 * ReadElementsFromXml expects VARIATION-POINT before FLEXRAY-CLUSTER-VARIANTS, the same order
 * WriteElementsAsXml emits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the <see cref="FlexrayCluster"/> class of factory namespace V4xx.
    /// </summary>
    public class FlexrayCluster : AutosarIdentifiableObject, IFlexrayCluster
    {
        /// <summary>
        /// Backing field for VariationPoint; it is null until it is assigned through the property
        /// or created with CreateVariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until FlexrayClusterVariants is first read, and is then created with this
        /// cluster as its owner.
        /// </summary>
        private IFlexrayClusterConditionalCollection _flexrayClusterVariants;

        #region public constructors

        /// <summary>
        /// Parameterless default constructor to create an instance.
        /// </summary>
        public FlexrayCluster() : base()
        {
        }

        /// <summary>
        /// Constructor to create an instance bound to a parent.
        /// </summary>
        public FlexrayCluster(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor to create an instance with an explicit short name.
        /// </summary>
        public FlexrayCluster(string shortName) : base(shortName)
        {
        }

        #endregion

        #region public properties

        public IVariationPoint VariationPoint
        {
            get
            { return _variationPoint; }
            set 
            { 
                // The field is stored first, so a null value simply clears the member and no
                // parent link is touched.
                _variationPoint = value;
                if (value != null)
                {
                    // A non-null point is reparented to this cluster, whether it came from
                    // CreateVariationPoint, XML reading or SetPropertyValue.
                    value.ParentElement = this;
                }
            }
        }


        public IFlexrayClusterConditionalCollection FlexrayClusterVariants
        {
            get
            {
                // Lazy creation means even a read-only check such as Count or a lookup allocates
                // the collection.
                if (_flexrayClusterVariants == null)
                {
                    _flexrayClusterVariants = new FlexrayClusterConditionalCollection(this);
                }
                return _flexrayClusterVariants;
            }
        }

        #endregion

        #region IAutosarObject implementation

        /// <summary>
        /// Gets the first child IAutosarReferrableObject with the specified short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint, then the variants. The first non-null hit wins, so
                // a name found in Desc hides the same name further down.
                IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Annotations is indexed without a null check, so the code relies on it always
                // being set by the base class.
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Searching the variants creates the collection if it does not exist yet.
                obj = FlexrayClusterVariants[shortName];
                if (obj != null)
                {
                    return obj;
                }

                return null;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory and returns it;
        /// the property setter makes this cluster its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        /// <summary>
        /// Gets called by the Accept methods of factory types.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        /// <param name="role">Currently not used.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted cluster is skipped entirely: neither the visitor nor any child sees it.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The depth is raised once for all children, and each child is visited only while it
            // stays within MaxLevel. With MaxLevel 0, CurrentLevel goes from 0 to 1, so only the
            // cluster itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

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
                // Reading Count here creates an empty variants collection on a cluster that had
                // none.
                if (FlexrayClusterVariants.Count > 0)
                {
                    FlexrayClusterVariants.AcceptVisitor(visitor, "FlexrayClusterVariants");
                }
            }

            // Restores the depth so that the caller's following siblings are checked at the level
            // they started with.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor describing this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the field is still null; every later call
                // returns the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayCluster));
                    _typeDescriptor.XsdName = "FLEXRAY-CLUSTER";
                    _typeDescriptor.QualifiedName = "FlexrayCluster";
                    _typeDescriptor.Description = "FlexRay specific attributes to the physicalCluster";
                    _typeDescriptor.RecommendedPackage = "CommunicationClusters";
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    // Inherited metadata comes from linking the base descriptor rather than
                    // copying its entries here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records every interface this type realizes, so that descriptor-based code
                    // can treat the cluster as any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayClusterHelper.TypeDescriptor);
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

                    // Only the two properties this class adds are registered here; they are taken
                    // from the interface descriptors that declare them.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayClusterHelper.TypeDescriptor.PropertyDescriptors["FlexrayClusterVariants"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the distinct type descriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Searches for a property with the specified name and returns its value.
        /// </summary>
        /// <param name="propertyName">Name of the searched property.</param>
        /// <param name="found">Is set to false if the property could not be found.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref Boolean found)
        {
            // The base class resolves inherited property names first, so this class only checks
            // the two names it adds.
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
            if (propertyName == "FlexrayClusterVariants")
            {
                found = true;
                return FlexrayClusterVariants;
            }
            // Unknown names leave found false and return null, so the caller can tell a missing
            // property from a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// Searches for a property with the specified name and sets its value.
        /// </summary>
        /// <param name="propertyName">Name of the searched property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>True, if the property could be found; false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to set inherited properties; its true result
            // ends the search.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "FlexrayClusterVariants")
            {
                // Replaces the whole contents. If value is null or not a sequence of conditionals,
                // the foreach throws after the collection has already been cleared.
                FlexrayClusterVariants.Clear();
                foreach (var childObj in (value as IEnumerable<IFlexrayClusterConditional>))
                {
                    FlexrayClusterVariants.Add(childObj);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, a specific object first deletes all of its own children, by
            // passing null, and is then marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs and all members are cleared in turn. With an
            // object, only the first member holding it is changed, and the method returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
// With a null argument this clears the variation point as well, without returning.
if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) 
{
 	VariationPoint = null; 
 	if (objectToBeDeleted != null) return; 
}

            // This last branch returns in both modes; for a null argument it runs after all
            // members above have been cleared.
            if (objectToBeDeleted == null || FlexrayClusterVariants.Contains(objectToBeDeleted as IFlexrayClusterConditional))
            {
                FlexrayClusterVariants.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object is held by none of the members.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first; this order must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper element, so when the XML is read back the
            // collection stays empty.
            if (FlexrayClusterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("FLEXRAY-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete FlexrayClusterConditional, so an item of any
                // other implementation throws InvalidCastException here.
                foreach (FlexrayClusterConditional childObj in FlexrayClusterVariants)
                {
                    xmlWriter.WriteStartElement("FLEXRAY-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    childObj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next node, which
            // is then tested for this class's elements.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and reparents the new point, which is then
                // filled from the current element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node where ReadFromXml stopped, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-CLUSTER-VARIANTS")
            {
                // A self-closing wrapper has no children and no end tag, so only the Read below is
                // needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each conditional element adds a new entry
                    // in document order, and any other node is handed to HandleUnexpectedXmlNode.
                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-CLUSTER-CONDITIONAL")
                        {
                            FlexrayClusterVariants.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FLEXRAY-CLUSTER-VARIANTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FLEXRAY-CLUSTER-VARIANTS");
                        }
                    }
                }
                // Consumes the wrapper's end tag, or the empty element itself, leaving the reader
                // on the next sibling for the caller.
                xmlReader.Read();
            }
        }
    }
}
