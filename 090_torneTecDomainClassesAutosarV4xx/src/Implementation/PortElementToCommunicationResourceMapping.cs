using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>This meta class maps a communication resource to CP Software Clusters. In
    /// this case the kind of PortPrototype specified whether the Software Cluster has to
    /// provide or to require the resource.</p>
    /// </summary>
    public class PortElementToCommunicationResourceMapping : AutosarIdentifiableObject, IPortElementToCommunicationResourceMapping
    {
        #region Fields
        /// <summary>
        /// Each child reference below is owned by this mapping. Its setter points the child's
        /// ParentElement back here, so a child always knows its container after assignment.
        /// </summary>
        private IOperationInSystemInstanceRef _clientServerOperationIref;
        private ICpSoftwareClusterCommunicationResourceObjectRef _communicationResourceRef;
        private IModeDeclarationGroupPrototypeInSystemInstanceRef _modeDeclarationGroupPrototypeIref;
        private IParameterDataPrototypeInSystemInstanceRef _parameterDataPrototypeIref;
        private ITriggerInSystemInstanceRef _triggerIref;
        private IVariableDataPrototypeInSystemInstanceRef _variableDataPrototypeIref;
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Built on first access to TypeDescriptor and shared by all instances afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors and Initialization
        /// <summary>
        /// <p>Initializes a new instance of the <see cref="PortElementToCommunicationResourceMapping"/> class.</p>
        /// </summary>
        public PortElementToCommunicationResourceMapping()
            : base()
        {}

        /// <summary>
        /// <p>Initializes a new instance of the <see cref="PortElementToCommunicationResourceMapping"/> class.</p>
        /// </summary>
        /// <param name="parent">The parent of this object.
        /// </param>
        public PortElementToCommunicationResourceMapping(IAutosarObjectBase parent)
            : base(parent)
        {}

        /// <summary>
        /// <p>Initializes a new instance of the <see cref="PortElementToCommunicationResourceMapping"/> class.</p>
        /// </summary>
        /// <param name="shortName">
        /// The name of the object.
        /// </param>
        public PortElementToCommunicationResourceMapping(string shortName)
            : base(shortName)
        {}
        #endregion

        #region Properties
        /// <summary>
        /// <p>Reference to the OperationPrototype in the Software Cluster, to which a
        /// communication resource is to be mapped. The OperationPrototype has to be
        /// contained in an interface typed by a CpSoftwareClusterInterface which is
        /// typed by a CpDesignInterface which is aggregated by a port of the top-level
        /// composition. This attribute has to be given only if the corresponding
        /// communication resource (CpDesignOperationEvent) is typed by a
        /// SwcInternalBehavior defining an operation invocation.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true;xml.enforceMinMultiplicity=false</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: portElementToCommunicationResourceMapping.clientServerOperationIref</p>
        /// </summary>
        public IOperationInSystemInstanceRef ClientServerOperationIref
        {
            get
            {
                return _clientServerOperationIref;
            }

            // Assigning null clears the reference without touching the old child's ParentElement.
            // Any other value is re-parented to this mapping.
            set
            {
                _clientServerOperationIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <p>Reference to a communication resource which is to be mapped to a SW
        /// cluster.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true;xml.enforceMinMultiplicity=false</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: portElementToCommunicationResourceMapping.communicationResourceRef</p>
        /// </summary>
        public ICpSoftwareClusterCommunicationResourceObjectRef CommunicationResourceRef
        {
            // Read-only and created lazily, so this getter never returns null. Callers can read or
            // fill the reference without checking for null first.
            get
            {
                if (_communicationResourceRef == null)
                {
                    // The new reference is created with this mapping as its parent, so it needs no
                    // separate ParentElement assignment.
                    _communicationResourceRef = new CpSoftwareClusterCommunicationResourceObjectRef(this);
                }
                return _communicationResourceRef;
            }
        }
        
        /// <summary>
        /// <p>Reference to a ModePrototype in a ModeDeclarationGroupPrototype in
        /// the Software Cluster, to which a communication resource is to be
        /// mapped. This ModeDeclarationGroupPrototype has to be contained in an
        /// interface typed by a CpSoftwareClusterInterface which is typed by a
        /// CpDesignInterface which is aggregated by a port of the top-level
        /// composition. This attribute has to be given only if the corresponding
        /// communication resource (CpDesignPortPrototypeToModeGroup) is typed by a
        /// SwcModeSwitchEvent.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true;xml.enforceMinMultiplicity=false</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: portElementToCommunicationResourceMapping.modeDeclarationGroupPrototypeIref</p>
        /// </summary>
        public IModeDeclarationGroupPrototypeInSystemInstanceRef ModeDeclarationGroupPrototypeIref
        {
            get
            {
                return _modeDeclarationGroupPrototypeIref;
            }

            set
            {
                _modeDeclarationGroupPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <p>Reference to a ParameterDataPrototype in the Software Cluster, to which a
        /// communication resource is to be mapped. The ParameterDataPrototype has to
        /// be contained in an interface typed by a CpSoftwareClusterInterface which is
        /// typed by a CpDesignInterface which is aggregated by a port of the top-level
        /// composition. This attribute has to be given only if the corresponding
        /// communication resource (CpDesignParameterSemantics) is typed by a
        /// SwcPerInstanceMemory or a SwcCalprmEvent.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true;xml.enforceMinMultiplicity=false</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: portElementToCommunicationResourceMapping.parameterDataPrototypeIref</p>
        /// </summary>
        public IParameterDataPrototypeInSystemInstanceRef ParameterDataPrototypeIref
        {
            get
            {
                return _parameterDataPrototypeIref;
            }

            set
            {
                _parameterDataPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <p>Reference to a Trigger in the Software Cluster, to which a communication
        /// resource is to be mapped. The Trigger has to be contained in an interface
        /// typed by a CpSoftwareClusterInterface which is typed by a CpDesignInterface
        /// which is aggregated by a port of the top-level composition. This attribute
        /// has to be given only if the corresponding communication resource
        /// (CpDesignTriggerProperties) is typed by a SwcTimingEvent or a
        /// SwcAsynchronousServerCallReturnsEvent.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true;xml.enforceMinMultiplicity=false</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: portElementToCommunicationResourceMapping.triggerIref</p>
        /// </summary>
        public ITriggerInSystemInstanceRef TriggerIref
        {
            get
            {
                return _triggerIref;
            }

            set
            {
                _triggerIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <p>Reference to a VariableDataPrototype in the Software Cluster, to which a
        /// communication resource is to be mapped. The VariableDataPrototype has to be
        /// contained in an interface typed by a CpSoftwareClusterInterface which is
        /// typed by a CpDesignInterface which is aggregated by a port of the top-level
        /// composition. This attribute has to be given only if the corresponding
        /// communication resource (CpDesignVariableReadWriteAccess) is typed by a
        /// SwcImplicitRead (Access) Event or a
        /// SwcExplicitRead(Write)AccessInternalEvent. A SwcImplicitUpdateEvent and a
        /// SwcNoCopyEvent cannot be mapped, since these event types are about to be
        /// removed. In this case, the mapping has to be specified as part of the mapping
        /// of a PortPrototype. The specification of such a purposeful mapping is realized.
        /// Optionally, a VariableDataPrototype which is member of a
        /// StructureElementInSystemInstanceRef can be referenced instead of the
        /// VariableDataPrototype which is aggretgated by SoftwareCluster. For this
        /// purpose, multiple StructureElementInSystemInstanceRef is aggregated.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: portElementToCommunicationResourceMapping.variableDataPrototypeIref</p>
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef VariableDataPrototypeIref
        {
            get
            {
                return _variableDataPrototypeIref;
            }

            set
            {
                _variableDataPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <p>This ARObject may carry the information that it is a variation point in the
        /// AUTOSAR variant handling concept.</p>
        /// <p>Tags: atp.Status=draft; noMemberAccess=true;xml.enforceMinMultiplicity=false</p>
        /// <p>Stereotypes: atpSplitable</p>
        /// <p>Splitkey: referrable.shortName</p>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the Autosar objects with the given ShortName.
        /// </summary>
        /// <param name="shortName">The ShortName of the requested Autosar object.</param>
        /// <returns>The found Autosar objects or <c>null</c> if no one was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
            // then VariationPoint. The first non-null hit wins, so a name found in Desc hides the
            // same name further down. Annotations is queried without a null check, so it is
            // expected always to be present.
            get
            {
                IAutosarReferrableObject retVal;

                if (Desc != null)
                {
                    retVal = Desc[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                if (AdminData != null)
                {
                    retVal = AdminData[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                if (Introduction != null)
                {
                    retVal = Introduction[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

                // Annotations is indexed directly, unlike the optional children above. An empty
                // collection just yields null here.
                retVal = Annotations[shortName];
                if (retVal != null)
                {
                    return retVal;
                }

                if (VariationPoint != null)
                {
                    retVal = VariationPoint[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                // None of the mapping's own references are searched by name. Only these
                // descriptive children and the variation point are.
                return null;
            }
        }

        /// <summary>
        /// <p>Creates <see cref="IOperationInSystemInstanceRef"/> object and adds it to the collection
        /// of <see cref="ClientServerOperationIref"/>.</p>
        /// </summary>
        public IOperationInSystemInstanceRef CreateClientServerOperationIref()
        {
            // Replaces any existing operation reference rather than adding a second one. The
            // property has a single slot, and the setter re-parents the new object.
            ClientServerOperationIref =  V4xxMain.Factory.CreateOperationInSystemInstanceRef();
            return ClientServerOperationIref;
        }


        /// <summary>
        /// <p>Creates <see cref="IModeDeclarationGroupPrototypeInSystemInstanceRef"/> object and adds it to the collection
        /// of <see cref="ModeDeclarationGroupPrototypeIref"/>.</p>
        /// </summary>
        public IModeDeclarationGroupPrototypeInSystemInstanceRef CreateModeDeclarationGroupPrototypeIref()
        {
            // Replaces any existing mode group reference; the setter re-parents the new object.
            ModeDeclarationGroupPrototypeIref =  V4xxMain.Factory.CreateModeDeclarationGroupPrototypeInSystemInstanceRef();
            return ModeDeclarationGroupPrototypeIref;
        }


        /// <summary>
        /// <p>Creates <see cref="IParameterDataPrototypeInSystemInstanceRef"/> object and adds it to the collection
        /// of <see cref="ParameterDataPrototypeIref"/>.</p>
        /// </summary>
        public IParameterDataPrototypeInSystemInstanceRef CreateParameterDataPrototypeIref()
        {
            // Replaces any existing parameter reference; the setter re-parents the new object.
            ParameterDataPrototypeIref =  V4xxMain.Factory.CreateParameterDataPrototypeInSystemInstanceRef();
            return ParameterDataPrototypeIref;
        }


        /// <summary>
        /// <p>Creates <see cref="ITriggerInSystemInstanceRef"/> object and adds it to the collection
        /// of <see cref="TriggerIref"/>.</p>
        /// </summary>
        public ITriggerInSystemInstanceRef CreateTriggerIref()
        {
            // Replaces any existing trigger reference; the setter re-parents the new object.
            TriggerIref =  V4xxMain.Factory.CreateTriggerInSystemInstanceRef();
            return TriggerIref;
        }


        /// <summary>
        /// <p>Creates <see cref="IVariableDataPrototypeInSystemInstanceRef"/> object and adds it to the collection
        /// of <see cref="VariableDataPrototypeIref"/>.</p>
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRef CreateVariableDataPrototypeIref()
        {
            // Replaces any existing variable reference; the setter re-parents the new object.
            VariableDataPrototypeIref =  V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
            return VariableDataPrototypeIref;
        }


        /// <summary>
        /// <p>Creates <see cref="IVariationPoint"/> object and adds it to the collection
        /// of <see cref="VariationPoint"/>.</p>
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter re-parents the new object.
            VariationPoint =  V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }



        /// <summary>
        /// Lets the visitor visit this object and its child objects.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this object in its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            // do not accept-visit the child object if it is marked as deleted.
            if (IsDeleted)
            {
                // Returning before CurrentLevel is raised keeps the visitor's depth counter
                // balanced for deleted objects.
                return;
            }
            // This object is always visited. The depth limit only gates its children, which count
            // as one level deeper. For example, with MaxLevel 0 only this object is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ClientServerOperationIref != null)
            {
                ClientServerOperationIref.AcceptVisitor(visitor, "ClientServerOperationIref");
            }
        
            // This test always passes, because the getter creates the reference on demand. The
            // visitor therefore always reaches CommunicationResourceRef, even when no target is
            // set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationResourceRef != null)
            {
                CommunicationResourceRef.AcceptVisitor(visitor, "CommunicationResourceRef");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && ModeDeclarationGroupPrototypeIref != null)
            {
                ModeDeclarationGroupPrototypeIref.AcceptVisitor(visitor, "ModeDeclarationGroupPrototypeIref");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && ParameterDataPrototypeIref != null)
            {
                ParameterDataPrototypeIref.AcceptVisitor(visitor, "ParameterDataPrototypeIref");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerIref != null)
            {
                TriggerIref.AcceptVisitor(visitor, "TriggerIref");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariableDataPrototypeIref != null)
            {
                VariableDataPrototypeIref.AcceptVisitor(visitor, "VariableDataPrototypeIref");
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Must mirror the increment above, so that sibling objects visited later see the right
            // depth.
            visitor.CurrentLevel--;
		}
        #endregion
        #region ATP

        /// <summary>
        /// Gets metadata about the Autosar type this object instance belongs to.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and cached. The realized interfaces and property descriptors are
                    // appended in a fixed order, and that order is the order in which metadata
                    // consumers list them.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (PortElementToCommunicationResourceMapping));
                    _typeDescriptor.XsdName = "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING";
                    _typeDescriptor.QualifiedName = "PortElementToCommunicationResourceMapping";
                    _typeDescriptor.Description = "This meta class maps a communication resource to CP Software Clusters. In this case the kind of PortPrototype specified whether the Software Cluster has to provide or to require the resource.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers by name. A
                    // name missing from the helper's descriptor table would fail here on first
                    // access.
                    _typeDescriptor.PropertyDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors[
                                                         "ClientServerOperationIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors[
                                                         "CommunicationResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors[
                                                         "ModeDeclarationGroupPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors[
                                                         "ParameterDataPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors[
                                                         "TriggerIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortElementToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors[
                                                         "VariableDataPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[
                                                         "VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets metadata about the Autosar type this object instance belongs to.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property. Throws an exception if there is no 
        /// such property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates if the property was found.</param>
        /// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            // Base-class properties take precedence. A name the base recognizes never reaches the
            // checks below.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                 return retVal;
            }
            if (propertyName == "ClientServerOperationIref")
            {
                found = true;
                return ClientServerOperationIref;
            }
            if (propertyName == "CommunicationResourceRef")
            {
                found = true;
                // Because of the lazy getter, this returns a reference object even if none was
                // ever set or read from XML.
                return CommunicationResourceRef;
            }
            if (propertyName == "ModeDeclarationGroupPrototypeIref")
            {
                found = true;
                return ModeDeclarationGroupPrototypeIref;
            }
            if (propertyName == "ParameterDataPrototypeIref")
            {
                found = true;
                return ParameterDataPrototypeIref;
            }
            if (propertyName == "TriggerIref")
            {
                found = true;
                return TriggerIref;
            }
            if (propertyName == "VariableDataPrototypeIref")
            {
                found = true;
                return VariableDataPrototypeIref;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Unknown names leave found false and return null.
            found = false;
			return null;
		}

        /// <summary>
        /// Sets the value of a property. 
        /// Throws an exception if there is no such property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>True if the property was found and set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            // The base class gets the first chance to handle the name, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ClientServerOperationIref")
            {
                // The value is converted with "as", so a value of the wrong type stores null and
                // still returns true.
                ClientServerOperationIref = value as IOperationInSystemInstanceRef;
                return true;
            }
            if (propertyName == "CommunicationResourceRef")
            {
                // CommunicationResourceRef has no setter and is never replaced. Its content has to
                // be changed through the reference object itself.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'PortElementToCommunicationResourceMapping.CommunicationResourceRef' is readonly.");
            }
            if (propertyName == "ModeDeclarationGroupPrototypeIref")
            {
                ModeDeclarationGroupPrototypeIref = value as IModeDeclarationGroupPrototypeInSystemInstanceRef;
                return true;
            }
            if (propertyName == "ParameterDataPrototypeIref")
            {
                ParameterDataPrototypeIref = value as IParameterDataPrototypeInSystemInstanceRef;
                return true;
            }
            if (propertyName == "TriggerIref")
            {
                TriggerIref = value as ITriggerInSystemInstanceRef;
                return true;
            }
            if (propertyName == "VariableDataPrototypeIref")
            {
                VariableDataPrototypeIref = value as IVariableDataPrototypeInSystemInstanceRef;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
		}

        /// <summary>
        /// Deletes the given child.
        /// </summary>
        /// <param name="objectToBeDeleted">Specifies the child object that shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            // objectToBeDeleted can be null if there is an attempt to delete a child object 
            // that is already marked as deleted. this is true for ShortName and LongName 
            // collections because they are not marked as deleted if a fragement or longname
            // item is deleted.
            // check if it is really the case
            if (objectToBeDeleted != null)
            {
                // pass the delete command down the containment hierarchy 
                objectToBeDeleted.DeleteChild(null);

                // mark the object as deleted
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Reference equality is used: only the exact child instance matches, not an equal
            // copy.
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
            // The "as" conversion yields null for objects that are not annotations. Contains then
            // sees null instead of throwing a cast exception.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // CommunicationResourceRef has no branch of its own. Passing it here ends in the
            // exception below.
            if (objectToBeDeleted == null || ClientServerOperationIref == objectToBeDeleted)
            {
                ClientServerOperationIref = null;
                if (objectToBeDeleted != null) return;
            }
        
            if (objectToBeDeleted == null || ModeDeclarationGroupPrototypeIref == objectToBeDeleted)
            {
                ModeDeclarationGroupPrototypeIref = null;
                if (objectToBeDeleted != null) return;
            }
        
            if (objectToBeDeleted == null || ParameterDataPrototypeIref == objectToBeDeleted)
            {
                ParameterDataPrototypeIref = null;
                if (objectToBeDeleted != null) return;
            }
        
            if (objectToBeDeleted == null || TriggerIref == objectToBeDeleted)
            {
                TriggerIref = null;
                if (objectToBeDeleted != null) return;
            }
        
            if (objectToBeDeleted == null || VariableDataPrototypeIref == objectToBeDeleted)
            {
                VariableDataPrototypeIref = null;
                if (objectToBeDeleted != null) return;
            }
        
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when the object matched none of the children above. It has already been
            // marked deleted at this point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the inner XML elements of the object.
        /// </summary>
        /// <param name="xmlWriter">XML writer</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
            // Base elements are written first. The reader also consumes base elements first, so
            // this order must stay aligned with ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);
            if (ClientServerOperationIref != null)
            {
                xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ClientServerOperationIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty reference is skipped by checking TargetPath instead of null, because the
            // lazy getter never yields null. Without the check, every mapping would write an empty
            // COMMUNICATION-RESOURCE-REF.
            if (CommunicationResourceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)CommunicationResourceRef).TargetPath))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CommunicationResourceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ModeDeclarationGroupPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ModeDeclarationGroupPrototypeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ParameterDataPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ParameterDataPrototypeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TriggerIref != null)
            {
                xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TriggerIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariableDataPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariableDataPrototypeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}

        /// <summary>
        /// Reads the inner XML elements of the object.
        /// </summary>
        /// <param name="xmlReader">XML reader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
		{
            // Each block below consumes its element only if the reader currently sits on it. The
            // checks must keep the same order as the writer's output. An element that arrives out
            // of this order is not read by these checks.
            base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION-IREF")
			{
                // The Create method already stores the new object. This assignment stores the same
                // instance a second time.
                ClientServerOperationIref = CreateClientServerOperationIref();
                ((IXmlFormat)ClientServerOperationIref).ReadFromXml(xmlReader);
                // Moves the reader past the node where the child's reading stopped, so the next
                // check sees the following sibling.
                xmlReader.Read();
   			}
			// No Create call is needed here: the existing lazily created reference is filled in
			// place.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-RESOURCE-REF")
			{
                ((IXmlFormat)CommunicationResourceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
   			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-IREF")
			{
                ModeDeclarationGroupPrototypeIref = CreateModeDeclarationGroupPrototypeIref();
                ((IXmlFormat)ModeDeclarationGroupPrototypeIref).ReadFromXml(xmlReader);
                xmlReader.Read();
   			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE-IREF")
			{
                ParameterDataPrototypeIref = CreateParameterDataPrototypeIref();
                ((IXmlFormat)ParameterDataPrototypeIref).ReadFromXml(xmlReader);
                xmlReader.Read();
   			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-IREF")
			{
                TriggerIref = CreateTriggerIref();
                ((IXmlFormat)TriggerIref).ReadFromXml(xmlReader);
                xmlReader.Read();
   			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE-IREF")
			{
                VariableDataPrototypeIref = CreateVariableDataPrototypeIref();
                ((IXmlFormat)VariableDataPrototypeIref).ReadFromXml(xmlReader);
                xmlReader.Read();
   			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
   			}
		}
        #endregion
    }
}
