using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///Configuration parameter type for Integer.
	///</summary>
	/// <stereotype>atpVariation</stereotype>
	public class EcucIntegerParamDef : AutosarIdentifiableObject, IEcucIntegerParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
	{
		#region Constructors

		#region Default Constructors
		/// <summary>
		/// Creates an instance with no parent or short name, as the XML reader or the factory
		/// needs.
		/// </summary>
		public EcucIntegerParamDef()
		{
		}

		/// <summary>
		/// Attaches the new object to the given parent through the base constructor.
		/// </summary>
		public EcucIntegerParamDef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Creates an unattached instance with the given short name.
		/// </summary>
		public EcucIntegerParamDef(string shortName) : base(shortName)
		{
		}
		#endregion
		#endregion

		#region Field related methods
		private ITraceableObjectRef _relatedTraceItemRef = null;
		/// <summary>
		/// This reference allows to link the given container to the instances  of the Trace Classes ASIL, System, SwAddrMethod, SwCalprmAxis, SwSystemConstant.
		/// </summary>
		public ITraceableObjectRef RelatedTraceItemRef
		{
			get
			{
				// Created on first access and owned by this object. From then on the getter never
				// returns null.
				if (_relatedTraceItemRef == null)
					_relatedTraceItemRef = new TraceableObjectRef(this);
				return _relatedTraceItemRef;
			}
		}

		private IEcucValidationConditionCollection _ecucValidationConds = null;
		/// <summary>
		/// The EcucValidationConditions associated the parameter specification.
		/// </summary>
		public IEcucValidationConditionCollection EcucValidationConds
		{
			get
			{
				// Collections are created on demand, so Count can be read without a null check.
				// Reading them also allocates them.
				if (_ecucValidationConds == null)
					_ecucValidationConds = new EcucValidationConditionCollection(this);
				return _ecucValidationConds;
			}
		}

		private IEcucConditionSpecification _ecucCond = null;
		public IEcucConditionSpecification EcucCond
		{
			get
			{
				return _ecucCond;
			}
			set
			{
				// The previous child's ParentElement is not reset when it is replaced or cleared.
				// Only a new non-null value is re-parented to this object.
				_ecucCond = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private IPositiveIntegerValueVariationPoint _lowerMultiplicity = null;
		/// <summary>
		/// The lower multiplicity of the parameter.
		/// 
		/// If the element is misssing the lower multiplicity is 1.
		/// </summary>
		public IPositiveIntegerValueVariationPoint LowerMultiplicity
		{
			get
			{
				return _lowerMultiplicity;
			}
			set
			{
				_lowerMultiplicity = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private IPositiveIntegerValueVariationPoint _upperMultiplicity = null;
		/// <summary>
		/// The upper multiplicity of the parameter.
		/// </summary>
		public IPositiveIntegerValueVariationPoint UpperMultiplicity
		{
			get
			{
				return _upperMultiplicity;
			}
			set
			{
				_upperMultiplicity = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private IBooleanValueVariationPoint _upperMultiplicityInfinite = null;
		/// <summary>
		/// If set to true, the upper multiplicity is infinite (monb.upperMultiplicity
		/// is ignored).
		/// 
		/// If the element is missing the upper multiplicity is defined by
		/// the upperMultiplicity in case of the ParamConfContainerDef is aggregated
		/// by an EcucModuleDef. If the ParameterDef is aggregated by an EcucChoiceConainerDef
		/// the upper multiplicity is defined by the upperMultiplicity of the EcucChoiceContainerDef.
		/// </summary>
		public IBooleanValueVariationPoint UpperMultiplicityInfinite
		{
			get
			{
				return _upperMultiplicityInfinite;
			}
			set
			{
				_upperMultiplicityInfinite = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// _scope holds a value only while _hasScope is true. Setting HasScope to false leaves the
		/// old enum in place, but it can no longer be read.
		/// </summary>
		private EcucScopeEnum _scope;
		private bool _hasScope = false;
		/// <summary>
		/// This attribute, if defined, restricts the configuration scope to a
		/// certain implementation (of a TOP-LEVEL-UNIT).
		/// </summary>
		public EcucScopeEnum Scope
		{
			get
			{
				// Scope is optional, so callers must check HasScope before reading it.
				if (!HasScope)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucIntegerParamDef.Scope' failed. A value must be assigned first.");
				return _scope;
			}
			set
			{
				_scope = value;
				// Assigning any value, including the enum's default, marks the property as set.
				HasScope = true;
			}
		}

		/// <summary>
		/// Gets/Sets whether the optional property 'Scope' is set.
		/// </summary>
		public bool HasScope
		{
			get
			{
				return _hasScope;
			}
			set
			{
				_hasScope = value;
			}
		}

		private IEcucConfigurationClassAffection _configurationClassAffection = null;
		/// <summary>
		/// This allows to make the configClass attribute dependent on the context the given
		/// parameter is defined in.
		/// 
		/// If this aggregation is missing the ECUC-PARAM-CONF-CONTAINER-DEF.configClass
		/// shall be used.
		/// (Previously, only IDENTITY was allowed for ConfigClassAffection.parameterValue
		/// and postBuild was forbidden for a FIXED parameter. With AUTOSAR 4.0, there is no
		/// such constaint anymore.)
		/// </summary>
		public IEcucConfigurationClassAffection ConfigurationClassAffection
		{
			get
			{
				return _configurationClassAffection;
			}
			set
			{
				_configurationClassAffection = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses = null;
		/// <summary>
		/// This allows to define different for implementation configuration classes for the given parameter.
		/// In other words, the EcucParamConfContainerDef.configClass is refined for the scope defined above.
		/// 
		/// The configuration class Unknown is not allowed for EcucParamConfContainerDef.
		/// 
		/// If not specified the EcucParamConfContainerDef.configClass is used for the
		/// &quot;invalid set&quot; as well as for all contexts (which is equivalent to specifying
		/// this element with the value &quot;ANY&quot; for configuration scope).
		/// </summary>
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
		{
			get
			{
				if (_implementationConfigClasses == null)
					_implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
				return _implementationConfigClasses;
			}
		}

		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses = null;
		/// <summary>
		/// This allows to make the multiplicity of the parameter dependent to the software
		/// variant. If this element is missing the lowerMultiplicity and upperMultiplicity
		/// attributes shall be used for all configurations.
		/// 
		/// If there are no specific entries for configurationClass SystemDesign or PreCompile
		/// are available the configList of the class MultiplicityConfigurationClass shall
		/// be completed with LINKTIME up to POSTBUILD (inclusively) of the class in question.
		/// 
		/// If there are no specific entries for configurationClasses PreConfiguration up
		/// to PostBuild, the configList of the class MultiplicityConfigurationClass shall
		/// be completed with PRECOMPILE up to POSTBUILD (inclusively).
		/// 
		/// If there are no specific entries for configurationClass Unknown available, the
		/// configList of the class MultiplicityConfigurationClass shall be completed with
		/// UNKNOWN.
		/// 
		/// if there are no specific entries for configurationClasses SystemDesign or PreCompile,
		/// the configList of the class MultiplicityConfigurationClass shall be completed
		/// with LINKTIME up to POSTBUILD (inclusively).
		/// 
		/// If for a well defined configuration context ANY of the above given configuration
		/// classes SystemDesign, PreCompile, PreConfigure, CompileTime, PostBuild, Unknown
		/// are missing the encompassing constainment of the &lt;&lt;atpVariation&gt;&gt; tagged
		/// EcucParamConfContainerDef, EcucChoiceContainerDef or EcucChoiceReferenceDef might
		/// be without a value configuration.
		/// </summary>
		public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
		{
			get
			{
				if (_multiplicityConfigClasses == null)
					_multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
				return _multiplicityConfigClasses;
			}
		}

		private string _origin = null;
		/// <summary>
		/// This attribute should indicate the producer of the
		/// parameter. This shall be (e.g.): AUTOSAR_ECUC - AUTOSAR module AUTOSAR_&lt;name&gt;
		/// - other standardization body 
		/// VendorSpecific - proprietary configuration VendorSpecific
		/// </summary>
		public string Origin
		{
			get
			{
				return _origin;
			}
			set
			{
				_origin = value;
			}
		}

		private string _postBuildVariantMultiplicity = null;
		/// <summary>
		/// This attribute describes whether the parameter is allowed to have different
		/// multiplicities depending on the context the parameter is used in. If false, the
		/// parameter shall have the same multiplicity independent of the EcucTopLevelStructureDef
		/// instance referring to the module definition containing this parameter. It should
		/// be standardized whether a parameter is either Link- or PostBuild-multiplicity
		/// variant to ensure compatibility between ECUCs of the same module.
		/// </summary>
		public string PostBuildVariantMultiplicity
		{
			get
			{
				return _postBuildVariantMultiplicity;
			}
			set
			{
				// Values that fail the boolean check are still stored. The failure is reported to
				// the validator rather than rejecting the value, so files that break the pattern
				// can be loaded and written back unchanged.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantMultiplicity", value));
				_postBuildVariantMultiplicity = value;
			}
		}

		private string _postBuildVariantValue = null;
		/// <summary>
		/// This attribute describes the possibility to define multiple values configuration
		/// (ECUC-VALUE-CONFIGURATION-CLASS.postBuildVariantValue) for the given ParamConfContainerDef
		/// (within different root containers corresponding to different runtime environments).
		/// If for a given ECUC-TOP-LEVEL-STRUCURE-DEF.sdgCont=&quot;ecuc:isRuntimeEnv&quot;
		/// other values than the &quot;raw value&quot; exist, the user need to provide a build
		/// mechanism that injects the configuration values at runtime for that given runtime
		/// environment. The ECU-Configurator will not provide any other information than
		/// placeholders but not the values itself.
		/// </summary>
		public string PostBuildVariantValue
		{
			get
			{
				return _postBuildVariantValue;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantValue", value));
				_postBuildVariantValue = value;
			}
		}

		private string _requiresIndex = null;
		/// <summary>
		/// If false, an ECU Configuration description
		/// shall not provide any indizes for this parameter. If true, the indexing depends
		/// on ECUC-PARAM-CONF-CONTAINER-DEF.multiple attribute of the containing ECUC-PARAM-CONF-CONTAINER.
		/// This element needs only to be provided for the SAMPLE-INSTANCE column in order
		/// to differ between container and parameter indices in sample configuration samples.
		/// </summary>
		public string RequiresIndex
		{
			get
			{
				return _requiresIndex;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value));
				_requiresIndex = value;
			}
		}

		private IEcucValueConfigurationClassCollection _valueConfigClasses = null;
		/// <summary>
		/// This element allows to define different values for the given parameter in different
		/// build phases. Attributes configurationClass (EcucConfigurationClassEnum) and
		/// (dependentOn BswCodeBlock.accessScope) allow to exclude specific configuration values
		/// (and its related source code) for specific build phases (linktime - postbuild)
		/// and for different access scopes of BSW module internal code blocks. This allows,
		/// for instance, to use different value calibration tables for linktime and postbuild.
		/// 
		/// If there are no specific entries for configurationClasses SystemDesign or PreCompile
		/// available the configList of the class ValueConfigurationClass shall be completed
		/// with LINKTIME up to POSTBUILD (inclusively) of the class in question.
		/// 
		/// If there are no specific entries for configurationClasses PreConfiguration up
		/// to PostBuild, the configList of the class ValueConfigurationClass shall be completed
		/// with PRECOMPILE up to POSTBUILD (inclusively).
		/// 
		/// If there are no specific entries for configurationClass Unknown available, the
		/// configList of the class ValueConfigurationClass shall be completed with UNKNOWN.
		/// 
		/// If for a well defined configuration context ANY of the above given configuration
		/// classes SystemDesign, PreCompile, PreConfigure, CompileTime, PostBuild, Unknown,
		/// are missing, the encompassing constainment of the &lt;&lt;atpVariation&gt;&gt; tagged
		/// EcucParamConfContainerDef, EcucChoiceContainerDef or EcucChoiceReferenceDef might
		/// be without a value configuration.
		/// </summary>
		public IEcucValueConfigurationClassCollection ValueConfigClasses
		{
			get
			{
				if (_valueConfigClasses == null)
					_valueConfigClasses = new EcucValueConfigurationClassCollection(this);
				return _valueConfigClasses;
			}
		}

		private IEcucDerivationSpecification _derivation = null;
		/// <summary>
		/// A non empty container adds restriction of the
		/// parameter.
		/// </summary>
		public IEcucDerivationSpecification Derivation
		{
			get
			{
				return _derivation;
			}
			set
			{
				_derivation = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private string _symbolicNameValue = null;
		/// <summary>
		/// If set to true, the parameter shall be created with its symbolic name value.
		/// 
		/// If the element is missing, the attribute shall be interpreted as false.
		/// </summary>
		public string SymbolicNameValue
		{
			get
			{
				return _symbolicNameValue;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SymbolicNameValue", value));
				_symbolicNameValue = value;
			}
		}

		private string _withAuto = null;
		/// <summary>
		/// This attribute describes whether it shall be allowed to omit the definition
		/// of a parameter value with exception to containers with attribute multiple = false.
		/// 
		/// If false, the parameter value description needs to
		/// be available for the given parameter. If true, it is recommended to have a default
		/// value for the given parameter.
		/// 
		/// A parameter value definition is provided by the DEFAULT-VALUE element or e.g.
		/// the VALUES element in an ECUC-CHOICE-CONTAINER-DEF context
		/// </summary>
		public string WithAuto
		{
			get
			{
				return _withAuto;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WithAuto", value));
				_withAuto = value;
			}
		}

		private IUnlimitedIntegerValueVariationPoint _defaultValue = null;
		/// <summary>
		/// The default value. If this element is not present the value is unspecified.
		/// </summary>
		public IUnlimitedIntegerValueVariationPoint DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
				_defaultValue = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private IUnlimitedIntegerValueVariationPoint _max = null;
		/// <summary>
		/// The maximum allowed value. If this element is not present no maximum is enforced.
		/// </summary>
		public IUnlimitedIntegerValueVariationPoint Max
		{
			get
			{
				return _max;
			}
			set
			{
				_max = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		private IUnlimitedIntegerValueVariationPoint _min = null;
		/// <summary>
		/// The minimum allowed value. If this element is not present no minimum is enforced.
		/// </summary>
		public IUnlimitedIntegerValueVariationPoint Min
		{
			get
			{
				return _min;
			}
			set
			{
				_min = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		#endregion

		#region IAutosarObject interface implementations

		#region IAutosarObject interface implementation
		/// <summary>
		/// Looks up a short name among the referrable children in a fixed order. The first non-null
		/// match wins, and null is returned when nothing matches. Only EcucValidationConds, Desc,
		/// AdminData, Introduction, Annotations, EcucCond and Derivation are searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject refObj = null;
				refObj = (this.EcucValidationConds)[shortName];
				if (refObj != null)
					return refObj;
				if (this.Desc != null)
				{
					refObj = ((IAutosarObject)this.Desc)[shortName];
					if (refObj != null)
						return refObj;
				}
				if (this.AdminData != null)
				{
					refObj = ((IAutosarObject)this.AdminData)[shortName];
					if (refObj != null)
						return refObj;
				}
				if (this.Introduction != null)
				{
					refObj = ((IAutosarObject)this.Introduction)[shortName];
					if (refObj != null)
						return refObj;
				}
				refObj = (this.Annotations)[shortName];
				if (refObj != null)
					return refObj;
				if (this.EcucCond != null)
				{
					refObj = ((IAutosarObject)this.EcucCond)[shortName];
					if (refObj != null)
						return refObj;
				}
				if (this.Derivation != null)
				{
					refObj = ((IAutosarObject)this.Derivation)[shortName];
					if (refObj != null)
						return refObj;
				}
				return null;
			}
		}
		#endregion

		#endregion

		#region Create child methods
		/// <summary>
		/// Creates an object of type <see cref="IEcucConditionSpecification"/> and assigns it to EcucCond.
		/// </summary>
		public IEcucConditionSpecification CreateEcucCond()
		{
			// Replaces any existing EcucCond. The old object is dropped without being marked
			// deleted.
			this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
			return this.EcucCond;
		}

		/// <summary>
		/// Creates an object of type <see cref="IPositiveIntegerValueVariationPoint"/> and assigns it to LowerMultiplicity.
		/// </summary>
		public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
		{
			this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return this.LowerMultiplicity;
		}

		/// <summary>
		/// Creates an object of type <see cref="IPositiveIntegerValueVariationPoint"/> and assigns it to UpperMultiplicity.
		/// </summary>
		public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
		{
			this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return this.UpperMultiplicity;
		}

		/// <summary>
		/// Creates an object of type <see cref="IBooleanValueVariationPoint"/> and assigns it to UpperMultiplicityInfinite.
		/// </summary>
		public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
		{
			this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.UpperMultiplicityInfinite;
		}

		/// <summary>
		/// Creates an object of type <see cref="IEcucConfigurationClassAffection"/> and assigns it to ConfigurationClassAffection.
		/// </summary>
		public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
		{
			this.ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
			return this.ConfigurationClassAffection;
		}

		/// <summary>
		/// Creates an object of type <see cref="IEcucDerivationSpecification"/> and assigns it to Derivation.
		/// </summary>
		public IEcucDerivationSpecification CreateDerivation()
		{
			this.Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
			return this.Derivation;
		}

		/// <summary>
		/// Creates an object of type <see cref="IUnlimitedIntegerValueVariationPoint"/> and assigns it to DefaultValue.
		/// </summary>
		public IUnlimitedIntegerValueVariationPoint CreateDefaultValue()
		{
			this.DefaultValue = V4xxMain.Factory.CreateUnlimitedIntegerValueVariationPoint();
			return this.DefaultValue;
		}

		/// <summary>
		/// Creates an object of type <see cref="IUnlimitedIntegerValueVariationPoint"/> and assigns it to Max.
		/// </summary>
		public IUnlimitedIntegerValueVariationPoint CreateMax()
		{
			this.Max = V4xxMain.Factory.CreateUnlimitedIntegerValueVariationPoint();
			return this.Max;
		}

		/// <summary>
		/// Creates an object of type <see cref="IUnlimitedIntegerValueVariationPoint"/> and assigns it to Min.
        /// </summary>
		public IUnlimitedIntegerValueVariationPoint CreateMin()
		{
			this.Min = V4xxMain.Factory.CreateUnlimitedIntegerValueVariationPoint();
			return this.Min;
		}
		#endregion

		#region IVisitable implementations
		/// <summary>
		/// Skips deleted objects entirely. Otherwise it visits itself, then its children one level
		/// deeper, each only while CurrentLevel is still within MaxLevel. Empty collections and
		/// null children are skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			// RelatedTraceItemRef is created on first access, so this condition is always true and
			// the access itself creates the reference object.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RelatedTraceItemRef != null)
				this.RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcucValidationConds.Count > 0)
				this.EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcucCond != null)
				this.EcucCond.AcceptVisitor(visitor, "EcucCond");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LowerMultiplicity != null)
				this.LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.UpperMultiplicity != null)
				this.UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.UpperMultiplicityInfinite != null)
				this.UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ConfigurationClassAffection != null)
				this.ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ImplementationConfigClasses.Count > 0)
				this.ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.MultiplicityConfigClasses.Count > 0)
				this.MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ValueConfigClasses.Count > 0)
				this.ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Derivation != null)
				this.Derivation.AcceptVisitor(visitor, "Derivation");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DefaultValue != null)
				this.DefaultValue.AcceptVisitor(visitor, "DefaultValue");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Max != null)
				this.Max.AcceptVisitor(visitor, "Max");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Min != null)
				this.Min.AcceptVisitor(visitor, "Min");

			// Restores the level raised above, so sibling objects visited afterwards are measured
			// from the same depth.
			visitor.CurrentLevel -= 1;
		}
		#endregion

		#region ITypedObject interface implementation
		static private ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Built on first access and then cached. The check-then-assign is not locked, so
		/// concurrent first calls may each build a descriptor and the last assignment wins.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				#region Check for lazy initialization
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucIntegerParamDef));
					_typeDescriptor.XsdName = "ECUC-INTEGER-PARAM-DEF";
					_typeDescriptor.QualifiedName = "EcucIntegerParamDef";
					_typeDescriptor.Description = "Configuration parameter type for Integer.";
					// Property descriptors are reused from the interface helper descriptors, not
					// created here. The names passed as indexer keys must match properties those
					// helpers define.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region RelatedTraceItemRef PropertyDescriptor
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
					#endregion

					#region EcucValidationConds PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
					#endregion

					#region EcucCond PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
					#endregion

					#region LowerMultiplicity PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
					#endregion

					#region UpperMultiplicity PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
					#endregion

					#region UpperMultiplicityInfinite PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
					#endregion

					#region Scope PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
					#endregion

					#region ConfigurationClassAffection PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ConfigurationClassAffection"]);
					#endregion

					#region ImplementationConfigClasses PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigClasses"]);
					#endregion

					#region MultiplicityConfigClasses PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
					#endregion

					#region Origin PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
					#endregion

					#region PostBuildVariantMultiplicity PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
					#endregion

					#region PostBuildVariantValue PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantValue"]);
					#endregion

					#region RequiresIndex PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
					#endregion

					#region ValueConfigClasses PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ValueConfigClasses"]);
					#endregion

					#region Derivation PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["Derivation"]);
					#endregion

					#region SymbolicNameValue PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["SymbolicNameValue"]);
					#endregion

					#region WithAuto PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
					#endregion

					#region DefaultValue PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
					#endregion

					#region Max PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor.PropertyDescriptors["Max"]);
					#endregion

					#region Min PropertyDescriptor
					_typeDescriptor.PropertyDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor.PropertyDescriptors["Min"]);
					#endregion

				}
				#endregion

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{	return TypeDescriptor; }
		#endregion

		#region IObjectProperty interface implementation
		/// <summary>
		/// The base class is asked first. A name unknown to both returns null with found false, so
		/// a null result with found true means a property that exists but is unset.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return obj;

			switch (propertyName)
			{
				case "RelatedTraceItemRef":
				{
					found = true;
					return this.RelatedTraceItemRef;
				}
				case "EcucValidationConds":
				{
					found = true;
					return this.EcucValidationConds;
				}
				case "EcucCond":
				{
					found = true;
					return this.EcucCond;
				}
				case "LowerMultiplicity":
				{
					found = true;
					return this.LowerMultiplicity;
				}
				case "UpperMultiplicity":
				{
					found = true;
					return this.UpperMultiplicity;
				}
				case "UpperMultiplicityInfinite":
				{
					found = true;
					return this.UpperMultiplicityInfinite;
				}
				case "Scope":
				{
					found = true;
					// Returns null instead of calling the getter, which would throw when no scope
					// has been assigned.
					if (this.HasScope)
						return this.Scope;
					return null;
				}
				case "ConfigurationClassAffection":
				{
					found = true;
					return this.ConfigurationClassAffection;
				}
				case "ImplementationConfigClasses":
				{
					found = true;
					return this.ImplementationConfigClasses;
				}
				case "MultiplicityConfigClasses":
				{
					found = true;
					return this.MultiplicityConfigClasses;
				}
				case "Origin":
				{
					found = true;
					return this.Origin;
				}
				case "PostBuildVariantMultiplicity":
				{
					found = true;
					return this.PostBuildVariantMultiplicity;
				}
				case "PostBuildVariantValue":
				{
					found = true;
					return this.PostBuildVariantValue;
				}
				case "RequiresIndex":
				{
					found = true;
					return this.RequiresIndex;
				}
				case "ValueConfigClasses":
				{
					found = true;
					return this.ValueConfigClasses;
				}
				case "Derivation":
				{
					found = true;
					return this.Derivation;
				}
				case "SymbolicNameValue":
				{
					found = true;
					return this.SymbolicNameValue;
				}
				case "WithAuto":
				{
					found = true;
					return this.WithAuto;
				}
				case "DefaultValue":
				{
					found = true;
					return this.DefaultValue;
				}
				case "Max":
				{
					found = true;
					return this.Max;
				}
				case "Min":
				{
					found = true;
					return this.Min;
				}
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the named property; true when it was set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "RelatedTraceItemRef":
				{
					// RelatedTraceItemRef has no setter; its contents can only be changed through
					// the returned reference object.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucIntegerParamDef.RelatedTraceItemRef' is readonly.");
				}
				case "EcucValidationConds":
				{
					// The collection is cleared before the input is enumerated. A value that is
					// not an IEnumerable of the element type makes the "as" cast null, and
					// GetEnumerator then throws after the old items are already gone.
					this.EcucValidationConds.Clear();
					System.Collections.Generic.IEnumerator<IEcucValidationCondition> enumerator = (value as System.Collections.Generic.IEnumerable<IEcucValidationCondition>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IEcucValidationCondition element = enumerator.Current;
						this.EcucValidationConds.Add(element);
					}
					return true;
				}
				case "EcucCond":
				{
					this.EcucCond = value as IEcucConditionSpecification;
					return true;
				}
				case "LowerMultiplicity":
				{
					this.LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
					return true;
				}
				case "UpperMultiplicity":
				{
					this.UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
					return true;
				}
				case "UpperMultiplicityInfinite":
				{
					this.UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
					return true;
				}
				case "Scope":
				{
					// A null value clears the optional flag and leaves the stored enum untouched.
					// Any other value must unbox to EcucScopeEnum, or the cast throws
					// InvalidCastException.
					if (value == null)
					{
						this.HasScope = false;
						return true;
					}
					this.Scope = (EcucScopeEnum)value;
					return true;
				}
				case "ConfigurationClassAffection":
				{
					this.ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
					return true;
				}
				case "ImplementationConfigClasses":
				{
					this.ImplementationConfigClasses.Clear();
					System.Collections.Generic.IEnumerator<IEcucImplementationConfigurationClass> enumerator = (value as System.Collections.Generic.IEnumerable<IEcucImplementationConfigurationClass>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IEcucImplementationConfigurationClass element = enumerator.Current;
						this.ImplementationConfigClasses.Add(element);
					}
					return true;
				}
				case "MultiplicityConfigClasses":
				{
					this.MultiplicityConfigClasses.Clear();
					System.Collections.Generic.IEnumerator<IEcucMultiplicityConfigurationClass> enumerator = (value as System.Collections.Generic.IEnumerable<IEcucMultiplicityConfigurationClass>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IEcucMultiplicityConfigurationClass element = enumerator.Current;
						this.MultiplicityConfigClasses.Add(element);
					}
					return true;
				}
				case "Origin":
				{
					// The "as" cast turns a value of the wrong type into null and clears the
					// property without an error.
					this.Origin = value as string;
					return true;
				}
				case "PostBuildVariantMultiplicity":
				{
					this.PostBuildVariantMultiplicity = value as string;
					return true;
				}
				case "PostBuildVariantValue":
				{
					this.PostBuildVariantValue = value as string;
					return true;
				}
				case "RequiresIndex":
				{
					this.RequiresIndex = value as string;
					return true;
				}
				case "ValueConfigClasses":
				{
					this.ValueConfigClasses.Clear();
					System.Collections.Generic.IEnumerator<IEcucValueConfigurationClass> enumerator = (value as System.Collections.Generic.IEnumerable<IEcucValueConfigurationClass>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IEcucValueConfigurationClass element = enumerator.Current;
						this.ValueConfigClasses.Add(element);
					}
					return true;
				}
				case "Derivation":
				{
					this.Derivation = value as IEcucDerivationSpecification;
					return true;
				}
				case "SymbolicNameValue":
				{
					this.SymbolicNameValue = value as string;
					return true;
				}
				case "WithAuto":
				{
					this.WithAuto = value as string;
					return true;
				}
				case "DefaultValue":
				{
					this.DefaultValue = value as IUnlimitedIntegerValueVariationPoint;
					return true;
				}
				case "Max":
				{
					this.Max = value as IUnlimitedIntegerValueVariationPoint;
					return true;
				}
				case "Min":
				{
					this.Min = value as IUnlimitedIntegerValueVariationPoint;
					return true;
				}
			}
			return false;
		}
		#endregion

		#region IAutosarObjectBase interface implementation
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Deletes the object's own descendants before the object is unhooked here. This
				// way nothing under it stays reachable without a deleted parent.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The "as" cast yields null for an object of another type, so Contains is asked about
			// null. That check is expected to be false so the search can fall through to later
			// properties.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
			{
				this.EcucValidationConds.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.EcucCond == objectToBeDeleted)
			{
				this.EcucCond = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LowerMultiplicity == objectToBeDeleted)
			{
				this.LowerMultiplicity = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.UpperMultiplicity == objectToBeDeleted)
			{
				this.UpperMultiplicity = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.UpperMultiplicityInfinite == objectToBeDeleted)
			{
				this.UpperMultiplicityInfinite = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ConfigurationClassAffection == objectToBeDeleted)
			{
				this.ConfigurationClassAffection = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
			{
				this.ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
			{
				this.MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
			{
				this.ValueConfigClasses.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Derivation == objectToBeDeleted)
			{
				this.Derivation = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.DefaultValue == objectToBeDeleted)
			{
				this.DefaultValue = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Max == objectToBeDeleted)
			{
				this.Max = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Min == objectToBeDeleted)
			{
				this.Min = null;
				return;
			}
			// Reached only when a non-null object matches no property or collection here. By this
			// point it has already been marked IsDeleted and had its children cleared.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat interface implementation
		/// <summary>
		/// Writes children in the same order ReadElementsFromXml expects them. The base elements
		/// come first, because the reader consumes those first. Optional single children and empty
		/// collections are left out entirely.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The reference is created lazily and so is never null here. The emptiness check on
			// TargetPath is what decides whether the element is written.
			if (this.RelatedTraceItemRef != null && !string.IsNullOrEmpty(this.RelatedTraceItemRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.RelatedTraceItemRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.EcucValidationConds.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcucValidationCondition childObject in this.EcucValidationConds)
				{
					xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
					childObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.EcucCond != null)
			{
				xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
				this.EcucCond.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.LowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				this.LowerMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.UpperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				this.UpperMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.UpperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Scope is written only when HasScope is true. Reading the Scope getter without it
			// would throw AutosarPropertyValueNotSetException.
			if (this.HasScope)
			{
				xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Scope.ToString());
				xmlWriter.WriteEndElement();
			}
			if (this.ConfigurationClassAffection != null)
			{
				xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
				this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ImplementationConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcucImplementationConfigurationClass childObject in this.ImplementationConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					childObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.MultiplicityConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcucMultiplicityConfigurationClass childObject in this.MultiplicityConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					childObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Checks the backing field instead of the property, which is equivalent here since the
			// getter returns the field unchanged. A null value writes nothing, while an empty
			// string writes an empty element.
			if (this._origin != null)
			{
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Origin);
				xmlWriter.WriteEndElement();
			}
			if (this._postBuildVariantMultiplicity != null)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PostBuildVariantMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (this._postBuildVariantValue != null)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PostBuildVariantValue);
				xmlWriter.WriteEndElement();
			}
			if (this._requiresIndex != null)
			{
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.RequiresIndex);
				xmlWriter.WriteEndElement();
			}
			if (this.ValueConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcucValueConfigurationClass childObject in this.ValueConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					childObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.Derivation != null)
			{
				xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
				this.Derivation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._symbolicNameValue != null)
			{
				xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SymbolicNameValue);
				xmlWriter.WriteEndElement();
			}
			if (this._withAuto != null)
			{
				xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WithAuto);
				xmlWriter.WriteEndElement();
			}
			if (this.DefaultValue != null)
			{
				xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				this.DefaultValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Max != null)
			{
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
				this.Max.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Min != null)
			{
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
				this.Min.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads child elements in one fixed sequence, each checked once against the current node,
		/// so elements must appear in the order WriteElementsAsXml emits them. An element that
		/// appears out of order is not picked up by any later check and is left for the caller to
		/// handle. Each branch ends with Read() so the reader sits on the next sibling before the
		/// following check runs.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
			{
				this.RelatedTraceItemRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
			{
				// An empty element such as <ECUC-VALIDATION-CONDS/> has no end tag to wait for.
				// The inner loop is skipped and the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the matching end tag is reached. Any node that is neither a
					// condition element nor the closing tag is handed to HandleUnexpectedXmlNode,
					// which must advance the reader, or the loop never ends.
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
						{
							this.EcucValidationConds.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
						}
					}
				}
				// Steps past the closing tag, or past the self-closing element, so the next
				// sibling check sees a fresh node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
			{
				// CreateEcucCond already assigns the new object to EcucCond. Assigning it here
				// again repeats the same reference and sets ParentElement a second time.
				this.EcucCond = this.CreateEcucCond();
				this.EcucCond.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				this.LowerMultiplicity = this.CreateLowerMultiplicity();
				this.LowerMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				this.UpperMultiplicity = this.CreateUpperMultiplicity();
				this.UpperMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				this.UpperMultiplicityInfinite = this.CreateUpperMultiplicityInfinite();
				this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
			{
				// For an empty SCOPE element HasScope stays false, because nothing is parsed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
					EcucScopeEnum scopeValue;
					// If the text does not parse as EcucScopeEnum, Scope is left untouched and
					// HasScope keeps its previous value. TryParseEnum receives this object and the
					// property name, so it can report the failure.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out scopeValue, this , "Scope"))
						this.Scope = scopeValue;
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
			{
				this.ConfigurationClassAffection = this.CreateConfigurationClassAffection();
				this.ConfigurationClassAffection.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
						{
							this.ImplementationConfigClasses.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
						{
							this.MultiplicityConfigClasses.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
					// This goes through the Origin setter, so an empty element leaves Origin null
					// rather than setting it to an empty string.
					this.Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
					// Goes through the property setter, so text that fails CheckBooleanFacets is
					// still stored. A pattern-constraint message is submitted to the validator
					// instead of the read failing.
					this.PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
					this.PostBuildVariantValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
					this.RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
						{
							this.ValueConfigClasses.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION")
			{
				this.Derivation = this.CreateDerivation();
				this.Derivation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
					this.SymbolicNameValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
					this.WithAuto = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
			{
				this.DefaultValue = this.CreateDefaultValue();
				this.DefaultValue.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX")
			{
				this.Max = this.CreateMax();
				this.Max.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN")
			{
				this.Min = this.CreateMin();
				this.Min.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
