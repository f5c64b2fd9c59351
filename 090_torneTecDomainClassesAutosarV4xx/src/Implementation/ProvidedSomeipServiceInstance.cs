/*
 * Holds one provided service instance of an AUTOSAR model and moves it to and from AUTOSAR XML.
 * Child collections and the two object references are created on first read with this instance as
 * owner, so the other methods can use them without null checks. Four numeric settings are kept as
 * text; their setters report values that fail a check to the validator but store them anyway.
 * GetPropertyValue, SetPropertyValue and the static type descriptor give access by property name.
 * WriteElementsAsXml and ReadElementsFromXml handle the members in one fixed sequence after the
 * base class's elements, so the two methods must change together.
 */
#pragma warning disable 108 // new keyword missing
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using global::System.Collections.Generic;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of SOME/IP.
    /// </summary>
    public class ProvidedSomeipServiceInstance : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, global::System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAdaptivePlatformServiceInstance, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IProvidedSomeipServiceInstance, IProvidedApServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional variation point. It is assigned through the VariationPoint property so that a
        /// non-null value becomes a child of this instance.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing store for E2EEventProtectionPropss. It stays null until the getter is first
        /// read, and the getter then creates the collection. The collection and reference fields
        /// below follow the same rule.
        /// </summary>
        private IEnd2EndEventProtectionPropsCollection _e2EEventProtectionPropss;
        private IEnd2EndMethodProtectionPropsCollection _e2EMethodProtectionPropss;
        private IServiceInterfaceElementSecureComConfigCollection _secureComConfigs;
        /// <summary>
        /// Reference wrapper behind ServiceInterfaceDeploymentRef. It is created on first read, so
        /// the property never returns null. SetPropertyValue refuses to replace it, so the object
        /// is only ever filled in place.
        /// </summary>
        private IServiceInterfaceDeploymentObjectRef _serviceInterfaceDeploymentRef;
        private ITagWithOptionalValueCollection _capabilityRecords;
        private ISomeipEventPropsCollection _eventPropss;
        /// <summary>
        /// Numeric setting kept as the raw text read from or written to XML. Null means absent, and
        /// then WriteElementsAsXml writes no LOAD-BALANCING-PRIORITY element.
        /// </summary>
        private string _loadBalancingPriority;
        private string _loadBalancingWeight;
        private ISomeipMethodPropsCollection _methodResponsePropss;
        /// <summary>
        /// Text form of the priority. Null suppresses the PRIORITY element on write.
        /// </summary>
        private string _priority;
        private ISomeipProvidedEventGroupCollection _providedEventGroups;
        /// <summary>
        /// Reference wrapper behind SdServerConfigRef. Like ServiceInterfaceDeploymentRef, it is
        /// created on demand and never replaced.
        /// </summary>
        private ISomeipSdServerServiceInstanceConfigObjectRef _sdServerConfigRef;
        /// <summary>
        /// Service instance id as text. It passes through the same positive-integer check as the
        /// other numeric settings.
        /// </summary>
        private string _serviceInstanceId;
        
        /// <summary>
        /// Descriptor shared by every instance of the class. It is built on first access of
        /// TypeDescriptor and cached here.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// A default constructor.
        /// </summary>
        public ProvidedSomeipServiceInstance()
        {
        }
        
        /// <summary>
        /// A special constructor that is called from the Create-method.
        /// </summary>
        /// <param name="parent">The parent of the newly created element.</param>
        public ProvidedSomeipServiceInstance(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Constructor that takes the shortname 
        /// as additional parameter.
        /// </summary>
        /// <param name="shortName">short name</param>
        public ProvidedSomeipServiceInstance(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Optional single child. Unlike the collection properties, reading it creates nothing and
        /// can return null.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is assigned first. Only a non-null value is then given this instance
                // as its ParentElement; assigning null just empties the field.
                _variationPoint = value;
                if ((null != value))
                {
                    ((IAutosarObjectBase)(value)).ParentElement = ((IAutosarObjectBase)(this));
                }
            }
        }

        public IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss
        {
            get
            {
                // Created on first read so that callers, the visitor, the indexer and the
                // serializers can use Count, Add and Contains without null checks. As a side
                // effect, just reading the property allocates an empty collection.
                if ((_e2EEventProtectionPropss == null))
                {
                    _e2EEventProtectionPropss = new End2EndEventProtectionPropsCollection(this);
                }
                return _e2EEventProtectionPropss;
            }
        }

        public IEnd2EndMethodProtectionPropsCollection E2EMethodProtectionPropss
        {
            get
            {
                // Same lazy creation as E2EEventProtectionPropss. The getter never returns null.
                if ((_e2EMethodProtectionPropss == null))
                {
                    _e2EMethodProtectionPropss = new End2EndMethodProtectionPropsCollection(this);
                }
                return _e2EMethodProtectionPropss;
            }
        }

        public IServiceInterfaceElementSecureComConfigCollection SecureComConfigs
        {
            get
            {
                // Lazy creation, as with the other collections, so code that only counts or
                // searches still leaves an empty collection behind.
                if ((_secureComConfigs == null))
                {
                    _secureComConfigs = new ServiceInterfaceElementSecureComConfigCollection(this);
                }
                return _secureComConfigs;
            }
        }

        public IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef
        {
            get
            {
                // Because the reference is created here on demand, the null tests on it in
                // AcceptVisitor and WriteElementsAsXml always pass. What decides the XML output is
                // its TargetPath.
                if ((_serviceInterfaceDeploymentRef == null))
                {
                    _serviceInterfaceDeploymentRef = new ServiceInterfaceDeploymentObjectRef(this);
                }
                return _serviceInterfaceDeploymentRef;
            }
        }

        public ITagWithOptionalValueCollection CapabilityRecords
        {
            get
            {
                if ((_capabilityRecords == null))
                {
                    // Created on first read with this instance passed to the collection.
                    _capabilityRecords = new TagWithOptionalValueCollection(this);
                }
                return _capabilityRecords;
            }
        }

        public ISomeipEventPropsCollection EventPropss
        {
            get
            {
                if ((_eventPropss == null))
                {
                    // Lazy creation, as with the other collections.
                    _eventPropss = new SomeipEventPropsCollection(this);
                }
                return _eventPropss;
            }
        }

        public string LoadBalancingPriority
        {
            get
            {
                return _loadBalancingPriority;
            }
            set
            {
                // The check only reports a failure. When CheckPositiveIntegerFacets returns false,
                // a pattern-constraint message goes to the validator, carrying this element's
                // path, the property name and the value. The value is still stored on the next
                // line, so a text such as "abc" ends up in the field and is written back to XML
                // unchanged.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LoadBalancingPriority", value, null));
                }
                _loadBalancingPriority = value;
            }
        }

        public string LoadBalancingWeight
        {
            get
            {
                return _loadBalancingWeight;
            }
            set
            {
                // Same report-then-store rule as LoadBalancingPriority, with "LoadBalancingWeight"
                // as the property name in the message.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LoadBalancingWeight", value, null));
                }
                _loadBalancingWeight = value;
            }
        }

        public ISomeipMethodPropsCollection MethodResponsePropss
        {
            get
            {
                if ((_methodResponsePropss == null))
                {
                    // Lazy creation, as with the other collections.
                    _methodResponsePropss = new SomeipMethodPropsCollection(this);
                }
                return _methodResponsePropss;
            }
        }

        public string Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                // Report-then-store: a failing value produces a validator message naming
                // "Priority" and is kept all the same.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Priority", value, null));
                }
                _priority = value;
            }
        }

        public ISomeipProvidedEventGroupCollection ProvidedEventGroups
        {
            get
            {
                if ((_providedEventGroups == null))
                {
                    // Lazy creation, as with the other collections.
                    _providedEventGroups = new SomeipProvidedEventGroupCollection(this);
                }
                return _providedEventGroups;
            }
        }

        public ISomeipSdServerServiceInstanceConfigObjectRef SdServerConfigRef
        {
            get
            {
                if ((_sdServerConfigRef == null))
                {
                    // Created on demand like ServiceInterfaceDeploymentRef, so the null tests on
                    // SdServerConfigRef elsewhere always pass.
                    _sdServerConfigRef = new SomeipSdServerServiceInstanceConfigObjectRef(this);
                }
                return _sdServerConfigRef;
            }
        }

        public string ServiceInstanceId
        {
            get
            {
                return _serviceInstanceId;
            }
            set
            {
                // Report-then-store: a failing id is reported under "ServiceInstanceId" and is
                // still assigned.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ServiceInstanceId", value, null));
                }
                _serviceInstanceId = value;
            }
        }
        

        /// <summary>
        /// This gives direct access to the first child element of
        /// this element with a specified shortname.
        /// </summary>
        /// <value>The child element or null if no child element has the specified shortname.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The children are searched in a fixed order and the first match is returned. If
                // two children share a short name, the one in the earlier container wins; for
                // example, an E2E event protection entry named "X" hides a provided event group
                // named "X". The result is null when nothing matches.
                IAutosarReferrableObject child;
                // Reading the collection properties here creates any of them that were still null.
                child = this.E2EEventProtectionPropss[shortName];
                if ((null != child))	{
                    return child;
                }
                child = this.E2EMethodProtectionPropss[shortName];
                if ((null != child))	{
                    return child;
                }
                child = this.SecureComConfigs[shortName];
                if ((null != child))	{
                    return child;
                }
                child = this.ProvidedEventGroups[shortName];
                if ((null != child))	{
                    return child;
                }
                // Desc, AdminData, Introduction and VariationPoint may be null, so each is tested
                // before it is searched. The collections are read directly because their getters
                // never return null.
                if ((null != this.Desc))	{
                    child = this.Desc[shortName];
                    if ((null != child))	{
                        return child;
                    }
                }
                 if ((null != this.AdminData))	{
                    child = this.AdminData[shortName];
                    if ((null != child))	{
                        return child;
                    }
                }
                if ((null != this.Introduction))	{
                    child = this.Introduction[shortName];
                    if ((null != child))	{
                        return child;
                    }
                }
                child = this.Annotations[shortName];
                if ((null != child))	{
                    return child;
                }
                 if ((null != this.VariationPoint))	{
                    child = this.VariationPoint[shortName];
                    if ((null != child))	{
                        return child;
                    }
                }
                child = this.CapabilityRecords[shortName];
                if ((null != child))	{
                    return child;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new instance of VariationPoint.
        /// </summary>
        /// <returns>A reference to the newly created variation point.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced. The property setter makes the new object a
            // child of this instance, and the object just stored is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role name of the accepting object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is not visited, and neither are its children.
            if (IsDeleted)
            {
                return;
            }
            // The element itself is reported before the level is raised, so the depth limit below
            // applies only to its children.
            visitor.Visit<ProvidedSomeipServiceInstance>(this, role);
            // Worked example: with CurrentLevel 0 and MaxLevel 0, the level becomes 1, every check
            // below fails and no child is visited. With MaxLevel 1, the direct children are
            // visited at level 1.
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty and single children only when non-null.
            // Each is passed its property name as the role.
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != LongName)))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != Desc)))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != this.AdminData)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != Introduction)))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != this.VariationPoint)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading Count here creates an empty collection if none existed yet, so a visit can
            // allocate.
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.E2EEventProtectionPropss.Count > 0))
            {
                this.E2EEventProtectionPropss.AcceptVisitor(visitor, "E2EEventProtectionPropss");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.E2EMethodProtectionPropss.Count > 0))
            {
                this.E2EMethodProtectionPropss.AcceptVisitor(visitor, "E2EMethodProtectionPropss");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.SecureComConfigs.Count > 0))
            {
                this.SecureComConfigs.AcceptVisitor(visitor, "SecureComConfigs");
            }
            // Once read, ServiceInterfaceDeploymentRef is never null, so this reference is always
            // offered to the visitor, even when it has no target. The same holds for
            // SdServerConfigRef below.
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != this.ServiceInterfaceDeploymentRef)))
            {
                this.ServiceInterfaceDeploymentRef.AcceptVisitor(visitor, "ServiceInterfaceDeploymentRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.CapabilityRecords.Count > 0))
            {
                this.CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.EventPropss.Count > 0))
            {
                this.EventPropss.AcceptVisitor(visitor, "EventPropss");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.MethodResponsePropss.Count > 0))
            {
                this.MethodResponsePropss.AcceptVisitor(visitor, "MethodResponsePropss");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && this.ProvidedEventGroups.Count > 0))
            {
                this.ProvidedEventGroups.AcceptVisitor(visitor, "ProvidedEventGroups");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel 
                        && (null != this.SdServerConfigRef)))
            {
                this.SdServerConfigRef.AcceptVisitor(visitor, "SdServerConfigRef");
            }
            // Restores the level so that elements visited after this one start from the same depth
            // this one had.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Gets the type descriptor of className.
        /// </summary>
        /// <value>The type descriptor of className.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only on the first call. Later calls return the cached object.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ProvidedSomeipServiceInstance));
                    // Element name that marks this class in AUTOSAR XML.
                    _typeDescriptor.XsdName = "PROVIDED-SOMEIP-SERVICE-INSTANCE";
                    _typeDescriptor.QualifiedName = "ProvidedSomeipServiceInstance";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of SOME/IP.";
                    _typeDescriptor.RecommendedPackage = "ServiceInstances";
                    // Points to the base class descriptor, which supplies the inherited
                    // properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface descriptor this class realizes, from the most
                    // specific interfaces down to the general ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedApServiceInstanceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers rather than
                    // created here, so this class shares those objects with its interfaces. They
                    // are added in the same order in which WriteElementsAsXml writes the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EEventProtectionPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EMethodProtectionPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SecureComConfigs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceDeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["EventPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LoadBalancingPriority"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LoadBalancingWeight"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodResponsePropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ProvidedEventGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SdServerConfigRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceId"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor of the element.
        /// </summary>
        /// <returns>The type descriptor of the element.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Will be <c>true</c> if the specified property was found, otherwise <c>false</c>.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value;
            // The base class is asked first, so a base property with the same name shadows any
            // name tested below.
            value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // Each match sets found before returning. A null result with found true therefore
            // means the property exists but is unset, while found false means the name is unknown.
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "E2EEventProtectionPropss"))
            {
                found = true;
                // Collection and reference properties go through their getters, so asking for one
                // by name creates it if needed.
                return this.E2EEventProtectionPropss;
            }
            if ((propertyName == "E2EMethodProtectionPropss"))
            {
                found = true;
                return this.E2EMethodProtectionPropss;
            }
            if ((propertyName == "SecureComConfigs"))
            {
                found = true;
                return this.SecureComConfigs;
            }
            if ((propertyName == "ServiceInterfaceDeploymentRef"))
            {
                found = true;
                return this.ServiceInterfaceDeploymentRef;
            }
            if ((propertyName == "CapabilityRecords"))
            {
                found = true;
                return this.CapabilityRecords;
            }
            if ((propertyName == "EventPropss"))
            {
                found = true;
                return this.EventPropss;
            }
            if ((propertyName == "LoadBalancingPriority"))
            {
                found = true;
                // Returns the raw text, which may be null or a value that failed the
                // positive-integer check.
                return this.LoadBalancingPriority;
            }
            if ((propertyName == "LoadBalancingWeight"))
            {
                found = true;
                return this.LoadBalancingWeight;
            }
            if ((propertyName == "MethodResponsePropss"))
            {
                found = true;
                return this.MethodResponsePropss;
            }
            if ((propertyName == "Priority"))
            {
                found = true;
                return this.Priority;
            }
            if ((propertyName == "ProvidedEventGroups"))
            {
                found = true;
                return this.ProvidedEventGroups;
            }
            if ((propertyName == "SdServerConfigRef"))
            {
                found = true;
                return this.SdServerConfigRef;
            }
            if ((propertyName == "ServiceInstanceId"))
            {
                found = true;
                return this.ServiceInstanceId;
            }
            // No name matched, either here or in the base class.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Returns true if the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class is tried first. A true result there means the name belonged to it,
            // and nothing here changes.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // A value that is not an IVariationPoint becomes null through as, which empties
                // the property. Otherwise the setter re-parents the new object.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "E2EEventProtectionPropss"))
            {
                // Collections are replaced, not merged: existing items are removed first, then
                // each element of value is added in enumeration order. If value is not an
                // IEnumerable of this item type, as yields null and GetEnumerator throws a
                // NullReferenceException after the collection has already been emptied.
                this.E2EEventProtectionPropss.Clear();
                System.Collections.Generic.IEnumerator<IEnd2EndEventProtectionProps> enumerator = (value as IEnumerable<IEnd2EndEventProtectionProps>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IEnd2EndEventProtectionProps element = enumerator.Current;
                    this.E2EEventProtectionPropss.Add(element);
                }
                return true;
            }
            if ((propertyName == "E2EMethodProtectionPropss"))
            {
                this.E2EMethodProtectionPropss.Clear();
                // Same clear-then-add replacement as above, for method protection entries.
                System.Collections.Generic.IEnumerator<IEnd2EndMethodProtectionProps> enumerator = (value as IEnumerable<IEnd2EndMethodProtectionProps>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IEnd2EndMethodProtectionProps element = enumerator.Current;
                    this.E2EMethodProtectionPropss.Add(element);
                }
                return true;
            }
            if ((propertyName == "SecureComConfigs"))
            {
                this.SecureComConfigs.Clear();
                // Clear-then-add replacement for the secure communication configurations.
                System.Collections.Generic.IEnumerator<IServiceInterfaceElementSecureComConfig> enumerator = (value as IEnumerable<IServiceInterfaceElementSecureComConfig>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IServiceInterfaceElementSecureComConfig element = enumerator.Current;
                    this.SecureComConfigs.Add(element);
                }
                return true;
            }
            if ((propertyName == "ServiceInterfaceDeploymentRef"))
            {
                // The reference object cannot be swapped by name. Its content is changed on the
                // object itself, as ReadElementsFromXml also does.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'ProvidedSomeipServiceInstance.ServiceInterfaceDeploymentRef\' is readonly.");
            }
            if ((propertyName == "CapabilityRecords"))
            {
                this.CapabilityRecords.Clear();
                // Clear-then-add replacement for the capability records.
                System.Collections.Generic.IEnumerator<ITagWithOptionalValue> enumerator = (value as IEnumerable<ITagWithOptionalValue>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ITagWithOptionalValue element = enumerator.Current;
                    this.CapabilityRecords.Add(element);
                }
                return true;
            }
            if ((propertyName == "EventPropss"))
            {
                this.EventPropss.Clear();
                // Clear-then-add replacement for the event properties.
                System.Collections.Generic.IEnumerator<ISomeipEventProps> enumerator = (value as IEnumerable<ISomeipEventProps>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISomeipEventProps element = enumerator.Current;
                    this.EventPropss.Add(element);
                }
                return true;
            }
            if ((propertyName == "LoadBalancingPriority"))
            {
                // A non-string value becomes null through as. The setter then runs its usual check
                // on that null before storing it.
                this.LoadBalancingPriority = (value as string);
                return true;
            }
            if ((propertyName == "LoadBalancingWeight"))
            {
                this.LoadBalancingWeight = (value as string);
                return true;
            }
            if ((propertyName == "MethodResponsePropss"))
            {
                this.MethodResponsePropss.Clear();
                // Clear-then-add replacement for the method response properties.
                System.Collections.Generic.IEnumerator<ISomeipMethodProps> enumerator = (value as IEnumerable<ISomeipMethodProps>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISomeipMethodProps element = enumerator.Current;
                    this.MethodResponsePropss.Add(element);
                }
                return true;
            }
            if ((propertyName == "Priority"))
            {
                // Goes through the setter, so a failing text is reported to the validator and
                // stored anyway.
                this.Priority = (value as string);
                return true;
            }
            if ((propertyName == "ProvidedEventGroups"))
            {
                this.ProvidedEventGroups.Clear();
                // Clear-then-add replacement for the provided event groups.
                System.Collections.Generic.IEnumerator<ISomeipProvidedEventGroup> enumerator = (value as IEnumerable<ISomeipProvidedEventGroup>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISomeipProvidedEventGroup element = enumerator.Current;
                    this.ProvidedEventGroups.Add(element);
                }
                return true;
            }
            if ((propertyName == "SdServerConfigRef"))
            {
                // Read-only for the same reason as ServiceInterfaceDeploymentRef; the reference
                // object stays and is filled in place.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'ProvidedSomeipServiceInstance.SdServerConfigRef\' is readonly.");
            }
            if ((propertyName == "ServiceInstanceId"))
            {
                // Non-string values arrive as null. The setter's check and the store follow as
                // usual.
                this.ServiceInstanceId = (value as string);
                return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        
        /// <summary>
        /// Delete the specified child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // The object is first asked to delete its own children by passing null, which in
                // this class's override means all of them. It is then marked deleted, before this
                // instance removes it from whichever member holds it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each branch also matches a null argument. A null value therefore runs every branch in
            // turn, which hands null on to every child.
            if ((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // With a non-null argument, the first member that holds it ends the search, so an
                // object is removed from one place only.
                if ((objectToBeDeleted != null)) return;
            }
            {
                if (((objectToBeDeleted == null) 
                            || (this.LongName == objectToBeDeleted)))
                {
                    // Single children are matched by reference identity and cleared by assigning
                    // null.
                    this.LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if (((objectToBeDeleted == null) 
                                || (this.Desc == objectToBeDeleted)))
                    {
                        this.Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if (((objectToBeDeleted == null) 
                                    || (this.AdminData == objectToBeDeleted)))
                        {
                            this.AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if (((objectToBeDeleted == null) 
                                        || (this.Introduction == objectToBeDeleted)))
                            {
                                this.Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                if (((objectToBeDeleted == null) 
                                            || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    // Collection members are matched through Contains, with the
                                    // argument cast to the collection's item type, and the
                                    // collection then removes the item itself.
                                    this.Annotations.DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    if (((objectToBeDeleted == null) 
                                                || (this.VariationPoint == objectToBeDeleted)))
                                    {
                                        // Assigning null through the property empties the field;
                                        // the re-parenting in the setter is skipped for null.
                                        this.VariationPoint = null;
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    {
                                        if (((objectToBeDeleted == null) 
                                                    || this.E2EEventProtectionPropss.Contains((objectToBeDeleted as IEnd2EndEventProtectionProps))))
                                        {
                                            // Removal of an event protection entry is left to the
                                            // collection's own DeleteChild.
                                            this.E2EEventProtectionPropss.DeleteChild(objectToBeDeleted);
                                            if ((objectToBeDeleted != null)) return;
                                        }
                                        {
                                            if (((objectToBeDeleted == null) 
                                                        || this.E2EMethodProtectionPropss.Contains((objectToBeDeleted as IEnd2EndMethodProtectionProps))))
                                            {
                                                this.E2EMethodProtectionPropss.DeleteChild(objectToBeDeleted);
                                                if ((objectToBeDeleted != null)) return;
                                            }
                                            {
                                                if (((objectToBeDeleted == null) 
                                                            || this.SecureComConfigs.Contains((objectToBeDeleted as IServiceInterfaceElementSecureComConfig))))
                                                {
                                                    this.SecureComConfigs.DeleteChild(objectToBeDeleted);
                                                    if ((objectToBeDeleted != null)) return;
                                                }
                                                {
                                                    if (((objectToBeDeleted == null) 
                                                                || this.CapabilityRecords.Contains((objectToBeDeleted as ITagWithOptionalValue))))
                                                    {
                                                        this.CapabilityRecords.DeleteChild(objectToBeDeleted);
                                                        if ((objectToBeDeleted != null)) return;
                                                    }
                                                    {
                                                        if (((objectToBeDeleted == null) 
                                                                    || this.EventPropss.Contains((objectToBeDeleted as ISomeipEventProps))))
                                                        {
                                                            this.EventPropss.DeleteChild(objectToBeDeleted);
                                                            if ((objectToBeDeleted != null)) return;
                                                        }
                                                        {
                                                            if (((objectToBeDeleted == null) 
                                                                        || this.MethodResponsePropss.Contains((objectToBeDeleted as ISomeipMethodProps))))
                                                            {
                                                                this.MethodResponsePropss.DeleteChild(objectToBeDeleted);
                                                                if ((objectToBeDeleted != null)) return;
                                                            }
                                                            {
                                                                if (((objectToBeDeleted == null) 
                                                                            || this.ProvidedEventGroups.Contains((objectToBeDeleted as ISomeipProvidedEventGroup))))
                                                                {
                                                                    // Last member. A null argument also ends here, after
                                                                    // every member above has been cleared.
                                                                    this.ProvidedEventGroups.DeleteChild(objectToBeDeleted);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Reached only with a non-null object that none of
                                                                    // the members above holds.
                                                                    throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Method for serializing elements and all contained elements.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class elements are written first. The order of the blocks below is the
            // element order that ReadElementsFromXml expects, so the two must change together.
            base.WriteElementsAsXml(xmlWriter);
            // Members without a value are left out entirely rather than written as empty elements.
            if ((null != this.VariationPoint))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes nothing. A non-empty one writes a wrapper element with
            // one child element per item, in collection order.
            if ((this.E2EEventProtectionPropss.Count > 0))
            {
                xmlWriter.WriteStartElement("E-2-E-EVENT-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IEnd2EndEventProtectionProps> enumerator = this.E2EEventProtectionPropss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete class so its WriteAsXml can be called. An
                    // item of any other type implementing the interface would throw
                    // InvalidCastException.
                    End2EndEventProtectionProps value = ((End2EndEventProtectionProps)(enumerator.Current));
                    xmlWriter.WriteStartElement("END-2-END-EVENT-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.E2EMethodProtectionPropss.Count > 0))
            {
                xmlWriter.WriteStartElement("E-2-E-METHOD-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IEnd2EndMethodProtectionProps> enumerator = this.E2EMethodProtectionPropss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    End2EndMethodProtectionProps value = ((End2EndMethodProtectionProps)(enumerator.Current));
                    xmlWriter.WriteStartElement("END-2-END-METHOD-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.SecureComConfigs.Count > 0))
            {
                xmlWriter.WriteStartElement("SECURE-COM-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IServiceInterfaceElementSecureComConfig> enumerator = this.SecureComConfigs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Same concrete-class cast as above; the item writes its own content inside
                    // the element opened next.
                    ServiceInterfaceElementSecureComConfig value = ((ServiceInterfaceElementSecureComConfig)(enumerator.Current));
                    xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference. It is the
            // TargetPath test that leaves out a reference with no target.
            if (((null != this.ServiceInterfaceDeploymentRef) 
                        && (string.IsNullOrEmpty(this.ServiceInterfaceDeploymentRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SERVICE-INTERFACE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceInterfaceDeploymentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.CapabilityRecords.Count > 0))
            {
                xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ITagWithOptionalValue> enumerator = this.CapabilityRecords.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Items are cast to TagWithOptionalValue, with the same InvalidCastException
                    // for other implementations.
                    TagWithOptionalValue value = ((TagWithOptionalValue)(enumerator.Current));
                    xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.EventPropss.Count > 0))
            {
                xmlWriter.WriteStartElement("EVENT-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISomeipEventProps> enumerator = this.EventPropss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SomeipEventProps value = ((SomeipEventProps)(enumerator.Current));
                    xmlWriter.WriteStartElement("SOMEIP-EVENT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tested on the field, so an empty string is still written as an element while null
            // writes nothing.
            if ((this._loadBalancingPriority != null))
            {
                xmlWriter.WriteStartElement("LOAD-BALANCING-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LoadBalancingPriority);
                xmlWriter.WriteEndElement();
            }
            if ((this._loadBalancingWeight != null))
            {
                xmlWriter.WriteStartElement("LOAD-BALANCING-WEIGHT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LoadBalancingWeight);
                xmlWriter.WriteEndElement();
            }
            if ((this.MethodResponsePropss.Count > 0))
            {
                xmlWriter.WriteStartElement("METHOD-RESPONSE-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISomeipMethodProps> enumerator = this.MethodResponsePropss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SomeipMethodProps value = ((SomeipMethodProps)(enumerator.Current));
                    xmlWriter.WriteStartElement("SOMEIP-METHOD-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when the field is not null; the stored text goes out unchanged, checked
            // or not.
            if ((this._priority != null))
            {
                xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Priority);
                xmlWriter.WriteEndElement();
            }
            if ((this.ProvidedEventGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("PROVIDED-EVENT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISomeipProvidedEventGroup> enumerator = this.ProvidedEventGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SomeipProvidedEventGroup value = ((SomeipProvidedEventGroup)(enumerator.Current));
                    xmlWriter.WriteStartElement("SOMEIP-PROVIDED-EVENT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // As with ServiceInterfaceDeploymentRef, only a non-empty TargetPath leads to an
            // SD-SERVER-CONFIG-REF element.
            if (((null != this.SdServerConfigRef) 
                        && (string.IsNullOrEmpty(this.SdServerConfigRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SD-SERVER-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SdServerConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The last element written, matching the last block that ReadElementsFromXml reads.
            if ((this._serviceInstanceId != null))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ServiceInstanceId);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Method for deserializing elements required by read methods.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class elements are read first. Each block then consumes its element only if
            // the reader is positioned on it, so absent elements are skipped and the reader only
            // moves forward. Example: if PRIORITY comes before EVENT-PROPSS, the EVENT-PROPSS
            // block finds PRIORITY and does nothing, the PRIORITY block reads it, and the method
            // then returns with the reader still on EVENT-PROPSS.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already stores the new object with this instance as parent.
                // It is then filled from the reader.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the variation point so that the next block sees the following
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")))
            {
                // A self-closing wrapper such as <E-2-E-EVENT-PROTECTION-PROPSS/> has no children
                // and no separate end tag. The loop is then skipped and the single Read below
                // steps past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Steps from the wrapper's start tag to its first child.
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "END-2-END-EVENT-PROTECTION-PROPS")))
                        {
                            // Adds a new item, lets it read its own element, and then moves to the
                            // next sibling.
                            this.E2EEventProtectionPropss.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The wrapper's end tag ends the loop with the reader still on it; the
                            // Read after the loop moves past it.
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS"))
                            {
                                break;
                            }
                            // Any other node is passed to the shared handler, with the wrapper's
                            // name for context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-EVENT-PROTECTION-PROPSS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing wrapper.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "END-2-END-METHOD-PROTECTION-PROPS")))
                        {
                            // Same add-and-read step, for method protection entries.
                            this.E2EMethodProtectionPropss.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-METHOD-PROTECTION-PROPSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURE-COM-CONFIGS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG")))
                        {
                            // Same add-and-read step, for secure communication configurations.
                            this.SecureComConfigs.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "SECURE-COM-CONFIGS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COM-CONFIGS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-INTERFACE-DEPLOYMENT-REF")))
            {
                // The existing reference object is filled in place and is never replaced.
                this.ServiceInterfaceDeploymentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAPABILITY-RECORDS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")))
                        {
                            // Adds a new capability record through the argument-less AddNew and
                            // lets it read its own element.
                            this.CapabilityRecords.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "CAPABILITY-RECORDS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "EVENT-PROPSS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOMEIP-EVENT-PROPS")))
                        {
                            // Adds a new event properties item and lets it read its element.
                            this.EventPropss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "EVENT-PROPSS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-PROPSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LOAD-BALANCING-PRIORITY")))
            {
                // An empty <LOAD-BALANCING-PRIORITY/> leaves the property unchanged, so it stays
                // null unless it was set earlier.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Read has moved onto the content node, which CheckTextNode inspects before
                    // the text is taken.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOAD-BALANCING-PRIORITY");
                    // Goes through the setter, so non-numeric text is reported to the validator
                    // but kept. ReadContentAsString leaves the reader on the end tag, which the
                    // Read below passes.
                    this.LoadBalancingPriority = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LOAD-BALANCING-WEIGHT")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOAD-BALANCING-WEIGHT");
                    // Assigned through the setter with the same report-then-store check; the
                    // reader ends on the end tag.
                    this.LoadBalancingWeight = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "METHOD-RESPONSE-PROPSS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOMEIP-METHOD-PROPS")))
                        {
                            // Adds a new method response properties item and lets it read its
                            // element.
                            this.MethodResponsePropss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "METHOD-RESPONSE-PROPSS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-RESPONSE-PROPSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PRIORITY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
                    // Setter check applies here too; the text is stored even if the check fails.
                    this.Priority = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PROVIDED-EVENT-GROUPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOMEIP-PROVIDED-EVENT-GROUP")))
                        {
                            // Adds a new provided event group and lets it read its element.
                            this.ProvidedEventGroups.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "PROVIDED-EVENT-GROUPS"))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-EVENT-GROUPS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SD-SERVER-CONFIG-REF")))
            {
                // Filled in place, like ServiceInterfaceDeploymentRef; the reference object keeps
                // its identity.
                this.SdServerConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-INSTANCE-ID")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INSTANCE-ID");
                    // The last element this method reads. Any later sibling is left for the
                    // caller, with the reader positioned on it.
                    this.ServiceInstanceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

    }
}
