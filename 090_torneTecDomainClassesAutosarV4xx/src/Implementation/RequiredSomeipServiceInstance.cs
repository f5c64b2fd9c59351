/*
 * Holds the model of a required SOME/IP service instance as a node in an AUTOSAR object tree:
 * child collections, two object references, two validated strings and one optional enum, on top of
 * the identifiable-object members it inherits. Each collection and reference is created on first
 * access by its getter, so name lookup, visiting, property access and XML writing all instantiate
 * empty children as a side effect. The name indexer, visitor, by-name get and set, deletion and
 * XML read and write each call or fall back to the AutosarIdentifiableObject behaviour first and
 * then handle this class's own members. XML writing and reading use the same fixed element order,
 * and reading expects the base class to have consumed the inherited elements first.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Every override below extends the AutosarIdentifiableObject version: it either calls base
    /// first and handles only what base did not, or checks the inherited members (Desc, AdminData,
    /// Annotations and so on) itself alongside this class's own members.
    /// </summary>
    public class RequiredSomeipServiceInstance : 
        AutosarIdentifiableObject,
        IRequiredSomeipServiceInstance,
        IRequiredApServiceInstance,
        IAdaptivePlatformServiceInstance,
        IUploadableDesignElement,
        IUploadablePackageElement,
        GalroDorElement,
        IPackageableElement,
        ICollectableElement,
        IIdentifiable,
        IMultilanguageReferrable,
        IReferrable,
        IAutosarReferrableObject,
        IAutosarObject,
        IHasVariationPoint,
        GalroDorPackage_Element
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RequiredSomeipServiceInstance()
            : base()
        {
        }

        /// <summary>
        /// Constructor which sets the parent element.
        /// </summary>
        /// <param name="parent">Direct parent of this object.</param>
        public RequiredSomeipServiceInstance(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">Value of the property ShortName</param>
        public RequiredSomeipServiceInstance(string shortName)
            : base(shortName)
        {
        }
        #region Properties

        #region IHasVariationPoint
        /// <summary>
        /// <para>Get or set value of the aggregated element VARIATION-POINT.</para>
        /// <para>Multiplicity: 0..1</para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            { 
                return _variationPoint;
            }
            set
            {
                // The field is assigned before the parent link is set, so the element already
                // belongs to this object when its ParentElement changes. Assigning null only drops
                // the reference; the previously held element keeps whatever ParentElement it had.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Backing field for VariationPoint; null means no VARIATION-POINT, which the visitor,
        /// indexer and XML writer all check for before using it.
        /// </summary>
        private IVariationPoint _variationPoint;
        #endregion

        #region IAdaptivePlatformServiceInstance

        /// <summary>
        /// <para>Returns the collection of aggregated elements E2E-EVENT-PROTECTION-PROPS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss
        {
            get
            { 
                // Lazy creation means this getter never returns null, and the collection is built
                // with this object as its owner. Because of that, any read, including the indexer,
                // visitor or XML writer, leaves an empty collection behind even if nothing is ever
                // added.
                if (_e2EEventProtectionPropss == null)
                {
                    _e2EEventProtectionPropss = new End2EndEventProtectionPropsCollection(this);
                }
                return _e2EEventProtectionPropss;
            }
        }
        /// <summary>
        /// Stays null until E2EEventProtectionPropss is first read; only that getter assigns it.
        /// </summary>
        private IEnd2EndEventProtectionPropsCollection _e2EEventProtectionPropss;

        /// <summary>
        /// <para>Returns the collection of aggregated elements E2E-METHOD-PROTECTION-PROPS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public IEnd2EndMethodProtectionPropsCollection E2EMethodProtectionPropss
        {
            get
            { 
                if (_e2EMethodProtectionPropss == null)
                {
                    // Same lazy pattern as the event collection: the first read creates an empty
                    // collection owned by this object, and later reads return that same instance.
                    _e2EMethodProtectionPropss = new End2EndMethodProtectionPropsCollection(this);
                }
                return _e2EMethodProtectionPropss;
            }
        }
        private IEnd2EndMethodProtectionPropsCollection _e2EMethodProtectionPropss;

        /// <summary>
        /// <para>Returns the collection of aggregated elements SECURE-COM-CONFIGS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public IServiceInterfaceElementSecureComConfigCollection SecureComConfigs
        {
            get
            { 
                if (_secureComConfigs == null)
                {
                    // Created on first access with this object as owner, so callers can add items
                    // straight away without a null check.
                    _secureComConfigs = new ServiceInterfaceElementSecureComConfigCollection(this);
                }
                return _secureComConfigs;
            }
        }
        private IServiceInterfaceElementSecureComConfigCollection _secureComConfigs;

        /// <summary>
        /// <para>Get reference to object of ServiceInterfaceDeploymentObjectRef type stored in an object reference (ServiceInterfaceDeploymentObjectRef)</para>
        /// <para>Multiplicity:1</para>
        /// </summary>
        public IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef
        {
            get
            { 
                if (_serviceInterfaceDeploymentRef == null) 
                {
                    // Unlike VariationPoint, this reference object is never null once read: the
                    // getter creates an empty reference owned by this instance. Because of that,
                    // the null tests in the visitor and XML writer always pass, and the writer
                    // relies on an empty TargetPath to leave the element out.
                    _serviceInterfaceDeploymentRef = new ServiceInterfaceDeploymentObjectRef(this);
                }
                return _serviceInterfaceDeploymentRef;
            }
        }
        /// <summary>
        /// Assigned only by the getter; SetPropertyValue refuses to replace it, so callers change
        /// the reference through the object itself.
        /// </summary>
        private IServiceInterfaceDeploymentObjectRef _serviceInterfaceDeploymentRef;
        #endregion

        #region IRequiredSomeipServiceInstance
        /// <summary>
        /// <para>Returns the collection of aggregated elements BLOCKLISTED-VERSIONS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public ISomeipServiceVersionCollection BlocklistedVersions
        {
            get
            { 
                if (_blocklistedVersions == null)
                {
                    // Lazily created, owned by this object; the XML reader fills it through
                    // AddNew() while parsing BLOCKLISTED-VERSIONS.
                    _blocklistedVersions = new SomeipServiceVersionCollection(this);
                }
                return _blocklistedVersions;
            }
        }
        private ISomeipServiceVersionCollection _blocklistedVersions;

        /// <summary>
        /// <para>Returns the collection of aggregated elements CAPABILITY-RECORDS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public ITagWithOptionalValueCollection CapabilityRecords
        {
            get
            { 
                if (_capabilityRecords == null)
                {
                    // Lazily created on first read; the indexer searches it last, after every
                    // inherited child.
                    _capabilityRecords = new TagWithOptionalValueCollection(this);
                }
                return _capabilityRecords;
            }
        }
        private ITagWithOptionalValueCollection _capabilityRecords;

        /// <summary>
        /// <para>Returns the collection of aggregated elements METHOD-REQUEST-PROPSS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public ISomeipMethodPropsCollection MethodRequestPropss
        {
            get
            { 
                if (_methodRequestPropss == null)
                {
                    // Lazily created on first read; the XML writer emits it as
                    // METHOD-REQUEST-PROPSS only when it holds at least one item.
                    _methodRequestPropss = new SomeipMethodPropsCollection(this);
                }
                return _methodRequestPropss;
            }
        }
        private ISomeipMethodPropsCollection _methodRequestPropss;

        /// <summary>
        /// <para>Returns the collection of aggregated elements REQUIRED-EVENT-GROUPS.</para>
        /// <para>Multiplicity: 0..*</para>
        /// </summary>
        public ISomeipRequiredEventGroupCollection RequiredEventGroups
        {
            get
            { 
                if (_requiredEventGroups == null)
                {
                    // Lazily created on first read; the indexer searches it directly after the
                    // three IAdaptivePlatformServiceInstance collections.
                    _requiredEventGroups = new SomeipRequiredEventGroupCollection(this);
                }
                return _requiredEventGroups;
            }
        }
        private ISomeipRequiredEventGroupCollection _requiredEventGroups;

        /// <summary>
        /// <para>Get or set value of the attribute REQUIRED-MINOR-VERSION.</para>
        /// <para>Multiplicity: 0..1</para>
        /// </summary>
        /// <exception cref="ArgumentException">
        /// Thrown if <paramref name="value"/> doesn't match the DataType 'anyVersionString'.
        /// </exception>
        public string RequiredMinorVersion
        {
            get 
            { 
                return _requiredMinorVersion;
            }
            set
            {
                // A value failing the anyVersionString facet check causes a pattern-constraint
                // message to be submitted to the shared validator, tagged with this element's path
                // and the property name. This setter itself does not throw.
                if (!DomainClassHelpers.CheckAnyVersionStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
                                                                                               nameof(RequiredMinorVersion),
                                                                                               value,
                                                                                               null));
                }
                // The value is stored whether or not the facet check passed, so an invalid string
                // still ends up in the model and is written back out by WriteElementsAsXml.
                _requiredMinorVersion = value;
            }
        }
        /// <summary>
        /// A null value means the attribute is absent; the XML writer tests this field directly and
        /// leaves REQUIRED-MINOR-VERSION out.
        /// </summary>
        private string _requiredMinorVersion;

        /// <summary>
        /// <para>Get or set value of the attribute REQUIRED-SERVICE-INSTANCE-ID.</para>
        /// <para>Multiplicity: 0..1</para>
        /// </summary>
        /// <exception cref="ArgumentException">
        /// Thrown if <paramref name="value"/> doesn't match the DataType 'anyServiceInstanceIdString'.
        /// </exception>
        public string RequiredServiceInstanceId
        {
            get 
            { 
                return _requiredServiceInstanceId;
            }
            set
            {
                // Same validation flow as RequiredMinorVersion, but checked against the
                // service-instance-id facets; a failure only produces a validator message.
                if (!DomainClassHelpers.CheckAnyServiceInstanceIdFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
                                                                                               nameof(RequiredServiceInstanceId),
                                                                                               value,
                                                                                               null));
                }
                // Stored even when the check failed; a null value leaves
                // REQUIRED-SERVICE-INSTANCE-ID out of the XML output.
                _requiredServiceInstanceId = value;
            }
        }
        private string _requiredServiceInstanceId;

        /// <summary>
        /// <para>Get reference to object of SomeipSdClientServiceInstanceConfigObjectRef type stored in an object reference (SdClientConfigRef)</para>
        /// <para>Multiplicity:0..1</para>
        /// </summary>
        public ISomeipSdClientServiceInstanceConfigObjectRef SdClientConfigRef
        {
            get
            { 
                if (_sdClientConfigRef == null) 
                {
                    // Created empty on first read, so the property reads as non-null even when no
                    // SD-CLIENT-CONFIG-REF exists; an empty TargetPath is what marks it unused
                    // when writing.
                    _sdClientConfigRef = new SomeipSdClientServiceInstanceConfigObjectRef(this);
                }
                return _sdClientConfigRef;
            }
        }
        private ISomeipSdClientServiceInstanceConfigObjectRef _sdClientConfigRef;

        /// <summary>
        /// <para>Get or set value of the attribute VERSION-DRIVEN-FIND-BEHAVIOR.</para>
        /// <para>Multiplicity: 0..1</para>
        /// </summary>
        /// <exception cref="Foundation.AutosarPropertyValueNotSetException ">
        /// Thrown if Getter for optional attribute 'VersionDrivenFindBehavior' where no value has been assigned before
        /// </exception>
        public ServiceVersionAcceptanceKindEnum VersionDrivenFindBehavior
        {
            get 
            {
                // Reading before any assignment throws rather than returning the enum's default.
                // Callers should test HasVersionDrivenFindBehavior first, or use GetPropertyValue,
                // which returns null for the unset case.
                if (!HasVersionDrivenFindBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'RequiredSomeipServiceInstance.VersionDrivenFindBehavior' failed. A value must be assigned first.");
                }
                return _versionDrivenFindBehavior;
            }
            set 
            {
                // Any assignment, including one that stores the enum's zero value, marks the
                // property as present. The XML writer then emits it.
                _versionDrivenFindBehavior = value;
                HasVersionDrivenFindBehavior = true;
            }
        }
        /// <summary>
        /// Keeps its last value even after HasVersionDrivenFindBehavior is set back to false, so
        /// setting the flag to true again brings back that old value.
        /// </summary>
        private ServiceVersionAcceptanceKindEnum _versionDrivenFindBehavior;
        #endregion

        #region Optional Value Helper Properties
        /// <summary>
        /// <para>Get and set whether the optional property VersionDrivenFindBehavior is available.</para>
        /// </summary>
        public bool HasVersionDrivenFindBehavior
        {
            get
            {
                return _hasVersionDrivenFindBehavior;
            }
            set
            {
                // Setting this to true without ever assigning a value makes the getter return the
                // enum's default (zero) value. Setting it to false hides the value from the
                // getter, GetPropertyValue and the XML writer without clearing it.
                _hasVersionDrivenFindBehavior = value;
            }
        }
        /// <summary>
        /// Presence flag paired with _versionDrivenFindBehavior; false on construction, so the
        /// getter throws until a value is assigned.
        /// </summary>
        private bool _hasVersionDrivenFindBehavior;

        #endregion

        #region Named Elements
        /// <summary>
        /// Gets the item with the specified name from either the collection of non-identifiable elements or from one of the collections
        /// of identifiable elements.
        /// </summary>
        /// <param name="shortName">Name (ShortName) of the element to get.</param>
        /// <returns>The IIdentifiableElement, or null if no element with the specified name is found.</returns>
        /// <remarks>
        /// A specialization of this class may override this property to support name based access of the elements
        /// that specialization declares.
        /// 
        /// For element based access this method will not be used and special properties like &quot;Counter&quot; would be used where available.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search runs in a fixed order and returns the first non-null hit, so if two
                // children share a short name, the one in the earlier collection wins. The order
                // is the three adaptive-platform collections, RequiredEventGroups, then the
                // inherited Desc, AdminData, Introduction and Annotations, then VariationPoint,
                // and finally CapabilityRecords.
                IAutosarReferrableObject element;

                // check the collections of this class
                element = E2EEventProtectionPropss[shortName];
                // Reading the collection properties here creates them lazily if needed, so even a
                // failed lookup leaves empty collections in place.
                if (element != null)
                {
                     return element;
                }
                element = E2EMethodProtectionPropss[shortName];
                if (element != null)
                {
                     return element;
                }
                element = SecureComConfigs[shortName];
                if (element != null)
                {
                     return element;
                }
                element = RequiredEventGroups[shortName];
                if (element != null)
                {
                     return element;
                }

                // check other collections
                if (this.Desc != null)
                {
                    // Desc, AdminData, Introduction and VariationPoint may be null, so each one is
                    // searched only after a null check.
                    element = this.Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                // Annotations is used without a null check, while the optional single elements
                // above are guarded.
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return element;
                }
                if (this.VariationPoint != null)
                {
                    element = this.VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                // Searched after all inherited children, so a capability record whose name matches
                // an earlier child is never returned by this indexer.
                element = CapabilityRecords[shortName];
                if (element != null)
                {
                    return element;
                }
                // Reached only when no searched collection or element held the name; callers must
                // handle null.
                return null;
            }
        }
        #endregion
        #endregion

        #region Methods

        #region IHasVariationPoint

        /// <summary>
        /// <para>Create an empty VARIATION-POINT object.</para>
        /// </summary>
        /// <returns>A new object VariationPoint</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory result goes through the VariationPoint setter, which makes this object
            // its parent. Any existing variation point is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor methods
        /// <summary>
        /// Visitor support for algorithms that processes the Autosar object tree.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        /// <param name="role">Optional role that is passed to the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with its whole subtree, and CurrentLevel is left
            // unchanged, so the visitor's depth stays balanced.
            if (IsDeleted) return;

            // The node itself is visited before its children, giving a pre-order traversal. The
            // role passed in by the parent is forwarded unchanged.
            visitor.Visit(this, role);
            // Children count as one level deeper. For example, with CurrentLevel 0 and MaxLevel 0,
            // the increment makes it 1, every child check fails, and only this node is visited.
            visitor.CurrentLevel++;
            // Each child is visited only while the depth limit allows and only when it has
            // content: collections with Count > 0 and single elements that are not null. The order
            // matches the XML element order, and the role string names the property.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.E2EEventProtectionPropss.Count > 0)
            {
                this.E2EEventProtectionPropss.AcceptVisitor(visitor, "E2EEventProtectionPropss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.E2EMethodProtectionPropss.Count > 0)
            {
                this.E2EMethodProtectionPropss.AcceptVisitor(visitor, "E2EMethodProtectionPropss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecureComConfigs.Count > 0)
            {
                this.SecureComConfigs.AcceptVisitor(visitor, "SecureComConfigs");
            }
            // Because the getter creates the reference lazily, this test is always true, and the
            // reference object is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInterfaceDeploymentRef != null)
            {
                this.ServiceInterfaceDeploymentRef.AcceptVisitor(visitor, "ServiceInterfaceDeploymentRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlocklistedVersions.Count > 0)
            {
                this.BlocklistedVersions.AcceptVisitor(visitor, "BlocklistedVersions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CapabilityRecords.Count > 0)
            {
                this.CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MethodRequestPropss.Count > 0)
            {
                this.MethodRequestPropss.AcceptVisitor(visitor, "MethodRequestPropss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredEventGroups.Count > 0)
            {
                this.RequiredEventGroups.AcceptVisitor(visitor, "RequiredEventGroups");
            }
            // Like ServiceInterfaceDeploymentRef, the lazily created SdClientConfigRef always
            // passes this null check and is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SdClientConfigRef != null)
            {
                this.SdClientConfigRef.AcceptVisitor(visitor, "SdClientConfigRef");
            }
            // Restores the depth increased above, so sibling nodes visited afterwards see the same
            // CurrentLevel as this node did.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IDomainClassType methods
        /// <summary>
        /// Shared by all instances; filled in once by the TypeDescriptor getter and returned on
        /// every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static type descriptor for the domain class
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached. The `new` modifier hides
                // AutosarIdentifiableObject.TypeDescriptor, while GetTypeDescriptor gives virtual
                // access to the same descriptor.
                if (_typeDescriptor == null)
                {
                    // BaseTypeDescriptor links to the parent class descriptor. XsdName holds the
                    // XML element name of this class, and QualifiedName holds the class name.
                    _typeDescriptor = new TypeDescriptor(typeof(RequiredSomeipServiceInstance))
                    {
                        XsdName = "REQUIRED-SOMEIP-SERVICE-INSTANCE",
                        QualifiedName = "RequiredSomeipServiceInstance",
                        Description = "This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation on top of SOME/IP.",
                        RecommendedPackage = "ServiceInstances",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };
                    // One descriptor is added for each interface listed in the class declaration,
                    // in the same order, so code that inspects the descriptor can find every
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredApServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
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
                    // The property descriptors are taken from the interface helper descriptors
                    // rather than defined here, so their names must match the keys used by
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EEventProtectionPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EMethodProtectionPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SecureComConfigs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceDeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["BlocklistedVersions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRequestPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RequiredEventGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RequiredMinorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RequiredServiceInstanceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SdClientConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["VersionDrivenFindBehavior"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <para>Get a descriptor object with type information.</para>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Lets code holding only a base-class reference reach this class's static descriptor
            // through virtual dispatch.
            return TypeDescriptor;
        }

        /// <summary>
        /// Get method for stereotypical values (i.e. property values).
        /// </summary>
        /// <param name="propertyName">Name of the property to get.</param>
        /// <param name="found">Variable to tell if the desired value was found or not.</param>
        /// <returns>Value of the desired property or null if it could not be found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first; only when base reports
            // not found are this class's own names checked.
            object value = base.GetPropertyValue(propertyName, ref found);
            // found is passed by reference, so base sets it; a value returned by base takes
            // priority even when it is null.
            if (found) return value;
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "E2EEventProtectionPropss")
            {
                found = true;
                return E2EEventProtectionPropss;
            }
            if (propertyName == "E2EMethodProtectionPropss")
            {
                found = true;
                return E2EMethodProtectionPropss;
            }
            if (propertyName == "SecureComConfigs")
            {
                found = true;
                return SecureComConfigs;
            }
            if (propertyName == "ServiceInterfaceDeploymentRef")
            {
                found = true;
                return ServiceInterfaceDeploymentRef;
            }
            if (propertyName == "BlocklistedVersions")
            {
                found = true;
                return BlocklistedVersions;
            }
            if (propertyName == "CapabilityRecords")
            {
                found = true;
                return CapabilityRecords;
            }
            if (propertyName == "MethodRequestPropss")
            {
                found = true;
                return MethodRequestPropss;
            }
            if (propertyName == "RequiredEventGroups")
            {
                found = true;
                return RequiredEventGroups;
            }
            if (propertyName == "RequiredMinorVersion")
            {
                found = true;
                return RequiredMinorVersion;
            }
            if (propertyName == "RequiredServiceInstanceId")
            {
                found = true;
                return RequiredServiceInstanceId;
            }
            if (propertyName == "SdClientConfigRef")
            {
                found = true;
                return SdClientConfigRef;
            }
            if (propertyName == "VersionDrivenFindBehavior")
            {
                found = true;
                // Unlike the property getter, this path never throws: an unset value comes back as
                // null with found still true. That lets callers tell "known but unset" apart from
                // "unknown name".
                if (HasVersionDrivenFindBehavior)
                {
                    return VersionDrivenFindBehavior;
                }
                return null;
            }

            // No name matched, so found is reset to false. This covers the case where base left it
            // in another state.
            found = false;
            return null;
        }

        /// <summary>
        /// Set method for properties.
        /// </summary>
        /// <param name="propertyName">Property to set.</param>
        /// <param name="value">New value or object.</param>
        /// <returns>
        /// Returns true if the value could be set. Returns false if the property name is unknown or the new value isn't compatible.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class; this class's names are tried only
            // when base returns false.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "VariationPoint")
            {
                // Any non-IVariationPoint value, including null, becomes null through the as cast
                // and clears the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "E2EEventProtectionPropss")
            {
                // Replaces the contents: the collection is emptied before value is enumerated, and
                // each item is then added in enumeration order, so the final contents mirror value
                // exactly.
                E2EEventProtectionPropss.Clear();
                // The value is cast with as to the element-specific enumerable type, so it must be
                // an enumerable of IEnd2EndEventProtectionProps; the same pattern applies to each
                // collection property below.
                IEnumerator<IEnd2EndEventProtectionProps> item = (value as IEnumerable<IEnd2EndEventProtectionProps>).GetEnumerator();
                while (item.MoveNext())
                {
                    IEnd2EndEventProtectionProps newItem = item.Current;
                    E2EEventProtectionPropss.Add(newItem);
                }
                return true;
            }
            if (propertyName == "E2EMethodProtectionPropss")
            {
                E2EMethodProtectionPropss.Clear();
                IEnumerator<IEnd2EndMethodProtectionProps> item = (value as IEnumerable<IEnd2EndMethodProtectionProps>).GetEnumerator();
                while (item.MoveNext())
                {
                    IEnd2EndMethodProtectionProps newItem = item.Current;
                    E2EMethodProtectionPropss.Add(newItem);
                }
                return true;
            }
            if (propertyName == "SecureComConfigs")
            {
                SecureComConfigs.Clear();
                IEnumerator<IServiceInterfaceElementSecureComConfig> item = (value as IEnumerable<IServiceInterfaceElementSecureComConfig>).GetEnumerator();
                while (item.MoveNext())
                {
                    IServiceInterfaceElementSecureComConfig newItem = item.Current;
                    SecureComConfigs.Add(newItem);
                }
                return true;
            }
            // Reference objects are owned and created by their getters, so they cannot be replaced
            // by name; a caller must change the target on the reference itself.
            if (propertyName == "ServiceInterfaceDeploymentRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredSomeipServiceInstance.ServiceInterfaceDeploymentRef' is readonly.");
            }
            if (propertyName == "BlocklistedVersions")
            {
                BlocklistedVersions.Clear();
                IEnumerator<ISomeipServiceVersion> item = (value as IEnumerable<ISomeipServiceVersion>).GetEnumerator();
                while (item.MoveNext())
                {
                    ISomeipServiceVersion newItem = item.Current;
                    BlocklistedVersions.Add(newItem);
                }
                return true;
            }
            if (propertyName == "CapabilityRecords")
            {
                CapabilityRecords.Clear();
                IEnumerator<ITagWithOptionalValue> item = (value as IEnumerable<ITagWithOptionalValue>).GetEnumerator();
                while (item.MoveNext())
                {
                    ITagWithOptionalValue newItem = item.Current;
                    CapabilityRecords.Add(newItem);
                }
                return true;
            }
            if (propertyName == "MethodRequestPropss")
            {
                MethodRequestPropss.Clear();
                IEnumerator<ISomeipMethodProps> item = (value as IEnumerable<ISomeipMethodProps>).GetEnumerator();
                while (item.MoveNext())
                {
                    ISomeipMethodProps newItem = item.Current;
                    MethodRequestPropss.Add(newItem);
                }
                return true;
            }
            if (propertyName == "RequiredEventGroups")
            {
                RequiredEventGroups.Clear();
                IEnumerator<ISomeipRequiredEventGroup> item = (value as IEnumerable<ISomeipRequiredEventGroup>).GetEnumerator();
                while (item.MoveNext())
                {
                    ISomeipRequiredEventGroup newItem = item.Current;
                    RequiredEventGroups.Add(newItem);
                }
                return true;
            }
            if (propertyName == "RequiredMinorVersion")
            {
                // A non-string value becomes null through the as cast and then goes through the
                // setter's facet check like any other value.
                RequiredMinorVersion = value as string;
                return true;
            }
            if (propertyName == "RequiredServiceInstanceId")
            {
                RequiredServiceInstanceId = value as string;
                return true;
            }
            if (propertyName == "SdClientConfigRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredSomeipServiceInstance.SdClientConfigRef' is readonly.");
            }
            if (propertyName == "VersionDrivenFindBehavior")
            {
                // Null is how a caller marks the optional enum as unset: the presence flag is
                // cleared and the stored value is kept.
                if (value == null)
                {
                    HasVersionDrivenFindBehavior = false;
                    return true;
                }
                // Any other value must unbox to ServiceVersionAcceptanceKindEnum, otherwise the
                // cast throws InvalidCastException. The setter also marks the value as present.
                VersionDrivenFindBehavior = (ServiceVersionAcceptanceKindEnum)value;
                return true;
            }

            // Returned only when neither base nor this class knows the name; a recognized name
            // always returns true or throws.
            return false;
        }

        /// <summary>
        /// Method to delete a direct child.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// if the child object can not be found.
        /// </exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own subtree is cleared first by calling DeleteChild(null) on it, then
            // it is flagged deleted. Both happen before its owner is searched below, which is why
            // the visitor later skips it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Ownership is tested by Contains after an as cast, so an object of another type casts
            // to null and simply fails the test for this collection.
            if (objectToBeDeleted == null || E2EEventProtectionPropss.Contains(objectToBeDeleted as IEnd2EndEventProtectionProps))
            {
                E2EEventProtectionPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || E2EMethodProtectionPropss.Contains(objectToBeDeleted as IEnd2EndMethodProtectionProps))
            {
                E2EMethodProtectionPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SecureComConfigs.Contains(objectToBeDeleted as IServiceInterfaceElementSecureComConfig))
            {
                SecureComConfigs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlocklistedVersions.Contains(objectToBeDeleted as ISomeipServiceVersion))
            {
                BlocklistedVersions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || CapabilityRecords.Contains(objectToBeDeleted as ITagWithOptionalValue))
            {
                CapabilityRecords.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MethodRequestPropss.Contains(objectToBeDeleted as ISomeipMethodProps))
            {
                MethodRequestPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This is the last branch, so it returns for both a specific child and the delete-all
            // (null) case.
            if (objectToBeDeleted == null || RequiredEventGroups.Contains(objectToBeDeleted as ISomeipRequiredEventGroup))
            {
                RequiredEventGroups.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that none of the collections or single elements
            // held, including objects held only by the two reference properties.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Xml methods
        /// <summary>
        /// Method that writes all attributes to an XML file. 
        /// 
        /// Please note that this method needs to match the schema version, that this model is related to.
        /// </summary>
        /// <param name="xmlWriter">The XML writer </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The calls below follow a fixed
            // order, which the reader in ReadElementsFromXml expects in the same sequence.
            base.WriteElementsAsXml(xmlWriter);
            // Optional single elements are written only when present, each wrapped in its own tag
            // in the AUTOSAR namespace.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no wrapper element. Otherwise there is one wrapper, and
            // inside it one item element per entry.
            if (E2EEventProtectionPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("E-2-E-EVENT-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete End2EndEventProtectionProps class,
                // so the collection must hold instances of that class or the loop throws
                // InvalidCastException.
                foreach (End2EndEventProtectionProps item in E2EEventProtectionPropss)
                {
                    xmlWriter.WriteStartElement("END-2-END-EVENT-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (E2EMethodProtectionPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("E-2-E-METHOD-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (End2EndMethodProtectionProps item in E2EMethodProtectionPropss)
                {
                    xmlWriter.WriteStartElement("END-2-END-METHOD-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SecureComConfigs.Count > 0)
            {
                xmlWriter.WriteStartElement("SECURE-COM-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ServiceInterfaceElementSecureComConfig item in SecureComConfigs)
                {
                    xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Since the getter never returns null, an empty or null TargetPath is what actually
            // keeps an unused reference out of the output.
            if (this.ServiceInterfaceDeploymentRef != null
                && !String.IsNullOrEmpty(this.ServiceInterfaceDeploymentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INTERFACE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceInterfaceDeploymentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlocklistedVersions.Count > 0)
            {
                xmlWriter.WriteStartElement("BLOCKLISTED-VERSIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SomeipServiceVersion item in BlocklistedVersions)
                {
                    xmlWriter.WriteStartElement("SOMEIP-SERVICE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (CapabilityRecords.Count > 0)
            {
                xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (TagWithOptionalValue item in CapabilityRecords)
                {
                    xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (MethodRequestPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("METHOD-REQUEST-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SomeipMethodProps item in MethodRequestPropss)
                {
                    xmlWriter.WriteStartElement("SOMEIP-METHOD-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (RequiredEventGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-EVENT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SomeipRequiredEventGroup item in RequiredEventGroups)
                {
                    xmlWriter.WriteStartElement("SOMEIP-REQUIRED-EVENT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly so that an absent attribute produces no element; an
            // empty string is still written as an empty element.
            if (_requiredMinorVersion != null)
            {
                xmlWriter.WriteStartElement("REQUIRED-MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiredMinorVersion);
                xmlWriter.WriteEndElement();
            }
            if (_requiredServiceInstanceId != null)
            {
                xmlWriter.WriteStartElement("REQUIRED-SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiredServiceInstanceId);
                xmlWriter.WriteEndElement();
            }
            if (this.SdClientConfigRef != null
                && !String.IsNullOrEmpty(this.SdClientConfigRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SD-CLIENT-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SdClientConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The presence flag, not the stored value, decides whether the element is written, so
            // a value hidden by clearing the flag is never emitted.
            if (HasVersionDrivenFindBehavior)
            {
                xmlWriter.WriteStartElement("VERSION-DRIVEN-FIND-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens; every
                // underscore is replaced, so a member named A_B is written as "A-B". The reader
                // reverses this.
                xmlWriter.WriteString(VersionDrivenFindBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Method to read all attributes from XML. XmlReader has to read at a start element node for the current
        /// instance.
        /// </summary>
        /// <param name="xmlReader">An XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // node. Each block below then handles one optional element only if it is the current
            // node, so elements must appear in the same order the writer uses.
            base.ReadElementsFromXml(xmlReader);
            // An element that appears out of this order does not match any later check and is not
            // consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object through the setter, linking
                // its parent, before it reads its own content.
                VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the element's end, so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
            {
                // A self-closing wrapper has no children and no separate end tag, so the loop is
                // skipped and the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-EVENT-PROTECTION-PROPS")
                        {
                            // Each item element adds a new entry, and that entry reads its own
                            // content. The Read after it moves past the item's end so the loop
                            // sees the next sibling.
                            E2EEventProtectionPropss.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop exits only on the matching end tag. Any other node goes to
                        // HandleUnexpectedXmlNode, which must move the reader forward for the loop
                        // to end.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-EVENT-PROTECTION-PROPSS");
                    }
                }
                // Consumes either the wrapper's end tag or the self-closing wrapper itself,
                // leaving the reader on the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-METHOD-PROTECTION-PROPS")
                        {
                            E2EMethodProtectionPropss.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-METHOD-PROTECTION-PROPSS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COM-CONFIGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG")
                        {
                            SecureComConfigs.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURE-COM-CONFIGS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COM-CONFIGS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-DEPLOYMENT-REF")
            {
                // The lazily created reference reads its own element content; it then receives the
                // target path that the writer later checks for emptiness.
                this.ServiceInterfaceDeploymentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCKLISTED-VERSIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SERVICE-VERSION")
                        {
                            // Same item loop as the other collections, but this collection creates
                            // items with the parameterless AddNew().
                            BlocklistedVersions.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLOCKLISTED-VERSIONS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLOCKLISTED-VERSIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAPABILITY-RECORDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")
                        {
                            CapabilityRecords.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAPABILITY-RECORDS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REQUEST-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-METHOD-PROPS")
                        {
                            MethodRequestPropss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "METHOD-REQUEST-PROPSS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-REQUEST-PROPSS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-EVENT-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-REQUIRED-EVENT-GROUP")
                        {
                            RequiredEventGroups.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-EVENT-GROUPS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-EVENT-GROUPS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-MINOR-VERSION")
            {
                // For a self-closing element nothing is assigned, so the property keeps its
                // current value; only the Read below runs, moving past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRED-MINOR-VERSION");
                    // Reading the text moves the reader to the end tag. The assignment goes
                    // through the setter, so invalid text is reported to the validator but is
                    // still stored.
                    RequiredMinorVersion = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing element, onto the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-SERVICE-INSTANCE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRED-SERVICE-INSTANCE-ID");
                    RequiredServiceInstanceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SD-CLIENT-CONFIG-REF")
            {
                this.SdClientConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION-DRIVEN-FIND-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION-DRIVEN-FIND-BEHAVIOR");

                    ServiceVersionAcceptanceKindEnum serviceVersionAcceptanceKindEnum;
                    // Hyphens are converted back to underscores to match the enum member names,
                    // the reverse of the writer. For example, text "A-B" is parsed as A_B.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceVersionAcceptanceKindEnum, this, "VersionDrivenFindBehavior"))
                    {
                        // Assigned only when parsing succeeds; otherwise the presence flag stays
                        // as it was and the value remains unset.
                        VersionDrivenFindBehavior = serviceVersionAcceptanceKindEnum;
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
