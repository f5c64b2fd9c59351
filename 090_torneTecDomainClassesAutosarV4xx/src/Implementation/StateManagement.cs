/*
 * Builds one metadata descriptor for each state-management model interface and caches it after the
 * first request. Each descriptor records the type's XSD and qualified names, its description and
 * its life-cycle status, plus an optional recommended package and the list of interface
 * descriptors it realizes. Each helper's static TypeDescriptor property is the only entry point.
 * The descriptors link to one another by reading other helpers' TypeDescriptor properties, so the
 * first request for one descriptor can build a chain of others. Each descriptor lists itself first
 * among its realized interfaces, and only the function-group switch notification descriptor
 * defines a property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class indicates that the PortPrototype that references this class is used for accepting a state change trigger from the diagnostics management.
    /// </summary>
    public class IStateManagementDiagTriggerInterfaceHelper
    {      
        #region TypeDescriptor support
        
        /// <summary>
        /// Cache for this helper's descriptor. It stays null until TypeDescriptor is first read and
        /// afterwards holds one instance that every caller shares.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the meta-class of this class..
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            // Builds the descriptor on the first read and returns the cached one afterwards. All
            // callers receive the same object, so any change one caller makes to it is visible to
            // every other caller.
            get {
                if (_typeDescriptor == null) {
                    // The field is set before any realized interface is added. The self-reference
                    // a few lines below therefore re-enters this getter, finds the field non-null
                    // and gets this instance back. If the descriptor were held only in a local
                    // until the end, that re-entry would see null and start building again without
                    // end.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementDiagTriggerInterface));
                    _typeDescriptor.XsdName = "IStateManagementDiagTriggerInterface";
                    // QualifiedName is XsdName without the leading I, as in every descriptor in
                    // this file except the choice-collection one.
                    _typeDescriptor.QualifiedName = "StateManagementDiagTriggerInterface";
                    _typeDescriptor.Description = "This meta-class indicates that the PortPrototype that references this class is used for accepting a state change trigger from the diagnostics management.";
                    _typeDescriptor.IsInterface = true;
                    // Only this descriptor and the execution-management error one set a
                    // recommended package; the others leave it unset.
                    _typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // This re-entrant read returns the instance assigned above, so the realized
                    // list holds this type itself as its first entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementDiagTriggerInterfaceHelper.TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that descriptor now if nobody
                    // has read it yet. A first access here can therefore construct several
                    // descriptors in turn.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementTriggerInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The namespace prefix names the helper in Foundation.Implementation
                    // explicitly; the list ends with this base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // On later reads the null check fails, and the instance built above is returned
                // without any rebuilding.
                return _typeDescriptor;
            }
        }
        #endregion
    }

    /// <summary>
    /// This meta-class indicates that the PortPrototype that references this class is used for accepting a error submissions from the execution management.
    /// </summary>
    public class IStateManagementEmErrorInterfaceHelper
    {      
        #region TypeDescriptor support
        
        /// <summary>
        /// Each helper class owns its own static cache, so building this descriptor does not fill
        /// any other helper's field except through the reads below.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the meta-class of this class..
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // Assigned before the list is filled for the same reason as in the diagnostic
                    // trigger descriptor: the self-reference below must find a non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementEmErrorInterface));
                    _typeDescriptor.XsdName = "IStateManagementEmErrorInterface";
                    _typeDescriptor.QualifiedName = "StateManagementEmErrorInterface";
                    _typeDescriptor.Description = "This meta-class indicates that the PortPrototype that references this class is used for accepting a error submissions from the execution management.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // The list begins with this type, then the generic error interface, then the
                    // request and port-interface chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementEmErrorInterfaceHelper.TypeDescriptor);
                    // This read builds the generic error interface descriptor if needed. That
                    // descriptor keeps its own realized list, so the shared ancestors that follow
                    // are added to this list explicitly as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached instance; after the first call the realized list is not
                // touched again.
                return _typeDescriptor;
            }
        }
        #endregion
    }

    /// <summary>
    /// This meta-class represents the configuration of a compare rule for the processing of an error submission.
    /// </summary>
    public class IStateManagementErrorCompareRuleHelper
    {      
        #region TypeDescriptor support
        
        /// <summary>
        /// Per-helper cache, filled on the first read of TypeDescriptor below.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the meta-class of this class..
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The first read builds the descriptor; it is then kept for all later reads.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementErrorCompareRule));
                    _typeDescriptor.XsdName = "IStateManagementErrorCompareRule";
                    _typeDescriptor.QualifiedName = "StateManagementErrorCompareRule";
                    _typeDescriptor.Description = "This meta-class represents the configuration of a compare rule for the processing of an error submission.";
                    // Marked as an interface with no recommended package set.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // Short chain: this rule, then compare condition, then compare formula part,
                    // then the base object. Unlike the port interfaces in this file, it realizes
                    // no port-interface, identifiable or referrable descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorCompareRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
                    // The base object descriptor closes the list here as it does in every other
                    // descriptor in this file.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Later reads return this same instance.
                return _typeDescriptor;
            }
        }
        #endregion
    }

    /// <summary>
    /// The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for the error provision in the context of state management on the AUTOSAR adaptive platform.
    /// </summary>
    public class IStateManagementErrorInterfaceHelper
    {      
        #region TypeDescriptor support
        
        /// <summary>
        /// Cache for the generic state-management error interface descriptor. The
        /// execution-management error descriptor also reaches it through its own list.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the meta-class of this class..
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // The field is assigned first so that the self-reference below returns this
                    // instance rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementErrorInterface));
                    _typeDescriptor.XsdName = "IStateManagementErrorInterface";
                    _typeDescriptor.QualifiedName = "StateManagementErrorInterface";
                    _typeDescriptor.Description = "The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for the error provision in the context of state management on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // This type comes first and goes straight to the request interface. The
                    // execution-management error descriptor inserts this one between itself and
                    // the request interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The base object descriptor ends the chain, matching the other port-interface
                    // descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the shared, fully populated descriptor on every read after the first.
                return _typeDescriptor;
            }
        }
        #endregion
    }

    /// <summary>
    /// The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for sending out a notification of a function group state change in the context of state management on the AUTOSAR adaptive platform.
    /// </summary>
    public class IStateManagementFunctionGroupSwitchNotificationInterfaceHelper
    {      
        #region TypeDescriptor support
        
        /// <summary>
        /// Cache for the function-group switch notification descriptor, the only one in this file
        /// that also fills PropertyDescriptors.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the meta-class of this class..
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // The field is assigned before the lists are filled, so both the
                    // self-reference and the property setup below work on this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementFunctionGroupSwitchNotificationInterface));
                    _typeDescriptor.XsdName = "IStateManagementFunctionGroupSwitchNotificationInterface";
                    _typeDescriptor.QualifiedName = "StateManagementFunctionGroupSwitchNotificationInterface";
                    _typeDescriptor.Description = "The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for sending out a notification of a function group state change in the context of state management on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementFunctionGroupSwitchNotificationInterfaceHelper.TypeDescriptor);
                    // This interface follows the notification branch rather than the request
                    // branch that the trigger and error interfaces use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNotificationInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // The property descriptor comes from AddNew on this type's property collection
                    // and is then configured field by field.
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the member name and XsdName the upper-case, hyphenated XML element
                    // name. QualifiedName joins the owner type with the model role name modeGroup.
                    propertyDescriptor1.Name = "ModeGroupRef";
                    propertyDescriptor1.XsdName = "MODE-GROUP-REF";
                    propertyDescriptor1.QualifiedName = "StateManagementFunctionGroupSwitchNotificationInterface.modeGroup";
                    propertyDescriptor1.Description = "This reference identifies the ModeDeclarationGroup that defines the individual states that that can be switched to. [LifeCycleStatus = DRAFT!!!]";
                    // The allowed target type is the mode declaration group reference descriptor,
                    // which is built on its first read like the others.
                    propertyDescriptor1.TypeDescriptors.Add(IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 means the reference is optional and may appear at most
                    // once.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    // Draft status matches the DRAFT marker in the property description and the
                    // owning type's own status.
                    propertyDescriptor1.LifeCycleStatus = "draft";
                }
                // Returns the descriptor together with its single configured property.
                return _typeDescriptor;
            }
        }
        #endregion
    }

    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:     StateManagementRequestError     StateManagementRequestTrigger
    /// </summary>
    public class IStateManagementModuleInstantiation_RequestHelper
    {      
        #region TypeDescriptor support
        
        /// <summary>
        /// Cache for the descriptor of the choice-collection element interface.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the meta-class of this class..
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // Built the same way as the descriptors above: construct, assign to the field,
                    // then configure.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementModuleInstantiation_Request));
                    _typeDescriptor.XsdName = "IStateManagementModuleInstantiation_Request";
                    _typeDescriptor.QualifiedName = "IStateManagementModuleInstantiation_Request";
                    // The two valid element types appear only in this description text; the
                    // descriptor records them nowhere else.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     StateManagementRequestError     StateManagementRequestTrigger";
                    _typeDescriptor.IsInterface = true;
                    // This is the only descriptor in this file marked valid; all the others are
                    // draft.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementModuleInstantiation_RequestHelper.TypeDescriptor);
                    // It realizes the state request descriptor and the identifiable-to-object
                    // chain, but no port-interface, blueprint or classifier descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Later reads return this instance unchanged.
                return _typeDescriptor;
            }
        }
        #endregion
    }


}
