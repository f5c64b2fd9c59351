/*
 * Models one diagnostic mapping element as a node in an object tree that can be read from and
 * written to AUTOSAR XML, walked by visitors, searched by short name, inspected by property name
 * and pruned. The variation point and the three instance references are optional and start as
 * null. They live in plain fields, and their setters make this object their parent. The five
 * object references have no setter: each is created on first access and kept from then on. Every
 * operation first lets the base identifiable object handle the shared members such as names,
 * description, admin data and annotations. It then handles this type's own members in one fixed
 * sequence, and the writer, the reader, the visitor and the type descriptor all use that same
 * sequence. A static type descriptor, built once and shared by all instances, gives the XSD name,
 * base type, realized interfaces and property list to code that handles the model generically.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region DiagnosticEnableConditionPortMapping
    /// <summary>
    /// Interface implementation to represent the AUTOSAR_ECUC
    /// <para />AUTOSAR element DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING.
    /// </summary>
    /// <remarks>
    /// Defines to which SWC service ports the DiagnosticEnableCondition is mapped.
    ///Tags: atp.Status=valid
    /// </remarks>
    /// 
    public class DiagnosticEnableConditionPortMapping : AutosarIdentifiableObject, IDiagnosticEnableConditionPortMapping
    {
        #region Constructor

        /// <summary>
        /// Defines an uninitialized instance.
        /// </summary>
        public DiagnosticEnableConditionPortMapping() { }

        /// <summary>
        /// Defines an initialized instance.
        /// </summary>
        public DiagnosticEnableConditionPortMapping(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Defines an initialized instance.
        /// </summary>
        /// <param name="shortName">Sets the short name of the created instance.</param>
        public DiagnosticEnableConditionPortMapping(string shortName) : base(shortName) { }            

        #endregion


        #region IDiagnosticEnableConditionPortMapping Members



        /// <summary>
        /// Optional variation point child; null means the element has none. Within this class the
        /// field is assigned only through the property setter, which keeps the parent link.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets a reference to the property VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Assigning before the null test means a null value just clears the slot. The
                // object that was replaced is never touched, so its ParentElement still points at
                // this object.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }


        /// <summary>
        /// Backing field for a reference that the getter creates lazily. There is no setter and
        /// DeleteChild never clears it, so once created, the same instance stays for the life of
        /// this object.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

        /// <summary>
        /// Gets a reference to the property ProviderSoftwareClusterRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // First access builds the reference with this object as its parent, so the getter
                // never returns null. Later callers, the visitor and the XML writer all receive
                // that same instance.
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }


        /// <summary>
        /// Same lazy rule as the provider reference: created on first read, parented to this
        /// object, never replaced or cleared.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

        /// <summary>
        /// Gets a reference to the property RequesterSoftwareClusterRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                if (_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }


        /// <summary>
        /// Lazily created reference to the enable condition being mapped. Any read creates the
        /// empty reference object, including reads from GetPropertyValue, AcceptVisitor or
        /// WriteElementsAsXml.
        /// </summary>
        private IDiagnosticEnableConditionObjectRef _enableConditionRef;

        /// <summary>
        /// Gets a reference to the property EnableConditionRef.
        /// </summary>
        /// <remarks>
        /// Reference to an DiagnosticEnableCondition.
        ///Tags: atp.Status=valid
        /// </remarks>
        /// 
        public IDiagnosticEnableConditionObjectRef EnableConditionRef
        {
            get
            {
                if (_enableConditionRef == null)
                {
                    _enableConditionRef = new DiagnosticEnableConditionObjectRef(this);
                }
                return _enableConditionRef;
            }
        }


        /// <summary>
        /// Lazily created process reference, under the same rule: no setter, and it is created with
        /// this object as parent on first access.
        /// </summary>
        private IProcessDesignObjectRef _processRef;

        /// <summary>
        /// Gets a reference to the property ProcessRef.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessDesignObjectRef(this);
                }
                return _processRef;
            }
        }


        /// <summary>
        /// Optional instance reference kept in a plain field. Unlike the lazy references, it stays
        /// null until it is assigned or created, and it is serialized or visited only while
        /// non-null.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;

        /// <summary>
        /// Gets or sets a reference to the property RPortPrototypeInExecutableIref.
        /// </summary>
        /// <remarks>
        /// Defines the InstanceRef to an r-port-prototype in the context
        /// <para />of an Executable.
        /// <para />
        /// <para />This element is deprecated as it became irrelevant with implementation
        /// <para />V4.1.1. It is replaced by the ATPVariation meta-class SwServiceDependencyInSystemIRef
        /// <para />
        /// <para />Tags:
        /// <para />atp.Status=obsolete
        /// </remarks>
        /// 
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get { return _rPortPrototypeInExecutableIref; }
            set
            {
                _rPortPrototypeInExecutableIref = value;
                // As with VariationPoint, only a non-null value is given this object as parent.
                // Any instance reference previously held is dropped without being changed.
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }


        /// <summary>
        /// Lazily created flat service dependency reference. In every sequence of this type it
        /// comes after the executable port instance reference and before the system instance
        /// reference.
        /// </summary>
        private ISwcServiceDependencyObjectRef _swcFlatServiceDependencyRef;

        /// <summary>
        /// Gets a reference to the property SwcFlatServiceDependencyRef.
        /// </summary>
        public ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef
        {
            get
            {
                if (_swcFlatServiceDependencyRef == null)
                {
                    _swcFlatServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
                }
                return _swcFlatServiceDependencyRef;
            }
        }


        /// <summary>
        /// Optional instance reference in the system context; it is null until set, read from XML
        /// or created by its factory method.
        /// </summary>
        private ISwcServiceDependencyInSystemInstanceRef _swcServiceDependencyInSystemIref;

        /// <summary>
        /// Gets or sets a reference to the property SwcServiceDependencyInSystemIref.
        /// </summary>
        /// <remarks>
        /// Defines the InstanceRef to a SwcServiceDependency in the context
        /// <para />of a System
        /// <para />
        /// <para />Tags:
        /// <para />atp.Status=valid
        /// </remarks>
        /// 
        public ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref
        {
            get { return _swcServiceDependencyInSystemIref; }
            set
            {
                _swcServiceDependencyInSystemIref = value;
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }


        /// <summary>
        /// Optional instance reference in the composition context. It is the last member of this
        /// type in the writer, the reader, the visitor and the descriptor.
        /// </summary>
        private ISwcServiceDependencyInCompositionInstanceRef _swcServiceDependencyIref;

        /// <summary>
        /// Gets or sets a reference to the property SwcServiceDependencyIref.
        /// </summary>
        /// <remarks>
        /// Defines the InstanceRef to a SwcServiceDependency in the context
        /// <para />of a Composition.
        /// <para />
        /// <para />Note: Although under the control of the Composition root Autosar item,
        /// <para />AUTOSAR methodology allows to employ a transparent Compositionin a chain
        /// <para />of Compositions. As a result the InstanceRef may deeply traverse the
        /// <para />Compositions in order to reference a role in the context of a
        /// <para />non-transparent Compositon.
        /// <para />
        /// <para />This element is deprecated as it became irrelevant with implementation
        /// <para />V4.1.1. It is replaced by the ARElement CompositionSwComponentType.
        /// <para />
        /// <para />Tags:
        /// <para />atp.Status=obsolete
        /// </remarks>
        /// 
        public ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref
        {
            get { return _swcServiceDependencyIref; }
            set
            {
                _swcServiceDependencyIref = value;
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }



        #endregion


        #region IAutosarObject Members

        /// <summary>
        /// Provides access to the direct descendants of this object.
        /// </summary>
        /// <param name="shortName">the identifier.</param>
        /// <value>
        /// The referred direct descendant or null if there is no object with name <paramref name="shortName"/> 
        /// in direct descendants of this object.
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the description, admin data, introduction, annotations and variation point
                // are searched, in that order, and the first non-null match wins. A short name
                // found in two of them resolves to the earlier one. The references and instance
                // references are never searched, so names beneath them are not found through this
                // indexer.
                IAutosarReferrableObject referrableObject;

                if (Desc != null)
                {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }

                if (AdminData != null)
                {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }

                if (Introduction != null)
                {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }

                // Annotations is queried directly; a miss here falls through to the variation
                // point.
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                {
                    return referrableObject;
                }

                if (VariationPoint != null)
                {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }

                // Returning null instead of throwing lets callers treat an unknown short name as
                // simply absent.
                return null;
            }
        }

        #endregion
                
        
        #region Factory Methods

        /// <summary>
        /// Creates a new child instance for the property VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment goes through the property setter, so the new object gets this object
            // as parent. Any earlier variation point is overwritten in the field without going
            // through DeleteChild and without being marked deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates a new child instance for the property RPortPrototypeInExecutableIref.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            // Same pattern as CreateVariationPoint: the new instance reference replaces the old
            // one through the setter and is returned from the property.
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }

        /// <summary>
        /// Creates a new child instance for the property SwcServiceDependencyInSystemIref.
        /// </summary>
        public ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref()
        {
            // Creates and parents a new system-context instance reference, replacing any current
            // one.
            SwcServiceDependencyInSystemIref = V4xxMain.Factory.CreateSwcServiceDependencyInSystemInstanceRef();
            return SwcServiceDependencyInSystemIref;
        }

        /// <summary>
        /// Creates a new child instance for the property SwcServiceDependencyIref.
        /// </summary>
        public ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref()
        {
            // Creates and parents a new composition-context instance reference, replacing any
            // current one.
            SwcServiceDependencyIref = V4xxMain.Factory.CreateSwcServiceDependencyInCompositionInstanceRef();
            return SwcServiceDependencyIref;
        }



        #endregion


        #region IVisitable Members

        /// <summary>
        /// Runs the visitor on this object.
        /// </summary>
        /// <param name="visitor">The parameter <paramref name="visitor"/> delegates the handling of a specific element.</param>
        /// <param name="role">In case of aggregation this parameter is set to the role name otherwise it is null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A node marked deleted is skipped together with everything beneath it, and the
            // visitor is not notified of it.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this node before its children, under the role name that the parent
            // passed in. The level is then raised for the children. Example: with CurrentLevel 0
            // and MaxLevel 0, Visit runs for this object, the level becomes 1, every guard below
            // fails, and the level goes back to 0, so only this node is reported.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The level is tested again before each child, and each child is handed its
                // property name as the role string.
                if (ShortNameFragments.Count > 0)
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates this reference on demand, so the null test always passes. The
                // visitor is therefore always handed the provider reference, and visiting creates
                // it if it did not exist. The same holds for the requester, enable condition,
                // process and flat dependency references below.
                if (ProviderSoftwareClusterRef != null)
                    ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequesterSoftwareClusterRef != null)
                    ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EnableConditionRef != null)
                    ((IAutosarObjectBase)EnableConditionRef).AcceptVisitor(visitor, "EnableConditionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null)
                    ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Instance references are visited only when they are set, because their getters
                // never create them.
                if (RPortPrototypeInExecutableIref != null)
                    ((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwcFlatServiceDependencyRef != null)
                    ((IAutosarObjectBase)SwcFlatServiceDependencyRef).AcceptVisitor(visitor, "SwcFlatServiceDependencyRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwcServiceDependencyInSystemIref != null)
                    ((IAutosarObjectBase)SwcServiceDependencyInSystemIref).AcceptVisitor(visitor, "SwcServiceDependencyInSystemIref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwcServiceDependencyIref != null)
                    ((IAutosarObjectBase)SwcServiceDependencyIref).AcceptVisitor(visitor, "SwcServiceDependencyIref");
            }

            // Restoring the level after all children keeps the count balanced for the caller's
            // next sibling.
            visitor.CurrentLevel--;
        }

        #endregion


        #region IHasTypeDescriptor Members

        /// <summary>
        /// Single descriptor shared by every instance. It is filled on the first read of
        /// TypeDescriptor and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Provides access to the type descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {   
                    // The type, XSD tag name, qualified name and base descriptor link this class
                    // into the generic model. The base descriptor is AutosarIdentifiableObject's,
                    // matching the class's actual base type.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnableConditionPortMapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticEnableConditionPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticEnableCondition is mapped.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // These are the interfaces this element counts as, listed from the specific
                    // mapping interface out to the general referrable, object and variation point
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the helper of the interface
                    // that declares the property. They are added in the same order the XML writer
                    // and reader use, so the descriptor list mirrors the serialized sequence.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["EnableConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcFlatServiceDependencyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyInSystemIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyIref"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion
        
      
        #region IHasTypeDescriptor Explicit Members

        /// <summary>
        /// Returns the type descriptor of this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives code that holds only an instance the same shared descriptor as the static
            // TypeDescriptor property.
            return DiagnosticEnableConditionPortMapping.TypeDescriptor;
        }

        #endregion


        #region GetPropertyValue/SetPropertyValue Members

        /// <summary>
        /// Gets the specified property value by property name.
        /// </summary>
        /// <remarks>
        /// For property names see also: <see cref="DiagnosticEnableConditionPortMappingHelper"/> 
        /// </remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited names first. This type's own names are checked
            // only when the base reports found as false, so an inherited property always takes
            // precedence.
            object value = base.GetPropertyValue(propertyName, ref found);
             
            if (found)
                return value;

		    // Names are compared with exact, case-sensitive equality. Example: "ProcessRef"
		    // returns the process reference with found set to true, while "processRef" matches
		    // nothing and ends with found false and a null result.
		    if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                // Reading a lazy reference through this method creates it if it did not exist yet.
                return ProviderSoftwareClusterRef;
            }

            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }

            if (propertyName == "EnableConditionRef")
            {
                found = true;
                return EnableConditionRef;
            }

            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }

            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                found = true;
                return RPortPrototypeInExecutableIref;
            }

            if (propertyName == "SwcFlatServiceDependencyRef")
            {
                found = true;
                return SwcFlatServiceDependencyRef;
            }

            if (propertyName == "SwcServiceDependencyInSystemIref")
            {
                found = true;
                return SwcServiceDependencyInSystemIref;
            }

            if (propertyName == "SwcServiceDependencyIref")
            {
                found = true;
                return SwcServiceDependencyIref;
            }

            // Unknown names give found false and null. Callers must test found to tell an unknown
            // name from an optional member that is simply unset, since both return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property value to the given value.
        /// </summary>
        /// <remarks>
        /// For property names see also <see cref="DiagnosticEnableConditionPortMappingHelper"/> 
        /// </remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited names are handled by the base, which signals that it handled the name by
            // returning true.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "VariationPoint")
            { 
                // The value is cast with as, so a value of the wrong type becomes null. That null
                // clears the variation point, and the call still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ProviderSoftwareClusterRef")
            {				
			    // The lazy references have no setter. Naming one here throws instead of returning
			    // false, since false is kept for names this type does not know.
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnableConditionPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "RequesterSoftwareClusterRef")
            {				
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnableConditionPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }

            if (propertyName == "EnableConditionRef")
            {				
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnableConditionPortMapping.EnableConditionRef' is readonly.");
            }

            if (propertyName == "ProcessRef")
            {				
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnableConditionPortMapping.ProcessRef' is readonly.");
            }

            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                // Same cast rule as VariationPoint: a value of the wrong type clears the instance
                // reference, while a matching one is given this object as parent by the setter.
                RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }

            if (propertyName == "SwcFlatServiceDependencyRef")
            {				
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnableConditionPortMapping.SwcFlatServiceDependencyRef' is readonly.");
            }

            if (propertyName == "SwcServiceDependencyInSystemIref")
            {
                SwcServiceDependencyInSystemIref = value as ISwcServiceDependencyInSystemInstanceRef;
                return true;
            }

            if (propertyName == "SwcServiceDependencyIref")
            {
                SwcServiceDependencyIref = value as ISwcServiceDependencyInCompositionInstanceRef;
                return true;
            }

            // False is returned only for a name that neither the base nor this type recognizes.
            return false;
        }
        #endregion


        #region IHasParent Members

        /// <summary>
        /// Deletes an child object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Register this object as deleted.

            if (objectToBeDeleted != null)
            {
                // The child first clears its own children, through the null-argument form of
                // DeleteChild, and is then flagged as deleted. AcceptVisitor therefore skips the
                // removed subtree even if other code still holds it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed by the collection itself. With a null argument,
                // the whole fragment collection is asked to delete its contents.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued slots are matched by reference against the argument and cleared by
                // assigning null.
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
            if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
            {
                // Only the inherited members, the variation point and the instance references are
                // checked here. The lazy references are not, so passing one of them reaches the
                // final throw after it has already been flagged as deleted.
                RPortPrototypeInExecutableIref = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SwcServiceDependencyInSystemIref == objectToBeDeleted)
            {
                SwcServiceDependencyInSystemIref = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SwcServiceDependencyIref == objectToBeDeleted)
            {
                SwcServiceDependencyIref = null;
            }
            else
            {
                // A non-null object that matched no slot ends here. By this point it and its
                // children have already been marked deleted.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion


        #region IXmlFormat Members

        /// <summary>
        /// Writes the members of the element and not the XML tag of the type itself.
        /// </summary>
        /// <param name="xmlWriter">The used <b>XmlWriter</b> instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The inherited members are written first, which is the order in which
            // ReadElementsFromXml consumes them back.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // Each child goes inside an element named after its role, in the AUTOSAR
                // namespace; the end element is closed here, not by the child.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its target path is non-empty. The null test never
            // fails because the getter creates the object, so a reference that was never pointed
            // anywhere produces no element. Example: a new mapping whose only set reference is
            // EnableConditionRef writes ENABLE-CONDITION-REF and no other reference element.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);                
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);                
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (EnableConditionRef != null && !string.IsNullOrEmpty(EnableConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ENABLE-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);                
                EnableConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);                
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Instance references have no target test: any non-null instance reference is written,
            // even if it holds nothing.
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SwcFlatServiceDependencyRef != null && !string.IsNullOrEmpty(SwcFlatServiceDependencyRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SWC-FLAT-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);                
                SwcFlatServiceDependencyRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SwcServiceDependencyInSystemIref != null)
            {
                xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", XmlFormatHelpers.ArNamespaceUrl);
                SwcServiceDependencyInSystemIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SwcServiceDependencyIref != null)
            {
                xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY-IREF", XmlFormatHelpers.ArNamespaceUrl);
                SwcServiceDependencyIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        /// <summary>
        /// Reads the member elements of the object from the reader.
        /// </summary>
        /// <param name="xmlReader">The used <b>XmlReader</b> instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read the inherited elements, each check below tests the current
            // node exactly once, in the writer's order. An element that appears out of that order
            // is therefore not matched by this method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point is created and given this object as parent before its
                // content is read. Any variation point already present is replaced.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Read moves the reader on by one node, so that the next check looks at what
                // follows this child element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {                
                // Lazy references are filled in place, not recreated. A reference obtained before
                // reading is the same object that receives the target read here.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {                
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ENABLE-CONDITION-REF")
            {                
                EnableConditionRef.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {                
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Instance references, like the variation point, get a new object each time their
                // element is read.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SWC-FLAT-SERVICE-DEPENDENCY-REF")
            {                
                SwcFlatServiceDependencyRef.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF")
            {
                SwcServiceDependencyInSystemIref = CreateSwcServiceDependencyInSystemIref();
                SwcServiceDependencyInSystemIref.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

            // This is the last member checked. If it is absent, the reader is left wherever the
            // earlier steps put it, for the caller to continue from.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY-IREF")
            {
                SwcServiceDependencyIref = CreateSwcServiceDependencyIref();
                SwcServiceDependencyIref.ReadFromXml(xmlReader);
                xmlReader.Read();

            }

        }        
 
        #endregion
    }
    #endregion
}
