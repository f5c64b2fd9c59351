/*
 * Holds one AUTOSAR ECUC string parameter definition as a node in an object tree. Child objects
 * assigned to its properties get this instance as their parent, most string properties are checked
 * by a validator when assigned, and Scope is an optional enum guarded by the HasScope flag.
 * Collections and the trace reference are created on first read, so their getters never return
 * null. The visitor, deletion and XML writing and reading all walk the children in one fixed
 * order, and the XML reader expects elements in exactly the order the writer emits them, after the
 * base class has handled its own. Generic access by name goes through GetPropertyValue,
 * SetPropertyValue and the shared, lazily built TypeDescriptor.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// Configuration parameter type for String.
/// Package: M2::MSR::CyrevikHdo::EcucParameterDef::EcucAbstractStringParamDef
/// Fully qualified name: M2.MSR.CyrevikHdo.EcucParameterDef.EcucAbstractStringParamDef.EcucStringParamDef (ECUC-STRING-PARAM-DEF)
/// </summary>
	public class EcucStringParamDef : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
	{
		/// <summary>
		/// Backing fields for the properties below. The reference and collection fields stay null
		/// until their getter first runs. The single child fields stay null until they are assigned
		/// directly or through the matching Create method.
		/// </summary>
		private ITraceableObjectRef _relatedTraceItemRef;
		private IEcucValidationConditionCollection _ecucValidationConds;
		private IEcucConditionSpecification _ecucCond;
		private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
		private IPositiveIntegerValueVariationPoint _upperMultiplicity;
		private IBooleanValueVariationPoint _upperMultiplicityInfinite;
		/// <summary>
		/// _scope only has meaning while _hasScope is true. When nothing was set it holds the enum
		/// default, so the Scope getter tests the flag rather than the value.
		/// </summary>
		private EcucScopeEnum _scope;
		private bool _hasScope;
		private IEcucConfigurationClassAffection _configurationClassAffection;
		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
		private string _origin;
		private string _postBuildVariantMultiplicity;
		private string _postBuildVariantValue;
		private string _requiresIndex;
		private IEcucValueConfigurationClassCollection _valueConfigClasses;
		private IEcucDerivationSpecification _derivation;
		private string _symbolicNameValue;
		private string _withAuto;
		private IEcucStringParamDefConditionalCollection _ecucStringParamDefVariants;
		
		/// <summary>
		/// Shared by every instance and built on the first read of TypeDescriptor; it stays null
		/// until then.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		#region C'tors
		/// <summary>
		/// The three constructors pass through to the base class: with no argument, with the owning
		/// parent, or with a short name. None of them creates children; those appear lazily or by
		/// assignment.
		/// </summary>
		public EcucStringParamDef()
		{
		}
		
		public EcucStringParamDef(IAutosarObjectBase parent)
		: base(parent)
		{
		}
		
		public EcucStringParamDef(string shortName)
		: base(shortName)
		{
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Read-only property RelatedTraceItemRef of type ITraceableObjectRef (reference)
		/// </summary>
		public ITraceableObjectRef RelatedTraceItemRef
		{
			// Creates the reference on first read, owned by this object, so callers, the visitor
			// and the XML writer always get an object even when no target is set. The writer tells
			// an unset reference apart by its TargetPath.
			get
			{
				if (_relatedTraceItemRef == null)
				{
					_relatedTraceItemRef = new TraceableObjectRef(this);
				}
				return _relatedTraceItemRef;
			}
		}
		
		/// <summary>
		/// Read-only property EcucValidationConds of type IEcucValidationConditionCollection
		/// </summary>
		public IEcucValidationConditionCollection EcucValidationConds
		{
			get
			{
				// Because creation is lazy, merely reading this property, as the indexer, visitor
				// and writer do, leaves an empty collection behind. Test Count, not null, to tell
				// whether any conditions exist.
				if (_ecucValidationConds == null)
				{
					_ecucValidationConds = new EcucValidationConditionCollection(this);
				}
				return _ecucValidationConds;
			}
		}
		
		/// <summary>
		/// Property EcucCond of type IEcucConditionSpecification
		/// <remarks>The owner is set when setting a new value.</remarks>
		/// </summary>
		public IEcucConditionSpecification EcucCond
		{
			get
			{
				return _ecucCond;
			}
			// Stores the new value and, when it is not null, makes this object its parent element.
			// The cast assumes every implementation of the interface is also an
			// IAutosarObjectBase; a value that is not one makes the cast throw.
			set
			{
				_ecucCond = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Property LowerMultiplicity of type IPositiveIntegerValueVariationPoint
		/// <remarks>The owner is set when setting a new value.</remarks>
		/// </summary>
		public IPositiveIntegerValueVariationPoint LowerMultiplicity
		{
			get
			{
				return _lowerMultiplicity;
			}
			// Follows the same ownership rule as EcucCond, so the visitor, DeleteChild and the XML
			// writer all reach the value through this property.
			set
			{
				_lowerMultiplicity = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Property UpperMultiplicity of type IPositiveIntegerValueVariationPoint
		/// <remarks>The owner is set when setting a new value.</remarks>
		/// </summary>
		public IPositiveIntegerValueVariationPoint UpperMultiplicity
		{
			get
			{
				return _upperMultiplicity;
			}
			// Stored independently of LowerMultiplicity and UpperMultiplicityInfinite; nothing
			// here compares the bounds or requires both to be present.
			set
			{
				_upperMultiplicity = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Property UpperMultiplicityInfinite of type IBooleanValueVariationPoint
		/// <remarks>The owner is set when setting a new value.</remarks>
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
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Optional property Scope of type EcucScopeEnum
		/// <remarks>When setting a value, the internal HasScope flag is set automatically.</remarks>
		/// </summary>
		public EcucScopeEnum Scope
		{
			// Reading an unset Scope throws instead of returning the enum default, so callers
			// should test HasScope first. GetPropertyValue and the XML writer both do.
			get
			{
				if (!HasScope)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucStringParamDef.Scope' failed. A value must be assigned first.");
				}
				return _scope;
			}
			// Any assignment, the enum default included, marks the property as present, so it will
			// then be written as a SCOPE element.
			set
			{
				_scope = value;
				HasScope = true;
			}
		}
		
		/// <summary>
		/// HasScope property for optional properties of type EcucScopeEnum
		/// </summary>
		public bool HasScope
		{
			get
			{
				return _hasScope;
			}
			// Setting false hides the stored value from the getter and the writer without
			// resetting _scope. Setting true directly exposes whatever _scope holds, which is the
			// enum default if Scope was never assigned.
			set
			{
				_hasScope = value;
			}
		}
		
		/// <summary>
		/// Property ConfigurationClassAffection of type IEcucConfigurationClassAffection
		/// <remarks>The owner is set when setting a new value.</remarks>
		/// </summary>
		public IEcucConfigurationClassAffection ConfigurationClassAffection
		{
			get
			{
				return _configurationClassAffection;
			}
			// Follows the same ownership rule as the other single child properties: a non-null
			// value gets this object as its parent.
			set
			{
				_configurationClassAffection = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Read-only property ImplementationConfigClasses of type IEcucImplementationConfigurationClassCollection
		/// </summary>
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
		{
			get
			{
				// Like every collection here, this is created with this object as owner on first
				// read. The XML reader fills it one item at a time through AddNew.
				if (_implementationConfigClasses == null)
				{
					_implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
				}
				return _implementationConfigClasses;
			}
		}
		
		/// <summary>
		/// Read-only property MultiplicityConfigClasses of type IEcucMultiplicityConfigurationClassCollection
		/// </summary>
		public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
		{
			get
			{
				if (_multiplicityConfigClasses == null)
				{
					_multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
				}
				return _multiplicityConfigClasses;
			}
		}
		
		/// <summary>
		/// Property Origin of primitive type string.
		/// </summary>
		public string Origin
		{
			get
			{
				return _origin;
			}
			// Unlike the other string properties, Origin is stored without any validator check, so
			// any text, null included, is accepted silently.
			set
			{
				_origin = value;
			}
		}
		
		/// <summary>
		/// Property PostBuildVariantMultiplicity of primitive type string.
		/// </summary>
		public string PostBuildVariantMultiplicity
		{
			get
			{
				return _postBuildVariantMultiplicity;
			}
			set
			{
				// A value that fails CheckBooleanFacets is reported to the shared validator as a
				// pattern constraint failure, carrying this element's path, the property name and
				// the value. The value is stored anyway: validation here reports and never
				// rejects. Null is also passed to the check.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantMultiplicity", value, null));
				}
				_postBuildVariantMultiplicity = value;
			}
		}
		
		/// <summary>
		/// Property PostBuildVariantValue of primitive type string.
		/// </summary>
		public string PostBuildVariantValue
		{
			get
			{
				return _postBuildVariantValue;
			}
			set
			{
				// Follows the same report-then-store rule as PostBuildVariantMultiplicity; only
				// the property name in the message differs.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantValue", value, null));
				}
				_postBuildVariantValue = value;
			}
		}
		
		/// <summary>
		/// Property RequiresIndex of primitive type string.
		/// </summary>
		public string RequiresIndex
		{
			get
			{
				return _requiresIndex;
			}
			set
			{
				// Reported and kept the same way as the other checked strings, so an invalid value
				// is still written back out by the XML writer.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
				}
				_requiresIndex = value;
			}
		}
		
		/// <summary>
		/// Read-only property ValueConfigClasses of type IEcucValueConfigurationClassCollection
		/// </summary>
		public IEcucValueConfigurationClassCollection ValueConfigClasses
		{
			get
			{
				if (_valueConfigClasses == null)
				{
					_valueConfigClasses = new EcucValueConfigurationClassCollection(this);
				}
				return _valueConfigClasses;
			}
		}
		
		/// <summary>
		/// Property Derivation of type IEcucDerivationSpecification
		/// <remarks>The owner is set when setting a new value.</remarks>
		/// </summary>
		public IEcucDerivationSpecification Derivation
		{
			get
			{
				return _derivation;
			}
			// Assigning a new derivation makes this object its parent; a null assignment just
			// clears the field.
			set
			{
				_derivation = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Property SymbolicNameValue of primitive type string.
		/// </summary>
		public string SymbolicNameValue
		{
			get
			{
				return _symbolicNameValue;
			}
			set
			{
				// Uses the same facet check as the other flag-like strings: a failure yields a
				// validator message and never an exception.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SymbolicNameValue", value, null));
				}
				_symbolicNameValue = value;
			}
		}
		
		/// <summary>
		/// Property WithAuto of primitive type string.
		/// </summary>
		public string WithAuto
		{
			get
			{
				return _withAuto;
			}
			set
			{
				// Stored after the check whatever the outcome, so the getter always returns
				// exactly what was last assigned.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WithAuto", value, null));
				}
				_withAuto = value;
			}
		}
		
		/// <summary>
		/// Read-only property EcucStringParamDefVariants of type IEcucStringParamDefConditionalCollection
		/// </summary>
		public IEcucStringParamDefConditionalCollection EcucStringParamDefVariants
		{
			get
			{
				// Holds the conditional variants of this definition. The indexer, visitor, deleter
				// and XML code all touch this getter, so after any of them runs the collection
				// exists, possibly empty.
				if (_ecucStringParamDefVariants == null)
				{
					_ecucStringParamDefVariants = new EcucStringParamDefConditionalCollection(this);
				}
				return _ecucStringParamDefVariants;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Looks up a descendant by short name by asking sub-objects in a fixed order and returning
		/// the first non-null hit: validation conditions, the inherited Desc, AdminData and
		/// Introduction, annotations, EcucCond, Derivation, then the variants. If two of them hold
		/// the same short name, the earlier one in this order wins. When nothing matches, the
		/// result is null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject subObject;
				if ((subObject = this.EcucValidationConds[shortName]) != null)
				{
					return subObject;
				}
				// Optional single children are tested for null first, because they are plain
				// fields that, unlike the collections, are not created on read.
				if (this.Desc != null)
				{
					if ((subObject = this.Desc[shortName]) != null)
					{
						return subObject;
					}
				}
				if (this.AdminData != null)
				{
					if ((subObject = this.AdminData[shortName]) != null)
					{
						return subObject;
					}
				}
				if (this.Introduction != null)
				{
					if ((subObject = this.Introduction[shortName]) != null)
					{
						return subObject;
					}
				}
				if ((subObject = this.Annotations[shortName]) != null)
				{
					return subObject;
				}
				if (this.EcucCond != null)
				{
					if ((subObject = this.EcucCond[shortName]) != null)
					{
						return subObject;
					}
				}
				if (this.Derivation != null)
				{
					if ((subObject = this.Derivation[shortName]) != null)
					{
						return subObject;
					}
				}
				// The variants are searched last, so a name that also occurs in an earlier
				// sub-object never resolves to a variant.
				if ((subObject = this.EcucStringParamDefVariants[shortName]) != null)
				{
					return subObject;
				}
				return null;
			}
		}
		
		#region Methods
		
		/// <summary>
		/// Create object and set parent.
		/// </summary>
		/// <returns>Created object</returns>
		public IEcucConditionSpecification CreateEcucCond()
		{
			// Replaces any existing condition with a fresh object from the factory. Going through
			// the setter makes this object its parent, and the getter then returns that same new
			// object.
			EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
			return EcucCond;
		}
		
		/// <summary>
		/// Create object and set parent.
		/// </summary>
		/// <returns>Created object</returns>
		public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
		{
			// Like the other Create methods, this overwrites whatever child was there before; the
			// previous object is simply no longer referenced from here.
			LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return LowerMultiplicity;
		}
		
		/// <summary>
		/// Create object and set parent.
		/// </summary>
		/// <returns>Created object</returns>
		public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
		{
			UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return UpperMultiplicity;
		}
		
		/// <summary>
		/// Create object and set parent.
		/// </summary>
		/// <returns>Created object</returns>
		public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
		{
			// The boolean variation point is created empty; its value is set afterwards by the
			// caller, or by ReadFromXml when loading.
			UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return UpperMultiplicityInfinite;
		}
		
		/// <summary>
		/// Create object and set parent.
		/// </summary>
		/// <returns>Created object</returns>
		public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
		{
			ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
			return ConfigurationClassAffection;
		}
		
		/// <summary>
		/// Create object and set parent.
		/// </summary>
		/// <returns>Created object</returns>
		public IEcucDerivationSpecification CreateDerivation()
		{
			Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
			return Derivation;
		}
		
		/// <summary>
		/// Visits this element, then its children in the same order the XML writer uses, passing
		/// each child the name of the property it came from as its role. Collections are visited
		/// only when they are non-empty; single children only when they are not null.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role=null)
		{
			// A deleted element and everything under it is skipped, and the visitor's level is
			// left untouched.
			if (this.IsDeleted)
			{
				return;
			}
			// start "element" event
			visitor.Visit(this, role);
			// The level is raised before any child test, so each test below compares the
			// children's depth, not this element's, with MaxLevel. For example, with MaxLevel 2,
			// an element entered at level 2 raises it to 3 and none of its children are visited.
			// RelatedTraceItemRef is created on read, so it is always visited.
			visitor.CurrentLevel += 1;
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RelatedTraceItemRef != null))
			{
				((IAutosarObjectBase)RelatedTraceItemRef).AcceptVisitor(visitor, "RelatedTraceItemRef");
			}
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EcucValidationConds.Count > 0))
			{
				((IAutosarObjectBase)EcucValidationConds).AcceptVisitor(visitor, "EcucValidationConds");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EcucCond != null))
			{
				((IAutosarObjectBase)EcucCond).AcceptVisitor(visitor, "EcucCond");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LowerMultiplicity != null))
			{
				((IAutosarObjectBase)LowerMultiplicity).AcceptVisitor(visitor, "LowerMultiplicity");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (UpperMultiplicity != null))
			{
				((IAutosarObjectBase)UpperMultiplicity).AcceptVisitor(visitor, "UpperMultiplicity");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (UpperMultiplicityInfinite != null))
			{
				((IAutosarObjectBase)UpperMultiplicityInfinite).AcceptVisitor(visitor, "UpperMultiplicityInfinite");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ConfigurationClassAffection != null))
			{
				((IAutosarObjectBase)ConfigurationClassAffection).AcceptVisitor(visitor, "ConfigurationClassAffection");
			}
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ImplementationConfigClasses.Count > 0))
			{
				((IAutosarObjectBase)ImplementationConfigClasses).AcceptVisitor(visitor, "ImplementationConfigClasses");
			}
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MultiplicityConfigClasses.Count > 0))
			{
				((IAutosarObjectBase)MultiplicityConfigClasses).AcceptVisitor(visitor, "MultiplicityConfigClasses");
			}
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ValueConfigClasses.Count > 0))
			{
				((IAutosarObjectBase)ValueConfigClasses).AcceptVisitor(visitor, "ValueConfigClasses");
			}
			
			// accept visitor in single sub element
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Derivation != null))
			{
				((IAutosarObjectBase)Derivation).AcceptVisitor(visitor, "Derivation");
			}
			
			// accept visitors in list sub elements
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EcucStringParamDefVariants.Count > 0))
			{
				((IAutosarObjectBase)EcucStringParamDefVariants).AcceptVisitor(visitor, "EcucStringParamDefVariants");
			}
			// Restores the caller's level so that siblings visited after this element are compared
			// at the same depth.
			visitor.CurrentLevel -= 1;
		}
		
		/// <summary>
		/// Built once on first access and then shared. It names the XML element, links the base
		/// type descriptor, lists the realized interfaces, and collects each property descriptor
		/// from the interface helper that declares it, in the same order the XML writer and reader
		/// use. 'new' hides the base class's static member, so a base-typed reference must use
		/// GetTypeDescriptor to reach this one.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor 
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucStringParamDef));
					_typeDescriptor.XsdName = "ECUC-STRING-PARAM-DEF";
					_typeDescriptor.QualifiedName = "EcucStringParamDef";
					_typeDescriptor.Description = "Configuration parameter type for String.";
					_typeDescriptor.LatestBindingTime = "codeGenerationTime";
					
					// Inherited properties such as Desc and AdminData are not added below; they
					// are reached through this base link.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// These descriptors are taken from the interface helpers rather than created
					// here, grouped by the interface that introduces each property.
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
					_typeDescriptor.PropertyDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor.PropertyDescriptors["EcucStringParamDefVariants"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// A virtual route to this class's descriptor, which the static property alone can't give
		/// through a base-typed reference, because it hides rather than overrides.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// The base class gets the first chance, so an inherited name is answered there and never
		/// reaches the checks below. Names are compared exactly, case included. An unknown name
		/// returns null with found set to false, which callers must use to tell it apart from a
		/// known property whose value is null. Reading a collection or the trace reference through
		/// here creates it on demand.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "RelatedTraceItemRef")
			{
				found = true;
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
				// Returns a boxed null for an unset Scope instead of calling the getter, which
				// would throw. A set value comes back boxed as EcucScopeEnum.
				return (HasScope)? Scope: (EcucScopeEnum?)null; 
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
			if (propertyName == "EcucStringParamDefVariants")
			{
				found = true;
				return EcucStringParamDefVariants;
			}

			found = false;
			return null;
		}
		
		/// <summary>
		/// Mirrors GetPropertyValue: the base class first, then each known name, returning true
		/// once a name is handled and false for one that matches nothing. Single children and
		/// strings are converted with 'as', so a value of the wrong type is stored as null. The
		/// regular setters still run, with their parenting and validator checks.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// The trace reference is created by its getter and can't be replaced, so any attempt
			// throws, even one with a null value.
			if (propertyName == "RelatedTraceItemRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucStringParamDef.RelatedTraceItemRef' is readonly.");
			}
			// Collections are replaced as a whole: existing items are cleared, then each item of
			// the given sequence is added in order. An empty sequence leaves the collection empty.
			if (propertyName == "EcucValidationConds")
			{
				EcucValidationConds.Clear();
				foreach (IEcucValidationCondition current in (value as IEnumerable<IEcucValidationCondition>))
				{
					EcucValidationConds.Add(current);
				}
				return true;
			}
			if (propertyName == "EcucCond")
			{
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
			// A null value clears the flag without touching _scope. Any other value is unboxed to
			// the enum and passed through the setter, which sets HasScope; a boxed value that
			// can't be unboxed to the enum makes the cast throw.
			if (propertyName == "Scope")
			{
				if (value == null)
				{
					HasScope = false;
				}
				else
				{
					Scope = (EcucScopeEnum)value;
				}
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
				foreach (IEcucImplementationConfigurationClass current in (value as IEnumerable<IEcucImplementationConfigurationClass>))
				{
					ImplementationConfigClasses.Add(current);
				}
				return true;
			}
			if (propertyName == "MultiplicityConfigClasses")
			{
				MultiplicityConfigClasses.Clear();
				foreach (IEcucMultiplicityConfigurationClass current in (value as IEnumerable<IEcucMultiplicityConfigurationClass>))
				{
					MultiplicityConfigClasses.Add(current);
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
				foreach (IEcucValueConfigurationClass current in (value as IEnumerable<IEcucValueConfigurationClass>))
				{
					ValueConfigClasses.Add(current);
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
			if (propertyName == "EcucStringParamDefVariants")
			{
				EcucStringParamDefVariants.Clear();
				foreach (IEcucStringParamDefConditional current in (value as IEnumerable<IEcucStringParamDefConditional>))
				{
					EcucStringParamDefVariants.Add(current);
				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// To delete one child, it first calls the child's DeleteChild with null to clear the
		/// child's own subtree, then flags the child as deleted. The first branch that recognizes
		/// the child, by identity against a single child field or by Contains on a collection after
		/// an 'as' cast, detaches it and returns.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own subtree is emptied and the child is marked before this object
				// looks it up among its members.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition)))
			{
				((IAutosarObjectBase)EcucValidationConds).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (EcucCond == objectToBeDeleted))
			{
				EcucCond = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LowerMultiplicity == objectToBeDeleted))
			{
				LowerMultiplicity = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (UpperMultiplicity == objectToBeDeleted))
			{
				UpperMultiplicity = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (UpperMultiplicityInfinite == objectToBeDeleted))
			{
				UpperMultiplicityInfinite = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ConfigurationClassAffection == objectToBeDeleted))
			{
				ConfigurationClassAffection = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass)))
			{
				((IAutosarObjectBase)ImplementationConfigClasses).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass)))
			{
				((IAutosarObjectBase)MultiplicityConfigClasses).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass)))
			{
				((IAutosarObjectBase)ValueConfigClasses).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Derivation == objectToBeDeleted))
			{
				Derivation = null;
				if (objectToBeDeleted != null) return;
			}
			// This branch is last, so its else doubles as the not-found case: an object that no
			// earlier branch matched and that is not a variant reaches the throw. A null argument
			// enters this branch, and the method then ends normally.
			if ((objectToBeDeleted == null) || (EcucStringParamDefVariants.Contains(objectToBeDeleted as IEcucStringParamDefConditional)))
			{
				((IAutosarObjectBase)EcucStringParamDefVariants).DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		
		/// <summary>
		/// Writes this class's elements after the base class's, all in the namespace given by
		/// XmlFormatHelpers.ArNamespaceUrl and in the order ReadElementsFromXml expects. Absent
		/// parts produce no element: single children when null, collections when empty, strings
		/// when their field is null, and Scope when HasScope is false. Each collection is wrapped
		/// in a plural container element, with each item in its own element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (RelatedTraceItemRef != null)
			{
				// The getter never returns null, so the outer test always passes. The element is
				// skipped instead when the target path is null or empty.
				if (!String.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
				{
					xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)RelatedTraceItemRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (EcucValidationConds.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcucValidationCondition current in EcucValidationConds)
				{
					// The cast to the concrete class assumes every item is this implementation; an
					// item of another class that implements the interface makes the cast throw.
					EcucValidationCondition current_ = (EcucValidationCondition)current;
					xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
					current_.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (EcucCond != null)
			{
				xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EcucCond).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (LowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)LowerMultiplicity).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (UpperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)UpperMultiplicity).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (UpperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)UpperMultiplicityInfinite).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasScope)
			{
				xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				// An enum's ToString gives the member name, so the element text is the identifier
				// as declared in EcucScopeEnum, which the reader parses back with TryParseEnum.
				xmlWriter.WriteString(Scope.ToString());
				xmlWriter.WriteEndElement();
			}
			if (ConfigurationClassAffection != null)
			{
				xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ConfigurationClassAffection).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ImplementationConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcucImplementationConfigurationClass current in ImplementationConfigClasses)
				{
					EcucImplementationConfigurationClass current_ = (EcucImplementationConfigurationClass)current;
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					current_.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (MultiplicityConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcucMultiplicityConfigurationClass current in MultiplicityConfigClasses)
				{
					EcucMultiplicityConfigurationClass current_ = (EcucMultiplicityConfigurationClass)current;
					xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					current_.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// An empty string is not null, so it still produces an ORIGIN element, just with no
			// text. The same holds for the other string elements below.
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
				foreach (IEcucValueConfigurationClass current in ValueConfigClasses)
				{
					EcucValueConfigurationClass current_ = (EcucValueConfigurationClass)current;
					xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
					current_.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (Derivation != null)
			{
				xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Derivation).WriteAsXml(xmlWriter);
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
			if (EcucStringParamDefVariants.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcucStringParamDefConditional current in EcucStringParamDefVariants)
				{
					EcucStringParamDefConditional current_ = (EcucStringParamDefConditional)current;
					xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					current_.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// After the base class consumes its elements, this reads the optional elements in the
		/// writer's order, each at most once. The reader must be positioned on the next element.
		/// Each block that matches consumes it and moves past it with a final Read. An element that
		/// arrives out of order is not read by its own block, because that test has already passed.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RELATED-TRACE-ITEM-REF"))
			{
				((IXmlFormat)RelatedTraceItemRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS"))
			{
				// An empty container has no children to loop over, so only the final Read runs.
				// Otherwise the loop adds one condition for each ECUC-VALIDATION-CONDITION child
				// and stops at the matching end tag. Any other node goes to
				// HandleUnexpectedXmlNode, which must advance the reader or throw for the loop to
				// end.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDITION"))
						{
							((IXmlFormat)EcucValidationConds.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS"))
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
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
			{
				// CreateEcucCond already assigns the property and sets this object as parent; the
				// new object then reads its own content, replacing any condition set before.
				EcucCond = CreateEcucCond();
				((IXmlFormat)EcucCond).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
			{
				LowerMultiplicity = CreateLowerMultiplicity();
				((IXmlFormat)LowerMultiplicity).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
			{
				UpperMultiplicity = CreateUpperMultiplicity();
				((IXmlFormat)UpperMultiplicity).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
			{
				UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
				((IXmlFormat)UpperMultiplicityInfinite).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SCOPE"))
			{
				// For a non-empty SCOPE element, the text node is checked and then parsed by name.
				// When TryParseEnum fails, Scope is left as it was, so a bad value does not set
				// HasScope. An empty SCOPE element sets nothing.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
					EcucScopeEnum parsedValue;
					if (XmlFormatUtilities.TryParseEnum<EcucScopeEnum>(xmlReader.ReadContentAsString(), out parsedValue, this, "Scope"))
					{
						Scope = parsedValue;
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION"))
			{
				ConfigurationClassAffection = CreateConfigurationClassAffection();
				((IXmlFormat)ConfigurationClassAffection).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
			{
				// Follows the same container loop as the validation conditions: AddNew creates
				// each item inside this collection, and that item then reads its own element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"))
						{
							((IXmlFormat)ImplementationConfigClasses.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES"))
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
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"))
						{
							((IXmlFormat)MultiplicityConfigClasses.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES"))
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
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORIGIN"))
			{
				// An empty ORIGIN element leaves Origin unchanged, normally null, instead of
				// setting an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
					Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
					// Assigning through the property runs the validator check, so text loaded from
					// a file that fails CheckBooleanFacets is reported during loading but still
					// kept.
					PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
					PostBuildVariantValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRES-INDEX"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
					RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VALUE-CONFIG-CLASSES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS"))
						{
							((IXmlFormat)ValueConfigClasses.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "VALUE-CONFIG-CLASSES"))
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
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DERIVATION"))
			{
				// Like the other single children, a fresh derivation replaces any existing one
				// before it reads its own content.
				Derivation = CreateDerivation();
				((IXmlFormat)Derivation).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOLIC-NAME-VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
					SymbolicNameValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WITH-AUTO"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
					WithAuto = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// This is the last element handled here. The reader is left on the node after the
			// variants container, or where it was if that container is absent, for the caller to
			// continue.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-STRING-PARAM-DEF-VARIANTS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-STRING-PARAM-DEF-CONDITIONAL"))
						{
							((IXmlFormat)EcucStringParamDefVariants.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECUC-STRING-PARAM-DEF-VARIANTS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-STRING-PARAM-DEF-VARIANTS");
						}
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
