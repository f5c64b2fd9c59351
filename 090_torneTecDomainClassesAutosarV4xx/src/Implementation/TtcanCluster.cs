/*
 * Models a TTCAN cluster element: an identifiable object that adds an optional variation point and
 * a list of conditional cluster variants to the data its base class holds. The variants collection
 * is created on first read, so code that reads it never sees null. Lookup by short name, visitor
 * traversal, property access by name, deletion and XML reading and writing all handle the same
 * children in the same order: the inherited ones first, then VariationPoint, then
 * TtcanClusterVariants. The XML writer emits the variation point before the variants, and the
 * reader looks for them in that same order.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region TtcanCluster

    /// <summary>
    /// Keeps no state beyond its two child fields and a type descriptor shared by all instances;
    /// everything else comes from AutosarIdentifiableObject.
    /// </summary>
    public class TtcanCluster : AutosarIdentifiableObject, ITtcanCluster
    {
        #region Constructors/Destructor

        public TtcanCluster()
            : base()
        {
            // intentionally left blank
        }

        /// <summary>
        /// Hands the parent to the base class; this class keeps no parent link of its own.
        /// </summary>
        public TtcanCluster(IAutosarObjectBase parent)
            : base(parent)
        {
            // intentionally left blank
        }

        public TtcanCluster(string shortName)
            : base (shortName)
        {
            // intentionally left blank
        }

        #endregion

        #region Fields

        /// <summary>
        /// Null until set; the VariationPoint setter links any non-null value back to this cluster
        /// as its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the TtcanClusterVariants getter first runs, which then creates it with
        /// this cluster as owner.
        /// </summary>
        private ITtcanClusterConditionalCollection _ttcanClusterVariants;
        /// <summary>
        /// Static, so every TtcanCluster shares one descriptor, built the first time TypeDescriptor
        /// is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region ITtcanCluster implementation

        /// <summary>
        /// This property accesses the VariationPoint property of this instance.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning null only clears the field; a non-null value also gets this cluster as its
            // ParentElement.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ITtcanClusterConditionalCollection TtcanClusterVariants
        {
            get
            {
                // The collection is created lazily, so even a read-only call such as the indexer
                // or AcceptVisitor creates an empty collection on a new cluster.
                if (_ttcanClusterVariants == null)
                {
                    _ttcanClusterVariants = new TtcanClusterConditionalCollection(this);
                }
                return _ttcanClusterVariants;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order and returns the first non-null match, so if Desc
        /// and Annotations both held "X", the entry from Desc would win; null means no child
        /// matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnValue;
                if (Desc != null)
                {
                    returnValue = Desc[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                if (AdminData != null)
                {
                    returnValue = AdminData[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                if (Introduction != null)
                {
                    returnValue = Introduction[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                // Annotations is indexed with no null check, unlike the optional single children
                // above it.
                returnValue = Annotations[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                if (VariationPoint != null)
                {
                    returnValue = VariationPoint[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                // Reading TtcanClusterVariants here creates the empty collection if it does not
                // yet exist, so this step never dereferences null.
                returnValue = TtcanClusterVariants[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                return null;
            }
        }

        /// <summary>
        /// Create methods
        /// </summary>

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory; the setter
            // makes this cluster its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Apply method
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, so the visitor never
            // sees it.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Raising the level before the children are visited puts them one level deeper; with
            // CurrentLevel 0 on entry and MaxLevel 0, the level becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // Empty collections are not passed to the visitor, so it sees no visit for them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TtcanClusterVariants.Count > 0)
            {
                TtcanClusterVariants.AcceptVisitor(visitor, "TtcanClusterVariants");
            }
            // Restores the level on exit so the next sibling of this cluster is checked at the
            // same depth as this one.
            visitor.CurrentLevel--;
        }

        #endregion ITtcanCluster implementation

        #region ITypeDescriptorContent implementation

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access; later reads return the same instance, with its
                // interface and property lists already filled.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TtcanCluster));
                    _typeDescriptor.XsdName = "TTCAN-CLUSTER";
                    _typeDescriptor.QualifiedName = "TtcanCluster";
                    _typeDescriptor.Description = "TTCAN bus specific cluster attributes.";
                    _typeDescriptor.RecommendedPackage = "CommunicationClusters";
                    // These literal strings are metadata read by users of the descriptor; the
                    // XsdName matches the element name this type has in XML.
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.BaseTypeDescriptor =
                            AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            ITtcanClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IAbstractCanClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            ICommunicationClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                            IHasVariationPointHelper.TypeDescriptor);
                    // The two property descriptors are looked up by name in the interface helpers'
                    // descriptors, and the names match the ones GetPropertyValue and
                    // SetPropertyValue handle.
                    _typeDescriptor.PropertyDescriptors.Add(
                            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                            ITtcanClusterHelper.TypeDescriptor.PropertyDescriptors["TtcanClusterVariants"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance route to the shared static descriptor, so callers holding only an object
        /// reference get the same data.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion ITypeDescriptorContent implementation

        #region IPropertyManagement implementation

        public override object GetPropertyValue
                (string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it recognises is answered there and never
            // reaches the switch.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "TtcanClusterVariants":
                    found = true;
                    return TtcanClusterVariants;
                default:
                    // Returning null with found false lets a caller tell an unknown name apart
                    // from a known property whose value is null.
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in GetPropertyValue, names known to the base class are handled there first; false
            // means no level recognised the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // Through the "as" cast, a value that is not an IVariationPoint becomes null
                    // and clears the variation point instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "TtcanClusterVariants":
                    // Replaces the whole list: it is cleared first, then every item of the given
                    // sequence is added in order; a null or non-matching value turns into null,
                    // and GetEnumerator then throws NullReferenceException after the list has
                    // already been cleared.
                    TtcanClusterVariants.Clear();
                    var enumerator = (value as IEnumerable<ITtcanClusterConditional>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        var item = enumerator.Current;
                        TtcanClusterVariants.Add(item);
                    }
                    return true;
                default:
                    return false;
            }
        }

        #endregion IPropertyManagement implementation

        #region Delete methods

        /// <summary>
        /// Sets the objectToBeDeleted deleted flag recursively
        /// </summary>
        /// <param name="objectToBeDeleted">The child that is actually to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children (a null argument means all of them) and is
            // then flagged as deleted, so its subtree is marked before it is detached from this
            // cluster.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are compared by reference, so only the exact instance held here
            // matches.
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
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Last branch: a null argument ends here after clearing the variants; a non-null child
            // that matched none of the branches throws ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || TtcanClusterVariants.Contains(objectToBeDeleted as ITtcanClusterConditional))
            {
                TtcanClusterVariants.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region Serialization / deserialization

        /// <summary>
        /// Inherited elements are written first, then VARIATION-POINT if set, then one
        /// TTCAN-CLUSTER-VARIANTS wrapper holding one TTCAN-CLUSTER-CONDITIONAL per item; an empty
        /// list writes no wrapper.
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
            if (TtcanClusterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("TTCAN-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = TtcanClusterVariants.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast to the concrete TtcanClusterConditional throws InvalidCastException
                    // for an item of any other ITtcanClusterConditional implementation.
                    var item = (TtcanClusterConditional)enumerator.Current;
                    xmlWriter.WriteStartElement("TTCAN-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Expects the reader to sit on the first node after the inherited elements; each optional
        /// element is tested in the order WriteElementsAsXml writes them, so one that appears out
        /// of that order is not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new instance, so this assignment sets
                // the same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Steps the reader one node further after the variation point has read itself,
                // before the variants check looks at the current node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-CLUSTER-VARIANTS")
            {
                // A self-closing <TTCAN-CLUSTER-VARIANTS/> has no separate end tag, so the loop is
                // skipped and only the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-CLUSTER-CONDITIONAL")
                        {
                            // AddNew appends an empty conditional that then fills itself from the
                            // reader, so items keep their document order.
                            TtcanClusterVariants.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TTCAN-CLUSTER-VARIANTS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is passed to HandleUnexpectedXmlNode, with this
                            // cluster and the wrapper name as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TTCAN-CLUSTER-VARIANTS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element, so the reader rests
                // on whatever follows.
                xmlReader.Read();
            }
        }

        #endregion Serialization / deserialization
    }

    #endregion TtcanCluster
}
