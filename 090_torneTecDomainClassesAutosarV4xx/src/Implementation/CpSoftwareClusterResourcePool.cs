/*
 * Models a pool of resources that software clusters can provide or require, as an identifiable
 * object that owns an optional variation point, a list of ECU instance references and a list of
 * resources of two kinds. The pool is a node in an object tree: the short-name indexer searches
 * its children, AcceptVisitor walks them to a depth limit, and DeleteChild unlinks them.
 * GetPropertyValue and SetPropertyValue expose the three own properties by name, but only after
 * the base class has had the first chance at the name. WriteElementsAsXml and ReadElementsFromXml
 * map the same three properties to XML elements in one fixed order after the base class's
 * elements, so the reader accepts them only in the order the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// implementation of <see cref="ICpSoftwareClusterResourcePool"/>.
    /// </summary>
    public class CpSoftwareClusterResourcePool : AutosarIdentifiableObject, ICpSoftwareClusterResourcePool
    {
        /// <summary>
        /// implementation of <see cref="IHasVariationPoint.VariationPoint"/>.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// implementation of <see cref="ICpSoftwareClusterResourcePool.EcuScopeRefs"/>.
        /// </summary>
        private IEcuInstanceObjectRefCollection _ecuScopeRefs;

        /// <summary>
        /// implementation of <see cref="ICpSoftwareClusterResourcePool.Resources"/>.
        /// </summary>
        private ICpSoftwareClusterResourcePool_ResourcesCollection _resources;

        /// <summary>
        /// type descriptor instance for the CpSoftwareClusterResourcePool class
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public CpSoftwareClusterResourcePool() : base()
        {
        }

        /// <summary>
        /// Initializes a new CpSoftwareClusterResourcePool instance with the given parent.
        /// </summary>
        /// <param name="parent">parent object (only namespace objects can be specified)</param>
        public CpSoftwareClusterResourcePool(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new CpSoftwareClusterResourcePool instance with the specified short name.
        /// </summary>
        /// <param name="shortName">xsd:Name of element</param>
        public CpSoftwareClusterResourcePool(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Assigning a non-null variation point also sets its ParentElement to this pool, so the
        /// child can reach its owner; assigning null only clears the field.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Created on first read with this pool as parent, so the getter never returns null and
        /// callers can add to it directly. Even the Count checks in AcceptVisitor, DeleteChild and
        /// WriteElementsAsXml create it.
        /// </summary>
        public IEcuInstanceObjectRefCollection EcuScopeRefs
        {
            get
            {
                if (_ecuScopeRefs == null)
                    _ecuScopeRefs = new EcuInstanceObjectRefCollection(this);
                return _ecuScopeRefs;
            }
        }

        /// <summary>
        /// Created lazily in the same way as EcuScopeRefs; the collection sets each added
        /// resource's ParentElement to the collection itself rather than to this pool.
        /// </summary>
        public ICpSoftwareClusterResourcePool_ResourcesCollection Resources
        {
            get
            {
                if (_resources == null)
                    _resources = new CpSoftwareClusterResourcePool_ResourcesCollection(this);
                return _resources;
            }
        }
        /// <summary>
        /// Looks up an object by short name, checking Resources first, then Desc, AdminData,
        /// Introduction, Annotations and VariationPoint, and returns the first hit. If a resource
        /// and an object found through Desc are both named R1, the resource is returned.
        /// EcuScopeRefs is never searched, and null is returned when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                child = Resources[shortName];
                if (child != null) return child;
                if (Desc != null)
                {
                    child = ((IAutosarObject)Desc)[shortName];
                    if (child != null) return child;
                }
                if (AdminData != null)
                {
                    child = ((IAutosarObject)AdminData)[shortName];
                    if (child != null) return child;
                }
                if (Introduction != null)
                {
                    child = ((IAutosarObject)Introduction)[shortName];
                    if (child != null) return child;
                }
                child = Annotations[shortName];
                if (child != null) return child;
                if (VariationPoint != null)
                {
                    child = ((IAutosarObject)VariationPoint)[shortName];
                    if (child != null) return child;
                }

                return null;
            }
        }
        /// <summary>
        /// new instance is of type IVariationPoint
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new instance is parented to this pool
            // and replaces any previous variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A pool marked deleted is skipped entirely, so the visitor sees neither it nor
            // anything below it.
            if (IsDeleted) return;

            visitor.Visit(this, role);

            // Children sit one level deeper, and each child is visited only while CurrentLevel
            // stays at or below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 on
            // entry, this pool is visited, the level becomes 1 and no child is visited; with
            // MaxLevel 1, the children are visited too.
            visitor.CurrentLevel++;
            // Null single-valued properties and empty collections are skipped. The role string
            // passed along names the property the child belongs to.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuScopeRefs.Count > 0)
                ((IAutosarObjectBase)EcuScopeRefs).AcceptVisitor(visitor, "EcuScopeRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Resources.Count > 0)
                ((IAutosarObjectBase)Resources).AcceptVisitor(visitor, "Resources");

            // Restores the level so that siblings of this pool are visited at the same depth as
            // the pool.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The descriptor is built on first access and then kept in the static field, so every
        /// instance shares one descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Create type descriptor
                if (_typeDescriptor == null)
                {
                    // Create type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterResourcePool));
                    _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-POOL";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterResourcePool";
                    _typeDescriptor.Description = "Represents the pool of resources which can be provided or required by CP Software Clusters.";
                    _typeDescriptor.RecommendedPackage = "CpSoftwareClusterResourcePools";
                    // Points at the base class descriptor; only this class's own three properties
                    // are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourcePoolHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // The property descriptors are taken by name from the interface helpers'
                    // descriptors. These are the same three names that GetPropertyValue and
                    // SetPropertyValue check.
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourcePoolHelper.TypeDescriptor.PropertyDescriptors["EcuScopeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourcePoolHelper.TypeDescriptor.PropertyDescriptors["Resources"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property is answered there and the
            // checks below are never reached for it.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "EcuScopeRefs")
            {
                found = true;
                return EcuScopeRefs;
            }
            if (propertyName == "Resources")
            {
                found = true;
                return Resources;
            }
            // An unknown name reports found as false and returns null. This lets a caller tell a
            // missing property from one whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, the base class gets the first claim on the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the cast. The
                // variation point is then cleared and true is still returned.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EcuScopeRefs")
            {
                // The collections are replaced as a whole: the current items are removed first,
                // then each item of the given sequence is added, which also reparents it. A null
                // value, or one that is not such a sequence, makes foreach throw
                // NullReferenceException after the collection has already been cleared.
                EcuScopeRefs.Clear();
                foreach (IEcuInstanceObjectRef item in value as IEnumerable<IEcuInstanceObjectRef>)
                    EcuScopeRefs.Add(item);
                return true;
            }
            if (propertyName == "Resources")
            {
                Resources.Clear();
                foreach (ICpSoftwareClusterResourcePool_Resource item in value as IEnumerable<ICpSoftwareClusterResourcePool_Resource>)
                    Resources.Add(item);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child object from this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">object which is to be deleted (if null then this object will be deleted)</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own children deleted by calling DeleteChild(null) on it,
            // and is then marked deleted before it is unlinked from this pool below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each block serves two modes. With null, every property is cleared in turn, which is
            // how this pool empties itself when its parent deletes it. With a child, the first
            // property holding it is cleared and the method returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (EcuScopeRefs.Contains(objectToBeDeleted as IEcuInstanceObjectRef)))
            {
                ((IAutosarObjectBase)EcuScopeRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Resources is the last place checked, so a non-null object held by none of the
            // properties reaches the else branch and causes an exception.
            if ((objectToBeDeleted == null) || (Resources.Contains(objectToBeDeleted as ICpSoftwareClusterResourcePool_Resource)))
            {
                ((IAutosarObjectBase)Resources).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the XML representation of all child nodes.
        /// </summary>
        /// <param name="xmlWriter">XML writer instance</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The three own properties follow in the order
            // ReadElementsFromXml expects, and a null variation point or an empty collection
            // writes nothing.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (EcuScopeRefs.Count > 0)
            {
                // The references are wrapped in one ECU-SCOPE-REFS element, with an ECU-SCOPE-REF
                // element for each item, each filled by the item's own WriteAsXml.
                xmlWriter.WriteStartElement("ECU-SCOPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IEcuInstanceObjectRef item in EcuScopeRefs)
                {
                    xmlWriter.WriteStartElement("ECU-SCOPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (Resources.Count > 0)
            {
                xmlWriter.WriteStartElement("RESOURCES", XmlFormatHelpers.ArNamespaceUrl);
                // Walks the list with one enumerator in runs: the first inner loop writes
                // consecutive communication resources, the second writes consecutive service
                // resources, and the outer loop repeats while items remain, so list order is kept.
                // For example, comm, comm, service, comm writes two communication elements and one
                // service element in the first pass, then the last communication element in a
                // second pass.
                IEnumerator<ICpSoftwareClusterResourcePool_Resource> enumerator = Resources.GetEnumerator();
                bool hasMore = enumerator.MoveNext();
                while (hasMore)
                {
                    // Reset on each pass; only a successful MoveNext inside an inner loop sets it
                    // again, so the walk ends once the enumerator is exhausted.
                    hasMore = false;
                    while (enumerator.Current is ICpSoftwareClusterCommunicationResource curItem)
                    {
                        // The element name comes from the item's runtime type, and
                        // ReadElementsFromXml maps the same names back to the matching AddNew
                        // method.
                        xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)curItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ICpSoftwareClusterServiceResource curItem)
                    {
                        xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)curItem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        hasMore = enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child nodes.
        /// </summary>
        /// <param name="xmlReader">XML reader instance</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Expects the reader to be positioned after the elements the base class consumed. Each
            // own property is optional and is recognised only in the order VARIATION-POINT,
            // ECU-SCOPE-REFS, RESOURCES, matching the writer.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint creates and parents a fresh instance, replacing any
                // existing one, before the instance reads its own content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader one node after the child has read itself; the same step
                // follows every child element below.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-SCOPE-REFS"))
            {
                // A self-closing ECU-SCOPE-REFS element has no end tag, so the loop is skipped and
                // the single Read after it moves past the empty element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside to the first child node; the loop then reads ECU-SCOPE-REF
                    // elements until the matching end tag.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-SCOPE-REF"))
                        {
                            ((IXmlFormat)EcuScopeRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECU-SCOPE-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is handed to HandleUnexpectedXmlNode. The loop relies
                            // on that call to move the reader on, because no other branch advances
                            // it in this case.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-SCOPE-REFS");
                        }
                    }
                }
                // Moves past either the end tag or the empty element, leaving the reader on
                // whatever follows the collection.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESOURCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The element name selects which resource type is created. The new item is
                        // added to Resources before it reads its own content, so it is already
                        // parented while reading.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-COMMUNICATION-RESOURCE"))
                        {
                            ((IXmlFormat)Resources.AddNewCpSoftwareClusterCommunicationResource()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE"))
                        {
                            ((IXmlFormat)Resources.AddNewCpSoftwareClusterServiceResource()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RESOURCES"))
                        {
                            break;
                        }
                        else
                        {
                            // Works like the ECU-SCOPE-REFS loop: any node other than the two
                            // resource element names or the closing RESOURCES tag goes to
                            // HandleUnexpectedXmlNode.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESOURCES");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
