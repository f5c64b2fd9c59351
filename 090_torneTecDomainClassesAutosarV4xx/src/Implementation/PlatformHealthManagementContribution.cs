/*
 * Models one health-management contribution element that owns an optional variation point and four
 * child collections, and implements the operations this model library overrides on its element
 * classes: lookup of a child by short name, visitor traversal limited by depth, get and set by
 * property name, deletion of children, and XML writing and reading. Apart from the short-name
 * lookup, which searches its own collections first, each operation handles the inherited parts
 * before this type's children. Those children always come in one fixed order: variation point,
 * checkpoints, supervision mode conditions, global supervisions, health channels. The collections
 * are created on first access with this object as their owner, so any member that touches them,
 * even to read Count, allocates them. Static type metadata is built on first request and shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Besides its base data, an instance owns at most one variation point and any number of
    /// checkpoints, supervision mode conditions, global supervisions and health channels. The
    /// health channel collection mixes two kinds of item, external status and supervision, which
    /// are told apart by type when writing and by tag when reading.
    /// </summary>
    public class PlatformHealthManagementContribution : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPlatformHealthManagementContribution, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        #region members
        /// <summary>
        /// Null means no variation point; lookup, traversal and XML output then skip it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The four collection fields stay null until their property is first read. Code in this
        /// class goes through the properties and never through these fields, so it never sees a
        /// null collection.
        /// </summary>
        private ISupervisionCheckpointCollection _checkpoints;
        private ISupervisionModeConditionCollection _supervisionModeConditions;
        private IGlobalSupervisionCollection _globalSupervisions;
        private IPlatformHealthManagementContribution_HealthChannelsCollection _healthChannels;
        #endregion

        #region constructors
        public PlatformHealthManagementContribution() : base() { }
        public PlatformHealthManagementContribution(IAutosarObjectBase parent) : base(parent) { }
        public PlatformHealthManagementContribution(string shortName) : base(shortName) { }
        #endregion

        #region properties
        /// <summary>
        /// Assigning a variation point also makes this object its ParentElement. Assigning null
        /// only clears the field and leaves the ParentElement of the previous variation point
        /// unchanged.
        /// </summary>
        public IVariationPoint VariationPoint { get => _variationPoint; set { _variationPoint = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; } }
        /// <summary>
        /// Creates the collection on first read, with this object as owner, and caches it, so later
        /// reads return the same instance; the three properties below follow the same pattern.
        /// </summary>
        public ISupervisionCheckpointCollection Checkpoints { get => _checkpoints ?? (_checkpoints = new SupervisionCheckpointCollection(this)); }
        public ISupervisionModeConditionCollection SupervisionModeConditions { get => _supervisionModeConditions ?? (_supervisionModeConditions = new SupervisionModeConditionCollection(this)); }
        public IGlobalSupervisionCollection GlobalSupervisions { get => _globalSupervisions ?? (_globalSupervisions = new GlobalSupervisionCollection(this)); }
        public IPlatformHealthManagementContribution_HealthChannelsCollection HealthChannels { get => _healthChannels ?? (_healthChannels = new PlatformHealthManagementContribution_HealthChannelsCollection(this)); }
        #endregion

        #region methods
        /// <summary>
        /// Looks a short name up among the direct children and parts, in this order, and returns
        /// the first non-null hit. If two children share a name, the earlier source wins; for
        /// example, a checkpoint shadows a health channel with the same name. Returns null when
        /// nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if ((result = Checkpoints[shortName]) != null) return result;
                if ((result = SupervisionModeConditions[shortName]) != null) return result;
                if ((result = GlobalSupervisions[shortName]) != null) return result;
                if ((result = HealthChannels[shortName]) != null) return result;
                // Optional inherited parts are null-checked before indexing; Annotations is
                // indexed directly, like the four collections.
                if (Desc != null && (result = Desc[shortName]) != null) return result;
                if (AdminData != null && (result = AdminData[shortName]) != null) return result;
                if (Introduction != null && (result = Introduction[shortName]) != null) return result;
                if ((result = Annotations[shortName]) != null) return result;
                if (VariationPoint != null && (result = VariationPoint[shortName]) != null) return result;

                return null;
            }
        }

        /// <summary>
        /// Creates a new variation point through the shared factory and assigns it through the
        /// property, so it is parented to this object. It replaces any existing variation point,
        /// and the old one is not deleted here.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion
        #region IAutosarObjectBase Members

        /// <summary>
        /// Deleted elements are skipped together with their whole subtree. Otherwise the visitor
        /// sees this object at the current level, then the level is raised by one for the children
        /// and lowered again at the end, so siblings visited after this one see the original level.
        /// Example: with CurrentLevel 0 and MaxLevel 0, this object is visited and the level
        /// becomes 1. No child passes the 1 &lt;= 0 test, and the level returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Each child is visited only while the level is within MaxLevel, and only if it is
            // present or non-empty, with a role string naming the property. The order of these
            // lines fixes the order in which the visitor sees the children.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Checkpoints.Count > 0) ((IAutosarObjectBase)Checkpoints).AcceptVisitor(visitor, "Checkpoints");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SupervisionModeConditions.Count > 0) ((IAutosarObjectBase)SupervisionModeConditions).AcceptVisitor(visitor, "SupervisionModeConditions");
            if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalSupervisions.Count > 0) ((IAutosarObjectBase)GlobalSupervisions).AcceptVisitor(visitor, "GlobalSupervisions");
            if (visitor.CurrentLevel <= visitor.MaxLevel && HealthChannels.Count > 0) ((IAutosarObjectBase)HealthChannels).AcceptVisitor(visitor, "HealthChannels");

            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypedElement Members

        /// <summary>
        /// Cached descriptor shared by every instance. It is filled on the first read of
        /// TypeDescriptor, and this class never rebuilds it.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Builds the descriptor once: its metadata, a link to the base class descriptor,
                // the interfaces the type realizes, and the type's own five property descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PlatformHealthManagementContribution));
                    _typeDescriptor.XsdName = "PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION";
                    _typeDescriptor.QualifiedName = "PlatformHealthManagementContribution";
                    _typeDescriptor.Description = "This element defines a contribution to the Platform Health Management.";
                    _typeDescriptor.RecommendedPackage = "PlatformHealthManagementContributions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    #region RealizedInterfaceDescriptors

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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

                    #endregion

                    #region Propertydescriptors

                    // Property descriptors are reused, looked up by name, from the helper
                    // descriptors of the interfaces that declare them. These names are the same
                    // strings that GetPropertyValue and SetPropertyValue switch on.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor.PropertyDescriptors["Checkpoints"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor.PropertyDescriptors["SupervisionModeConditions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor.PropertyDescriptors["GlobalSupervisions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor.PropertyDescriptors["HealthChannels"]);

                    #endregion
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instances return the shared static descriptor, so all instances report the same
        /// metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        #endregion

        #region PropertyGetSet

        /// <summary>
        /// The base class is asked first, and its answer wins when it reports found; only then are
        /// this type's five property names tried. Reading a collection property creates the
        /// collection if needed. An unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "Checkpoints":
                    found = true;
                    return Checkpoints;
                case "SupervisionModeConditions":
                    found = true;
                    return SupervisionModeConditions;
                case "GlobalSupervisions":
                    found = true;
                    return GlobalSupervisions;
                case "HealthChannels":
                    found = true;
                    return HealthChannels;
                default:
                    found = false;
                    break;
            }

            return null;
        }

        /// <summary>
        /// As in GetPropertyValue, the base class gets the first chance, and a true result from it
        /// ends the call. The method returns false for a name that neither the base class nor this
        /// switch knows.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null through the as cast,
                    // which clears the property.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "Checkpoints":
                    // Collection properties are replaced, not merged: the collection is cleared
                    // first and then refilled in sequence order. The value must therefore be a
                    // non-null sequence of the matching item type. Example: setting Checkpoints to
                    // a two-item list leaves exactly those two items, in list order.
                    Checkpoints.Clear();
                    foreach (ISupervisionCheckpoint item in value as System.Collections.Generic.IEnumerable<ISupervisionCheckpoint>)
                    {
                        Checkpoints.Add(item);
                    }
                    return true;
                case "SupervisionModeConditions":
                    SupervisionModeConditions.Clear();
                    foreach (ISupervisionModeCondition item in value as System.Collections.Generic.IEnumerable<ISupervisionModeCondition>)
                    {
                        SupervisionModeConditions.Add(item);
                    }
                    return true;
                case "GlobalSupervisions":
                    GlobalSupervisions.Clear();
                    foreach (IGlobalSupervision item in value as System.Collections.Generic.IEnumerable<IGlobalSupervision>)
                    {
                        GlobalSupervisions.Add(item);
                    }
                    return true;
                case "HealthChannels":
                    HealthChannels.Clear();
                    foreach (IPlatformHealthManagementContribution_HealthChannel item in value as System.Collections.Generic.IEnumerable<IPlatformHealthManagementContribution_HealthChannel>)
                    {
                        HealthChannels.Add(item);
                    }
                    return true;
                default:
                    return false;
            }

            return false;
        }
        #endregion

        #region XmlSpecificMethods

        /// <summary>
        /// Deletes one child, or every child when given null. A non-null object first has its own
        /// children deleted and is marked deleted. The branches below then find the slot that holds
        /// it, clear that slot and return at the first match. If no slot holds it, the final else
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collections delete through their own DeleteChild and receive the same argument,
                // null included.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued parts are detached by setting them to null. When a specific object
                // was given, its own children were already deleted by the DeleteChild(null) call
                // at the top.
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
            // Example: a checkpoint held in Checkpoints is matched by this test, removed by
            // Checkpoints.DeleteChild, and the call returns before reaching the health channel
            // test and the throw.
            if (objectToBeDeleted == null || Checkpoints.Contains(objectToBeDeleted as ISupervisionCheckpoint))
            {
                Checkpoints.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SupervisionModeConditions.Contains(objectToBeDeleted as ISupervisionModeCondition))
            {
                SupervisionModeConditions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || GlobalSupervisions.Contains(objectToBeDeleted as IGlobalSupervision))
            {
                GlobalSupervisions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch has no early return. For a null argument the call ends here. For a
            // non-null object that reaches this point, this test decides between removal and the
            // exception.
            if (objectToBeDeleted == null || HealthChannels.Contains(objectToBeDeleted as IPlatformHealthManagementContribution_HealthChannel))
            {
                HealthChannels.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the base class elements first, then this type's children in the fixed order that
        /// ReadElementsFromXml expects. An absent variation point or an empty collection writes no
        /// wrapper element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Checkpoints.Count > 0)
            {
                xmlWriter.WriteStartElement("CHECKPOINTS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete SupervisionCheckpoint class, so
                // items must be of that class. Each item is wrapped in its own element inside the
                // collection element, and the same holds for the two loops below.
                foreach (SupervisionCheckpoint item in Checkpoints)
                {
                    xmlWriter.WriteStartElement("SUPERVISION-CHECKPOINT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SupervisionModeConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("SUPERVISION-MODE-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SupervisionModeCondition item in SupervisionModeConditions)
                {
                    xmlWriter.WriteStartElement("SUPERVISION-MODE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (GlobalSupervisions.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-SUPERVISIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (GlobalSupervision item in GlobalSupervisions)
                {
                    xmlWriter.WriteStartElement("GLOBAL-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HealthChannels.Count > 0)
            {
                xmlWriter.WriteStartElement("HEALTH-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
                // Health channels are walked with an explicit enumerator because the items come in
                // two kinds with different tags. Each inner loop writes a run of consecutive items
                // of one kind and advances, and the outer loop runs again when the last advance
                // found another item. Example: external, supervision, external is written in that
                // order over two outer passes, each item under its own tag.
                IEnumerator<IPlatformHealthManagementContribution_HealthChannel> enumerator = HealthChannels.GetEnumerator();
                bool loop = enumerator.MoveNext();
                while (loop)
                {
                    // Reset so that the outer loop ends unless one of the inner loops moves on to
                    // a further item.
                    loop = false;
                    while (enumerator.Current is IHealthChannelExternalStatus)
                    {
                        IHealthChannelExternalStatus healthChannelExternalStatus = (IHealthChannelExternalStatus)enumerator.Current;
                        xmlWriter.WriteStartElement("HEALTH-CHANNEL-EXTERNAL-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)healthChannelExternalStatus).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loop = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IHealthChannelSupervision)
                    {
                        IHealthChannelSupervision healthChannelSupervision = (IHealthChannelSupervision)enumerator.Current;
                        xmlWriter.WriteStartElement("HEALTH-CHANNEL-SUPERVISION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)healthChannelSupervision).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loop = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the children in the order that WriteElementsAsXml uses, after the base class has
        /// read its elements. Each block is optional and is recognised only if the reader stands on
        /// its start tag at that point, so this method does not read a block that is out of order.
        /// After each block the reader is moved on before the next test.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object; the object is then filled
                // from the current element.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances one node after the variation point has read itself, so the next block
                // test looks at what follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKPOINTS")
            {
                // A self-closing <CHECKPOINTS/> has no content and no end tag, so only the Read
                // after this if runs. Otherwise the reader steps into the content, and the loop
                // runs until the matching end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item tag adds a new empty item to the collection and lets it read
                        // itself, so the collection keeps document order. Any node other than an
                        // item tag or the closing tag goes to HandleUnexpectedXmlNode, because the
                        // loop exits only at the closing tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISION-CHECKPOINT")
                        {
                            ((IXmlFormat)Checkpoints.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CHECKPOINTS") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CHECKPOINTS");
                    }
                }
                // Steps past the closing tag, or past the self-closing element, before the next
                // block is tested.
                xmlReader.Read();
            }
            // Same pattern as the checkpoints block, for supervision mode conditions; the global
            // supervisions block below follows it too.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISION-MODE-CONDITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISION-MODE-CONDITION")
                        {
                            ((IXmlFormat)SupervisionModeConditions.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUPERVISION-MODE-CONDITIONS") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUPERVISION-MODE-CONDITIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-SUPERVISIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-SUPERVISION")
                        {
                            ((IXmlFormat)GlobalSupervisions.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-SUPERVISIONS") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-SUPERVISIONS");
                    }
                }
                xmlReader.Read();
            }
            // Health channels use the same pattern, but the tag of each item decides which of the
            // two kinds is created. A mixed list therefore comes back with the kinds and order it
            // was written with.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALTH-CHANNELS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALTH-CHANNEL-EXTERNAL-STATUS")
                        {
                            ((IXmlFormat)HealthChannels.AddNewHealthChannelExternalStatus(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALTH-CHANNEL-SUPERVISION")
                        {
                            ((IXmlFormat)HealthChannels.AddNewHealthChannelSupervision(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HEALTH-CHANNELS") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HEALTH-CHANNELS");
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
