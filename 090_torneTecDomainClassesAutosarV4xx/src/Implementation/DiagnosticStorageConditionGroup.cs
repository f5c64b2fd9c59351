/*
 * Models a group of storage condition references: besides the children inherited from
 * AutosarIdentifiableObject it owns an optional variation point and a lazily created collection of
 * conditional references. The short-name indexer, the visitor, DeleteChild and the XML writer all
 * handle the inherited children first, then the variation point, and the storage conditions last.
 * A cached static type descriptor publishes the realized interface descriptors plus the
 * VariationPoint and StorageConditions property descriptors. GetPropertyValue and SetPropertyValue
 * handle these two names after the base class declines, and the setter replaces the collection's
 * contents as a whole. XML input expects VARIATION-POINT before the STORAGE-CONDITIONS wrapper,
 * whose items are read one by one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

    /// <summary>
    /// <para>
    /// Storage condition group which includes one or several storage conditions.
    /// </para>
    /// <para lang="de">
    /// Storage condition group which includes one or several storage conditions.
    /// </para>
    /// </summary>
    public class DiagnosticStorageConditionGroup : AutosarIdentifiableObject, IDiagnosticStorageConditionGroup
    {
        /// <summary>
        /// Owned variation point; the setter makes this group the parent of any non-null value.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for StorageConditions; stays null until the getter first runs.
        /// </summary>
        private IDiagnosticStorageConditionRefConditionalCollection _storageConditions;
        /// <summary>
        /// Shared descriptor cache, filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticStorageConditionGroup()
        {
        }

        public DiagnosticStorageConditionGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticStorageConditionGroup(string shortName)
            : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // Null only clears the field; a non-null point gets this group as ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created on first access with this group as owner, so the indexer, visitor, DeleteChild
        /// and writer each materialize an empty collection when they touch it; callers never see
        /// null.
        /// </summary>
        public IDiagnosticStorageConditionRefConditionalCollection StorageConditions
        {
            get
            {
                if (_storageConditions == null)
                {
                    _storageConditions = new DiagnosticStorageConditionRefConditionalCollection(this);
                }

                return _storageConditions;
            }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations, VariationPoint and finally
        /// StorageConditions, returning the first non-null match or null; short name fragments and
        /// the long name are not consulted.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Queried last, so a name found in any earlier child hides a storage condition
                // with the same short name.
                result = StorageConditions[shortName];
                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        /// <summary>
        /// Swaps in a fresh factory-made point through the setter so it is parented here,
        /// discarding the previous one.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted groups are not visited and do not touch CurrentLevel.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Raised once for all children and lowered once at the end; with MaxLevel equal to the
            // level on entry, no child is visited at all.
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
                // Empty storage conditions produce no visitor call, matching the other empty or
                // null children above.
                if (StorageConditions.Count > 0)
                {
                    StorageConditions.AcceptVisitor(visitor, "StorageConditions");
                }
            }

            // Restores the level the caller had before this group was visited.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once and cached: metadata, base descriptor, realized interface descriptors, and
        /// the two own property descriptors borrowed from the helpers that declare them.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticStorageConditionGroup));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-STORAGE-CONDITION-GROUP";
                    _typeDescriptor.QualifiedName = "DiagnosticStorageConditionGroup";
                    _typeDescriptor.Description =
                        "Storage condition group which includes one or several storage conditions.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticConditions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionGroupHelper.TypeDescriptor.PropertyDescriptors["StorageConditions"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties take precedence; otherwise exact, case-sensitive matches on the two own
        /// names set found, and any other name leaves found false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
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
            if (propertyName == "StorageConditions")
            {
                found = true;
                // Returns the live collection, not a copy, so changes made through the result act
                // on this group.
                return StorageConditions;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Base class gets the first chance; the return value tells whether any handler recognized
        /// the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as conversion stores null when the value is not a variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "StorageConditions")
            {
                // Replaces the contents as a whole: the collection is cleared first, then each
                // item of the given sequence is added in its order.
                StorageConditions.Clear();
                var list = value as IEnumerable<IDiagnosticStorageConditionRefConditional>;
                foreach (var item in list)
                {
                    StorageConditions.Add(item);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-null child clears its own children via DeleteChild(null) and is marked deleted
        /// before being detached from the slot that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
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
            if ((objectToBeDeleted == null) || (VariationPoint ==  objectToBeDeleted))
            {
                VariationPoint = null;
                // Returns after the variation point is cleared, so a matching non-null child stops
                // here and never reaches the storage condition check or the throw.
                if (objectToBeDeleted != null) return;
            }
            // Last slot: with a null argument it clears the storage conditions too, while a
            // non-null object that no slot holds throws, already marked deleted.
            if ((objectToBeDeleted == null) || (StorageConditions.Contains(objectToBeDeleted as IDiagnosticStorageConditionRefConditional)))
            {
                StorageConditions.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Writes after the base elements so the element order matches what ReadElementsFromXml
            // consumes.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no STORAGE-CONDITIONS wrapper at all, and reading that
            // back leaves the collection empty.
            if (StorageConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("STORAGE-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in StorageConditions)
                {
                    // Each item is cast to the concrete class, so an item of any other
                    // IDiagnosticStorageConditionRefConditional implementation makes the cast
                    // throw InvalidCastException.
                    var obj = (DiagnosticStorageConditionRefConditional)item;
                    // Each reference is wrapped in its own
                    // DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL element, inside the single
                    // STORAGE-CONDITIONS wrapper.
                    xmlWriter.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Consumes optional own elements in fixed order, each only when it is the current node; an
        /// element out of that order is not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already sets the property, so this assignment stores the
                // same object; the extra Read advances the reader after the child has read itself.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName ==  "STORAGE-CONDITIONS"))
            {
                // A self-closing wrapper adds nothing; otherwise the reader steps inside and loops
                // until the matching end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item element adds a new entry through AddNew, which then reads its
                        // own content; Read then advances past it.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL"))
                        {
                            ((IXmlFormat)StorageConditions.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "STORAGE-CONDITIONS"))
                        {
                            // Leaves the loop on the wrapper's end tag; the Read after the block
                            // moves past it.
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to
                            // HandleUnexpectedXmlNode with this group and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STORAGE-CONDITIONS");
                        }
                    }
                }

                // Moves past the closing tag, or past the self-closing wrapper when it was empty.
                xmlReader.Read();
            }
        }
    }
}
