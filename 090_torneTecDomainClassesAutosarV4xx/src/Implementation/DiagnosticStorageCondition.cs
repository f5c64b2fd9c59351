/*
 * Models a diagnostic storage condition that adds an optional variation point and a
 * boolean-checked init value to the children inherited from AutosarIdentifiableObject (short name
 * fragments, long name, description, admin data, introduction, annotations). The short-name
 * indexer, the visitor and DeleteChild each walk those children in one fixed order and then the
 * variation point, though the indexer skips fragments and long name. A lazily built static type
 * descriptor publishes the realized interface descriptors and the two own properties.
 * GetPropertyValue and SetPropertyValue handle those two names only after the base class declines.
 * XML output and input handle VARIATION-POINT then INIT-VALUE, after the base elements, in that
 * order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

    /// <summary>
    /// <para>
    /// Specification of a storage condition.
    /// </para>
    /// <para lang="de">
    /// Specification of a storage condition.
    /// </para>
    /// </summary>
    public class DiagnosticStorageCondition : AutosarIdentifiableObject, IDiagnosticStorageCondition
    {
        /// <summary>
        /// Owned variation point; the property setter makes this object the parent of any non-null
        /// value assigned.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Init value text as last assigned, kept even when it fails the boolean facet check.
        /// </summary>
        private string _initValue;
        /// <summary>
        /// Shared by all instances; filled on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticStorageCondition()
        {
        }

        public DiagnosticStorageCondition(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticStorageCondition(string shortName)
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
                _variationPoint = value;
                // Assigning null only clears the field; a non-null point is re-parented to this
                // object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string InitValue
        {
            get { return _initValue; }
            set
            {
                // A failing value is reported to the validator as a pattern-constraint failure but
                // is still stored below, so the writer later emits it unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            ElementPath,
                            "InitValue",
                            value,
                            null));
                }

                _initValue = value;
            }
        }

        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
        /// VariationPoint in that order and returning the first non-null hit, or null when none has
        /// it; short name fragments and the long name are not searched.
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

                // Annotations is used without a null check here, in the visitor and in
                // DeleteChild, unlike the single optional children above.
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

                return null;
            }
        }

        /// <summary>
        /// Replaces any existing point with a new one from the V4xx factory; going through the
        /// property setter links it to this object as parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects return before the level is raised, so neither they nor their
            // children are visited and the level stays balanced.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are compared against MaxLevel at the raised level; for example, entering at
            // level 0 with MaxLevel 0 gives level 1 and no child is visited, while MaxLevel 1 lets
            // direct children be visited but not their children.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null children are skipped, so the visitor gets no call for
                // them.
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

            // Restores the caller's level on the non-deleted path.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first read: metadata, base descriptor, the realized interface descriptors,
        /// and the two own property descriptors, which are taken from the interface helpers that
        /// declare them rather than created here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticStorageCondition));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-STORAGE-CONDITION";
                    _typeDescriptor.QualifiedName = "DiagnosticStorageCondition";
                    _typeDescriptor.Description =
                        "Specification of a storage condition.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticConditions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first; only if it reports not found are the two own names
        /// compared, case-sensitively, and any other name leaves found false with a null result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName ==  "VariationPoint")
            {
                // Setting found lets callers tell a property whose value is null apart from an
                // unknown name.
                found = true;
                return VariationPoint;
            }
            if (propertyName ==  "InitValue")
            {
                found = true;
                return InitValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true as soon as a name is handled, base first. Values are converted with as, so
        /// a value of the wrong type is stored as null; InitValue still runs through its validating
        /// setter.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName ==  "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName ==  "InitValue")
            {
                InitValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-null child first clears its own children through DeleteChild(null) and is marked
        /// deleted, then is detached from whichever slot holds it.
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
                // Returns once the matching slot is cleared, so a non-null child is removed from
                // one slot at most.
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
            // A non-null object that matched no slot reaches the else and throws, after it has
            // already been marked deleted above.
            if ((objectToBeDeleted == null) || (VariationPoint ==  objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Own elements follow the base ones in the order ReadElementsFromXml expects; each is
        /// omitted while null.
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

            // Tests the field rather than validity, so an empty string yields an empty INIT-VALUE
            // element and only null writes nothing.
            if (_initValue != null)
            {
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InitValue);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the node after the base elements; each optional element is
        /// consumed only when it is the current node, so an element out of this order is not read
        /// here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName ==  "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this reassigns the same
                // object; after the child reads its content, Read advances once more.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName ==  "INIT-VALUE"))
            {
                // A self-closing INIT-VALUE leaves InitValue unchanged; otherwise the reader steps
                // into the content, which CheckTextNode checks before it is read and validated
                // through the setter.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INIT-VALUE");
                    InitValue = xmlReader.ReadContentAsString();
                }

                // Moves past the end tag after the text, or past the element itself when it was
                // empty.
                xmlReader.Read();
            }
        }
    }
}
