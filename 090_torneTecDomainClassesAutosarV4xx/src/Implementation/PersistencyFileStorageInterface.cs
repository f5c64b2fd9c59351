/*
 * Represents one file-storage persistency port interface as a node of an AUTOSAR object tree. It
 * holds plain text values, optional enum values that are each paired with a "has" flag, owned
 * single child objects, and child collections that are created on first use. Generic tools reach
 * the same data by name through GetPropertyValue and SetPropertyValue, whose names match the
 * property descriptors gathered once into the static TypeDescriptor. The indexer, AcceptVisitor
 * and DeleteChild each walk the owned children in a fixed order. WriteElementsAsXml and
 * ReadElementsFromXml emit and expect this class's child elements in one and the same sequence,
 * after those of the base class, so a change to either order must be copied to the other.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>This meta-class provides the ability to implement a PortInterface for supporting persistency use cases for files.</summary>
    public class PersistencyFileStorageInterface : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IPersistencyInterface, IPersistencyFileStorageInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// Owned variation point; it is only assigned through the VariationPoint setter, so each
        /// new non-null value gets this object as its parent element.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BlueprintPolicys is first read; the getter then creates an empty
        /// collection bound to this object and returns that same instance on every later call.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Stored exactly as given with no validation; it is written to XML whenever it is not
        /// null, an empty string included.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Owned boolean variation point, adopted by the IsService setter in the same way as
        /// _variationPoint.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Created on first read of Namespaces, like _blueprintPolicys, and owned by this object
        /// from then on.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Meaningful only while _hasServiceKind is true; otherwise it holds the enum default or an
        /// earlier value, which the ServiceKind getter refuses to return.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Set to true by the ServiceKind setter and set back to false only through HasServiceKind,
        /// for example when SetPropertyValue receives null for "ServiceKind".
        /// </summary>
        private bool _hasServiceKind;
        /// <summary>
        /// Kept as raw text; the setter checks it against revision label facets but stores it even
        /// when that check fails.
        /// </summary>
        private string _contractVersion;
        /// <summary>
        /// Kept as text rather than a number; the setter checks it against positive integer facets
        /// and stores it whether or not the check passes.
        /// </summary>
        private string _minimumSustainedSize;
        /// <summary>
        /// Paired with _hasRedundancy exactly as _serviceKind is paired with _hasServiceKind.
        /// </summary>
        private PersistencyRedundancyEnum _redundancy;
        private bool _hasRedundancy;
        /// <summary>
        /// Created on first read of RedundancyHandlings; it can hold entries of the three concrete
        /// handling kinds that the XML code writes and reads.
        /// </summary>
        private IPersistencyInterface_RedundancyHandlingsCollection _redundancyHandlings;
        /// <summary>
        /// Paired with _hasUpdateStrategy under the same has-flag scheme as _serviceKind.
        /// </summary>
        private PersistencyCollectionLevelUpdateStrategyEnum _updateStrategy;
        private bool _hasUpdateStrategy;
        /// <summary>
        /// Created on first read of FileElements and owned by this object.
        /// </summary>
        private IPersistencyFileElementCollection _fileElements;
        /// <summary>
        /// Text checked against positive integer facets in the setter and stored regardless of the
        /// result.
        /// </summary>
        private string _maxNumberOfFiles;
        /// <summary>
        /// One descriptor shared by every instance; built on the first read of TypeDescriptor and
        /// reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Default constructor.</summary>
        public PersistencyFileStorageInterface()
        {
        }

        /// <summary>Constructor.</summary>
        /// <param name="parent">The parent within the AUTOSAR object tree.</param>
        public PersistencyFileStorageInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Constructor.</summary>
        /// <param name="shortName">The name of the element.</param>
        public PersistencyFileStorageInterface(string shortName)
            : base(shortName)
        {
        }

        /// <summary>Getter for the property 'Namespaces'.</summary>
        /// <value>Each SYMBOL-PROPS defines a specific name context for local programming language identifiers referring to the port defined by this port interface. Note that an entry of the SYMBOL-PROPS namespace collection may also identify a nested name context (the symbol of a namespace symbol)</value>
        public ISymbolPropsCollection Namespaces
        {
            // Creating on demand means the getter never returns null, so callers may add entries
            // to the result directly; the cost is that merely reading Count, as AcceptVisitor and
            // WriteElementsAsXml do, allocates an empty collection.
            get
            {
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }

                return _namespaces;
            }
        }

        /// <summary>Getter for the property 'ServiceKind'.</summary>
        /// <value>This property specifies whether this port interface describes a client server or sender receiver port interface to support remote method invocation or whether it represents only an application data type.</value>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">(Getter) Property has not been set.</exception>
        public ServiceProviderEnum ServiceKind
        {
            // Reading before any assignment throws; code that may meet an unset value should test
            // HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
            get
            {
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFileStorageInterface.ServiceKind' failed. A value must be assigned first.");
                }

                return _serviceKind;
            }

            // Any assignment, the enum's default member included, marks the property as set, so
            // there is no value that means "unset".
            set
            {
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        /// <summary>Getter for the property 'HasServiceKind'.</summary>
        /// <value>True if a value has been assigned to 'ServiceKind'.</value>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }

            // Writing false unsets the property without clearing _serviceKind; writing true
            // without any earlier assignment makes the getter return the enum's default value.
            set
            {
                _hasServiceKind = value;
            }
        }

        /// <summary>Getter for the property 'ContractVersion'.</summary>
        /// <value>This attribute defines the revision and ModificationState of the interface by means of a RevisionLabelString.</value>
        public string ContractVersion
        {
            get
            {
                return _contractVersion;
            }

            // A value that fails the revision label check is reported to the validator together
            // with this element's path and the property name, but it is still stored and will
            // later be written to XML as given.
            set
            {
                if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ContractVersion", value, null));
                }

                _contractVersion = value;
            }
        }

        /// <summary>Getter for the property 'MinimumSustainedSize'.</summary>
        /// <value>Shall be interpreted the minimum amount in kB which should be sustained irrespective of a potential update operation.</value>
        public string MinimumSustainedSize
        {
            get
            {
                return _minimumSustainedSize;
            }

            // Same report-then-store rule as ContractVersion, here against positive integer
            // facets: text that fails the check produces one pattern constraint message and then
            // becomes the new value anyway.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinimumSustainedSize", value, null));
                }

                _minimumSustainedSize = value;
            }
        }

        /// <summary>Getter for the property 'Redundancy'.</summary>
        /// <value>This property determines the redundancy level to be used for crash safe "atomic" storing of persistent data elements.</value>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">(Getter) Property has not been set.</exception>
        public PersistencyRedundancyEnum Redundancy
        {
            // Throws until a value is assigned, and again after HasRedundancy is set to false;
            // callers that may meet an unset value should test HasRedundancy first.
            get
            {
                if (!HasRedundancy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFileStorageInterface.Redundancy' failed. A value must be assigned first.");
                }

                return _redundancy;
            }

            // Any assignment, including the enum's default member, sets HasRedundancy to true.
            set
            {
                _redundancy = value;
                HasRedundancy = true;
            }
        }

        /// <summary>Getter for the property 'HasRedundancy'.</summary>
        /// <value>True if a value has been assigned to 'Redundancy'.</value>
        public bool HasRedundancy
        {
            get
            {
                return _hasRedundancy;
            }

            // Writing false unsets Redundancy but leaves _redundancy as it was, so writing true
            // again brings the old value back.
            set
            {
                _hasRedundancy = value;
            }
        }

        /// <summary>Getter for the property 'RedundancyHandlings'.</summary>
        /// <value>This property represents the redundancy handling method.</value>
        public IPersistencyInterface_RedundancyHandlingsCollection RedundancyHandlings
        {
            // Created on demand with this object as owner, so the getter never returns null and
            // repeated calls see the same entries.
            get
            {
                if (_redundancyHandlings == null)
                {
                    _redundancyHandlings = new PersistencyInterface_RedundancyHandlingsCollection(this);
                }

                return _redundancyHandlings;
            }
        }

        /// <summary>Getter for the property 'UpdateStrategy'.</summary>
        /// <value>This property determines the update strategy to be used for crash safe storing of a collection of persistent data elements consisting of more than one data element.</value>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">(Getter) Property has not been set.</exception>
        public PersistencyCollectionLevelUpdateStrategyEnum UpdateStrategy
        {
            // Throws until a value is assigned or after HasUpdateStrategy is set to false; test
            // HasUpdateStrategy before reading.
            get
            {
                if (!HasUpdateStrategy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFileStorageInterface.UpdateStrategy' failed. A value must be assigned first.");
                }

                return _updateStrategy;
            }

            // Assigning marks the strategy as set, which is what makes WriteElementsAsXml emit it.
            set
            {
                _updateStrategy = value;
                HasUpdateStrategy = true;
            }
        }

        /// <summary>Getter for the property 'HasUpdateStrategy'.</summary>
        /// <value>True if a value has been assigned to 'UpdateStrategy'.</value>
        public bool HasUpdateStrategy
        {
            get
            {
                return _hasUpdateStrategy;
            }

            // Writing false unsets the property without touching _updateStrategy.
            set
            {
                _hasUpdateStrategy = value;
            }
        }

        /// <summary>Getter for the property 'FileElements'.</summary>
        /// <value>The collection of persistent file elements of this interface.</value>
        public IPersistencyFileElementCollection FileElements
        {
            // Created on demand and owned by this object; the same instance is returned on every
            // call, so entries added by callers persist.
            get
            {
                if (_fileElements == null)
                {
                    _fileElements = new PersistencyFileElementCollection(this);
                }

                return _fileElements;
            }
        }

        /// <summary>Getter for the property 'MaxNumberOfFiles'.</summary>
        /// <value>Shall be interpreted as the maximum number of files complying to a revision pattern.</value>
        public string MaxNumberOfFiles
        {
            get
            {
                return _maxNumberOfFiles;
            }

            // Validation reports a failing value but does not reject it; the text is stored and
            // later written to XML unchanged.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxNumberOfFiles", value, null));
                }

                _maxNumberOfFiles = value;
            }
        }

        /// <summary>Getter for the property 'VariationPoint'.</summary>
        /// <value>Variation point for this meta-class instance, used to define alternate values for its properties.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // A non-null value is adopted by setting its ParentElement to this object; a null
            // value only clears the field.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Getter for the property 'BlueprintPolicys'.</summary>
        /// <value>Blueprint policys are used to define modification constaints for blueprints.</value>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }

                return _blueprintPolicys;
            }
        }

        /// <summary>Getter for the property 'ShortNamePattern'.</summary>
        /// <value>ShortNamePattern is used to specify the pattern for shortNames of elements (being classified by this PackageableElement) refining this specification.
        /// 
        /// As blueprints can be used as templates, their shortNames do not appear in the instance (they are overwritten during the template operation). Hence, it is appropriate to specify patterns for the shortNames of elements instantiating the blueprint.
        /// 
        /// The shortName pattern is automatically inherited by specializations of this PackageableElement (unless overwritten by its own shortNamePattern.</value>
        public string ShortNamePattern
        {
            // A plain pass-through with no validation, unlike ContractVersion and the two
            // size-like properties.
            get
            {
                return _shortNamePattern;
            }

            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>Getter for the property 'IsService'.</summary>
        /// <value>This attribute describes whether or not the provider is a service (FALSE if it is a distinct hardware component)</value>
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }

            // As with VariationPoint, a non-null value is adopted by setting its ParentElement to
            // this object.
            set
            {
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Returns the referrable child object with the given short name.</summary>
        /// <param name="shortName">The short name of the child object.</param>
        /// <returns>The child object or null if none was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the owned children in this fixed order: Namespaces, FileElements, Desc,
            // AdminData, Introduction, Annotations, VariationPoint, BlueprintPolicys. It returns
            // the first non-null hit, so when two of them resolve the same short name the earlier
            // one wins. The collection lookups go through the lazy getters and so create empty
            // collections as a side effect.
            get
            {
                IAutosarReferrableObject result = Namespaces[shortName];
                if (result != null)
                {
                    return result;
                }

                result = FileElements[shortName];
                if (result != null)
                {
                    return result;
                }

                // Single owned objects are searched only when present, through their own
                // short-name indexer reached via IAutosarObject.
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is read without a null test, unlike the single children above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                result = BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }

                // Null means none of the searched children knows the name.
                return null;
            }
        }

        /// <summary>Creates an object of type 'VariationPoint' which then will be owned by this object.</summary>
        /// <returns>Created object of type 'VariationPoint'</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property makes the new object a child of this one and replaces
            // any previous variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>Creates an object of type 'BooleanValueVariationPoint' which then will be owned by this object.</summary>
        /// <returns>Created object of type 'BooleanValueVariationPoint'</returns>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Assigning through the property adopts the new object as a child and replaces any
            // earlier IsService value.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        /// <summary>Accepts a visitor by visting its content and passing itself to the visitor.</summary>
        /// <param name="visitor">The client-provided visitor.</param>
        /// <param name="role">The name of the navigation property that led to this object, or null if the object was passed directly to the visitor.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, so the visitor never
            // sees it.
            if (IsDeleted)
            {
                return;
            }

            // The element itself is visited before its children, which makes the traversal
            // pre-order.
            visitor.Visit(this, role);
            // Children sit one level deeper, and each child below is visited only while
            // CurrentLevel does not exceed MaxLevel. For example, with MaxLevel 0 this element is
            // visited, CurrentLevel becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            // Own child objects are visited in the same order that WriteElementsAsXml writes them;
            // plain text and enum values are not visited at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                // Visit the collection ShortNameFragments using the composite pattern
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                // Visit the collection Annotations using the composite pattern
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Reading Count goes through the lazy getter, so visiting creates empty
            // BlueprintPolicys, Namespaces, RedundancyHandlings and FileElements collections if
            // they did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
                // Visit the collection BlueprintPolicys using the composite pattern
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
            {
                IsService.AcceptVisitor(visitor, "IsService");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
            {
                // Visit the collection Namespaces using the composite pattern
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && RedundancyHandlings.Count > 0)
            {
                // Visit the collection RedundancyHandlings using the composite pattern
                RedundancyHandlings.AcceptVisitor(visitor, "RedundancyHandlings");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && FileElements.Count > 0)
            {
                // Visit the collection FileElements using the composite pattern
                FileElements.AcceptVisitor(visitor, "FileElements");
            }

            // Restores the level on the way out, so elements visited after this one start from the
            // same depth as this one did.
            visitor.CurrentLevel--;
        }

        /// <summary>Static getter for type descriptor.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use; later reads return the cached instance without
                // rebuilding it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.PersistencyFileStorageInterface));
                    // XsdName is the XML tag name used for this element type.
                    _typeDescriptor.XsdName = "PERSISTENCY-FILE-STORAGE-INTERFACE";
                    _typeDescriptor.QualifiedName = "PersistencyFileStorageInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for supporting persistency use cases for files.";
                    _typeDescriptor.RecommendedPackage = "PersistencyFileStorageInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Registers the descriptor of each interface this class realizes, taken from
                    // the matching helper class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyFileStorageInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interfaces that declare each
                    // property and looked up by the same names that GetPropertyValue and
                    // SetPropertyValue accept.
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["ContractVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["MinimumSustainedSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["Redundancy"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["RedundancyHandlings"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyInterfaceHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyFileStorageInterfaceHelper.TypeDescriptor.PropertyDescriptors["FileElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyFileStorageInterfaceHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfFiles"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>Instance getter of the type descriptor.</summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same descriptor
            // object.
            return TypeDescriptor;
        }

        /// <summary>Returns a reference to the named contained property.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">[out] True if the property was found.</param>
        /// <returns>A reference to the property or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties are resolved first; only names that the base reports as not
            // found reach the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Each known name sets found to true even when the value returned is null, which lets
            // callers tell an unset property from an unknown name.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return BlueprintPolicys;
            }

            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return ShortNamePattern;
            }

            if (propertyName == "IsService")
            {
                found = true;
                return IsService;
            }

            if (propertyName == "Namespaces")
            {
                found = true;
                return Namespaces;
            }

            // Collections reached here go through the lazy getters, so asking for them creates
            // them if needed.
            if (propertyName == "ServiceKind")
            {
                found = true;
                // An unset optional enum comes back as null instead of throwing; a set one is
                // returned boxed.
                return HasServiceKind ? ServiceKind : (object)null;
            }

            if (propertyName == "ContractVersion")
            {
                found = true;
                return ContractVersion;
            }

            if (propertyName == "MinimumSustainedSize")
            {
                found = true;
                return MinimumSustainedSize;
            }

            if (propertyName == "Redundancy")
            {
                found = true;
                return HasRedundancy ? Redundancy : (object)null;
            }

            if (propertyName == "RedundancyHandlings")
            {
                found = true;
                return RedundancyHandlings;
            }

            if (propertyName == "UpdateStrategy")
            {
                found = true;
                return HasUpdateStrategy ? UpdateStrategy : (object)null;
            }

            if (propertyName == "FileElements")
            {
                found = true;
                return FileElements;
            }

            if (propertyName == "MaxNumberOfFiles")
            {
                found = true;
                return MaxNumberOfFiles;
            }

            // Unknown names report found as false with a null result.
            found = false;
            return null;
        }

        /// <summary>Instance setter of a property.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set.[in]</param>
        /// <returns>True if the value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base class properties are tried first; a true result from the base ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the
                // property, and the call still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
                // Collections are replaced wholesale: the old entries are removed before the value
                // is cast and enumerated. A null value makes the foreach throw
                // NullReferenceException, and a value that is not an enumerable of
                // IAtpBlueprint_BlueprintPolicy makes the cast throw InvalidCastException; either
                // way the collection has already been emptied.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy newElement in (IEnumerable<IAtpBlueprint_BlueprintPolicy>)value)
                {
                    BlueprintPolicys.Add(newElement);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                // A value that is not a string becomes null through the as cast and clears the
                // pattern.
                ShortNamePattern = value as string;
                return true;
            }

            if (propertyName == "IsService")
            {
                IsService = value as IBooleanValueVariationPoint;
                return true;
            }

            // Same clear-then-refill rule as BlueprintPolicys, here with ISymbolProps entries.
            if (propertyName == "Namespaces")
            {
                Namespaces.Clear();
                foreach (ISymbolProps newElement in (IEnumerable<ISymbolProps>)value)
                {
                    Namespaces.Add(newElement);
                }
                return true;
            }

            if (propertyName == "ServiceKind")
            {
                // Null is the way to unset the enum: it clears HasServiceKind and leaves the
                // stored value untouched.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }

                // A non-null value must unbox to ServiceProviderEnum, otherwise the cast throws;
                // on success the setter also marks the property as set.
                ServiceKind = (ServiceProviderEnum)(value);
                return true;
            }

            if (propertyName == "ContractVersion")
            {
                // Goes through the validating setter, so a failing text is reported but still
                // stored; a value that is not a string becomes null.
                ContractVersion = value as string;
                return true;
            }

            if (propertyName == "MinimumSustainedSize")
            {
                // Also passes the validating setter, so a failing value is reported and stored all
                // the same.
                MinimumSustainedSize = value as string;
                return true;
            }

            if (propertyName == "Redundancy")
            {
                if (value == null)
                {
                    HasRedundancy = false;
                    return true;
                }

                // A non-null value must unbox to PersistencyRedundancyEnum; null was handled above
                // by clearing HasRedundancy.
                Redundancy = (PersistencyRedundancyEnum)(value);
                return true;
            }

            if (propertyName == "RedundancyHandlings")
            {
                // Same clear-then-refill rule, with IPersistencyInterface_RedundancyHandling
                // entries.
                RedundancyHandlings.Clear();
                foreach (IPersistencyInterface_RedundancyHandling newElement in (IEnumerable<IPersistencyInterface_RedundancyHandling>)value)
                {
                    RedundancyHandlings.Add(newElement);
                }
                return true;
            }

            if (propertyName == "UpdateStrategy")
            {
                if (value == null)
                {
                    HasUpdateStrategy = false;
                    return true;
                }

                // Null unsets the strategy above; any other value must unbox to
                // PersistencyCollectionLevelUpdateStrategyEnum.
                UpdateStrategy = (PersistencyCollectionLevelUpdateStrategyEnum)(value);
                return true;
            }

            if (propertyName == "FileElements")
            {
                // Same clear-then-refill rule, with IPersistencyFileElement entries.
                FileElements.Clear();
                foreach (IPersistencyFileElement newElement in (IEnumerable<IPersistencyFileElement>)value)
                {
                    FileElements.Add(newElement);
                }
                return true;
            }

            if (propertyName == "MaxNumberOfFiles")
            {
                // Routed through the validating setter like MinimumSustainedSize.
                MaxNumberOfFiles = value as string;
                return true;
            }

            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        /// <summary>Deletes a child from the AUTOSAR object tree.</summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own children deleted, by passing null down to it, and is
            // flagged as deleted before this object unlinks it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The collection's own DeleteChild performs the removal from ShortNameFragments.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are matched by reference and unlinked by setting the property to
            // null.
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                // A matched child stops the search here, so it is removed from exactly one place.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Collection membership is tested after casting to the entry type, so only a
            // collection that can hold the object can match it.
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // IsService is cleared through its setter; for null the setter skips the parent
            // assignment.
            if ((objectToBeDeleted == null) || (this.IsService == objectToBeDeleted))
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.RedundancyHandlings.Contains(objectToBeDeleted as IPersistencyInterface_RedundancyHandling))
            {
                this.RedundancyHandlings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The last branch has no early return; a non-null object that matched none of the
            // earlier branches and is not in FileElements reaches the exception below.
            if ((objectToBeDeleted == null) || this.FileElements.Contains(objectToBeDeleted as IPersistencyFileElement))
            {
                this.FileElements.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>Write the contained elements into the Xml.</summary>
        /// <param name="xmlWriter">The XmlWriter to write the children in.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write base elements
            base.WriteElementsAsXml(xmlWriter);

            // Own elements follow the base class elements in a fixed sequence that
            // ReadElementsFromXml expects, and each one is written only when it has a value, so an
            // unset element is simply absent.
            if (this.VariationPoint != null)
            {
                // The role tag is opened and closed here around whatever the child writes, so the
                // tag name comes from the property, not from the child.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes nothing, not even an empty wrapper, so on reading it
            // cannot be told apart from one that was never filled.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

                // any order assumption

                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                // Each pass of the outer loop writes a run of list policies, then a run of
                // not-modifiable ones, then a run of single ones, each inner loop advancing the
                // enumerator, which keeps the collection order in the output. For example, the
                // order Single, List takes two passes: the first finds no list or not-modifiable
                // entry, writes Single and moves to List, and the second writes List and reaches
                // the end.
                bool end = !enumerator.MoveNext();
                while (!end)
                {
                    // Reset before the inner loops, so the outer loop stops unless one of them
                    // moves the enumerator on successfully.
                    end = true;

                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList concreteElement = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        concreteElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        end = !enumerator.MoveNext();
                    }

                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable concreteElement = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        concreteElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        end = !enumerator.MoveNext();
                    }

                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle concreteElement = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        concreteElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        end = !enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // Tests the field rather than a has-flag; null means absent, while an empty string is
            // still written as an empty element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for char
                xmlWriter.WriteString(this.ShortNamePattern);

                xmlWriter.WriteEndElement();
            }

            // Written as a composite child inside the IS-SERVICE role tag, in the same way as
            // VARIATION-POINT.
            if (this.IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Every namespace entry is wrapped in its own SYMBOL-PROPS tag inside the NAMESPACES
            // wrapper.
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each entry is cast to the concrete SymbolProps class by the foreach, so an entry
                // of another ISymbolProps implementation would throw InvalidCastException here.
                foreach (SymbolProps concreteElement in this.Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    concreteElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The has-flag decides the output, so an enum that was never set, or was unset, leaves
            // no element.
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for enum
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));

                xmlWriter.WriteEndElement();
            }

            // Written as plain text whenever the field is not null, even if its value failed
            // validation when it was set.
            if (this._contractVersion != null)
            {
                xmlWriter.WriteStartElement("CONTRACT-VERSION", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for char
                xmlWriter.WriteString(this.ContractVersion);

                xmlWriter.WriteEndElement();
            }

            if (this._minimumSustainedSize != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-SUSTAINED-SIZE", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for char
                xmlWriter.WriteString(this.MinimumSustainedSize);

                xmlWriter.WriteEndElement();
            }

            // Same has-flag rule and underscore-to-hyphen mapping as SERVICE-KIND.
            if (HasRedundancy)
            {
                xmlWriter.WriteStartElement("REDUNDANCY", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for enum
                xmlWriter.WriteString(this.Redundancy.ToString().Replace("_", "-"));

                xmlWriter.WriteEndElement();
            }

            // The wrapper appears only when at least one redundancy handling exists.
            if (RedundancyHandlings.Count > 0)
            {
                xmlWriter.WriteStartElement("REDUNDANCY-HANDLINGS", XmlFormatHelpers.ArNamespaceUrl);

                // any order assumption

                IEnumerator<IPersistencyInterface_RedundancyHandling> enumerator = this.RedundancyHandlings.GetEnumerator();
                // Same run-grouping enumeration as for BlueprintPolicys, here over the CRC, hash
                // and M-out-of-N handling kinds, each written under its own tag.
                bool end = !enumerator.MoveNext();
                while (!end)
                {
                    end = true;

                    while (enumerator.Current is IPersistencyRedundancyCrc)
                    {
                        IPersistencyRedundancyCrc concreteElement = (IPersistencyRedundancyCrc)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-CRC", XmlFormatHelpers.ArNamespaceUrl);
                        concreteElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        end = !enumerator.MoveNext();
                    }

                    while (enumerator.Current is IPersistencyRedundancyHash)
                    {
                        IPersistencyRedundancyHash concreteElement = (IPersistencyRedundancyHash)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-HASH", XmlFormatHelpers.ArNamespaceUrl);
                        concreteElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        end = !enumerator.MoveNext();
                    }

                    while (enumerator.Current is IPersistencyRedundancyMOutOfN)
                    {
                        IPersistencyRedundancyMOutOfN concreteElement = (IPersistencyRedundancyMOutOfN)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-REDUNDANCY-M-OUT-OF-N", XmlFormatHelpers.ArNamespaceUrl);
                        concreteElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        end = !enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // Written only when set, using the same underscore-to-hyphen mapping as the other
            // enums.
            if (HasUpdateStrategy)
            {
                xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for enum
                xmlWriter.WriteString(this.UpdateStrategy.ToString().Replace("_", "-"));

                xmlWriter.WriteEndElement();
            }

            // File elements come last but one, just before MAX-NUMBER-OF-FILES, matching the read
            // order.
            if (FileElements.Count > 0)
            {
                xmlWriter.WriteStartElement("FILE-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // Entries are cast to the concrete PersistencyFileElement class by the foreach, as
                // with the namespace entries.
                foreach (PersistencyFileElement concreteElement in this.FileElements)
                {
                    xmlWriter.WriteStartElement("PERSISTENCY-FILE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    concreteElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Written as text whenever the field is not null, closing this class's element
            // sequence.
            if (this._maxNumberOfFiles != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-FILES", XmlFormatHelpers.ArNamespaceUrl);

                // No namespace prefix for char
                xmlWriter.WriteString(this.MaxNumberOfFiles);

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads the contained elements from xml.</summary>
        /// <param name="xmlReader">The XmlReader to read the children from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Read base elements
            base.ReadElementsFromXml(xmlReader);

            // The base class elements have been read by this point. Each block below handles one
            // optional element and runs only if the reader currently sits on it, in the write
            // order, so an element that appears after one meant to follow it is not read by this
            // method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Read composite instance i.e. element of AR namespace, i.e. not a child element with own namespace

                VariationPoint = CreateVariationPoint();
                // The new child reads its own content; the following Read then moves on to the
                // next candidate element.
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Only BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and
            // BLUEPRINT-POLICY-SINGLE are recognised inside this wrapper.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing element has no children and no separate end tag, so only the
                // final Read below is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child node.
                    xmlReader.Read();

                    // Dispatches on each child's tag, adding a new entry of the matching concrete
                    // type and letting it read itself; the wrapper's end tag ends the loop.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            // Any node other than the three policy tags or the wrapper's end tag
                            // is passed to HandleUnexpectedXmlNode together with this element and
                            // the wrapper's name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }

                // Moves past the wrapper's end tag, or past the self-closing element when it had
                // no content.
                xmlReader.Read();
            }

            // A self-closing SHORT-NAME-PATTERN leaves the pattern unchanged rather than setting
            // it to an empty string.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString reads the text and leaves the reader on the end tag,
                    // which the Read below steps over.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }

                // Steps past the end tag, or past the self-closing element.
                xmlReader.Read();
            }

            // Read as a composite child in the same way as VARIATION-POINT, replacing any existing
            // IsService value.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // Read composite instance i.e. element of AR namespace, i.e. not a child element with own namespace

                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Same wrapper-and-loop scheme as BLUEPRINT-POLICYS, with SYMBOL-PROPS as the only
            // recognised child.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // Each SYMBOL-PROPS creates a new Namespaces entry, which then reads
                            // its own content.
                            this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }

                xmlReader.Read();
            }

            // An empty SERVICE-KIND element leaves the property in its previous state.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");

                    ServiceProviderEnum tempValue;
                    // Hyphens are turned back into underscores before parsing; when TryParseEnum
                    // fails the setter is not called, so ServiceKind keeps whatever set or unset
                    // state it had before.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "ServiceKind"))
                    {
                        ServiceKind = tempValue;
                    }
                }

                xmlReader.Read();
            }

            // CONTRACT-VERSION text is read as a plain string, with no enum mapping.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTRACT-VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTRACT-VERSION");
                    // Assigned through the setter, so text that fails the revision label check is
                    // reported while loading and still kept.
                    this.ContractVersion = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SUSTAINED-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SUSTAINED-SIZE");
                    // Also passes the validating setter, so a value that is not a positive integer
                    // is reported and kept.
                    this.MinimumSustainedSize = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // Parsed with the same hyphen-to-underscore mapping as SERVICE-KIND.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REDUNDANCY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REDUNDANCY");

                    PersistencyRedundancyEnum tempValue;
                    // A text that does not parse leaves Redundancy unset or at its earlier value,
                    // because the setter is skipped.
                    if (XmlFormatUtilities.TryParseEnum<PersistencyRedundancyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "Redundancy"))
                    {
                        Redundancy = tempValue;
                    }
                }

                xmlReader.Read();
            }

            // Recognises the three concrete handling kinds that WriteElementsAsXml emits inside
            // REDUNDANCY-HANDLINGS.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REDUNDANCY-HANDLINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-CRC")
                        {
                            // Each recognised tag appends a new handling of the matching kind, so
                            // the document order of the handlings is kept in the collection.
                            this.RedundancyHandlings.AddNewPersistencyRedundancyCrc().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-HASH")
                        {
                            this.RedundancyHandlings.AddNewPersistencyRedundancyHash().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-REDUNDANCY-M-OUT-OF-N")
                        {
                            this.RedundancyHandlings.AddNewPersistencyRedundancyMOutOfN().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REDUNDANCY-HANDLINGS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REDUNDANCY-HANDLINGS");
                        }
                    }
                }

                xmlReader.Read();
            }

            // An empty UPDATE-STRATEGY element leaves the strategy in its previous state.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");

                    PersistencyCollectionLevelUpdateStrategyEnum tempValue;
                    // The same hyphen-to-underscore mapping applies; a parse failure skips the
                    // setter and leaves HasUpdateStrategy as it was.
                    if (XmlFormatUtilities.TryParseEnum<PersistencyCollectionLevelUpdateStrategyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "UpdateStrategy"))
                    {
                        UpdateStrategy = tempValue;
                    }
                }

                xmlReader.Read();
            }

            // Same wrapper-and-loop scheme, with PERSISTENCY-FILE-ELEMENT as the only recognised
            // child.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILE-ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-FILE-ELEMENT")
                        {
                            // AddNew creates an entry in FileElements, which then reads its own
                            // content.
                            this.FileElements.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FILE-ELEMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FILE-ELEMENTS");
                        }
                    }
                }

                xmlReader.Read();
            }

            // The last element of this type; whatever follows it is left for the caller to read.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-FILES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-FILES");
                    // Assigned through the validating setter, so a value that fails the positive
                    // integer check is reported and still stored.
                    this.MaxNumberOfFiles = xmlReader.ReadContentAsString();
                }

                // Leaves the reader on the node after MAX-NUMBER-OF-FILES, or on the same node
                // when the element was not present.
                xmlReader.Read();
            }
        }
    }
}
