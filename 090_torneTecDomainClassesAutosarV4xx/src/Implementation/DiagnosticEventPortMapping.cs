/*
 * Represents an AUTOSAR diagnostic event port mapping as an element of an in-memory model, and
 * writes it to and reads it from XML. It holds one variation point, six plain object references
 * and three instance references. The plain references are created on first read and are never null
 * after that, while the instance references stay null until assigned; each setter makes a non-null
 * new child point back at this object. Generic tools reach the same members by name through
 * GetPropertyValue and SetPropertyValue, walk them with AcceptVisitor and remove them with
 * DeleteChild. WriteElementsAsXml and ReadElementsFromXml handle the members in one fixed order,
 * which the XML must follow, and a statically cached type descriptor lists the same members for
 * metadata queries.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // ***** DiagnosticEventPortMapping *****

    public class DiagnosticEventPortMapping : AutosarIdentifiableObject, IDiagnosticEventPortMapping, System.IComparable
    {
        #region fields

        #region VariationPoint

        /// <summary>
        /// Backing field for VariationPoint. It is assigned only through the property setter, so a
        /// non-null value has this object as its ParentElement; it stays null until set or created.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        #endregion


        #region ProviderSoftwareClusterRef

        /// <summary>
        /// Stays null until ProviderSoftwareClusterRef is first read. The getter then fills it, and
        /// no code here sets it back to null.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        
        #endregion


        #region RequesterSoftwareClusterRef

        /// <summary>
        /// Filled lazily by the RequesterSoftwareClusterRef getter, as a separate object from the
        /// provider reference.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        
        #endregion


        #region BswServiceDependencyRef

        private IBswServiceDependencyIdentObjectRef _bswServiceDependencyRef;
        
        #endregion


        #region DiagnosticEventRef

        /// <summary>
        /// Filled lazily by the DiagnosticEventRef getter; it is null only before the first read.
        /// </summary>
        private IDiagnosticEventObjectRef _diagnosticEventRef;
        
        #endregion


        #region ProcessRef

        private IProcessDesignObjectRef _processRef;
        
        #endregion


        #region RPortPrototypeInExecutableIref

        /// <summary>
        /// Instance-reference field. Unlike the plain references it is never created on read, so
        /// null means the element is absent and is skipped when writing XML.
        /// </summary>
        private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
        
        #endregion


        #region SwcFlatServiceDependencyRef

        private ISwcServiceDependencyObjectRef _swcFlatServiceDependencyRef;
        
        #endregion


        #region SwcServiceDependencyInSystemIref

        private ISwcServiceDependencyInSystemInstanceRef _swcServiceDependencyInSystemIref;
        
        #endregion


        #region SwcServiceDependencyIref

        private ISwcServiceDependencyInCompositionInstanceRef _swcServiceDependencyIref;
        
        #endregion


        /// <summary>
        /// Shared by all instances. The TypeDescriptor getter builds it once on first access and
        /// reuses it afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        

        #endregion



        #region Constructors and Destructors
        
        /// <summary>
        /// All three constructors only forward to the base. None of them creates a reference,
        /// because the reference getters create them on demand.
        /// </summary>
        public DiagnosticEventPortMapping()
            : base()
        {
        }


        public DiagnosticEventPortMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public DiagnosticEventPortMapping(string shortName)
            : base(shortName)
        {
        }


        #endregion
        
        #region Element properties - local members


        #region VariationPoint

        /// <summary>
        /// Holds the optional variation point; null means there is none.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            
            set
            {
                // The field is stored before the parent link is set. Assigning null clears only
                // the field and does not touch the object held before.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion


        #region ProviderSoftwareClusterRef

        /// <summary>
        /// Read-only reference that callers never see as null: the first read constructs a
        /// CpSoftwareClusterObjectRef parented to this object. Because reading has this side
        /// effect, AcceptVisitor, GetPropertyValue and WriteElementsAsXml all create it if it does
        /// not exist yet. There is no setter, so to change the target, edit the returned object.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get
            {
                // Create reference due to AUTOSAR constructions rules if 'null'
                if (_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
            }
        }

        #endregion


        #region RequesterSoftwareClusterRef

        /// <summary>
        /// Same lazy creation as the provider reference, with its own separate object parented to
        /// this element.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get
            {
                // Create reference due to AUTOSAR constructions rules if 'null'
                if (_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
            }
        }

        #endregion


        #region BswServiceDependencyRef

        /// <summary>
        /// Created on first read and parented to this object. Callers modify the returned object
        /// rather than replacing it.
        /// </summary>
        public IBswServiceDependencyIdentObjectRef BswServiceDependencyRef
        {
            get
            {
                // Create reference due to AUTOSAR constructions rules if 'null'
                if (_bswServiceDependencyRef == null)
                {
                    _bswServiceDependencyRef = new BswServiceDependencyIdentObjectRef(this);
                }
                return _bswServiceDependencyRef;
            }
        }

        #endregion


        #region DiagnosticEventRef

        /// <summary>
        /// Created lazily like the other plain references. One that is never filled has an empty
        /// TargetPath and is left out of the written XML.
        /// </summary>
        public IDiagnosticEventObjectRef DiagnosticEventRef
        {
            get
            {
                // Create reference due to AUTOSAR constructions rules if 'null'
                if (_diagnosticEventRef == null)
                {
                    _diagnosticEventRef = new DiagnosticEventObjectRef(this);
                }
                return _diagnosticEventRef;
            }
        }

        #endregion


        #region ProcessRef

        /// <summary>
        /// Created on first read. It has no setter, so SetPropertyValue rejects this name with an
        /// exception.
        /// </summary>
        public IProcessDesignObjectRef ProcessRef
        {
            get
            {
                // Create reference due to AUTOSAR constructions rules if 'null'
                if (_processRef == null)
                {
                    _processRef = new ProcessDesignObjectRef(this);
                }
                return _processRef;
            }
        }

        #endregion


        #region RPortPrototypeInExecutableIref

        /// <summary>
        /// Settable instance reference. It may be null, and nothing creates it on read.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
        {
            get
            {
                return _rPortPrototypeInExecutableIref;
            }
            
            set
            {
                // Assigning a non-null value takes it over as a child by pointing its
                // ParentElement here.
                _rPortPrototypeInExecutableIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion


        #region SwcFlatServiceDependencyRef

        /// <summary>
        /// Created on first read like the other plain references, and parented to this object.
        /// </summary>
        public ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef
        {
            get
            {
                // Create reference due to AUTOSAR constructions rules if 'null'
                if (_swcFlatServiceDependencyRef == null)
                {
                    _swcFlatServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
                }
                return _swcFlatServiceDependencyRef;
            }
        }

        #endregion


        #region SwcServiceDependencyInSystemIref

        /// <summary>
        /// Settable instance reference that stays null until it is assigned or made by
        /// CreateSwcServiceDependencyInSystemIref.
        /// </summary>
        public ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref
        {
            get
            {
                return _swcServiceDependencyInSystemIref;
            }
            
            set
            {
                _swcServiceDependencyInSystemIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion


        #region SwcServiceDependencyIref

        /// <summary>
        /// Settable instance reference that stays null until it is assigned or made by
        /// CreateSwcServiceDependencyIref.
        /// </summary>
        public ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref
        {
            get
            {
                return _swcServiceDependencyIref;
            }
            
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


        #endregion
        

        
        /// <summary>
        /// Finds a referrable child by short name. It asks Desc, AdminData, Introduction,
        /// Annotations and then VariationPoint, in that order, and returns the first non-null
        /// answer, so later members are not asked once one matches. The reference properties are
        /// not searched, and if nothing matches the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundElement;





                if (Desc != null)
                {
                    foundElement = Desc[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }




                if (AdminData != null)
                {
                    foundElement = AdminData[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }




                if (Introduction != null)
                {
                    foundElement = Introduction[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }




                // Annotations is used here as always present, without a null test, just as
                // AcceptVisitor and DeleteChild use its Count and Contains directly.
                foundElement = Annotations[shortName];
                if (foundElement != null)
                {
                    return foundElement;
                }
                // get child variation point.
                if (VariationPoint != null)
                {
                    foundElement = VariationPoint[shortName];
                    if (foundElement != null)
                    {
                        return foundElement;
                    }
                }






                // Reached when no child answers, including when all optional members are null.
                return null;
            }
        }
        
        
        #region Model validation methods

        #endregion

        #region V3 adapter compatibility methods

        #region VariationPoint

        /// <summary>
        /// Replaces any existing variation point with a new one from the V4xx factory. The setter
        /// parents it to this object, and the stored value is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion


        #region ProviderSoftwareClusterRef

        #endregion


        #region RequesterSoftwareClusterRef

        #endregion


        #region BswServiceDependencyRef

        #endregion


        #region DiagnosticEventRef

        #endregion


        #region ProcessRef

        #endregion


        #region RPortPrototypeInExecutableIref

        /// <summary>
        /// Creates a fresh instance reference from the factory and installs it through the setter,
        /// discarding any previous one. ReadElementsFromXml calls this before reading the element's
        /// content.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
        {
            RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return RPortPrototypeInExecutableIref;
        }
        #endregion


        #region SwcFlatServiceDependencyRef

        #endregion


        #region SwcServiceDependencyInSystemIref

        /// <summary>
        /// Same pattern: the factory object is assigned through the setter, so it is parented here,
        /// and then it is returned.
        /// </summary>
        public ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref()
        {
            SwcServiceDependencyInSystemIref = V4xxMain.Factory.CreateSwcServiceDependencyInSystemInstanceRef();
            return SwcServiceDependencyInSystemIref;
        }
        #endregion


        #region SwcServiceDependencyIref

        /// <summary>
        /// Same factory-then-setter pattern for the in-composition instance reference.
        /// </summary>
        public ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref()
        {
            SwcServiceDependencyIref = V4xxMain.Factory.CreateSwcServiceDependencyInCompositionInstanceRef();
            return SwcServiceDependencyIref;
        }
        #endregion


        #endregion







        
        #region ITypedObject interface methods

        /// <summary>
        /// Walks this object and its children depth-first, passing each child its property name as
        /// the role. A deleted object is skipped together with its whole subtree. The level is
        /// raised once before the children and lowered once at the end, so every child sees this
        /// object's level plus one, and each child runs only while that level does not exceed
        /// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, this object is visited, the
        /// level becomes 1, every check fails, and the level returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees the parent before any child, so a visitor that collects elements
            // gets them in pre-order.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor gets no call for a
                // ShortNameFragments or Annotations list that has no items.
                if (ShortNameFragments.Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) { ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates this reference if it is missing, so the null test always
                // passes. The visitor therefore always reaches the six plain references, even ones
                // with no target set.
                if (ProviderSoftwareClusterRef != null) { ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequesterSoftwareClusterRef != null) { ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BswServiceDependencyRef != null) { ((IAutosarObjectBase)BswServiceDependencyRef).AcceptVisitor(visitor, "BswServiceDependencyRef"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DiagnosticEventRef != null) { ((IAutosarObjectBase)DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProcessRef != null) { ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Instance references are visited only when assigned, since their getters never
                // create them.
                if (RPortPrototypeInExecutableIref != null) { ((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwcFlatServiceDependencyRef != null) { ((IAutosarObjectBase)SwcFlatServiceDependencyRef).AcceptVisitor(visitor, "SwcFlatServiceDependencyRef"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwcServiceDependencyInSystemIref != null) { ((IAutosarObjectBase)SwcServiceDependencyInSystemIref).AcceptVisitor(visitor, "SwcServiceDependencyInSystemIref"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwcServiceDependencyIref != null) { ((IAutosarObjectBase)SwcServiceDependencyIref).AcceptVisitor(visitor, "SwcServiceDependencyIref"); }
            }


            // Restores the level raised earlier, so the caller's next siblings are checked against
            // the original depth.
            visitor.CurrentLevel--;
        
        }
        
        
        
        #endregion
        
        #region IAutosarReferrableObject interface methods

        #endregion

        #region ITypeInformation interface methods
        /// <summary>
        /// Hides the base class's static descriptor with one for this type, built on first read and
        /// cached in _typeDescriptor. It records the XML element name, the base descriptor and the
        /// descriptors of the realized interfaces. It then copies ten property descriptors from the
        /// interface helpers' descriptors, looked up by property name, in the same order the
        /// members are serialized.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEventPortMapping));
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-EVENT-PORT-MAPPING";
                    _typeDescriptor.QualifiedName = @"DiagnosticEventPortMapping";
                    _typeDescriptor.Description = @"Defines to which SWC service ports the DiagnosticEvent is mapped.";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticMappings";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // These lookup keys are the same strings that GetPropertyValue,
                    // SetPropertyValue and AcceptVisitor use for the members.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["BswServiceDependencyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcFlatServiceDependencyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyInSystemIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyIref"]);
                }
                return _typeDescriptor;
            }
        }
       
        /// <summary>
        /// Lets code holding a base-typed reference get this class's descriptor, since a static
        /// property cannot be overridden.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IGetPropertyValue interface methods
        
        /// <summary>
        /// Resolves a property by name. The base class is asked first, so inherited names win; only
        /// if it reports not found are this class's ten names compared, case-sensitively and
        /// exactly. Reading a plain reference this way creates it if it did not exist. For example,
        /// "ProcessRef" sets found to true and returns a non-null reference, while "processRef"
        /// ends with null and found false unless the base recognizes it.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            
            // An unset variation point still counts as found: found is true and null is returned.
            // Callers must check found, not the value, to tell a missing name from an empty
            // property.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if (propertyName == "BswServiceDependencyRef")
            {
                found = true;
                return BswServiceDependencyRef;
            }
            if (propertyName == "DiagnosticEventRef")
            {
                found = true;
                return DiagnosticEventRef;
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

            // Reached when none of this class's names matched.
            found = false;
            return null;
        }
        
        
        #endregion

        #region ISetPropertyValue members
        
        /// <summary>
        /// Sets a property by name, trying the base class first. The variation point and the three
        /// instance references take the value through an 'as' cast, so a value of the wrong type is
        /// stored as null and still reports success. The six plain references have no setter and
        /// throw AutosarArgumentOutOfRangeException; to change one, read it and modify the returned
        /// object. An unknown name returns false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventPortMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventPortMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "BswServiceDependencyRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventPortMapping.BswServiceDependencyRef' is readonly.");
            }
            if (propertyName == "DiagnosticEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventPortMapping.DiagnosticEventRef' is readonly.");
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventPortMapping.ProcessRef' is readonly.");
            }
            if (propertyName == "RPortPrototypeInExecutableIref")
            {
                // Assigning through the property reparents the new value to this object.
                RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "SwcFlatServiceDependencyRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventPortMapping.SwcFlatServiceDependencyRef' is readonly.");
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
            // Returning false lets the caller tell an unknown name from a handled one.
            return false;
        }
        
        #endregion
        
        #region ILogicalModelBase interface methods

        /// <summary>
        /// Removes one child, or every removable child when the argument is null. A non-null target
        /// first has its own children removed and is marked deleted, and then the member holding it
        /// is cleared. The six plain references have no branch here, so a null argument leaves them
        /// in place. An argument that matches no member reaches the exception at the end.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild with null asks the target to remove all of its own children
                // before it is detached from this object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                 VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
            {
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
                // The last branch returns in both cases, so a null argument never reaches the
                // exception below.
                return;
            }

            // Only a non-null object that matched none of the members above gets here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region serialization methods
        
        /// <summary>
        /// Writes this element's child XML elements after the base class's own, in the order the
        /// reader expects. Plain references are written only when their TargetPath is non-empty, so
        /// a reference created by a read but never filled produces no element. Optional members are
        /// written only when non-null. Each member writes its own content inside a start and end
        /// element in the AUTOSAR namespace.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading ProviderSoftwareClusterRef here creates it if needed, so the null test
            // always passes and the TargetPath test decides whether anything is written.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BswServiceDependencyRef != null && !string.IsNullOrEmpty(BswServiceDependencyRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"BSW-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
                BswServiceDependencyRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Instance references have no TargetPath test; any assigned one is written, even if
            // its content was never filled in.
            if (RPortPrototypeInExecutableIref != null)
            {
                xmlWriter.WriteStartElement(@"R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwcFlatServiceDependencyRef != null && !string.IsNullOrEmpty(SwcFlatServiceDependencyRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"SWC-FLAT-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
                SwcFlatServiceDependencyRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwcServiceDependencyInSystemIref != null)
            {
                xmlWriter.WriteStartElement(@"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", XmlFormatHelpers.ArNamespaceUrl);
                SwcServiceDependencyInSystemIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwcServiceDependencyIref != null)
            {
                xmlWriter.WriteStartElement(@"SWC-SERVICE-DEPENDENCY-IREF", XmlFormatHelpers.ArNamespaceUrl);
                SwcServiceDependencyIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Reads the optional child elements in the fixed order used above, after the base class
        /// has consumed its own. Each block looks only at the current node, so an element that
        /// appears out of order is not consumed here. For example, if PROCESS-REF comes before
        /// DIAGNOSTIC-EVENT-REF, the DIAGNOSTIC-EVENT-REF test fails on PROCESS-REF, PROCESS-REF is
        /// then read, and DIAGNOSTIC-EVENT-REF is left for whatever runs next.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader must already sit on the first child element when the base class returns;
            // an element that is absent is simply skipped.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // A new variation point replaces any existing one before its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // After the child has read its content, one more Read moves on, so the next test
                // looks at the following node.
                xmlReader.Read();
            }
            // Plain references are read into the object their getter returns, which is created on
            // first access; no new object replaces an existing one.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BSW-SERVICE-DEPENDENCY-REF")
            {
                ((IXmlFormat)BswServiceDependencyRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-EVENT-REF")
            {
                ((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PROCESS-REF")
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
            {
                // Instance references are created fresh, replacing any earlier one, and then
                // filled from the element.
                RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
                ((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SWC-FLAT-SERVICE-DEPENDENCY-REF")
            {
                ((IXmlFormat)SwcFlatServiceDependencyRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF")
            {
                SwcServiceDependencyInSystemIref = CreateSwcServiceDependencyInSystemIref();
                ((IXmlFormat)SwcServiceDependencyInSystemIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SWC-SERVICE-DEPENDENCY-IREF")
            {
                // This is the last optional element; whatever follows is left for the caller.
                SwcServiceDependencyIref = CreateSwcServiceDependencyIref();
                ((IXmlFormat)SwcServiceDependencyIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

    }

}
