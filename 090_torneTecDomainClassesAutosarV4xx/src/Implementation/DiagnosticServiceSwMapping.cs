/*
 * Holds one DIAGNOSTIC-SERVICE-SW-MAPPING model element: five settable child objects and seven
 * reference objects, on top of the identifiable data the base class keeps. Settable children
 * become owned by the mapping when assigned, since their ParentElement is set to it. Reference
 * objects are created on first read and kept for the mapping's lifetime. The visitor walk, the
 * type descriptor, the property accessors and the XML writer and reader all handle the base data
 * first and then these properties in one fixed order. The XML reader depends on that order being
 * met in the input.
 */
using System;
using System.Xml;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the mapping's properties to the identifiable base, whose short name fragments, long
    /// name, desc, admin data, introduction and annotations are also handled below in the visitor
    /// walk, the lookup and DeleteChild.
    /// </summary>
    public class DiagnosticServiceSwMapping : AutosarIdentifiableObject, IDiagnosticServiceSwMapping
    {
        /// <summary>
        /// Optional child, set through VariationPoint or CreateVariationPoint; null means the
        /// element is absent and nothing is written to XML for it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Reference objects like this one stay null until their property getter first runs. The
        /// getter creates them with this mapping as owner, and from then on the same instance is
        /// kept: only its contents change, because no setter exists for it.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Separate instance of the same reference type as the provider reference, created lazily
        /// in the same way.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Settable child; assigning it through the property makes this mapping its ParentElement.
        /// </summary>
        private IDataPrototypeInClientServerInterfaceInstanceRef _accessedDataPrototypeIref;
        /// <summary>
        /// Lazily created reference, like the software-cluster references; it cannot be replaced,
        /// only filled.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticDataElementObjectRef _diagnosticDataElementRef;
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticParameterIdentObjectRef _diagnosticParameterRef;
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.BswServiceDependencyIdentObjectRef _mappedBswServiceDependencyRef;
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.SwcServiceDependencyObjectRef _mappedFlatSwcServiceDependencyRef;
        /// <summary>
        /// Settable instance-ref child; null leaves it out of the visitor walk and of the XML
        /// output.
        /// </summary>
        private ISwcServiceDependencyInSystemInstanceRef _mappedSwcServiceDependencyInSystemIref;
        private ISwcServiceDependencyInCompositionInstanceRef _mappedSwcServiceDependencyIref;
        /// <summary>
        /// Settable child object, handled by the setter, the factory method, DeleteChild and the
        /// XML code in the same way as the instance-ref children.
        /// </summary>
        private IDiagnosticParameterElementAccess _parameterElementAccess;
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticServiceInstanceObjectRef _serviceInstanceRef;
        /// <summary>
        /// Shared by every instance of the class; filled on the first TypeDescriptor read and
        /// reused by all later reads.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Leaves parent and short name to the base class's parameterless constructor; every
        /// mapping property starts unset.
        /// </summary>
        public DiagnosticServiceSwMapping()
        {
        }
        /// <summary>
        /// Hands the owning object to the base constructor; the mapping's own properties start
        /// unset.
        /// </summary>
        public DiagnosticServiceSwMapping(IAutosarObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        /// Hands the short name to the base constructor; the mapping's own properties start unset.
        /// </summary>
        public DiagnosticServiceSwMapping(String shortName) : base(shortName)
        {
        }
        /// <summary>Provides access to the <B>VARIATION-POINT</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The setter stores the value first, then claims it by making this mapping its
                // ParentElement.
                _variationPoint = value;
                // Assigning null clears the slot but leaves the replaced child's ParentElement
                // pointing here, since only the new value is touched.
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>Provides access to the <B>PROVIDER-SOFTWARE-CLUSTER-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // First read creates the reference, so this getter never returns null; callers
                // edit the returned object to set a target instead of assigning a new one.
                if (null == _providerSoftwareClusterRef)
                {
                    _providerSoftwareClusterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }
        /// <summary>Provides access to the <B>REQUESTER-SOFTWARE-CLUSTER-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (null == _requesterSoftwareClusterRef)
                {
                    _requesterSoftwareClusterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }
        /// <summary>Provides access to the <B>ACCESSED-DATA-PROTOTYPE-IREF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IDataPrototypeInClientServerInterfaceInstanceRef AccessedDataPrototypeIref
        {
            get
            {
                return _accessedDataPrototypeIref;
            }
            set
            {
                // Same ownership rule as VariationPoint: a non-null value gets this mapping as
                // ParentElement.
                _accessedDataPrototypeIref = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>Provides access to the <B>DIAGNOSTIC-DATA-ELEMENT-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IDiagnosticDataElementObjectRef DiagnosticDataElementRef
        {
            get
            {
                // Lazy creation as for the software-cluster references; reading the property is
                // enough to bring the object into existence.
                if (null == _diagnosticDataElementRef)
                {
                    _diagnosticDataElementRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticDataElementObjectRef(this);
                }
                return _diagnosticDataElementRef;
            }
        }
        /// <summary>Provides access to the <B>DIAGNOSTIC-PARAMETER-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IDiagnosticParameterIdentObjectRef DiagnosticParameterRef
        {
            get
            {
                if (null == _diagnosticParameterRef)
                {
                    _diagnosticParameterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticParameterIdentObjectRef(this);
                }
                return _diagnosticParameterRef;
            }
        }
        /// <summary>Provides access to the <B>MAPPED-BSW-SERVICE-DEPENDENCY-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IBswServiceDependencyIdentObjectRef MappedBswServiceDependencyRef
        {
            get
            {
                if (null == _mappedBswServiceDependencyRef)
                {
                    _mappedBswServiceDependencyRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.BswServiceDependencyIdentObjectRef(this);
                }
                return _mappedBswServiceDependencyRef;
            }
        }
        /// <summary>Provides access to the <B>MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public ISwcServiceDependencyObjectRef MappedFlatSwcServiceDependencyRef
        {
            get
            {
                if (null == _mappedFlatSwcServiceDependencyRef)
                {
                    _mappedFlatSwcServiceDependencyRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SwcServiceDependencyObjectRef(this);
                }
                return _mappedFlatSwcServiceDependencyRef;
            }
        }
        /// <summary>Provides access to the <B>MAPPED-SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public ISwcServiceDependencyInSystemInstanceRef MappedSwcServiceDependencyInSystemIref
        {
            get
            {
                return _mappedSwcServiceDependencyInSystemIref;
            }
            set
            {
                // Same store-then-claim order as the other settable children.
                _mappedSwcServiceDependencyInSystemIref = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>Provides access to the <B>MAPPED-SWC-SERVICE-DEPENDENCY-IREF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public ISwcServiceDependencyInCompositionInstanceRef MappedSwcServiceDependencyIref
        {
            get
            {
                return _mappedSwcServiceDependencyIref;
            }
            set
            {
                _mappedSwcServiceDependencyIref = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>Provides access to the <B>PARAMETER-ELEMENT-ACCESS</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IDiagnosticParameterElementAccess ParameterElementAccess
        {
            get
            {
                return _parameterElementAccess;
            }
            set
            {
                // Same store-then-claim order as the other settable children; null only clears the
                // slot.
                _parameterElementAccess = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>Provides access to the <B>SERVICE-INSTANCE-REF</B> element of the <B>DIAGNOSTIC-SERVICE-SW-MAPPING</B> element.</summary>
        public IDiagnosticServiceInstanceObjectRef ServiceInstanceRef
        {
            get
            {
                // Lazy creation as for the other reference properties; the getter never returns
                // null.
                if (null == _serviceInstanceRef)
                {
                    _serviceInstanceRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticServiceInstanceObjectRef(this);
                }
                return _serviceInstanceRef;
            }
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject" />
        public override IAutosarReferrableObject this[String shortName]
        {
            // Looks a short name up in the child containers that can hold referrable objects, in
            // the order Desc, AdminData, Introduction, Annotations, VariationPoint, and returns
            // the first non-null hit. A name found in more than one place resolves to the earliest
            // container. Null is returned when nothing matches; the reference properties and
            // instance-ref children are not searched.
            get
            {
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is used without a null test here, as it is in AcceptVisitor and
                // DeleteChild, unlike the nullable single-valued containers around it.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // Searched last, so a match in the description or annotations wins over one inside
                // the variation point.
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any current variation point with a fresh factory-made one through the setter,
        /// so the new object's ParentElement is this mapping. The previous object is dropped from
        /// the slot but is not flagged deleted.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Same pattern: a new factory object replaces the current one through the setter and is
        /// returned for the caller to fill.
        /// </summary>
        public IDataPrototypeInClientServerInterfaceInstanceRef CreateAccessedDataPrototypeIref()
        {
            this.AccessedDataPrototypeIref = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateDataPrototypeInClientServerInterfaceInstanceRef();
            return this.AccessedDataPrototypeIref;
        }
        /// <summary>
        /// Same pattern as the other Create methods; any previous in-system instance ref is
        /// replaced.
        /// </summary>
        public ISwcServiceDependencyInSystemInstanceRef CreateMappedSwcServiceDependencyInSystemIref()
        {
            this.MappedSwcServiceDependencyInSystemIref = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwcServiceDependencyInSystemInstanceRef();
            return this.MappedSwcServiceDependencyInSystemIref;
        }
        /// <summary>
        /// Same pattern as the other Create methods; any previous composition instance ref is
        /// replaced.
        /// </summary>
        public ISwcServiceDependencyInCompositionInstanceRef CreateMappedSwcServiceDependencyIref()
        {
            this.MappedSwcServiceDependencyIref = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateSwcServiceDependencyInCompositionInstanceRef();
            return this.MappedSwcServiceDependencyIref;
        }
        /// <summary>
        /// Same pattern as the other Create methods; any previous parameter element access is
        /// replaced.
        /// </summary>
        public IDiagnosticParameterElementAccess CreateParameterElementAccess()
        {
            this.ParameterElementAccess = torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateDiagnosticParameterElementAccess();
            return this.ParameterElementAccess;
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat" />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped entirely, so neither it nor any of its children reach
            // the visitor.
            if (this.IsDeleted)
            {
                return;
            }
            // The node itself is visited at the caller's level; the increment after it makes its
            // children one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only while the depth is within MaxLevel. Example: entering
            // with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and every test fails, so
            // only this node is visited; with MaxLevel 1 the direct children are visited too, and
            // their own increment to 2 stops the walk below them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            // Single-valued children are cast to IAutosarObjectBase to reach AcceptVisitor,
            // passing the property name as the role the visitor sees.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            // Collections are only entered when they hold at least one member; an empty annotation
            // list produces no visit at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading the reference properties runs their lazy getters, so these tests always
            // pass: visiting creates any reference object not yet created, and an empty reference
            // is still handed to the visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
            {
                ((IAutosarObjectBase)(this.ProviderSoftwareClusterRef)).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
            {
                ((IAutosarObjectBase)(this.RequesterSoftwareClusterRef)).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            // Settable children, unlike references, are skipped when null.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessedDataPrototypeIref != null)
            {
                ((IAutosarObjectBase)(this.AccessedDataPrototypeIref)).AcceptVisitor(visitor, "AccessedDataPrototypeIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticDataElementRef != null)
            {
                ((IAutosarObjectBase)(this.DiagnosticDataElementRef)).AcceptVisitor(visitor, "DiagnosticDataElementRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticParameterRef != null)
            {
                ((IAutosarObjectBase)(this.DiagnosticParameterRef)).AcceptVisitor(visitor, "DiagnosticParameterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MappedBswServiceDependencyRef != null)
            {
                ((IAutosarObjectBase)(this.MappedBswServiceDependencyRef)).AcceptVisitor(visitor, "MappedBswServiceDependencyRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MappedFlatSwcServiceDependencyRef != null)
            {
                ((IAutosarObjectBase)(this.MappedFlatSwcServiceDependencyRef)).AcceptVisitor(visitor, "MappedFlatSwcServiceDependencyRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MappedSwcServiceDependencyInSystemIref != null)
            {
                ((IAutosarObjectBase)(this.MappedSwcServiceDependencyInSystemIref)).AcceptVisitor(visitor, "MappedSwcServiceDependencyInSystemIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MappedSwcServiceDependencyIref != null)
            {
                ((IAutosarObjectBase)(this.MappedSwcServiceDependencyIref)).AcceptVisitor(visitor, "MappedSwcServiceDependencyIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ParameterElementAccess != null)
            {
                ((IAutosarObjectBase)(this.ParameterElementAccess)).AcceptVisitor(visitor, "ParameterElementAccess");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceRef != null)
            {
                ((IAutosarObjectBase)(this.ServiceInstanceRef)).AcceptVisitor(visitor, "ServiceInstanceRef");
            }
            // Restores the caller's level so that a parent walking several siblings starts each of
            // them from the same depth.
            visitor.CurrentLevel--;
        }
        /// <summary>Provides access to the static <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> instance. This property helps preventing execution of static contructors.</summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once, on the first read after which the static field is no longer null; it
                // records the element's XSD name, qualified name, description, recommended package
                // and the AutosarIdentifiableObject descriptor as its base.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticServiceSwMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-SW-MAPPING"; _typeDescriptor.QualifiedName = "DiagnosticServiceSwMapping";
                    _typeDescriptor.Description = "This represents the ability to define a mapping of a diagnostic service to a software-component or a basic-software module. If the former is used then this kind of service mapping is applicable for the usage of ClientServerInterfaces.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticServiceMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Registers the descriptors of the interfaces this type realizes, from the
                    // mapping interfaces through the referrable and object helpers, with the
                    // variation-point helper last.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helpers that
                    // declare them rather than built here, and are added in the same order in
                    // which the properties are visited, written and read.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["AccessedDataPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDataElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticParameterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["MappedBswServiceDependencyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["MappedFlatSwcServiceDependencyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSwcServiceDependencyInSystemIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSwcServiceDependencyIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["ParameterElementAccess"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.GetPropertyValue(String, ref Boolean)" />
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // The base answers first, so names it owns never reach the checks below.
            Object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names are compared with case-sensitive string equality; for example "variationPoint"
            // matches none of these branches.
            if ("VariationPoint" == propertyName)
            {
                found = true;
                return this.VariationPoint;
            }
            // Asking for a reference name also creates that reference object if needed, so these
            // branches never return null.
            if ("ProviderSoftwareClusterRef" == propertyName)
            {
                found = true;
                return this.ProviderSoftwareClusterRef;
            }
            if ("RequesterSoftwareClusterRef" == propertyName)
            {
                found = true;
                return this.RequesterSoftwareClusterRef;
            }
            // Settable children return their current value, which may be null while found is still
            // set to true.
            if ("AccessedDataPrototypeIref" == propertyName)
            {
                found = true;
                return this.AccessedDataPrototypeIref;
            }
            if ("DiagnosticDataElementRef" == propertyName)
            {
                found = true;
                return this.DiagnosticDataElementRef;
            }
            if ("DiagnosticParameterRef" == propertyName)
            {
                found = true;
                return this.DiagnosticParameterRef;
            }
            if ("MappedBswServiceDependencyRef" == propertyName)
            {
                found = true;
                return this.MappedBswServiceDependencyRef;
            }
            if ("MappedFlatSwcServiceDependencyRef" == propertyName)
            {
                found = true;
                return this.MappedFlatSwcServiceDependencyRef;
            }
            if ("MappedSwcServiceDependencyInSystemIref" == propertyName)
            {
                found = true;
                return this.MappedSwcServiceDependencyInSystemIref;
            }
            if ("MappedSwcServiceDependencyIref" == propertyName)
            {
                found = true;
                return this.MappedSwcServiceDependencyIref;
            }
            if ("ParameterElementAccess" == propertyName)
            {
                found = true;
                return this.ParameterElementAccess;
            }
            if ("ServiceInstanceRef" == propertyName)
            {
                found = true;
                return this.ServiceInstanceRef;
            }
            // Unknown names give found false and a null result, which callers tell apart from a
            // known property holding null only through found.
            found = false;
            return null;
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.SetPropertyValue(String, Object)" />
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            // The base handles its own names first; true from it ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ("VariationPoint" == propertyName)
            {
                // The as cast turns a value of the wrong type into null, so such a call clears the
                // variation point and still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if ("ProviderSoftwareClusterRef" == propertyName)
            {
                // Reference properties have no setter: changing one means editing the object its
                // getter returns, and naming it here raises AutosarArgumentOutOfRangeException
                // instead of returning false.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if ("RequesterSoftwareClusterRef" == propertyName)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if ("AccessedDataPrototypeIref" == propertyName)
            {
                // Goes through the property setter, so a non-null value becomes owned by this
                // mapping; a wrong-typed value clears the slot as for VariationPoint.
                this.AccessedDataPrototypeIref = value as IDataPrototypeInClientServerInterfaceInstanceRef;
                return true;
            }
            if ("DiagnosticDataElementRef" == propertyName)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.DiagnosticDataElementRef' is readonly.");
            }
            if ("DiagnosticParameterRef" == propertyName)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.DiagnosticParameterRef' is readonly.");
            }
            if ("MappedBswServiceDependencyRef" == propertyName)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.MappedBswServiceDependencyRef' is readonly.");
            }
            if ("MappedFlatSwcServiceDependencyRef" == propertyName)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.MappedFlatSwcServiceDependencyRef' is readonly.");
            }
            if ("MappedSwcServiceDependencyInSystemIref" == propertyName)
            {
                // Same setter path and same cast rule as the other settable children.
                this.MappedSwcServiceDependencyInSystemIref = value as ISwcServiceDependencyInSystemInstanceRef;
                return true;
            }
            if ("MappedSwcServiceDependencyIref" == propertyName)
            {
                this.MappedSwcServiceDependencyIref = value as ISwcServiceDependencyInCompositionInstanceRef;
                return true;
            }
            if ("ParameterElementAccess" == propertyName)
            {
                this.ParameterElementAccess = value as IDiagnosticParameterElementAccess;
                return true;
            }
            if ("ServiceInstanceRef" == propertyName)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceSwMapping.ServiceInstanceRef' is readonly.");
            }
            // False tells the caller the name belongs neither to this class nor to its base.
            return false;
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.GetTypeDescriptor()" />
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance callers the shared static descriptor, so an object seen only through
            // its interface reports this type's descriptor and not the base one hidden by the
            // static property.
            return TypeDescriptor;
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.DeleteChild(IAutosarObjectBase)" />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a specific child, its own subtree is cleared first by calling its DeleteChild
            // with null, then it is flagged deleted; in this class that flag makes AcceptVisitor
            // return at once.
            if (null != objectToBeDeleted)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (null == objectToBeDeleted || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed by the collection's own DeleteChild; for a null
                // argument that call receives null as well.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            // Single-valued slots are matched with == against the argument and then set to null.
            if (null == objectToBeDeleted || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (null != objectToBeDeleted) return;
            }
            // The as cast yields null for an object that is not an annotation, and that null is
            // what Contains is asked about.
            if (null == objectToBeDeleted || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.VariationPoint == objectToBeDeleted)
            {
                // Clearing through the property setters touches no ParentElement on the removed
                // child, since the setters only act on non-null values.
                this.VariationPoint = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.AccessedDataPrototypeIref == objectToBeDeleted)
            {
                this.AccessedDataPrototypeIref = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.MappedSwcServiceDependencyInSystemIref == objectToBeDeleted)
            {
                this.MappedSwcServiceDependencyInSystemIref = null;
                if (null != objectToBeDeleted) return;
            }
            // Example: passing the current MappedSwcServiceDependencyIref fails every earlier
            // test, clears this slot and returns here.
            if (null == objectToBeDeleted || this.MappedSwcServiceDependencyIref == objectToBeDeleted)
            {
                this.MappedSwcServiceDependencyIref = null;
                if (null != objectToBeDeleted) return;
            }
            // This last branch returns in both cases, so a null argument stops here after every
            // slot above has been cleared.
            if (null == objectToBeDeleted || this.ParameterElementAccess == objectToBeDeleted)
            {
                this.ParameterElementAccess = null;
                return;
            }
            // Reached only for a non-null argument held in none of the slots above, such as one of
            // the seven reference objects; by then it has already been flagged deleted and had its
            // own children cleared.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteElementsAsXml(XmlWriter)" />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this type's elements in the fixed order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Settable children are written only when present, each inside its own element in the
            // AUTOSAR namespace, with the child writing its own content.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference getters never return null, so this test always passes and also creates
            // the reference if it did not yet exist.
            if (this.ProviderSoftwareClusterRef != null)
            {
                // Whether the element is written depends on TargetPath: a null or empty path
                // writes nothing, so for example a freshly created mapping emits no
                // PROVIDER-SOFTWARE-CLUSTER-REF.
                if (!string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.RequesterSoftwareClusterRef != null)
            {
                if (!string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // Written between the two cluster references and the diagnostic data element
            // reference, matching the read order.
            if (this.AccessedDataPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("ACCESSED-DATA-PROTOTYPE-IREF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.AccessedDataPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DiagnosticDataElementRef != null)
            {
                if (!string.IsNullOrEmpty(this.DiagnosticDataElementRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-ELEMENT-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.DiagnosticDataElementRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.DiagnosticParameterRef != null)
            {
                if (!string.IsNullOrEmpty(this.DiagnosticParameterRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.DiagnosticParameterRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.MappedBswServiceDependencyRef != null)
            {
                if (!string.IsNullOrEmpty(this.MappedBswServiceDependencyRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("MAPPED-BSW-SERVICE-DEPENDENCY-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.MappedBswServiceDependencyRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.MappedFlatSwcServiceDependencyRef != null)
            {
                if (!string.IsNullOrEmpty(this.MappedFlatSwcServiceDependencyRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.MappedFlatSwcServiceDependencyRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // The in-system instance ref comes before the composition one here and in the reader;
            // swapping them on one side only would break reading.
            if (this.MappedSwcServiceDependencyInSystemIref != null)
            {
                xmlWriter.WriteStartElement("MAPPED-SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.MappedSwcServiceDependencyInSystemIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.MappedSwcServiceDependencyIref != null)
            {
                xmlWriter.WriteStartElement("MAPPED-SWC-SERVICE-DEPENDENCY-IREF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.MappedSwcServiceDependencyIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ParameterElementAccess != null)
            {
                xmlWriter.WriteStartElement("PARAMETER-ELEMENT-ACCESS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.ParameterElementAccess.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Written last, after the parameter element access, as the reader expects.
            if (this.ServiceInstanceRef != null)
            {
                if (!string.IsNullOrEmpty(this.ServiceInstanceRef.TargetPath) == true)
                {
                    xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    this.ServiceInstanceRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadElementsFromXml(XmlReader)" />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The tests below inspect whatever node the base reader leaves the reader on after
            // consuming the base elements.
            base.ReadElementsFromXml(xmlReader);
            // Each element is tested once, in the write order, so input must arrive in that order;
            // an element that appears out of order matches no later test and the method returns
            // with the reader still on it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object through the setter; assigning
                // its return value stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                // The child reads its own content, then the reader is advanced one node before the
                // next test.
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // Reference elements are read into the existing, lazily created reference object
                // instead of a new one, so the instance the mapping holds stays the same.
                this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESSED-DATA-PROTOTYPE-IREF")
            {
                // A new child is created for each instance-ref element read, replacing any earlier
                // one.
                this.AccessedDataPrototypeIref = this.CreateAccessedDataPrototypeIref();
                this.AccessedDataPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-ELEMENT-REF")
            {
                // Same in-place read as the other references; reading the property here creates
                // the object if needed.
                this.DiagnosticDataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER-REF")
            {
                this.DiagnosticParameterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-BSW-SERVICE-DEPENDENCY-REF")
            {
                this.MappedBswServiceDependencyRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF")
            {
                this.MappedFlatSwcServiceDependencyRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF")
            {
                // Read before the composition instance ref, in the same order the writer uses.
                this.MappedSwcServiceDependencyInSystemIref = this.CreateMappedSwcServiceDependencyInSystemIref();
                this.MappedSwcServiceDependencyInSystemIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-SWC-SERVICE-DEPENDENCY-IREF")
            {
                this.MappedSwcServiceDependencyIref = this.CreateMappedSwcServiceDependencyIref();
                this.MappedSwcServiceDependencyIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-ELEMENT-ACCESS")
            {
                // A new parameter element access replaces any earlier one before its content is
                // read.
                this.ParameterElementAccess = this.CreateParameterElementAccess();
                this.ParameterElementAccess.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
                // Last element tested; anything after it is left for the caller's reader loop.
                this.ServiceInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
