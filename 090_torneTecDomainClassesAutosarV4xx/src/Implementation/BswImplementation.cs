using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element provides additional information within the context of using it and
    /// information like compiler options etc.
    /// 
    /// Lifecycle Info
    /// from metamodel 
    /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
    /// Domains: none
    /// Note: None
    /// 
    /// Description
    /// from metamodel
    /// Contains the implementation specific information in addition to the generic
    /// specification (BswModuleDescription and BswBehavior).
    /// It is possible to have several different BswImplementations referring to the same
    /// one BswBehavior.
    /// 
    /// Constraints 
    /// 
    /// Predefined naming for XML: BSW-IMPLEMENTATION 
    /// Recommended name for the package containing this element: BswImplementations 
    /// Lifecycle Information 
    /// from metamodel
    /// Lifecycle: valid; , from version 4.0.3,  Scope: Input 
    /// Domains: software and system 
    /// Note: None 
    /// 
    /// Multi-valued (default): Yes 
    /// Aggregation: aggregated 
    /// Required interfaces: None
    /// Owned interfaces: None
    /// Vendor specific information: DefiningPackage: AUTOSAR; 
    /// </summary>
    [global::System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = true)]
    public class BswImplementation :
        AutosarIdentifiableObject,
        IBswImplementation,
        GalroDorPackage_Element
    {
        private IVariationPoint _variationPoint;

        /* >E65* 6 *#BEGIN_NO_GENERATION#* */        
        private IBuildActionManifestRefConditionalCollection _buildActionManifests;
        
        private ICodeCollection _codeDescriptors;
        
        private ICompilerCollection _compilers;
        
        private IDependencyOnArtifactCollection _generatedArtifacts;
        
        private IHwElementObjectRefCollection _hwElementRefs;
        
        private ILinkerCollection _linkers;
        
        private IMcSupportData _mcSupport;
        
        private ProgramminglanguageEnum _programmingLanguage;
        private bool _hasProgrammingLanguage;
        
        private IDependencyOnArtifactCollection _requiredArtifacts;
        
        private IDependencyOnArtifactCollection _requiredGeneratorTools;
        
        private IResourceConsumption _resourceConsumption;
        
        private string _swVersion;
        
        private ISwcBswMappingObjectRef _swcBswMappingRef;
        
        private string _usedCodeGenerator;
        
        private string _vendorId;
        
        private string _arReleaseVersion;
        
        private IBswInternalBehaviorObjectRef _behaviorRef;
        
        private IBswDebugInfoCollection _debugInfos;
        
        private IEcucModuleConfigurationValuesObjectRefCollection _preconfiguredConfigurationRefs;
        
        private IEcucModuleConfigurationValuesObjectRefCollection _recommendedConfigurationRefs;
        
        private IIdentifier _vendorApiInfix;
        
        private IEcucModuleDefObjectRefCollection _vendorSpecificModuleDefRefs;
        /* <E65* */

        private static ITypeDescriptor _typeDescriptor;


        #region Constructor

        /// <summary>
        /// Construct an instance with the default constructor parameters.
        /// </summary>
        public BswImplementation()
            : base()
        {
        }

        /// <summary>
        /// Construct an instance within the given parent.
        /// </summary>
        public BswImplementation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Construct an instance within the given parent and assigns the short name.
        /// </summary>
        public BswImplementation(string shortName)
            : base(shortName)
        {
        }
        #endregion


        #region Properties

        /// <summary>
        /// Bundle of model elements with variant specific dependencies.
        /// Optional property. If set, the property <see cref="HasVariationPoint">HasVariationPoint</see>
        /// is true, otherwise it is false.
        /// Getting this property, if it is not set, returns the standard value 'NULL'.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalidated; undefined ; , from version 3.1.1,  Scope: SystemConfiguration , 
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                // The getter may return null, because an unset optional child is held as null.
                return this._variationPoint;
            }
            set
            { /* Check of constraints with implicit subsetting needed. */
                // The new child is reparented to this element. A previous child is not detached,
                // so it keeps its old ParentElement.
                this._variationPoint = value;
                // Null clears the property without touching any parent link.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Required Manifest files (build action manifest), since they content information
        /// relevant for an instance.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// No lifecycle information available.
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IBuildActionManifestRefConditionalCollection BuildActionManifests
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._buildActionManifests == null)
                {
                    // The collection is created on first access and is owned by this element.
                    // Callers can therefore read Count without checking for null, which the
                    // visitor and the writer rely on.
                    this._buildActionManifests = new BuildActionManifestRefConditionalCollection(this);
                }
                /* <E65* */

                return this._buildActionManifests;
            }
        }

        /// <summary>
        /// Provides all the code descriptors that the vendor will need to support the
        /// production-code generation of the proper code and associated build data.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: undefined ; , from version 3.1.1,  Scope: Input 
        /// invalidate
        /// Lifecycle: invalid; , from version 4.0.1,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public ICodeCollection CodeDescriptors
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._codeDescriptors == null)
                {
                    // Created lazily like the other collections, so a new element holds no
                    // collection objects until one is touched.
                    this._codeDescriptors = new CodeCollection(this);
                }
                /* <E65* */

                return this._codeDescriptors;
            }
        }

        /// <summary>
        /// All the compilers that were involved in the build process are to be described with
        /// this property.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: undefined ; , from version 3.1.1,  Scope: Input 
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public ICompilerCollection Compilers
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._compilers == null)
                {
                    // The owning element is passed to the collection, so items added to it become
                    // children of this element.
                    this._compilers = new CompilerCollection(this);
                }
                /* <E65* */

                return this._compilers;
            }
        }

        /// <summary>
        /// Artifacts that will be generated by the RTE are provided with this property.
        /// Generated artifacts have to matched.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: undefined ; , from version 3.1.1,  Scope: Input 
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IDependencyOnArtifactCollection GeneratedArtifacts
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._generatedArtifacts == null)
                {
                    // GeneratedArtifacts, RequiredArtifacts and RequiredGeneratorTools use the
                    // same collection type but separate instances.
                    this._generatedArtifacts = new DependencyOnArtifactCollection(this);
                }
                /* <E65* */

                return this._generatedArtifacts;
            }
        }

        /// <summary>
        /// References to all predefined HW elements which are applicable for BSW code.
        /// E.g. one CPU might have the following computation HW elements available: S1, FPU.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalidated; undefined ; , from version 3.1.1,  Scope: Input , invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: non-aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IHwElementObjectRefCollection HwElementRefs
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._hwElementRefs == null)
                {
                    // The collection holds references only, not aggregated children.
                    this._hwElementRefs = new HwElementObjectRefCollection(this);
                }
                /* <E65* */

                return this._hwElementRefs;
            }
        }

        /// <summary>
        /// All the linkers that were involved in the build process are to be described with
        /// this property.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// No lifecycle information available.
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public ILinkerCollection Linkers
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._linkers == null)
                {
                    this._linkers = new LinkerCollection(this);
                }
                /* <E65* */

                return this._linkers;
            }
        }

        /// <summary>
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// No lifecycle information available.
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IMcSupportData McSupport
        {
            get
            {
                return this._mcSupport;
            }
            set
            { /* Check of constraints with implicit subsetting needed. */
                this._mcSupport = value;
                // As with VariationPoint, only the new value is reparented.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// This attribute indicates which programming language was used for the BswModule.
        /// Since there is no reason in the AUTOSAR context to use both high-level programming
        /// languages for a BswModule, this attribute does not have a multiplicity 0..*.
        /// 
        /// Getting this property, if it is not set, raises an exception.
        /// (Tip: Call <see cref="HasProgrammingLanguage">HasProgrammingLanguage</see> 
        /// before accessing this property to avoid exceptions.)
        /// </summary>
        public ProgramminglanguageEnum ProgrammingLanguage
        {
            get
            {
                // The flag, not the field, decides whether a value exists, because the enum field
                // always holds some value.
                if (!HasProgrammingLanguage)
                {
                    // Callers should test HasProgrammingLanguage first. GetPropertyValue and
                    // WriteElementsAsXml do so.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswImplementation.ProgrammingLanguage' failed. A value must be assigned first.");
                }

                return this._programmingLanguage;
            }
            set
            {
                this._programmingLanguage = value;
                // Setting any value, including the enum's default, marks the property as present.
                HasProgrammingLanguage = true;
            }
        }

        /// <summary>
        /// Indicates whether property ProgrammingLanguage is set, i.e. if it contains a value.
        /// </summary>
        public bool HasProgrammingLanguage
        {
            get
            {
                return this._hasProgrammingLanguage;
            }
            set
            {
                // Clearing the flag alone makes the property read as unset, while the last enum
                // value stays in the field.
                this._hasProgrammingLanguage = value;
            }
        }

        /// <summary>
        /// References to all other artifacts the respective build action depended on.
        /// (Most prominent example is a dependency on compiled BSW code from BSW modules
        /// provided in source code.)
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// No lifecycle information available.
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IDependencyOnArtifactCollection RequiredArtifacts
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._requiredArtifacts == null)
                {
                    this._requiredArtifacts = new DependencyOnArtifactCollection(this);
                }
                /* <E65* */

                return this._requiredArtifacts;
            }
        }

        /// <summary>
        /// Specifies all tools that are required to build the module. This element is obsolete;
        /// use BuildActionManifest instead.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalidated; undefined ; , from version 2.1.0 , invalidate 
        /// Lifecycle: valid; , from version 3.1.0 , obsolete 
        /// Lifecycle: invalid; , from version 4.0.1,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IDependencyOnArtifactCollection RequiredGeneratorTools
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._requiredGeneratorTools == null)
                {
                    this._requiredGeneratorTools = new DependencyOnArtifactCollection(this);
                }
                /* <E65* */

                return this._requiredGeneratorTools;
            }
        }

        /// <summary>
        /// Resources used by the BSW module. This is only containing statically allocated
        /// resources.
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalidated; undefined ; , from version 2.1.0 , invalidate 
        /// Lifecycle: valid; , from version 3.2.1 , obsolete 
        /// Lifecycle: valid; , from version 4.1.1 , deprecated 
        /// Lifecycle: invalidated; undefined ; , from version 4.0.3,  Scope: ECU-Extract , 
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IResourceConsumption ResourceConsumption
        {
            get
            {
                return this._resourceConsumption;
            }
            set
            { /* Check of constraints with implicit subsetting needed. */
                this._resourceConsumption = value;
                // Reparenting makes the child resolvable under this element's path.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Version of the Software Element. This needs to be a SubType of the InnerChange
        /// Revision as defined in [StandardReferenceBook].
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: valid; , from version 3.0.1,  Scope: Dev 
        /// Lifecycle: invalidated; undefined ; , from version 4.0.3,  Scope: Input , invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public string SwVersion
        {
            get
            {
                return this._swVersion;
            }
            set
            {
                // A value that fails the revision-label facet check is only reported to the
                // validator. It is stored anyway, so the model can hold invalid input until
                // validation is read.
                bool isValid = DomainClassHelpers.CheckRevisionLabelStringFacets(value);
                if (!isValid)
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"SwVersion", value));

                this._swVersion = value;
            }
        }

        /// <summary>
        /// Vendor specific.
        /// 
        /// Lifecycle Info
        /// No lifecycle information available.
        /// Optional property.
        /// Multi-valued (default): no 
        /// Aggregation: non-aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public ISwcBswMappingObjectRef SwcBswMappingRef
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._swcBswMappingRef == null)
                {
                    // The reference object is created on demand and is never null. Whether it
                    // points anywhere is shown by its TargetPath, not by null.
                    this._swcBswMappingRef = new SwcBswMappingObjectRef(this);
                }
                /* <E65* */

                return this._swcBswMappingRef;
            }
        }

        /// <summary>
        /// Name of the code generator that has been used to compile this BSW module.
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalidated; undefined ; , from version 2.1.0 , invalidate 
        /// Lifecycle: valid; , from version 3.2.1 , obsolete 
        /// Lifecycle: valid; , from version 4.3.1 , deprecated 
        /// Lifecycle: invalidated; undefined ; , from version 4.0.3,  Scope: Input ,
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public string UsedCodeGenerator
        {
            get
            {
                return this._usedCodeGenerator;
            }
            set
            {
                // This property has no facet check, unlike SwVersion, VendorId and
                // ArReleaseVersion.
                this._usedCodeGenerator = value;
            }
        }

        /// <summary>
        /// Vendor identification
        /// Vendor identification is a mandatory attribute, reflecting the VendorId defined in
        /// [ReqAndDes].
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalidated; undefined ; , from version 2.1.0 , invalidate 
        /// Lifecycle: valid; , from version 2.2.1 , invalidate 
        /// Lifecycle: invalidated; undefined ; , from version 3.1.4 , invalidate 
        /// Lifecycle: invalidated; undefined ; , from version 3.2.1 , invalidate 
        /// Lifecycle: valid; , from version 4.0.1,  Scope: Input 
        /// Lifecycle: invalidated; undefined ; , from version 4.0.3,  Scope: Input ,
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public string VendorId
        {
            get
            {
                return this._vendorId;
            }
            set
            {
                // The vendor id is kept as a string but checked against positive-integer facets. A
                // failed check is reported and the string is still stored.
                bool isValid = DomainClassHelpers.CheckPositiveIntegerFacets(value);
                if (!isValid)
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"VendorId", value));

                this._vendorId = value;
            }
        }

        /// <summary>
        /// Version of the AUTOSAR Release on which this Module description is based.
        /// The value of the attribute ar-release-version has to comply with pattern
        /// [A-Z,a-z,0-9,_,\.,-]{1,25}.
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalid; , from version 4.0.3 Note: Pass through attribute, may be added
        /// via generic structure, for release information. Lifecycle: invalidated; undefined ;
        /// invalidate
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public string ArReleaseVersion
        {
            get
            {
                return this._arReleaseVersion;
            }
            set
            {
                // Checked with the same revision-label facets as SwVersion, and likewise stored
                // even when invalid.
                bool isValid = DomainClassHelpers.CheckRevisionLabelStringFacets(value);
                if (!isValid)
                    FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"ArReleaseVersion", value));

                this._arReleaseVersion = value;
            }
        }

        /// <summary>
        /// This reference identifies the behavior within a BswModuleDescription, that is
        /// reflected by the implementation.
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// No lifecycle information available.
        /// Multi-valued (default): no 
        /// Aggregation: non-aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IBswInternalBehaviorObjectRef BehaviorRef
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._behaviorRef == null)
                {
                    // Same lazy creation as SwcBswMappingRef, so this getter never returns null.
                    this._behaviorRef = new BswInternalBehaviorObjectRef(this);
                }
                /* <E65* */

                return this._behaviorRef;
            }
        }

        /// <summary>
        /// This collection allows detailed information about the attributes of a debug format.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: valid; , from version 4.0.3,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IBswDebugInfoCollection DebugInfos
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._debugInfos == null)
                {
                    this._debugInfos = new BswDebugInfoCollection(this);
                }
                /* <E65* */

                return this._debugInfos;
            }
        }

        /// <summary>
        /// This is a collection of configuration elements that provides preconfigured
        /// EcucModuleConfigurationValues. While preconfigured values are bound to the BSW
        /// module, they can be overwritten if they are not marked as final.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: valid; , from version 4.1.1,  Scope: Input
        /// Domains: none
        /// Note: The final flag has to be added for this reference in a future AUTOSAR release
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IEcucModuleConfigurationValuesObjectRefCollection PreconfiguredConfigurationRefs
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._preconfiguredConfigurationRefs == null)
                {
                    // The preconfigured and recommended references use separate instances of the
                    // same collection type.
                    this._preconfiguredConfigurationRefs = new EcucModuleConfigurationValuesObjectRefCollection(this);
                }
                /* <E65* */

                return this._preconfiguredConfigurationRefs;
            }
        }

        /// <summary>
        /// This is a collection of configuration values that the calibration authority can use
        /// to promote calibration recommendations.
        /// This may contain e.g. recommendations of BSW Scheduler timings.
        /// While the recommended values are provided with this BSW module already, it
        /// depends on the use case and the other BSW modules present on the ECU if these
        /// recommended values are actually used or not, due to some checks and calculations
        /// that are required. In addition, these values may be overwritten with adapted values
        /// for a specific ECU, if they are not marked as final.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: valid; , from version 4.1.1,  Scope: Input
        /// Domains: none
        /// Note: The final flag has to be added for this reference in a future AUTOSAR release
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IEcucModuleConfigurationValuesObjectRefCollection RecommendedConfigurationRefs
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._recommendedConfigurationRefs == null)
                {
                    this._recommendedConfigurationRefs = new EcucModuleConfigurationValuesObjectRefCollection(this);
                }
                /* <E65* */

                return this._recommendedConfigurationRefs;
            }
        }

        /// <summary>
        /// Optional property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: invalid; , from version 4.1.1
        /// Domains: none
        /// Note: The postfix VendorApiInfix is replaced by the equally named, more abstract
        /// identifier  in this release.
        /// Lifecycle: valid; , from version 4.2.1,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): no 
        /// Aggregation: aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IIdentifier VendorApiInfix
        {
            get
            {
                return this._vendorApiInfix;
            }
            set
            { /* Check of constraints with implicit subsetting needed. */
                this._vendorApiInfix = value;
                // Like the other single-valued children, the identifier is reparented on
                // assignment.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// This reference is provides information about all the ModuleDefs that a vendor
        /// provides and the feature set they can handle. See the exclusion and constraint
        /// attributes in the FeatureSet.
        /// Multi-valued property (default value). The current number of items contained by this collection can be retrieved using its Count property.
        /// 
        /// Lifecycle Info
        /// from metamodel
        /// Lifecycle: valid; , from version 4.0.1,  Scope: Input
        /// Domains: none
        /// Note: None
        /// 
        /// Multi-valued (default): yes 
        /// Aggregation: non-aggregated 
        /// Required interfaces: None 
        /// Owned interfaces: None 
        /// Vendor specific information: None 
        /// </summary>
        public IEcucModuleDefObjectRefCollection VendorSpecificModuleDefRefs
        {
            get
            {
                /* >E65* 1 *#BEGIN_NO_GENERATION#* */
                if(this._vendorSpecificModuleDefRefs == null)
                {
                    // These are references, not owned children, so DeleteChild does not search
                    // this collection.
                    this._vendorSpecificModuleDefRefs = new EcucModuleDefObjectRefCollection(this);
                }
                /* <E65* */

                return this._vendorSpecificModuleDefRefs;
            }
        }


        #endregion

        /* >E65* 2 *#INDEXER#* */
        /// <summary>
        /// Returns a referrable object with the current associated <paramref name="shortName"/> or null if the object has not been found.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search goes through the direct children in a fixed order and returns the
                // first match. If two children share a short name, the earlier group wins, for
                // example a compiler over a linker named the same.
                IAutosarReferrableObject aroResult;

                // Search in the multi valued object collections.
                aroResult = this.CodeDescriptors[shortName];
                if (aroResult != null)
                    return aroResult;

                aroResult = this.Compilers[shortName];
                if (aroResult != null)
                    return aroResult;

                aroResult = this.GeneratedArtifacts[shortName];
                if (aroResult != null)
                    return aroResult;

                aroResult = this.Linkers[shortName];
                if (aroResult != null)
                    return aroResult;

                aroResult = this.RequiredArtifacts[shortName];
                if (aroResult != null)
                    return aroResult;

                aroResult = this.RequiredGeneratorTools[shortName];
                if (aroResult != null)
                    return aroResult;

                // Search in the single valued elements.
                if (this.ResourceConsumption != null)
                    if (this.ResourceConsumption.ShortName == shortName)
                      return this.ResourceConsumption;

                aroResult = this.DebugInfos[shortName];
                if (aroResult != null)
                    return aroResult;

                // Search in related sub elements.
                if(this.Desc != null)
                {
                    // Desc, AdminData and Introduction are searched only when present, because
                    // their getters may return null.
                    aroResult = this.Desc[shortName];
                    if(aroResult != null)
                        return aroResult;
                }

                if(this.AdminData != null)
                {
                    aroResult = this.AdminData[shortName];
                    if(aroResult != null)
                        return aroResult;
                }

                if(this.Introduction != null)
                {
                    aroResult = this.Introduction[shortName];
                    if(aroResult != null)
                        return aroResult;
                }

                // Annotations is used without a null test, so its getter must always return a
                // collection.
                aroResult = this.Annotations[shortName];
                if(aroResult != null)
                    return aroResult;

                if(this.VariationPoint != null)
                {
                    aroResult = this.VariationPoint[shortName];
                    if(aroResult != null)
                        return aroResult;
                }

                aroResult = this.BuildActionManifests[shortName];
                if(aroResult != null)
                    return aroResult;

                if(this.McSupport != null)
                {
                    aroResult = this.McSupport[shortName];
                    if(aroResult != null)
                        return aroResult;
                }

                // HwElementRefs, the two configuration-reference collections and
                // VendorSpecificModuleDefRefs are not searched, so a name found only under them
                // yields null.
                return null;
            }
        }
        
        #region Create-methods

        /// <summary>
        /// Creates a new instance of 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory result goes through the property setter, which reparents it, and the
            // getter returns that same instance. Any earlier VariationPoint is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new instance of 'McSupport'.
        /// </summary>
        public IMcSupportData CreateMcSupport()
        {
            // Replaces any existing McSupport with a new instance parented to this element.
            this.McSupport = V4xxMain.Factory.CreateMcSupportData();
            return this.McSupport;
        }

        /// <summary>
        /// Creates a new instance of 'ResourceConsumption'.
        /// </summary>
        public IResourceConsumption CreateResourceConsumption(string shortName = null)
        {
            // The short name, which may be null, is passed on to the factory.
            this.ResourceConsumption = V4xxMain.Factory.CreateResourceConsumption(shortName);
            return this.ResourceConsumption;
        }

        /// <summary>
        /// Creates a new instance of 'VendorApiInfix'.
        /// </summary>
        public IIdentifier CreateVendorApiInfix()
        {
            // Replaces any existing VendorApiInfix with a new identifier parented to this element.
            this.VendorApiInfix = V4xxMain.Factory.CreateIdentifier();
            return this.VendorApiInfix;
        }

        #endregion

        /// <summary>
        /// Accepts a visitor and calls the visitor back with this about 'visitor.Visit' 
        /// after testing if <see cref="IAutosarObjectBase.IsDeleted"/> = false.
        /// 
        /// Calls <see cref="IVisitor.CurrentLevel">visitor.CurrentLevel</see>  ++; before visits its child elements 
        /// and --; after.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">Role of the calling object.</param>
        public override void AcceptVisitor(IVisitor visitor,string role = null)
        {
            /* If deleted, a visit has no effect. */
            if(IsDeleted) return;

            visitor.Visit(this,role);
            visitor.CurrentLevel ++;

            // Children are visited only while the raised level stays within MaxLevel. This element
            // itself is always visited, even when its level already exceeds the limit.
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they hold items, and single children only when
                // not null, so the visitor never sees an empty role.
                if(this.ShortNameFragments.Count > 0)
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor,"ShortNameFragments");
                if(this.LongName != null)
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor,"LongName");
                if(this.Desc != null)
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor,"Desc");
                if(this.AdminData != null)
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor,"AdminData");
                if(this.Introduction != null)
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor,"Introduction");
                if(this.Annotations.Count > 0)
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor,"Annotations");
                if(this.VariationPoint != null)
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor,"VariationPoint");
                if(this.BuildActionManifests.Count > 0)
                    ((IAutosarObjectBase)this.BuildActionManifests).AcceptVisitor(visitor,"BuildActionManifests");
                if(this.CodeDescriptors.Count > 0)
                    ((IAutosarObjectBase)this.CodeDescriptors).AcceptVisitor(visitor,"CodeDescriptors");
                if(this.Compilers.Count > 0)
                    ((IAutosarObjectBase)this.Compilers).AcceptVisitor(visitor,"Compilers");
                if(this.GeneratedArtifacts.Count > 0)
                    ((IAutosarObjectBase)this.GeneratedArtifacts).AcceptVisitor(visitor,"GeneratedArtifacts");
                if(this.HwElementRefs.Count > 0)
                    ((IAutosarObjectBase)this.HwElementRefs).AcceptVisitor(visitor,"HwElementRefs");
                if(this.Linkers.Count > 0)
                    ((IAutosarObjectBase)this.Linkers).AcceptVisitor(visitor,"Linkers");
                if(this.McSupport != null)
                    ((IAutosarObjectBase)this.McSupport).AcceptVisitor(visitor,"McSupport");
                if(this.RequiredArtifacts.Count > 0)
                    ((IAutosarObjectBase)this.RequiredArtifacts).AcceptVisitor(visitor,"RequiredArtifacts");
                if(this.RequiredGeneratorTools.Count > 0)
                    ((IAutosarObjectBase)this.RequiredGeneratorTools).AcceptVisitor(visitor,"RequiredGeneratorTools");
                if(this.ResourceConsumption != null)
                    ((IAutosarObjectBase)this.ResourceConsumption).AcceptVisitor(visitor,"ResourceConsumption");
                // The lazy reference getters never return null, so both reference roles are always
                // visited, including references with no target.
                if(this.SwcBswMappingRef != null)
                    ((IAutosarObjectBase)this.SwcBswMappingRef).AcceptVisitor(visitor,"SwcBswMappingRef");
                if(this.BehaviorRef != null)
                    ((IAutosarObjectBase)this.BehaviorRef).AcceptVisitor(visitor,"BehaviorRef");
                if(this.DebugInfos.Count > 0)
                    ((IAutosarObjectBase)this.DebugInfos).AcceptVisitor(visitor,"DebugInfos");
                if(this.PreconfiguredConfigurationRefs.Count > 0)
                    ((IAutosarObjectBase)this.PreconfiguredConfigurationRefs).AcceptVisitor(visitor,"PreconfiguredConfigurationRefs");
                if(this.RecommendedConfigurationRefs.Count > 0)
                    ((IAutosarObjectBase)this.RecommendedConfigurationRefs).AcceptVisitor(visitor,"RecommendedConfigurationRefs");
                if(this.VendorApiInfix != null)
                    ((IAutosarObjectBase)this.VendorApiInfix).AcceptVisitor(visitor,"VendorApiInfix");
                if(this.VendorSpecificModuleDefRefs.Count > 0)
                    ((IAutosarObjectBase)this.VendorSpecificModuleDefRefs).AcceptVisitor(visitor,"VendorSpecificModuleDefRefs");
            }

            // The decrement runs whether or not the children were visited, so CurrentLevel is the
            // same on return as on entry.
            visitor.CurrentLevel --;
        }

        #region type descriptor

        /// <summary>
        /// Returns the type descriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in a static field. The check-then-assign
                // is not locked, so two threads may each build one, and the last one stored wins.
                if(_typeDescriptor == null)
                {
                    // The descriptor is stored in the field before it is filled. A reentrant call
                    // during the Add calls below sees a partly built descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(BswImplementation));

                    // Set properties    
                    _typeDescriptor.XsdName = "BSW-IMPLEMENTATION";
                    _typeDescriptor.QualifiedName = "BswImplementation";
                    _typeDescriptor.Description = "Contains the implementation specific information in addition to the generic specification (BswModuleDescription and BswBehavior). It is possible to have several different BswImplementations referring to the same BswBehavior.";
                    _typeDescriptor.RecommendedPackage = "BswImplementations";
                    // Linking to the base descriptor lets inherited properties be resolved through
                    // the chain instead of being listed here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    /* >E65* 3 *#REALIZED_INTERFACES#* */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswImplementationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    /* >E65* 4 *#WRITE_PROPERTY_DESCRIPTORS#* */
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["BuildActionManifests"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["CodeDescriptors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["Compilers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["GeneratedArtifacts"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["HwElementRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["Linkers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["McSupport"]);
                    // The listed order matches the XML write order and the order in
                    // GetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["ProgrammingLanguage"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["RequiredArtifacts"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["RequiredGeneratorTools"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["ResourceConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["SwVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["SwcBswMappingRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["UsedCodeGenerator"]);
                    _typeDescriptor.PropertyDescriptors.Add(IImplementationHelper.TypeDescriptor.PropertyDescriptors["VendorId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["ArReleaseVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["BehaviorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["DebugInfos"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["PreconfiguredConfigurationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["RecommendedConfigurationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["VendorApiInfix"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswImplementationHelper.TypeDescriptor.PropertyDescriptors["VendorSpecificModuleDefRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value of the property specified by <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value should be get.</param>
        /// <param name="found">Reflects if the property has been found.</param>
        /// <returns>The property value of the specified property if found otherwise returns null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any inherited property name takes precedence over
            // the names handled here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found) return value;
            
			
			/* >E65* 5 *#GET_PROPERTY_VALUE#* */
            if(propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if(propertyName == "BuildActionManifests")
            {
                found = true;
                return this.BuildActionManifests;
            }

            if(propertyName == "CodeDescriptors")
            {
                found = true;
                return this.CodeDescriptors;
            }

            if(propertyName == "Compilers")
            {
                found = true;
                return this.Compilers;
            }

            if(propertyName == "GeneratedArtifacts")
            {
                found = true;
                return this.GeneratedArtifacts;
            }

            if(propertyName == "HwElementRefs")
            {
                found = true;
                return this.HwElementRefs;
            }

            if(propertyName == "Linkers")
            {
                found = true;
                return this.Linkers;
            }

            if(propertyName == "McSupport")
            {
                found = true;
                return this.McSupport;
            }

            if(propertyName == "ProgrammingLanguage")
            {
                found = true;
                // An unset ProgrammingLanguage is returned as null, with found still true. This
                // avoids the exception the getter would throw and tells "exists but empty" apart
                // from "unknown name".
                if (this.HasProgrammingLanguage)
                {
                  return this.ProgrammingLanguage;
                }

                // The boxed enum is returned when a value is set, so callers must allow for either
                // null or a ProgramminglanguageEnum.
                return null; // no value set
            }

            if(propertyName == "RequiredArtifacts")
            {
                found = true;
                return this.RequiredArtifacts;
            }

            if(propertyName == "RequiredGeneratorTools")
            {
                found = true;
                return this.RequiredGeneratorTools;
            }

            if(propertyName == "ResourceConsumption")
            {
                found = true;
                return this.ResourceConsumption;
            }

            if(propertyName == "SwVersion")
            {
                found = true;
                return this.SwVersion;
            }

            if(propertyName == "SwcBswMappingRef")
            {
                found = true;
                return this.SwcBswMappingRef;
            }

            if(propertyName == "UsedCodeGenerator")
            {
                found = true;
                return this.UsedCodeGenerator;
            }

            if(propertyName == "VendorId")
            {
                found = true;
                return this.VendorId;
            }

            if(propertyName == "ArReleaseVersion")
            {
                found = true;
                return this.ArReleaseVersion;
            }

            if(propertyName == "BehaviorRef")
            {
                found = true;
                return this.BehaviorRef;
            }

            if(propertyName == "DebugInfos")
            {
                found = true;
                return this.DebugInfos;
            }

            if(propertyName == "PreconfiguredConfigurationRefs")
            {
                found = true;
                return this.PreconfiguredConfigurationRefs;
            }

            if(propertyName == "RecommendedConfigurationRefs")
            {
                found = true;
                return this.RecommendedConfigurationRefs;
            }

            if(propertyName == "VendorApiInfix")
            {
                found = true;
                return this.VendorApiInfix;
            }

            if(propertyName == "VendorSpecificModuleDefRefs")
            {
                found = true;
                return this.VendorSpecificModuleDefRefs;
            }

            // Only names that neither the base class nor this class knows arrive here.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of a property specified by <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value should be set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the value has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Call base type 
            if(base.SetPropertyValue(propertyName, value)) return true;
            
			
			/* >E65* 5 *#SET_PROPERTY_VALUE#* */
            if(propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, which clears the
                // property instead of raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if(propertyName == "BuildActionManifests")
            {
                // The collection is cleared before the loop, so a value that is not an enumerable
                // of the item type throws in the foreach after the old contents are already gone.
                this.BuildActionManifests.Clear();
                foreach(IBuildActionManifestRefConditional element in (value as IEnumerable<IBuildActionManifestRefConditional>))
                    this.BuildActionManifests.Add(element);
                return true;
            }

            if(propertyName == "CodeDescriptors")
            {
                this.CodeDescriptors.Clear();
                foreach(ICode element in (value as IEnumerable<ICode>))
                    this.CodeDescriptors.Add(element);
                return true;
            }

            if(propertyName == "Compilers")
            {
                this.Compilers.Clear();
                foreach(ICompiler element in (value as IEnumerable<ICompiler>))
                    this.Compilers.Add(element);
                return true;
            }

            if(propertyName == "GeneratedArtifacts")
            {
                this.GeneratedArtifacts.Clear();
                foreach(IDependencyOnArtifact element in (value as IEnumerable<IDependencyOnArtifact>))
                    this.GeneratedArtifacts.Add(element);
                return true;
            }

            if(propertyName == "HwElementRefs")
            {
                this.HwElementRefs.Clear();
                foreach(IHwElementObjectRef element in (value as IEnumerable<IHwElementObjectRef>))
                    this.HwElementRefs.Add(element);
                return true;
            }

            if(propertyName == "Linkers")
            {
                this.Linkers.Clear();
                foreach(ILinker element in (value as IEnumerable<ILinker>))
                    this.Linkers.Add(element);
                return true;
            }

            if(propertyName == "McSupport")
            {
                this.McSupport = value as IMcSupportData;
                return true;
            }

            if(propertyName == "ProgrammingLanguage")
            {
                // Null clears only the HasProgrammingLanguage flag, and the old enum value stays
                // in the field. A non-enum value throws InvalidCastException at the cast below.
                if(value == null)
                {
                    this.HasProgrammingLanguage = false;
                    return true;
                }

                this.ProgrammingLanguage = (ProgramminglanguageEnum)value;
                return true;
            }

            if(propertyName == "RequiredArtifacts")
            {
                this.RequiredArtifacts.Clear();
                foreach(IDependencyOnArtifact element in (value as IEnumerable<IDependencyOnArtifact>))
                    this.RequiredArtifacts.Add(element);
                return true;
            }

            if(propertyName == "RequiredGeneratorTools")
            {
                this.RequiredGeneratorTools.Clear();
                foreach(IDependencyOnArtifact element in (value as IEnumerable<IDependencyOnArtifact>))
                    this.RequiredGeneratorTools.Add(element);
                return true;
            }

            if(propertyName == "ResourceConsumption")
            {
                this.ResourceConsumption = value as IResourceConsumption;
                return true;
            }

            if(propertyName == "SwVersion")
            {
                // A value that is not a string becomes null, and the setter then checks and stores
                // that null.
                this.SwVersion = value as string;
                return true;
            }

            if(propertyName == "SwcBswMappingRef")
            {
                // Reference properties have no setter and cannot be replaced as a whole. Callers
                // change the target through the reference object instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswImplementation.SwcBswMappingRef' is readonly.");
            }

            if(propertyName == "UsedCodeGenerator")
            {
                this.UsedCodeGenerator = value as string;
                return true;
            }

            if(propertyName == "VendorId")
            {
                this.VendorId = value as string;
                return true;
            }

            if(propertyName == "ArReleaseVersion")
            {
                this.ArReleaseVersion = value as string;
                return true;
            }

            if(propertyName == "BehaviorRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswImplementation.BehaviorRef' is readonly.");
            }

            if(propertyName == "DebugInfos")
            {
                this.DebugInfos.Clear();
                foreach(IBswDebugInfo element in (value as IEnumerable<IBswDebugInfo>))
                    this.DebugInfos.Add(element);
                return true;
            }

            if(propertyName == "PreconfiguredConfigurationRefs")
            {
                this.PreconfiguredConfigurationRefs.Clear();
                foreach(IEcucModuleConfigurationValuesObjectRef element in (value as IEnumerable<IEcucModuleConfigurationValuesObjectRef>))
                    this.PreconfiguredConfigurationRefs.Add(element);
                return true;
            }

            if(propertyName == "RecommendedConfigurationRefs")
            {
                this.RecommendedConfigurationRefs.Clear();
                foreach(IEcucModuleConfigurationValuesObjectRef element in (value as IEnumerable<IEcucModuleConfigurationValuesObjectRef>))
                    this.RecommendedConfigurationRefs.Add(element);
                return true;
            }

            if(propertyName == "VendorApiInfix")
            {
                this.VendorApiInfix = value as IIdentifier;
                return true;
            }

            if(propertyName == "VendorSpecificModuleDefRefs")
            {
                this.VendorSpecificModuleDefRefs.Clear();
                foreach(IEcucModuleDefObjectRef element in (value as IEnumerable<IEcucModuleDefObjectRef>))
                    this.VendorSpecificModuleDefRefs.Add(element);
                return true;
            } 
            return false;
        }

        #endregion type descriptor

        /// <summary>
        ///  <seealso cref="!:IAutosarObjectBase.DeleteChild()">See interface description</seealso>.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Every deleted child is marked, and cascades to its descendants, before it is
            // detached from this parent.
            if(objectToBeDeleted != null)
            {
                // The child first clears its own descendants (null means all of them), and only
                // then is it flagged deleted. This runs before the owner is found, so the flag is
                // set even when the method ends by throwing.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            // Single-valued children are matched by reference identity and detached by setting the
            // property to null.
            if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }

            // The "as" cast yields null for an object of another type, so Contains is only true
            // for an annotation this element holds.
            if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if(objectToBeDeleted != null) return;
            }

            // From here on the order of tests follows the property order of this element. A given
            // child can sit in only one of these collections, so the order does not change the
            // outcome.
            if(objectToBeDeleted == null || this.BuildActionManifests.Contains(objectToBeDeleted as IBuildActionManifestRefConditional))
            {
                this.BuildActionManifests.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.CodeDescriptors.Contains(objectToBeDeleted as ICode))
            {
                this.CodeDescriptors.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.Compilers.Contains(objectToBeDeleted as ICompiler))
            {
                this.Compilers.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.GeneratedArtifacts.Contains(objectToBeDeleted as IDependencyOnArtifact))
            {
                this.GeneratedArtifacts.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.Linkers.Contains(objectToBeDeleted as ILinker))
            {
                this.Linkers.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.McSupport == objectToBeDeleted)
            {
                this.McSupport = null;
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.RequiredArtifacts.Contains(objectToBeDeleted as IDependencyOnArtifact))
            {
                this.RequiredArtifacts.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.RequiredGeneratorTools.Contains(objectToBeDeleted as IDependencyOnArtifact))
            {
                this.RequiredGeneratorTools.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.ResourceConsumption == objectToBeDeleted)
            {
                this.ResourceConsumption = null;
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.DebugInfos.Contains(objectToBeDeleted as IBswDebugInfo))
            {
                this.DebugInfos.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.HwElementRefs.Contains(objectToBeDeleted as IHwElementObjectRef))
            {
                this.HwElementRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.PreconfiguredConfigurationRefs.Contains(objectToBeDeleted as IEcucModuleConfigurationValuesObjectRef))
            {
                this.PreconfiguredConfigurationRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.RecommendedConfigurationRefs.Contains(objectToBeDeleted as IEcucModuleConfigurationValuesObjectRef))
            {
                this.RecommendedConfigurationRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null || this.VendorSpecificModuleDefRefs.Contains(objectToBeDeleted as IEcucModuleDefObjectRef))
            {
                this.VendorSpecificModuleDefRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            if(objectToBeDeleted == null || this.VendorApiInfix == objectToBeDeleted)
            {
                this.VendorApiInfix = null;
                return;
            }
            
            // Reached only for a non-null object that matches none of the owned children.
            // Single references such as SwcBswMappingRef and BehaviorRef are not tested above, so
            // deleting one of them ends here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region IXmlFormat implementation

        /// <summary>
        /// Writes the object as Xml.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited identifiable content first. The order below must
            // stay in step with ReadElementsFromXml, which accepts elements only in this sequence.
            base.WriteElementsAsXml(xmlWriter);
            
			
			/* >E65* 8 *#WRITE_XML#* */
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Empty collections write no wrapper element at all. On reading, a missing wrapper
            // simply leaves the collection empty, so an empty collection survives the round trip.
            if(this.BuildActionManifests.Count > 0)
            {
                xmlWriter.WriteStartElement("BUILD-ACTION-MANIFESTS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete class. An item of another
                // implementation of the interface would throw InvalidCastException here.
                foreach(BuildActionManifestRefConditional element in this.BuildActionManifests)
                {
                    xmlWriter.WriteStartElement("BUILD-ACTION-MANIFEST-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }

            if(this.CodeDescriptors.Count > 0)
            {
                xmlWriter.WriteStartElement("CODE-DESCRIPTORS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(Code element in this.CodeDescriptors)
                {
                    xmlWriter.WriteStartElement("CODE", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }

            if(this.Compilers.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPILERS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(Compiler element in this.Compilers)
                {
                    xmlWriter.WriteStartElement("COMPILER", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }

            if(this.GeneratedArtifacts.Count > 0)
            {
                xmlWriter.WriteStartElement("GENERATED-ARTIFACTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(DependencyOnArtifact element in this.GeneratedArtifacts)
                {
                    // GeneratedArtifacts, RequiredArtifacts and RequiredGeneratorTools share the
                    // same item tag. Only the wrapper name tells them apart when the file is read
                    // back.
                    xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }
            
            if(this.HwElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Reference items are written through IXmlFormat, so any implementation that
                // supports that interface can be written.
                foreach(IXmlFormat element in this.HwElementRefs)
                {
                    xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if(this.Linkers.Count > 0)
            {
                xmlWriter.WriteStartElement("LINKERS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(Linker element in this.Linkers)
                {
                    xmlWriter.WriteStartElement("LINKER", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }

            if(this.McSupport != null)
            {
                xmlWriter.WriteStartElement("MC-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.McSupport).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The element is written only when a value was assigned. This test also guards the
            // getter below, which throws when no value is set.
            if(this.HasProgrammingLanguage)
            {
                xmlWriter.WriteStartElement("PROGRAMMING-LANGUAGE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written as it is. Reading it back relies on TryParseEnum
                // accepting the same spelling.
                xmlWriter.WriteString(this.ProgrammingLanguage.ToString()); 
                xmlWriter.WriteEndElement();
            }

            if(this.RequiredArtifacts.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-ARTIFACTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(DependencyOnArtifact element in this.RequiredArtifacts)
                {
                    xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }
            
            if(this.RequiredGeneratorTools.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-GENERATOR-TOOLS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(DependencyOnArtifact element in this.RequiredGeneratorTools)
                {
                    xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }

            if(this.ResourceConsumption != null)
            {
                xmlWriter.WriteStartElement("RESOURCE-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ResourceConsumption).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // The backing field is tested instead of the property. An empty string is still
            // written, as an empty SW-VERSION element, while null omits the element.
            if(this._swVersion != null)
            {
                xmlWriter.WriteStartElement("SW-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SwVersion);
                xmlWriter.WriteEndElement();
            }

            // The lazy getter never returns null, so the null test never skips the element. It is
            // the empty TargetPath test that keeps an unset reference out of the output.
            if(this.SwcBswMappingRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.SwcBswMappingRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SWC-BSW-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SwcBswMappingRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if(this._usedCodeGenerator != null)
            {
                xmlWriter.WriteStartElement("USED-CODE-GENERATOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UsedCodeGenerator);
                xmlWriter.WriteEndElement();
            }
            
            if(this._vendorId != null)
            {
                xmlWriter.WriteStartElement("VENDOR-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.VendorId);
                xmlWriter.WriteEndElement();
            }
            
            if(this._arReleaseVersion != null)
            {
                xmlWriter.WriteStartElement("AR-RELEASE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ArReleaseVersion);
                xmlWriter.WriteEndElement();
            }

            // As with SwcBswMappingRef, a BehaviorRef whose target path was never assigned
            // produces no BEHAVIOR-REF element.
            if(this.BehaviorRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.BehaviorRef).TargetPath))
            {
                xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.BehaviorRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if(this.DebugInfos.Count > 0)
            {
                xmlWriter.WriteStartElement("DEBUG-INFOS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(BswDebugInfo element in this.DebugInfos)
                {
                    xmlWriter.WriteStartElement("BSW-DEBUG-INFO", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); 
                }
                xmlWriter.WriteEndElement();
            }
            
            if(this.PreconfiguredConfigurationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("PRECONFIGURED-CONFIGURATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(IXmlFormat element in this.PreconfiguredConfigurationRefs)
                {
                    xmlWriter.WriteStartElement("PRECONFIGURED-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if(this.RecommendedConfigurationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RECOMMENDED-CONFIGURATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(IXmlFormat element in this.RecommendedConfigurationRefs)
                {
                    xmlWriter.WriteStartElement("RECOMMENDED-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if(this.VendorApiInfix != null)
            {
                xmlWriter.WriteStartElement("VENDOR-API-INFIX", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VendorApiInfix).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if(this.VendorSpecificModuleDefRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("VENDOR-SPECIFIC-MODULE-DEF-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(IXmlFormat element in this.VendorSpecificModuleDefRefs)
                {
                    xmlWriter.WriteStartElement("VENDOR-SPECIFIC-MODULE-DEF-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the XML coded object.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first and leaves the reader on the
            // first element that belongs to this class.
            base.ReadElementsFromXml(xmlReader);

			
			/* >E65* 9 *#READ_XML#* */
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats it
                // with the same instance. ReadFromXml then fills the object that is already
                // parented to this element.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the end tag of the child element, and this Read
                // moves past it to the next sibling. Every single-valued and reference branch
                // below ends the same way.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-MANIFESTS")
            {
                // An empty element such as <BUILD-ACTION-MANIFESTS/> has no end tag. The loop is
                // skipped, and the single Read below steps over the start tag alone.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the matching end tag. Any other node goes to
                    // HandleUnexpectedXmlNode, which must advance the reader, or the loop would
                    // never end.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-MANIFEST-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)this.BuildActionManifests.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BUILD-ACTION-MANIFESTS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"BUILD-ACTION-MANIFESTS");
                        
                    }
                }
                // This Read serves both cases: it steps past the end tag after the loop, or past
                // the self-closing start tag when the element is empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CODE-DESCRIPTORS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CODE")
                        {
                            ((IXmlFormat)this.CodeDescriptors.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CODE-DESCRIPTORS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"CODE-DESCRIPTORS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPILERS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPILER")
                        {
                            ((IXmlFormat)this.Compilers.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMPILERS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"COMPILERS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERATED-ARTIFACTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
                        {
                            ((IXmlFormat)this.GeneratedArtifacts.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GENERATED-ARTIFACTS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"GENERATED-ARTIFACTS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REFS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
                        {
                            ((IXmlFormat)this.HwElementRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-ELEMENT-REFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"HW-ELEMENT-REFS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LINKERS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LINKER")
                        {
                            ((IXmlFormat)this.Linkers.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LINKERS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"LINKERS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-SUPPORT")
            {
                // CreateMcSupport has already set the property, so this assignment only repeats
                // it.
                this.McSupport = CreateMcSupport();
                ((IXmlFormat)this.McSupport).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROGRAMMING-LANGUAGE")
            {
                // An empty <PROGRAMMING-LANGUAGE/> leaves HasProgrammingLanguage unchanged. A text
                // that does not parse as an enum value is reported through TryParseEnum and also
                // leaves the property unset.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // CheckTextNode verifies the reader is on text content before
                    // ReadContentAsString consumes it. ReadContentAsString leaves the reader on
                    // the end tag, and the Read below steps past it.
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"PROGRAMMING-LANGUAGE");
                    ProgramminglanguageEnum temp;
                    if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out temp,this,"ProgrammingLanguage"))
                        this.ProgrammingLanguage = temp;
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-ARTIFACTS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
                        {
                            ((IXmlFormat)this.RequiredArtifacts.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-ARTIFACTS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"REQUIRED-ARTIFACTS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-GENERATOR-TOOLS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
                        {
                            ((IXmlFormat)this.RequiredGeneratorTools.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-GENERATOR-TOOLS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"REQUIRED-GENERATOR-TOOLS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-CONSUMPTION")
            {
                // CreateResourceConsumption is called without a short name. The short name is
                // taken from the XML by ReadFromXml.
                this.ResourceConsumption = CreateResourceConsumption();
                ((IXmlFormat)this.ResourceConsumption).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VERSION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"SW-VERSION");
                    // Assigning through the property setter runs the revision-label check. A
                    // malformed value is therefore reported to the validator but still stored, so
                    // loading never fails on it.
                    this.SwVersion = xmlReader.ReadContentAsString(); 
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-BSW-MAPPING-REF")
            {
                ((IXmlFormat)this.SwcBswMappingRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-CODE-GENERATOR")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"USED-CODE-GENERATOR");
                    this.UsedCodeGenerator = xmlReader.ReadContentAsString(); 
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-ID")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"VENDOR-ID");
                    // The value goes through the setter, where a text that is not a positive
                    // integer is reported but kept as a string.
                    this.VendorId = xmlReader.ReadContentAsString(); 
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-RELEASE-VERSION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader,this,"AR-RELEASE-VERSION");
                    this.ArReleaseVersion = xmlReader.ReadContentAsString(); 
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BEHAVIOR-REF")
            {
                ((IXmlFormat)this.BehaviorRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEBUG-INFOS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-DEBUG-INFO")
                        {
                            ((IXmlFormat)this.DebugInfos.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DEBUG-INFOS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"DEBUG-INFOS");
                        
                    }
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRECONFIGURED-CONFIGURATION-REFS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRECONFIGURED-CONFIGURATION-REF")
                        {
                            ((IXmlFormat)this.PreconfiguredConfigurationRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PRECONFIGURED-CONFIGURATION-REFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"PRECONFIGURED-CONFIGURATION-REFS");
                        
                    }
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOMMENDED-CONFIGURATION-REFS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOMMENDED-CONFIGURATION-REF")
                        {
                            ((IXmlFormat)this.RecommendedConfigurationRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RECOMMENDED-CONFIGURATION-REFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"RECOMMENDED-CONFIGURATION-REFS");
                        
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-API-INFIX")
            {
                // As with VariationPoint, the Create method has already set the property, so any
                // earlier VendorApiInfix is replaced by a fresh instance before reading.
                this.VendorApiInfix = CreateVendorApiInfix();
                ((IXmlFormat)this.VendorApiInfix).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-SPECIFIC-MODULE-DEF-REFS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR-SPECIFIC-MODULE-DEF-REF")
                        {
                            ((IXmlFormat)this.VendorSpecificModuleDefRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VENDOR-SPECIFIC-MODULE-DEF-REFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"VENDOR-SPECIFIC-MODULE-DEF-REFS");
                        
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion IXmlFormat implementation

    }
}
