/*
 * Stores the settings of one multiline string parameter definition as a node in a tree of AUTOSAR
 * objects, and carries that data between the object, a visitor, reflection by property name, and
 * XML. Child objects assigned through the properties get this object as their ParentElement, and
 * child collections are created on first read with this object as their owner. AcceptVisitor,
 * DeleteChild, WriteElementsAsXml and ReadElementsFromXml follow one fixed member order, which is
 * also the XML element order. The reflection and XML overrides hand over to the base class first
 * and then handle only the members declared here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Configuration parameter type for multiline Strings (including "carriage return").
	/// </summary>
	public class EcucMultilineStringParamDef : AutosarIdentifiableObject
		,IEcucMultilineStringParamDef
		,IEcucParamConfContainerDef_Parameter
		,IEcucDestinationUriPolicy_Parameter
	{
		#region Private Variables

		/// <summary>
		/// The reference and collection fields start as null. _relatedTraceItemRef and the four
		/// collection fields are filled on the first read of their properties. The other reference
		/// fields are filled only through their setters, the Create methods, SetPropertyValue or
		/// XML reading.
		/// </summary>
		private ITraceableObjectRef _relatedTraceItemRef;
		private IEcucValidationConditionCollection _ecucValidationConds;
		private IEcucConditionSpecification _ecucCond;
		private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
		private IPositiveIntegerValueVariationPoint _upperMultiplicity;
		private IBooleanValueVariationPoint _upperMultiplicityInfinite;
		/// <summary>
		/// _scope has no null state of its own, so _hasScope records whether a value counts as
		/// assigned. While _hasScope is false, _scope may still hold an earlier value, and the
		/// Scope getter refuses to return it.
		/// </summary>
		private EcucScopeEnum _scope;
		private bool _hasScope;
		private IEcucConfigurationClassAffection _configurationClassAffection;
		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
		/// <summary>
		/// The string fields keep the text exactly as assigned or read from XML. Null means the
		/// element is absent, and it is not written.
		/// </summary>
		private string _origin;
		private string _postBuildVariantMultiplicity;
		private string _postBuildVariantValue;
		private string _requiresIndex;
		private IEcucValueConfigurationClassCollection _valueConfigClasses;
		private IEcucDerivationSpecification _derivation;
		private string _symbolicNameValue;
		private string _withAuto;
		private IEcucMultilineStringParamDefConditionalCollection _ecucMultilineStringParamDefVariants;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for uninitialized instances.
		/// </summary>
		public EcucMultilineStringParamDef()
		{
		}

		/// <summary>
		/// Constructor for instances with parent reference.
		/// </summary>
		public EcucMultilineStringParamDef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor for instances with short name.
		/// </summary>
		public EcucMultilineStringParamDef(string shortName) 
			: base(shortName)
		{
		}

		#endregion

		#region IEcucMultilineStringParamDef Members

		/// <summary>
		/// Never returns null: the reference is created on the first read with this object as its
		/// parent and is then reused, so every caller, AcceptVisitor included, sees the same
		/// instance. There is no setter, which is why SetPropertyValue rejects this name.
		/// </summary>
		public ITraceableObjectRef RelatedTraceItemRef
		{
			get
			{
				if (_relatedTraceItemRef == null)
				{
					_relatedTraceItemRef = new TraceableObjectRef((IAutosarObjectBase)this);
				}
				return _relatedTraceItemRef;
			}
		}

		/// <summary>
		/// Created on first read and owned by this object. Any read, even one from AcceptVisitor,
		/// the indexer or WriteElementsAsXml, creates the empty collection.
		/// </summary>
		public IEcucValidationConditionCollection EcucValidationConds
		{
			get
			{
				if (_ecucValidationConds == null)
				{
					_ecucValidationConds = new EcucValidationConditionCollection((IAutosarObjectBase)this);
				}
				return _ecucValidationConds;
			}
		}
		
		public IEcucConditionSpecification EcucCond
		{
			get { return _ecucCond; }
			// Assigning a non-null specification makes this object its ParentElement. Assigning
			// null only empties the field and leaves the previous object's ParentElement as it
			// was.
			set
			{
				_ecucCond = value;
				if (value != null)
					value.ParentElement = (IAutosarObjectBase)this;
			}
		}
		
		public IPositiveIntegerValueVariationPoint LowerMultiplicity
		{
			get { return _lowerMultiplicity; }
			// Same parent-linking setter as EcucCond. The field holds the given object itself, so
			// later changes to that object show through this property.
			set
			{
				_lowerMultiplicity = value;
				if (value != null)
					value.ParentElement = (IAutosarObjectBase)this;
			}
		}
		
		public IPositiveIntegerValueVariationPoint UpperMultiplicity
		{
			get { return _upperMultiplicity; }
			set
			{
				_upperMultiplicity = value;
				if (value != null)
					value.ParentElement = (IAutosarObjectBase)this;
			}
		}
		
		/// <summary>
		/// Held separately from UpperMultiplicity. Both can be set at the same time, and each is
		/// written as its own XML element.
		/// </summary>
		public IBooleanValueVariationPoint UpperMultiplicityInfinite
		{
			get { return _upperMultiplicityInfinite; }
			set
			{
				_upperMultiplicityInfinite = value;
				if (value != null)
					value.ParentElement = (IAutosarObjectBase)this;
			}
		}
		
		/// <summary>
		/// Reading before any assignment throws AutosarPropertyValueNotSetException, so callers
		/// test HasScope first, as GetPropertyValue and WriteElementsAsXml do. Setting a value
		/// stores it and turns HasScope on.
		/// </summary>
		public EcucScopeEnum Scope
		{
			get
			{
				if (!HasScope)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucMultilineStringParamDef.Scope' failed. A value must be assigned first.");
				}
				return _scope;
			}
			set
			{
				_scope = value;
				HasScope = true;
			}
		}
		
		/// <summary>
		/// Setting this to false hides the stored scope without clearing it. Setting it to true
		/// directly makes the getter return whatever _scope holds, which is the enum's default if
		/// nothing was ever assigned.
		/// </summary>
		public bool HasScope
		{
			get { return _hasScope; }
			set { _hasScope = value; }
		}
		
		public IEcucConfigurationClassAffection ConfigurationClassAffection
		{
			// Same parent-linking rule as EcucCond applies to the affection object.
			get { return _configurationClassAffection; }
			set
			{
				_configurationClassAffection = value;
				if (value != null)
					value.ParentElement = (IAutosarObjectBase)this;
			}
		}
		
		/// <summary>
		/// Created on first read with this object as owner. It is written and read as the
		/// IMPLEMENTATION-CONFIG-CLASSES list.
		/// </summary>
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
		{
			get
			{
				if (_implementationConfigClasses == null)
				{
					_implementationConfigClasses = new EcucImplementationConfigurationClassCollection((IAutosarObjectBase)this);
				}
				return _implementationConfigClasses;
			}
		}

		/// <summary>
		/// Same lazy creation as ImplementationConfigClasses. It maps to the
		/// MULTIPLICITY-CONFIG-CLASSES list.
		/// </summary>
		public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
		{
			get
			{
				if (_multiplicityConfigClasses == null)
				{
					_multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection((IAutosarObjectBase)this);
				}
				return _multiplicityConfigClasses;
			}
		}

		/// <summary>
		/// Origin has no facet check, unlike the string properties below it. Any text, including
		/// null, is stored as given.
		/// </summary>
		public string Origin
		{
			get { return _origin; }
			set { _origin = value; }
		}
		
		public string PostBuildVariantMultiplicity
		{
			get { return _postBuildVariantMultiplicity; }
			set
			{
				// Validation reports but never blocks. When DomainClassHelpers.CheckBooleanFacets
				// rejects the text, a pattern-constraint message goes to FoundationMain.Validator,
				// carrying this object's ElementPath and the property name. The value is still
				// stored on the next line. Null values pass through the same check.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantMultiplicity", value, null));
				}
				_postBuildVariantMultiplicity = value;
			}
		}
		
		public string PostBuildVariantValue
		{
			get { return _postBuildVariantValue; }
			set
			{
				// Same report-then-store rule as PostBuildVariantMultiplicity, with this
				// property's name in the message.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantValue", value, null));
				}
				_postBuildVariantValue = value;
			}
		}
		
		public string RequiresIndex
		{
			get { return _requiresIndex; }
			set
			{
				// Same report-then-store rule as PostBuildVariantMultiplicity, with this
				// property's name in the message.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
				}
				_requiresIndex = value;
			}
		}
		
		public IEcucValueConfigurationClassCollection ValueConfigClasses
		{
			get
			{
				// Same lazy creation as the other collections; an empty collection is left out of
				// the XML.
				if (_valueConfigClasses == null)
				{
					_valueConfigClasses = new EcucValueConfigurationClassCollection((IAutosarObjectBase)this);
				}
				return _valueConfigClasses;
			}
		}
		
		public IEcucDerivationSpecification Derivation
		{
			get { return _derivation; }
			// Same parent-linking setter as EcucCond.
			set
			{
				_derivation = value;
				if (value != null)
					value.ParentElement = (IAutosarObjectBase)this;
			}
		}
		
		public string SymbolicNameValue
		{
			get { return _symbolicNameValue; }
			set
			{
				// Same report-then-store rule as PostBuildVariantMultiplicity, with this
				// property's name in the message.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SymbolicNameValue", value, null));
				}
				_symbolicNameValue = value;
			}
		}
		
		public string WithAuto
		{
			get { return _withAuto; }
			set
			{
				// Same report-then-store rule as PostBuildVariantMultiplicity, with this
				// property's name in the message.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WithAuto", value, null));
				}
				_withAuto = value;
			}
		}
		
		public IEcucMultilineStringParamDefConditionalCollection EcucMultilineStringParamDefVariants
		{
			get
			{
				// Holds the conditional variants of this definition. It is created on first read
				// and owned by this object.
				if (_ecucMultilineStringParamDefVariants == null)
				{
					_ecucMultilineStringParamDefVariants = new EcucMultilineStringParamDefConditionalCollection((IAutosarObjectBase)this);
				}
				return _ecucMultilineStringParamDefVariants;
			}
		}
		#endregion

		#region IEcucMultilineStringParamDef Methods

		public IEcucConditionSpecification CreateEcucCond()
		{
			// Gets a new specification from V4xxMain.Factory and assigns it through the EcucCond
			// setter before returning it. As a result, it replaces any existing one and has this
			// object as its parent. The other Create methods below follow the same pattern with
			// their own factory call.
			EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
			return EcucCond;
		}
		
		public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
		{
			LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return LowerMultiplicity;
		}
		
		public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
		{
			UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return UpperMultiplicity;
		}
		
		public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
		{
			UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return UpperMultiplicityInfinite;
		}
		
		public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
		{
			ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
			return ConfigurationClassAffection;
		}
		
		public IEcucDerivationSpecification CreateDerivation()
		{
			// Replaces any current derivation with a fresh factory object. The old object is only
			// dropped from this field.
			Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
			return Derivation;
		}
		#endregion

		#region IAutosarObject Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // Deleted objects are skipped entirely: they are neither visited nor descended into.
		    // The visitor is told about this object first. Then CurrentLevel goes up by one, and
		    // children are visited only while that level is still within MaxLevel. Example: with
		    // MaxLevel 0 and CurrentLevel 0, this object is visited, the level becomes 1, every
		    // child test fails, and the level returns to 0.
		    if(IsDeleted)
		        return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child has two guards: the same level test, and a presence test. Single children
			// are visited only when non-null, and collections only when non-empty, so an empty
			// list is never visited. The role string passed with each child is its property name.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// RelatedTraceItemRef is created by its getter, so this null test always passes.
				// The reference is visited even when it has no target path.
				if (RelatedTraceItemRef != null)
				{
					RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading EcucValidationConds here creates the collection if it did not exist yet.
				if (EcucValidationConds.Count > 0)
				{
					EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (EcucCond != null)
				{
					EcucCond.AcceptVisitor(visitor, "EcucCond");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LowerMultiplicity != null)
				{
					LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (UpperMultiplicity != null)
				{
					UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (UpperMultiplicityInfinite != null)
				{
					UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ConfigurationClassAffection != null)
				{
					ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ImplementationConfigClasses.Count > 0)
				{
					ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (MultiplicityConfigClasses.Count > 0)
				{
					MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ValueConfigClasses.Count > 0)
				{
					ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Derivation != null)
				{
					Derivation.AcceptVisitor(visitor, "Derivation");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (EcucMultilineStringParamDefVariants.Count > 0)
				{
					EcucMultilineStringParamDefVariants.AcceptVisitor(visitor, "EcucMultilineStringParamDefVariants");
				}
			}
			// Undoes the increment, so the caller's next siblings are checked against the same
			// level this object started at.
			visitor.CurrentLevel--;
		}
		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Resolves a short name by asking children in a fixed order and returning the first
		/// non-null hit. If a name is duplicated, the earlier child wins; null means no match. Only
		/// these are searched: EcucValidationConds, Desc, AdminData, Introduction, Annotations,
		/// EcucCond, Derivation and the variants. ShortNameFragments, LongName,
		/// RelatedTraceItemRef, the multiplicities, ConfigurationClassAffection and the three
		/// configuration-class collections are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// Unlike the optional children below, the collections need no null test, because
				// their getters create them.
				result = EcucValidationConds[shortName];
				if (result != null)
					return result;
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
						return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
						return result;
				}
				result = Annotations[shortName];
				if (result != null)
					return result;
				if (this.EcucCond != null)
				{
					result = this.EcucCond[shortName];
					if (result != null)
						return result;
				}
				if (this.Derivation != null)
				{
					result = this.Derivation[shortName];
					if (result != null)
						return result;
				}
				result = EcucMultilineStringParamDefVariants[shortName];
				if (result != null)
					return result;
				return null;
			}
		}
		#endregion

		#region ITypeDescriptorProvider Members

		/// <summary>
		/// Shared by all instances. It is built on the first TypeDescriptor read and then kept.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The descriptor is built once, from these parts: the XML name, the base type descriptor,
		/// the interfaces this type realizes, and the property descriptors. Each property
		/// descriptor is taken by name from the helper of the interface that declares the property,
		/// so each key must match an entry in that helper's table. Properties are added in the same
		/// order in which the XML elements are written and read.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucMultilineStringParamDef));
					_typeDescriptor.XsdName = "ECUC-MULTILINE-STRING-PARAM-DEF";
					_typeDescriptor.QualifiedName = "EcucMultilineStringParamDef";
					_typeDescriptor.Description = "Configuration parameter type for multiline Strings (including \"carriage return\").";
					_typeDescriptor.LatestBindingTime = "codeGenerationTime";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interfaces are listed from the most specific,
					// IEcucMultilineStringParamDef, down to IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor.PropertyDescriptors["EcucMultilineStringParamDefVariants"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the same shared static descriptor.
			return TypeDescriptor;
		}
		#endregion

		#region IReflection Members

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance. Only when it reports the name as not found are
			// the names declared here compared, by exact, case-sensitive string equality. found
			// becomes true for every name this class knows, even when the value returned is null.
			// Callers therefore have to read found, not the result, to tell an unknown name from
			// an empty property.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			if (propertyName == "RelatedTraceItemRef")
			{
				found = true;
				// Reading RelatedTraceItemRef or a collection by name creates it if it was still
				// null.
				return RelatedTraceItemRef;
			}
			
			if (propertyName == "EcucValidationConds")
			{
				found = true;
				return EcucValidationConds;
			}
			
			if (propertyName == "EcucCond")
			{
				found = true;
				return EcucCond;
			}
			
			if (propertyName == "LowerMultiplicity")
			{
				found = true;
				return LowerMultiplicity;
			}
			
			if (propertyName == "UpperMultiplicity")
			{
				found = true;
				return UpperMultiplicity;
			}
			
			if (propertyName == "UpperMultiplicityInfinite")
			{
				found = true;
				return UpperMultiplicityInfinite;
			}
			
			if (propertyName == "Scope")
			{
				found = true;
				// An unset Scope returns null here instead of throwing. Reflection callers get
				// null for "not set" and a boxed EcucScopeEnum otherwise.
				if (!HasScope)
				{
					return null;
				}
				return Scope;
			}
			
			if (propertyName == "ConfigurationClassAffection")
			{
				found = true;
				return ConfigurationClassAffection;
			}
			
			if (propertyName == "ImplementationConfigClasses")
			{
				found = true;
				return ImplementationConfigClasses;
			}
			
			if (propertyName == "MultiplicityConfigClasses")
			{
				found = true;
				return MultiplicityConfigClasses;
			}
			
			if (propertyName == "Origin")
			{
				found = true;
				return Origin;
			}
			
			if (propertyName == "PostBuildVariantMultiplicity")
			{
				found = true;
				return PostBuildVariantMultiplicity;
			}
			
			if (propertyName == "PostBuildVariantValue")
			{
				found = true;
				return PostBuildVariantValue;
			}
			
			if (propertyName == "RequiresIndex")
			{
				found = true;
				return RequiresIndex;
			}
			
			if (propertyName == "ValueConfigClasses")
			{
				found = true;
				return ValueConfigClasses;
			}
			
			if (propertyName == "Derivation")
			{
				found = true;
				return Derivation;
			}
			
			if (propertyName == "SymbolicNameValue")
			{
				found = true;
				return SymbolicNameValue;
			}
			
			if (propertyName == "WithAuto")
			{
				found = true;
				return WithAuto;
			}
			
			if (propertyName == "EcucMultilineStringParamDefVariants")
			{
				found = true;
				return EcucMultilineStringParamDefVariants;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Returns true when the base class or a branch below handled the name. The collection
		/// branches replace the whole contents.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// When the base class handles the name, nothing below runs.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "RelatedTraceItemRef")
			{
				// RelatedTraceItemRef has no setter, so replacing it by name throws instead of
				// returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucMultilineStringParamDef.RelatedTraceItemRef' is readonly.");
			}
			
			if (propertyName == "EcucValidationConds")
			{
				// value must be an IEnumerable of IEcucValidationCondition. The collection is
				// cleared first and then refilled in enumeration order.
				EcucValidationConds.Clear();
				IEnumerator<IEcucValidationCondition> childEnumerator = (value as IEnumerable<IEcucValidationCondition>).GetEnumerator();
				while (childEnumerator.MoveNext())
				{
					IEcucValidationCondition child = childEnumerator.Current;
					EcucValidationConds.Add(child);
				}
				return true;
			}
			
			if (propertyName == "EcucCond")
			{
				// The as conversion turns a value of any other type into null, which clears the
				// property instead of raising an error.
				EcucCond = value as IEcucConditionSpecification;
				return true;
			}
			
			if (propertyName == "LowerMultiplicity")
			{
				LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			
			if (propertyName == "UpperMultiplicity")
			{
				UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			
			if (propertyName == "UpperMultiplicityInfinite")
			{
				UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
				return true;
			}
			
			if (propertyName == "Scope")
			{
				// Null clears HasScope but keeps the old _scope. Any other value is unboxed to
				// EcucScopeEnum by a direct cast, which throws InvalidCastException when the boxed
				// value cannot be unboxed to it.
				if (value == null)
				{
					HasScope = false;
					return true;
				}
				Scope = (EcucScopeEnum)value;
				return true;
			}
			
			if (propertyName == "ConfigurationClassAffection")
			{
				ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
				return true;
			}
			
			if (propertyName == "ImplementationConfigClasses")
			{
				ImplementationConfigClasses.Clear();
				IEnumerator<IEcucImplementationConfigurationClass> childEnumerator = (value as IEnumerable<IEcucImplementationConfigurationClass>).GetEnumerator();
				while (childEnumerator.MoveNext())
				{
					IEcucImplementationConfigurationClass child = childEnumerator.Current;
					ImplementationConfigClasses.Add(child);
				}
				return true;
			}
			
			if (propertyName == "MultiplicityConfigClasses")
			{
				MultiplicityConfigClasses.Clear();
				IEnumerator<IEcucMultiplicityConfigurationClass> childEnumerator = (value as IEnumerable<IEcucMultiplicityConfigurationClass>).GetEnumerator();
				while (childEnumerator.MoveNext())
				{
					IEcucMultiplicityConfigurationClass child = childEnumerator.Current;
					MultiplicityConfigClasses.Add(child);
				}
				return true;
			}
			
			if (propertyName == "Origin")
			{
				Origin = value as string;
				return true;
			}
			
			if (propertyName == "PostBuildVariantMultiplicity")
			{
				// These strings go through their property setters, so text rejected by the facet
				// check is still reported to the validator and then stored.
				PostBuildVariantMultiplicity = value as string;
				return true;
			}
			
			if (propertyName == "PostBuildVariantValue")
			{
				PostBuildVariantValue = value as string;
				return true;
			}
			
			if (propertyName == "RequiresIndex")
			{
				RequiresIndex = value as string;
				return true;
			}
			
			if (propertyName == "ValueConfigClasses")
			{
				ValueConfigClasses.Clear();
				IEnumerator<IEcucValueConfigurationClass> childEnumerator = (value as IEnumerable<IEcucValueConfigurationClass>).GetEnumerator();
				while (childEnumerator.MoveNext())
				{
					IEcucValueConfigurationClass child = childEnumerator.Current;
					ValueConfigClasses.Add(child);
				}
				return true;
			}
			
			if (propertyName == "Derivation")
			{
				Derivation = value as IEcucDerivationSpecification;
				return true;
			}
			
			if (propertyName == "SymbolicNameValue")
			{
				SymbolicNameValue = value as string;
				return true;
			}
			
			if (propertyName == "WithAuto")
			{
				WithAuto = value as string;
				return true;
			}
			
			if (propertyName == "EcucMultilineStringParamDefVariants")
			{
				// Same clear-then-refill rule as EcucValidationConds, for the variant items.
				EcucMultilineStringParamDefVariants.Clear();
				IEnumerator<IEcucMultilineStringParamDefConditional> childEnumerator = (value as IEnumerable<IEcucMultilineStringParamDefConditional>).GetEnumerator();
				while (childEnumerator.MoveNext())
				{
					IEcucMultilineStringParamDefConditional child = childEnumerator.Current;
					EcucMultilineStringParamDefVariants.Add(child);
				}
				return true;
			}
			// false tells the caller that neither this class nor the base class knows the name.
			return false;
		}
		
		#endregion

		#region IAutosarObjectBase Methods

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			
			// Before the search for where the target sits, its own DeleteChild is called with
			// null, and it is flagged IsDeleted. The branches below then locate it: single
			// children are matched by reference equality and set to null, and collection members
			// are removed through that collection's DeleteChild. Example: passing the current
			// Derivation skips every earlier branch, sets Derivation to null and returns.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
			{
				EcucValidationConds.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
			{
				// Setting a single child to null goes through its property setter. That setter
				// stores null and does not change the removed object's ParentElement.
				EcucCond = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || LowerMultiplicity == objectToBeDeleted)
			{
				LowerMultiplicity = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || UpperMultiplicity == objectToBeDeleted)
			{
				UpperMultiplicity = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || UpperMultiplicityInfinite == objectToBeDeleted)
			{
				UpperMultiplicityInfinite = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || ConfigurationClassAffection == objectToBeDeleted)
			{
				ConfigurationClassAffection = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
			{
				ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
			{
				MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
			{
				ValueConfigClasses.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || Derivation == objectToBeDeleted)
			{
				Derivation = null;
				if (objectToBeDeleted != null) return;
			}
			
			// The last branch has no return of its own. For null input it ends the sweep. For a
			// non-null target that matched no member, the else branch throws
			// ArgumentOutOfRangeException.
			if (objectToBeDeleted == null || EcucMultilineStringParamDefVariants.Contains(objectToBeDeleted as IEcucMultilineStringParamDefConditional))
			{
				EcucMultilineStringParamDefVariants.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region IXmlFormat Members

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes its elements first. This object's members follow in the order
			// ReadElementsFromXml expects, each only when it carries data, so an object with
			// nothing set adds no elements here.
			base.WriteElementsAsXml(xmlWriter);
			// The reference always exists once the getter has run, so the element is written only
			// when it has a non-empty TargetPath.
			if (RelatedTraceItemRef != null && !string.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
				RelatedTraceItemRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (EcucValidationConds.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete EcucValidationCondition class, so an
				// item of another implementing class throws InvalidCastException. Each item is
				// wrapped in its own element, and the list element is left out when the collection
				// is empty.
				foreach (EcucValidationCondition child in EcucValidationConds)
				{
					xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (EcucCond != null)
			{
				xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
				EcucCond.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (LowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				LowerMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (UpperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				UpperMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (UpperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// HasScope guards the Scope getter, which would throw otherwise. The value is written
			// as the enum member's name from ToString.
			if (HasScope)
			{
				xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Scope.ToString());
				xmlWriter.WriteEndElement();
			}
			if (ConfigurationClassAffection != null)
			{
				xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
				ConfigurationClassAffection.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ImplementationConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcucImplementationConfigurationClass child in ImplementationConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (MultiplicityConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcucMultiplicityConfigurationClass child in MultiplicityConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested, not the property. Null leaves the element out, while an
			// empty string still writes it.
			if (_origin != null)
			{
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Origin);
				xmlWriter.WriteEndElement();
			}
			if (_postBuildVariantMultiplicity != null)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PostBuildVariantMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_postBuildVariantValue != null)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PostBuildVariantValue);
				xmlWriter.WriteEndElement();
			}
			if (_requiresIndex != null)
			{
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RequiresIndex);
				xmlWriter.WriteEndElement();
			}
			if (ValueConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				// Same concrete-class cast as the other lists, here EcucValueConfigurationClass.
				foreach (EcucValueConfigurationClass child in ValueConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (Derivation != null)
			{
				xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
				Derivation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_symbolicNameValue != null)
			{
				xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SymbolicNameValue);
				xmlWriter.WriteEndElement();
			}
			if (_withAuto != null)
			{
				xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WithAuto);
				xmlWriter.WriteEndElement();
			}
			if (EcucMultilineStringParamDefVariants.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
				// Variant items must be EcucMultilineStringParamDefConditional instances, because
				// of the cast in this foreach.
				foreach (EcucMultilineStringParamDefConditional child in EcucMultilineStringParamDefVariants)
				{
					xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reads this object's optional child elements after the base class has consumed its
			// own, expecting the order that WriteElementsAsXml produces. Each element is tested
			// only once, at the current reader position. An element that appears out of order is
			// not taken by its test and is left at the reader position for the caller. After each
			// child element, Read moves past its end tag, so the next test sees the following
			// sibling.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
			{
				// Reads into the instance the getter created, not into a new object.
				RelatedTraceItemRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
			{
				// A self-closing list has nothing inside, so only the outer Read runs. Otherwise
				// the loop consumes child elements until the matching end tag, and any other node
				// goes to HandleUnexpectedXmlNode. The loop ends only at that end tag, so the
				// handler has to move the reader on.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
						{
							// AddNew puts the item into the collection before the item reads
							// itself from the XML.
							EcucValidationConds.AddNew(null).ReadFromXml(xmlReader);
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
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
			{
				// CreateEcucCond already assigns the new object. This assignment stores the same
				// instance again, and any EcucCond present before the read is replaced.
				EcucCond = CreateEcucCond();
				EcucCond.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				// A fresh factory object replaces any LowerMultiplicity present before the read.
				LowerMultiplicity = CreateLowerMultiplicity();
				LowerMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				UpperMultiplicity = CreateUpperMultiplicity();
				UpperMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
				UpperMultiplicityInfinite.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
			{
				// The text node is checked and then parsed with TryParseEnum. When parsing fails,
				// Scope is left as it was, so HasScope stays false unless it was set earlier.
				// ReadContentAsString leaves the reader on the end tag, and the outer Read then
				// passes it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
					EcucScopeEnum scopeParsedValue;
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out scopeParsedValue, this as IAutosarObjectBase, "Scope"))
					{
						Scope = scopeParsedValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
			{
				ConfigurationClassAffection = CreateConfigurationClassAffection();
				ConfigurationClassAffection.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
						{
							ImplementationConfigClasses.AddNew().ReadFromXml(xmlReader);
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
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
						{
							MultiplicityConfigClasses.AddNew().ReadFromXml(xmlReader);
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
					// Origin has no setter check. The next three strings go through setters that
					// report text failing the facet check but still store it.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
					Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
					PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
					PostBuildVariantValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
					RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
						{
							ValueConfigClasses.AddNew().ReadFromXml(xmlReader);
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
				// DERIVATION is read after VALUE-CONFIG-CLASSES and before SYMBOLIC-NAME-VALUE.
				// Moving it in WriteElementsAsXml without moving it here would leave it unread.
				Derivation = CreateDerivation();
				Derivation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
					SymbolicNameValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
					WithAuto = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL")
						{
							// Variants are appended, not replaced, so reading into an object that
							// already holds variants adds to them.
							EcucMultilineStringParamDefVariants.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS");
						}
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
