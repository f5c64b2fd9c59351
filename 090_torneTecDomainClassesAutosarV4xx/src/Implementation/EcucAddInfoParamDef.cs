using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Configuration Parameter Definition for the specification of formatted text
	/// in the ECU Configuration Parameter Description.
	/// </summary>
	/// <remarks>
	///   <para>
	/// Tags:&#xD;&#xA;atp.recommendedPackage=EcucAddInfoParamDefs&#xD;&#xA;atp.Status=valid
	///   </para>
	///   <para>--- Additional constraints ---</para>
	///   <para>&lt;hr&gt;This element is not affected by variation. The corresponding value _shall_ be assumed constant for all variants. [constr_5194]&lt;hr&gt;</para>
	/// </remarks>
	///
	/// <par>
	/// Package: M2::AUTOSARTemplates::ECUConfigurationParameters::EcucDefinition
	/// </par>
	public class EcucAddInfoParamDef : AutosarIdentifiableObject, IEcucAddInfoParamDef
	{
		#region local field variables / backing fields


		private ITraceableObjectRef _relatedTraceItemRef = null;


		private IEcucValidationConditionCollection _ecucValidationConds = null;


		/// <summary>
		/// Condition to check the validity of this ECU configuration parameter.
		/// </summary>
    
		private IEcucConditionSpecification _ecucCond = null;


		/// <summary>
		/// Lower multiplicity for the ECU configuration parameter. A value greater
		/// than 0 are to be considered mandatory parameter.
		/// </summary>
    
		private IPositiveIntegerValueVariationPoint _lowerMultiplicity = null;


		/// <summary>
		/// Upper multiplicity of the ECU configuration parameter. A value greater
		/// than 1 are to be considered multiple parameter whereas a value greater
		/// than 0 are to be considered optional parameter.
		/// </summary>
    
		private IPositiveIntegerValueVariationPoint _upperMultiplicity = null;


		/// <summary>
		/// To indicate whether a multiple configuration parameter gets an infinite
		/// upper multiplicity. If not defined infinite is assumed.
		/// </summary>
    
		private IBooleanValueVariationPoint _upperMultiplicityInfinite = null;


		/// <summary>
		/// Scope of the ECU configuration parameter describes whether it
		/// is only to be used locally in a single module or local to one
		/// ECU (but possibly to several modules) or describes the whole system
		/// (e.g. network wide parameter).
		/// </summary>
		private EcucScopeEnum _scope = default(EcucScopeEnum);
		/// <summary>
		/// This is the presence flag for _scope, which is a value type and cannot be null. XML
		/// output and GetPropertyValue check it before they touch Scope.
		/// </summary>
		private bool _hasScope = false;

		/// <summary>
		/// Configuration Class Attribute of particular element which is arXML representative
		/// of AUTOSAR configuration file.
		/// </summary>
    
		private IEcucConfigurationClassAffection _configurationClassAffection = null;


		/// <summary>
		/// Availability of ECU configuration parameter in each ECU configuration class
		/// and therewith information about the implementation (e.g. enable configuration
		/// or code will be always available).
		/// </summary>
    
		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses = null;


		/// <summary>
		/// Multiplicity configuration of parameter in different ECU configuration classes.
		/// </summary>
    
		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses = null;


		/// <summary>
		/// Origin of the definition of the ECU configuration parameter definition. In
		/// AUTOSAR ECU configuration values derived from BSWMD are identified by "BSW"
		/// as part of their origin attribute if not originally defined via ECUC but
		/// lateron converted from BSWMD. Values with origin "BSW" are not allowed to
		/// be changed manually because they represent a single source principle.
		/// </summary>
		private string _origin = null;

		/// <summary>
		/// Configuration attribute of ECU configuration parameter definition. It describes
		/// whether the parameter multiplicity can change during generation on post-build
		/// selectable.
		/// </summary>
		private string _postBuildVariantMultiplicity = null;

		/// <summary>
		/// Configuration attribute of ECU configuration parameter definition. It describes
		/// whether the parameter value can change during generation on Post-Build time.
		/// </summary>
		private string _postBuildVariantValue = null;

		/// <summary>
		/// Configuration attribute of ECU configuration parameter definition. It describes
		/// that this parameter/container must be index-able.
		/// </summary>
		private string _requiresIndex = null;


		/// <summary>
		/// Availability of ECU configuration parameter value(s) in each ECU configuration
		/// class and therewith defining possible ways to define or derived ECU configuration
		/// parameter values.
		/// </summary>
    
		private IEcucValueConfigurationClassCollection _valueConfigClasses = null;


		/// <summary>
		/// Obsolete. In principle the different places to define and overwrite ECU
		/// configuration parameter values is reflected in the different ECU configuration
		/// value classes of ECUC parameter definition and related parameter value specification
		/// elements (e.g. SW-INSTANCE-SPEC, SYSTEM-SIGNAL,...)
		/// 
		/// In exceptional cases it may be required to define means for definition
		/// deviating from the standard way. In those cases the ECU configuration
		/// parameter value derivation/ definition may be specified here.
		/// </summary>
    
		private IEcucDerivationSpecification _derivation = null;


		private string _symbolicNameValue = null;

		/// <summary>
		/// Configuration attribute of ECU configuration parameter definition. It describes
		/// whether the parameter value can be set to the automatic value.
		/// </summary>
		private string _withAuto = null;

		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

		#region C'tors / D'tors

		/// <summary>
		/// Initializes a new instance of the EcucAddInfoParamDef class.
		/// </summary>
		///
		/// <param name="parent">
		/// The parent of this object.
		/// </param>
		public EcucAddInfoParamDef(IAutosarObjectBase parent): base (parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the EcucAddInfoParamDef class.
		/// </summary>
		/// <param name="shortName">
		/// The short name of this object.
		/// </param>
		public EcucAddInfoParamDef(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Initializes a new instance of the EcucAddInfoParamDef class.
		/// </summary>
		public EcucAddInfoParamDef()
			: base()
		{
		}
		#endregion

		#region implementation IEcucAddInfoParamDef

		/// <summary>
		/// Gets the value of RelatedTraceItemRef.
		/// </summary>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public ITraceableObjectRef RelatedTraceItemRef
		{
			// The reference object is created on the first read and has this object as its parent,
			// so the getter never returns null. Callers and the null checks in the visitor and
			// writer always see an instance.
			get
			{
				if (this._relatedTraceItemRef == null)
				{
					_relatedTraceItemRef = new TraceableObjectRef(this);
				}
				return this._relatedTraceItemRef;
			}
		}


		/// <summary>
		/// Gets the value of EcucValidationConds.
		/// </summary>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucValidationConditionCollection EcucValidationConds
		{
			// The collection is created lazily and owned by this object, so it is never null once
			// read. The "null !=" tests elsewhere therefore only matter for the Count check.
			get
			{
				if (this._ecucValidationConds == null)
				{
					_ecucValidationConds = new EcucValidationConditionCollection(this);
				}
				return this._ecucValidationConds;
			}
		}
		/// <summary>
		/// Gets or sets the value of EcucCond.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucConditionSpecification EcucCond
		{
			get
			{
				return this._ecucCond;
			}
			// Assigning a child also makes this object its parent. Assigning null only drops the
			// reference and leaves the old child's ParentElement pointing here.
			set
			{
				this._ecucCond = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of LowerMultiplicity.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IPositiveIntegerValueVariationPoint LowerMultiplicity
		{
			get
			{
				return this._lowerMultiplicity;
			}
			set
			{
				this._lowerMultiplicity = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of UpperMultiplicity.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IPositiveIntegerValueVariationPoint UpperMultiplicity
		{
			get
			{
				return this._upperMultiplicity;
			}
			set
			{
				this._upperMultiplicity = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of UpperMultiplicityInfinite.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IBooleanValueVariationPoint UpperMultiplicityInfinite
		{
			get
			{
				return this._upperMultiplicityInfinite;
			}
			set
			{
				this._upperMultiplicityInfinite = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Gets or sets the optional value of Scope.
		/// </summary>
		///
		/// <value>
		/// The new optional value.
		/// </value>
		///
		/// <returns>
		/// The optional value.
		/// </returns>
		///
		/// <exception cref="AutosarPropertyValueNotSetException">
		/// The getter is called but no value has been assigned before.
		/// </exception>
		///
		/// 
		public EcucScopeEnum Scope
		{
			// Scope is optional, tracked by _hasScope and not by a nullable, so
			// default(EcucScopeEnum) in _scope cannot be told apart from an explicit value without
			// HasScope.
			get
			{
				if (!HasScope)
				{
					throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'EcucAddInfoParamDef.Scope' failed. A value must be assigned first.");
				}
				return this._scope;
			}
			set
			{
				this._scope = value;
				// Assigning any value, including the enum default, marks Scope as present. To
				// clear it, set HasScope to false; _scope keeps its stale value, but it is never
				// returned while HasScope is false.
				HasScope = true;
			}
		}
		/// <summary>
		/// This property is false if the optional Scope has not been set, i.e. has no value.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// True or false.
		/// </returns>
		///
		public bool HasScope
		{
			get
			{
				return this._hasScope;
			}
			// Setting this to true without first assigning Scope makes the getter return
			// default(EcucScopeEnum).
			set
			{
				this._hasScope = value;
			}
		}
		/// <summary>
		/// Gets or sets the value of ConfigurationClassAffection.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucConfigurationClassAffection ConfigurationClassAffection
		{
			get
			{
				return this._configurationClassAffection;
			}
			set
			{
				this._configurationClassAffection = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Gets the value of ImplementationConfigClasses.
		/// </summary>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
		{
			get
			{
				if (this._implementationConfigClasses == null)
				{
					_implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
				}
				return this._implementationConfigClasses;
			}
		}


		/// <summary>
		/// Gets the value of MultiplicityConfigClasses.
		/// </summary>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
		{
			get
			{
				if (this._multiplicityConfigClasses == null)
				{
					_multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
				}
				return this._multiplicityConfigClasses;
			}
		}

		/// <summary>
		/// Gets or sets the value of Origin.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public string Origin
		{
			get
			{
				return this._origin;
			}
			set
			{
				this._origin = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of PostBuildVariantMultiplicity.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public string PostBuildVariantMultiplicity
		{
			get
			{
				return this._postBuildVariantMultiplicity;
			}
			set
			{
				// A value that fails CheckBooleanFacets is reported through the validator but is
				// still stored, so the setter never rejects input. Null is passed to
				// CheckBooleanFacets as well.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath,
							"PostBuildVariantMultiplicity",
							value,
							null
						)
					);
				}
				this._postBuildVariantMultiplicity = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of PostBuildVariantValue.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public string PostBuildVariantValue
		{
			get
			{
				return this._postBuildVariantValue;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath,
							"PostBuildVariantValue",
							value,
							null
						)
					);
				}
				this._postBuildVariantValue = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of RequiresIndex.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public string RequiresIndex
		{
			get
			{
				return this._requiresIndex;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath,
							"RequiresIndex",
							value,
							null
						)
					);
				}
				this._requiresIndex = value;
			}
		}


		/// <summary>
		/// Gets the value of ValueConfigClasses.
		/// </summary>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucValueConfigurationClassCollection ValueConfigClasses
		{
			get
			{
				if (this._valueConfigClasses == null)
				{
					_valueConfigClasses = new EcucValueConfigurationClassCollection(this);
				}
				return this._valueConfigClasses;
			}
		}
		/// <summary>
		/// Gets or sets the value of Derivation.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public IEcucDerivationSpecification Derivation
		{
			get
			{
				return this._derivation;
			}
			set
			{
				this._derivation = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of SymbolicNameValue.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public string SymbolicNameValue
		{
			get
			{
				return this._symbolicNameValue;
			}
			set
			{
				// The same boolean facet check as the post-build attributes is applied to
				// SymbolicNameValue; a value that fails it is reported and stored anyway.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath,
							"SymbolicNameValue",
							value,
							null
						)
					);
				}
				this._symbolicNameValue = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of WithAuto.
		/// </summary>
		///
		/// <value>
		/// The new value.
		/// </value>
		///
		/// <returns>
		/// The value.
		/// </returns>
		///
		/// 
		public string WithAuto
		{
			get
			{
				return this._withAuto;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath,
							"WithAuto",
							value,
							null
						)
					);
				}
				this._withAuto = value;
			}
		}
		#endregion


		/// <summary>
		/// Accessor method for collections. Every object may contain objects, that
		/// are derived from ArObject. These objects can be accessed via the indexer
		/// property using the unique shortName of an object.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
	        get
	        {
				// Lookup order decides which match wins when names collide: validation conditions,
				// then Desc, AdminData, Introduction, Annotations, EcucCond and Derivation. The
				// first result that is not null is returned, and null means no member has the
				// name.
				IAutosarReferrableObject result = null;
		        // This read goes through the lazy getter, so a lookup creates an empty
		        // EcucValidationConds collection if none exists yet.
		        result = this.EcucValidationConds[shortName];
		        if (result != null)
		        {
		            return result;
		        }
				if (Desc != null)
				{
					result = Desc[shortName];
			        if (result != null)
			        {
			            return result;
			        }
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
			        if (result != null)
			        {
			            return result;
			        }
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
			        if (result != null)
			        {
			            return result;
			        }
				}
		        result = this.Annotations[shortName];
		        if (result != null)
		        {
		            return result;
		        }
				if (EcucCond != null)
				{
					result = EcucCond[shortName];
			        if (result != null)
			        {
			            return result;
			        }
				}
				if (Derivation != null)
				{
					result = Derivation[shortName];
			        if (result != null)
			        {
			            return result;
			        }
				}
	            return null;
	        }
		}

		#region create methods for objects with minOccurs = 0


		/// <summary>
		/// Creates an object of type 'IEcucConditionSpecification' and assigns it to the EcucCond reference property.
		/// </summary>
		/// <returns>The created object.</returns>
		///
		public IEcucConditionSpecification CreateEcucCond()
		{
			// The property setter also makes this object the parent of the new instance. Any
			// earlier EcucCond is replaced without being marked as deleted.
			this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
			return this.EcucCond;
		}

		/// <summary>
		/// Creates an object of type 'IPositiveIntegerValueVariationPoint' and assigns it to the LowerMultiplicity reference property.
		/// </summary>
		/// <returns>The created object.</returns>
		///
		public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
		{
			this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return this.LowerMultiplicity;
		}

		/// <summary>
		/// Creates an object of type 'IPositiveIntegerValueVariationPoint' and assigns it to the UpperMultiplicity reference property.
		/// </summary>
		/// <returns>The created object.</returns>
		///
		public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
		{
			this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return this.UpperMultiplicity;
		}

		/// <summary>
		/// Creates an object of type 'IBooleanValueVariationPoint' and assigns it to the UpperMultiplicityInfinite reference property.
		/// </summary>
		/// <returns>The created object.</returns>
		///
		public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
		{
			this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.UpperMultiplicityInfinite;
		}

		/// <summary>
		/// Creates an object of type 'IEcucConfigurationClassAffection' and assigns it to the ConfigurationClassAffection reference property.
		/// </summary>
		/// <returns>The created object.</returns>
		///
		public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
		{
			this.ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
			return this.ConfigurationClassAffection;
		}


		/// <summary>
		/// Creates an object of type 'IEcucDerivationSpecification' and assigns it to the Derivation reference property.
		/// </summary>
		/// <returns>The created object.</returns>
		///
		public IEcucDerivationSpecification CreateDerivation()
		{
			this.Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
			return this.Derivation;
		}

		#endregion

		#region implementation IVisitable

		/// <summary>
		/// Implements the 'accept' part of the visitor pattern.
		/// </summary>
		///
		/// <param name="visitor">
		/// The visitor which is called for me.
		/// </param>
		///
		/// <param name="role">
		/// The role of this object in its context.
		/// </param>
		///
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and everything under it are skipped, so the visitor never reaches
			// detached subtrees.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit<EcucAddInfoParamDef>(this, role);

			// Depth is raised before the children are visited, and every child is visited only
			// while CurrentLevel <= MaxLevel. With MaxLevel 0, for example, this object is visited
			// and none of its children are.
			visitor.CurrentLevel++;

		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != ShortNameFragments && ShortNameFragments.Count > 0)
		    {
		        base.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
		    {
		        base.LongName.AcceptVisitor(visitor, "LongName");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
		    {
		        base.Desc.AcceptVisitor(visitor, "Desc");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
		    {
		        base.AdminData.AcceptVisitor(visitor, "AdminData");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
		    {
		        base.Introduction.AcceptVisitor(visitor, "Introduction");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != Annotations && Annotations.Count > 0)
		    {
		        base.Annotations.AcceptVisitor(visitor, "Annotations");
		    }

		    // RelatedTraceItemRef is created on demand by its getter, so this test always passes
		    // and the reference is always visited.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.RelatedTraceItemRef != null)
		    {
		        this.RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != EcucValidationConds && EcucValidationConds.Count > 0)
		    {
		        this.EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcucCond != null)
		    {
		        this.EcucCond.AcceptVisitor(visitor, "EcucCond");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.LowerMultiplicity != null)
		    {
		        this.LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.UpperMultiplicity != null)
		    {
		        this.UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.UpperMultiplicityInfinite != null)
		    {
		        this.UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ConfigurationClassAffection != null)
		    {
		        this.ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != ImplementationConfigClasses && ImplementationConfigClasses.Count > 0)
		    {
		        this.ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != MultiplicityConfigClasses && MultiplicityConfigClasses.Count > 0)
		    {
		        this.MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != ValueConfigClasses && ValueConfigClasses.Count > 0)
		    {
		        this.ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Derivation != null)
		    {
		        this.Derivation.AcceptVisitor(visitor, "Derivation");
		    }

			// This restores the depth for the caller's next sibling; an exception from a child
			// skips it and leaves CurrentLevel raised.
			visitor.CurrentLevel--;
		}

		#endregion

		#region implementation IAutosarDomainClass

		/// <summary>
		/// Gets the TypeDescriptor.
		/// </summary>
		///
		/// <returns></returns>
		///
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// This static descriptor is built lazily without a lock, so two threads reading it
				// at the same time can each build and assign their own copy.
				if (_typeDescriptor == null)
				{ 
					_typeDescriptor = new TypeDescriptor(typeof(EcucAddInfoParamDef));
					_typeDescriptor.XsdName = "ECUC-ADD-INFO-PARAM-DEF";
					_typeDescriptor.QualifiedName = "EcucAddInfoParamDef";
					_typeDescriptor.Description = @"Configuration Parameter Definition for the specification of formatted text in the ECU Configuration Parameter Description.";
					// Chaining to the base descriptor ties this type's metadata to
					// AutosarIdentifiableObject's lazily built descriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are taken from the interface helpers by name, so each
					// key must match a property name those helpers define, or the indexer lookup
					// fails during type initialization.
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ConfigurationClassAffection"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigClasses"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ValueConfigClasses"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["Derivation"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["SymbolicNameValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Return the type descriptor for a given domain type.
		/// </summary>
		///
		/// <returns>
		/// The type descriptor.
		/// </returns>
		///
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets a property value of this object by name.
		/// </summary>
		///
		/// <param name="propertyName">
		/// The name of the property.
		/// </param>
		///
		/// <param name="found">
		/// <c>true</c>, if a corresponding property has been found, else <c>false</c>.
		/// </param>
		///
		/// <returns>
		/// The property value. Make sure to use the found parameter to determine
		/// whether a property with the given name exists.
		/// </returns>
		///
		/// <exception cref="ArgumentNullException">
		/// Argument is <c>null</c>.
		/// </exception>
		///
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are looked up first, and found is set here only for names this class
			// owns. An unknown name returns null with found false, which is different from a known
			// property whose value is null.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "RelatedTraceItemRef")
			{
				found = true;
				return this.RelatedTraceItemRef;
			}
			if (propertyName == "EcucValidationConds")
			{
				found = true;
				return this.EcucValidationConds;
			}
			if (propertyName == "EcucCond")
			{
				found = true;
				return this.EcucCond;
			}
			if (propertyName == "LowerMultiplicity")
			{
				found = true;
				return this.LowerMultiplicity;
			}
			if (propertyName == "UpperMultiplicity")
			{
				found = true;
				return this.UpperMultiplicity;
			}
			if (propertyName == "UpperMultiplicityInfinite")
			{
				found = true;
				return this.UpperMultiplicityInfinite;
			}
			// An unset Scope is reported as found with value null, so the getter's
			// AutosarPropertyValueNotSetException never leaks through this path.
			if (propertyName == "Scope")
			{
				found = true;
				if (this.HasScope)
				{
					return this.Scope;
				}
				return null;
			}
			if (propertyName == "ConfigurationClassAffection")
			{
				found = true;
				return this.ConfigurationClassAffection;
			}
			if (propertyName == "ImplementationConfigClasses")
			{
				found = true;
				// Reading a collection or RelatedTraceItemRef by name calls the lazy getter, so
				// the lookup itself creates and keeps an empty instance.
				return this.ImplementationConfigClasses;
			}
			if (propertyName == "MultiplicityConfigClasses")
			{
				found = true;
				return this.MultiplicityConfigClasses;
			}
			if (propertyName == "Origin")
			{
				found = true;
				return this.Origin;
			}
			if (propertyName == "PostBuildVariantMultiplicity")
			{
				found = true;
				return this.PostBuildVariantMultiplicity;
			}
			if (propertyName == "PostBuildVariantValue")
			{
				found = true;
				return this.PostBuildVariantValue;
			}
			if (propertyName == "RequiresIndex")
			{
				found = true;
				return this.RequiresIndex;
			}
			if (propertyName == "ValueConfigClasses")
			{
				found = true;
				return this.ValueConfigClasses;
			}
			if (propertyName == "Derivation")
			{
				found = true;
				return this.Derivation;
			}
			if (propertyName == "SymbolicNameValue")
			{
				found = true;
				return this.SymbolicNameValue;
			}
			if (propertyName == "WithAuto")
			{
				found = true;
				return this.WithAuto;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the identified property.
		/// </summary>
		///
		/// <param name="propertyName">
		/// The name of the property.
		/// </param>
		///
		/// <param name="value">
		/// The new value.
		/// </param>
		///
		/// <returns>
		/// true ,if setting the value was possible, else false.
		/// </returns>
		///
		/// <exception cref="ArgumentNullException">
		/// Argument is <c>null</c>.
		/// </exception>
		///
		/// <exception cref="AutosarArgumentOutOfRangeException">
		/// Argument out of expected range.
		/// </exception>
		///
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// The base class gets the first chance, so a name it handles never reaches the checks
			// here.
			if (propertyName == "RelatedTraceItemRef")
			{
				// RelatedTraceItemRef has no setter; its content is changed through the object
				// that the getter creates lazily.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucAddInfoParamDef.RelatedTraceItemRef' is readonly.");
			}
			if (propertyName == "EcucValidationConds")
			{
				// The collection is cleared before the cast is tried. If value is not an
				// IEnumerable<IEcucValidationCondition>, the "as" yields null and GetEnumerator
				// then throws, with the old items already gone.
				this.EcucValidationConds.Clear();
				System.Collections.Generic.IEnumerator<IEcucValidationCondition> i = (value as System.Collections.Generic.IEnumerable<IEcucValidationCondition>).GetEnumerator();
				while (i.MoveNext()) {
					var item = i.Current;
		            this.EcucValidationConds.Add(item);
				}
				return true;
			}
			if (propertyName == "EcucCond")
			{
				this.EcucCond = value as IEcucConditionSpecification;
				return true;
			}
			if (propertyName == "LowerMultiplicity")
			{
				this.LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			if (propertyName == "UpperMultiplicity")
			{
				this.UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			if (propertyName == "UpperMultiplicityInfinite")
			{
				this.UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Scope")
			{
				// A null value is the way to unset Scope through this API. Any value that is not
				// null must unbox to EcucScopeEnum, or the cast throws InvalidCastException.
				if (value == null)
				{
					this.HasScope = false;
					return true;
				}
				this.Scope = (EcucScopeEnum)value;
				return true;
			}
			if (propertyName == "ConfigurationClassAffection")
			{
				this.ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
				return true;
			}
			if (propertyName == "ImplementationConfigClasses")
			{
				this.ImplementationConfigClasses.Clear();
				System.Collections.Generic.IEnumerator<IEcucImplementationConfigurationClass> i = (value as System.Collections.Generic.IEnumerable<IEcucImplementationConfigurationClass>).GetEnumerator();
				while (i.MoveNext()) {
					var item = i.Current;
		            this.ImplementationConfigClasses.Add(item);
				}
				return true;
			}
			if (propertyName == "MultiplicityConfigClasses")
			{
				this.MultiplicityConfigClasses.Clear();
				System.Collections.Generic.IEnumerator<IEcucMultiplicityConfigurationClass> i = (value as System.Collections.Generic.IEnumerable<IEcucMultiplicityConfigurationClass>).GetEnumerator();
				while (i.MoveNext()) {
					var item = i.Current;
		            this.MultiplicityConfigClasses.Add(item);
				}
				return true;
			}
			if (propertyName == "Origin")
			{
				this.Origin = value as string;
				return true;
			}
			if (propertyName == "PostBuildVariantMultiplicity")
			{
				this.PostBuildVariantMultiplicity = value as string;
				return true;
			}
			if (propertyName == "PostBuildVariantValue")
			{
				this.PostBuildVariantValue = value as string;
				return true;
			}
			if (propertyName == "RequiresIndex")
			{
				this.RequiresIndex = value as string;
				return true;
			}
			if (propertyName == "ValueConfigClasses")
			{
				this.ValueConfigClasses.Clear();
				System.Collections.Generic.IEnumerator<IEcucValueConfigurationClass> i = (value as System.Collections.Generic.IEnumerable<IEcucValueConfigurationClass>).GetEnumerator();
				while (i.MoveNext()) {
					var item = i.Current;
		            this.ValueConfigClasses.Add(item);
				}
				return true;
			}
			if (propertyName == "Derivation")
			{
				this.Derivation = value as IEcucDerivationSpecification;
				return true;
			}
			if (propertyName == "SymbolicNameValue")
			{
				this.SymbolicNameValue = value as string;
				return true;
			}
			if (propertyName == "WithAuto")
			{
				this.WithAuto = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the child object.
		/// </summary>
		///
		/// <param name="objectToBeDeleted">
		/// The object to be deleted; if null, this object shall delete itself from it's parent.
		/// </param>
		///
		/// <exception cref="ArgumentOutOfRangeException">
		/// The object to be deleted is not a child of this parent.
		/// </exception>
		///
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is first told to delete its own children and is then marked deleted,
			// before it is detached below. AcceptVisitor returns at once for deleted objects.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				// If the object is not a child, it has already been cascaded and flagged as
				// deleted by this point, even though the exception below is then thrown.
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
			}
			else
			{
				// Only a non-null object found in none of the branches above gets here.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region XML Input/Output

		/// <summary>
		/// Implements writing all defined elements below this element.
		/// </summary>
		///
		/// <param name="xmlWriter">
		/// The XmlWriter to write to.
		/// </param>
		///
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first, and the element order below must match the
			// order in which ReadElementsFromXml checks them, or a round trip drops elements.
			base.WriteElementsAsXml(xmlWriter);
			#region write RelatedTraceItemRef
		    // An empty TargetPath skips the element; the reference always exists because its
		    // getter creates it.
		    if (this.RelatedTraceItemRef != null && !string.IsNullOrEmpty(this.RelatedTraceItemRef.TargetPath))
		    {
	            // write start-tag of 'RELATED-TRACE-ITEM-REF' element
	            xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.RelatedTraceItemRef).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write EcucValidationConds
		    if (null != EcucValidationConds && EcucValidationConds.Count > 0)
		    {
	            // write start-tag of 'ECUC-VALIDATION-CONDS' element
	            xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IEcucValidationCondition> i = this.EcucValidationConds.GetEnumerator();
				while (i.MoveNext()) {
					// Each item is cast to the concrete EcucValidationCondition class; an item of
					// another implementation becomes null and WriteAsXml throws.
					EcucValidationCondition item = (i.Current as EcucValidationCondition);
	                xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write EcucCond
		    if (this.EcucCond != null)
		    {
	            // write start-tag of 'ECUC-COND' element
	            xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.EcucCond).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write LowerMultiplicity
		    if (this.LowerMultiplicity != null)
		    {
	            // write start-tag of 'LOWER-MULTIPLICITY' element
	            xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.LowerMultiplicity).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write UpperMultiplicity
		    if (this.UpperMultiplicity != null)
		    {
	            // write start-tag of 'UPPER-MULTIPLICITY' element
	            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.UpperMultiplicity).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write UpperMultiplicityInfinite
		    if (this.UpperMultiplicityInfinite != null)
		    {
	            // write start-tag of 'UPPER-MULTIPLICITY-INFINITE' element
	            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.UpperMultiplicityInfinite).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write Scope
		    // Scope is written only when present, as the enum member name from ToString(). The
		    // reader parses that text back with TryParseEnum.
		    if (this.HasScope)
		    {
	            // write start-tag of 'SCOPE' element
	            xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.Scope.ToString());
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write ConfigurationClassAffection
		    if (this.ConfigurationClassAffection != null)
		    {
	            // write start-tag of 'CONFIGURATION-CLASS-AFFECTION' element
	            xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ConfigurationClassAffection).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write ImplementationConfigClasses
		    if (null != ImplementationConfigClasses && ImplementationConfigClasses.Count > 0)
		    {
	            // write start-tag of 'IMPLEMENTATION-CONFIG-CLASSES' element
	            xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IEcucImplementationConfigurationClass> i = this.ImplementationConfigClasses.GetEnumerator();
				while (i.MoveNext()) {
					EcucImplementationConfigurationClass item = (i.Current as EcucImplementationConfigurationClass);
	                xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write MultiplicityConfigClasses
		    if (null != MultiplicityConfigClasses && MultiplicityConfigClasses.Count > 0)
		    {
	            // write start-tag of 'MULTIPLICITY-CONFIG-CLASSES' element
	            xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IEcucMultiplicityConfigurationClass> i = this.MultiplicityConfigClasses.GetEnumerator();
				while (i.MoveNext()) {
					EcucMultiplicityConfigurationClass item = (i.Current as EcucMultiplicityConfigurationClass);
	                xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write Origin
			// Each string element is written only when it is not null. An empty string still
			// produces an empty element, and reading that empty element back leaves the property
			// unchanged.
			if (this._origin != null)
			{
                // write start-tag of 'ORIGIN' element
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.Origin);
                // write end-tag of 'ORIGIN' element
                xmlWriter.WriteEndElement();
			}
			#endregion


			#region write PostBuildVariantMultiplicity
			if (this._postBuildVariantMultiplicity != null)
			{
                // write start-tag of 'POST-BUILD-VARIANT-MULTIPLICITY' element
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.PostBuildVariantMultiplicity);
                // write end-tag of 'POST-BUILD-VARIANT-MULTIPLICITY' element
                xmlWriter.WriteEndElement();
			}
			#endregion


			#region write PostBuildVariantValue
			if (this._postBuildVariantValue != null)
			{
                // write start-tag of 'POST-BUILD-VARIANT-VALUE' element
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.PostBuildVariantValue);
                // write end-tag of 'POST-BUILD-VARIANT-VALUE' element
                xmlWriter.WriteEndElement();
			}
			#endregion


			#region write RequiresIndex
			if (this._requiresIndex != null)
			{
                // write start-tag of 'REQUIRES-INDEX' element
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.RequiresIndex);
                // write end-tag of 'REQUIRES-INDEX' element
                xmlWriter.WriteEndElement();
			}
			#endregion


			#region write ValueConfigClasses
		    if (null != ValueConfigClasses && ValueConfigClasses.Count > 0)
		    {
	            // write start-tag of 'VALUE-CONFIG-CLASSES' element
	            xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IEcucValueConfigurationClass> i = this.ValueConfigClasses.GetEnumerator();
				while (i.MoveNext()) {
					EcucValueConfigurationClass item = (i.Current as EcucValueConfigurationClass);
	                xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write Derivation
		    if (this.Derivation != null)
		    {
	            // write start-tag of 'DERIVATION' element
	            xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.Derivation).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
		    }
			#endregion


			#region write SymbolicNameValue
			if (this._symbolicNameValue != null)
			{
                // write start-tag of 'SYMBOLIC-NAME-VALUE' element
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.SymbolicNameValue);
                // write end-tag of 'SYMBOLIC-NAME-VALUE' element
                xmlWriter.WriteEndElement();
			}
			#endregion


			#region write WithAuto
			if (this._withAuto != null)
			{
                // write start-tag of 'WITH-AUTO' element
                xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
                // write content
                xmlWriter.WriteString(this.WithAuto);
                // write end-tag of 'WITH-AUTO' element
                xmlWriter.WriteEndElement();
			}
			#endregion
		}

		/// <summary>
		/// Implements the reading of element values from the XML.
		/// </summary>
		///
		/// <param name="xmlReader">
		/// The XmlReader to read from.
		/// </param>
		///
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base reader returns, the reader has to be positioned on the first element
			// belonging to this class.
			base.ReadElementsFromXml(xmlReader);
			#region handling of 'RelatedTraceItemRef'
            // The element checks run in a fixed order that matches the write order in
            // WriteElementsAsXml. Each check looks only at the current node, so an element that
            // comes earlier in the file than its position in this sequence is not picked up here
            // and is left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RELATED-TRACE-ITEM-REF")
            {
                ((IXmlFormat)this.RelatedTraceItemRef).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'EcucValidationConds'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-VALIDATION-CONDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to first child element
                    xmlReader.Read();
                    // The loop ends only on the matching end tag; every other node must be
                    // consumed by AddNew/ReadFromXml or by HandleUnexpectedXmlNode, otherwise the
                    // reader stays on the same node and the loop never finishes.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-VALIDATION-CONDITION")
                        {
                            ((IXmlFormat)this.EcucValidationConds.AddNew()).ReadFromXml(xmlReader);
              				// Move foreward to the next element
              				xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"ECUC-VALIDATION-CONDS")
                        {
                            break;
                        }
                        else
                        {
                            // Anything other than an ECUC-VALIDATION-CONDITION child or the
                            // closing tag goes here, so the list can hold only that one child
                            // kind.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                        }
                    }
                }

              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'EcucCond'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-COND")
            {
                // CreateEcucCond already assigns the property and sets the parent, so this
                // assignment repeats the value it already holds. A second ECUC-COND in the same
                // input replaces the earlier one and does not add to it.
                EcucCond = CreateEcucCond();
                ((IXmlFormat)this.EcucCond).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'LowerMultiplicity'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LOWER-MULTIPLICITY")
            {
                LowerMultiplicity = CreateLowerMultiplicity();
                ((IXmlFormat)this.LowerMultiplicity).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'UpperMultiplicity'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UPPER-MULTIPLICITY")
            {
                UpperMultiplicity = CreateUpperMultiplicity();
                ((IXmlFormat)this.UpperMultiplicity).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'UpperMultiplicityInfinite'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"UPPER-MULTIPLICITY-INFINITE")
            {
                UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
                ((IXmlFormat)this.UpperMultiplicityInfinite).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'Scope'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SCOPE")
            {
                // An empty <SCOPE/> leaves Scope unset, so HasScope keeps its previous value
                // (false on a new object).
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            // CheckTextNode is given this object and the tag name, so it can report when
		            // the node after the start tag is not text.
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SCOPE");
					EcucScopeEnum value;
					// When the text does not parse, TryParseEnum receives this object and "Scope"
					// for its report, and Scope is left as it was instead of being set to a
					// default.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, @"Scope"))
					{
	                    this.Scope = value;
					}
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'ConfigurationClassAffection'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONFIGURATION-CLASS-AFFECTION")
            {
                ConfigurationClassAffection = CreateConfigurationClassAffection();
                ((IXmlFormat)this.ConfigurationClassAffection).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'ImplementationConfigClasses'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IMPLEMENTATION-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to first child element
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                        {
                            ((IXmlFormat)this.ImplementationConfigClasses.AddNew()).ReadFromXml(xmlReader);
              				// Move foreward to the next element
              				xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"IMPLEMENTATION-CONFIG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
                        }
                    }
                }

              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'MultiplicityConfigClasses'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MULTIPLICITY-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to first child element
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
                        {
                            ((IXmlFormat)this.MultiplicityConfigClasses.AddNew()).ReadFromXml(xmlReader);
              				// Move foreward to the next element
              				xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"MULTIPLICITY-CONFIG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                        }
                    }
                }

              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'Origin'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ORIGIN")
            {
                // An empty <ORIGIN/> leaves Origin unchanged (null on a new object), so the
                // element is not written back out, and a read followed by a write drops it.
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ORIGIN");
                    Origin = xmlReader.ReadContentAsString();
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'PostBuildVariantMultiplicity'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"POST-BUILD-VARIANT-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"POST-BUILD-VARIANT-MULTIPLICITY");
                    // This goes through the property setter, so a value that fails
                    // CheckBooleanFacets is reported to the validator but is still stored.
                    PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'PostBuildVariantValue'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"POST-BUILD-VARIANT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"POST-BUILD-VARIANT-VALUE");
                    PostBuildVariantValue = xmlReader.ReadContentAsString();
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'RequiresIndex'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"REQUIRES-INDEX");
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'ValueConfigClasses'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VALUE-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to first child element
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECUC-VALUE-CONFIGURATION-CLASS")
                        {
                            ((IXmlFormat)this.ValueConfigClasses.AddNew()).ReadFromXml(xmlReader);
              				// Move foreward to the next element
              				xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"VALUE-CONFIG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                        }
                    }
                }

              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'Derivation'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DERIVATION")
            {
                // A new Derivation replaces any existing one, and its content is then read from
                // the current element.
                Derivation = CreateDerivation();
                ((IXmlFormat)this.Derivation).ReadFromXml(xmlReader);
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'SymbolicNameValue'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SYMBOLIC-NAME-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SYMBOLIC-NAME-VALUE");
                    SymbolicNameValue = xmlReader.ReadContentAsString();
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion


			#region handling of 'WithAuto'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"WITH-AUTO")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read the content
                    xmlReader.Read();
		            XmlFormatUtilities.CheckTextNode(xmlReader, this, @"WITH-AUTO");
                    WithAuto = xmlReader.ReadContentAsString();
                }
              // Move foreward to the next element
              xmlReader.Read();
            }
			#endregion
		}
		#endregion
	}
}
