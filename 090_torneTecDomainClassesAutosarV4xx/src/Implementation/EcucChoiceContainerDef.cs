using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.InteropServices;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region EcucChoiceContainerDef

	/// <summary>
	/// The EcucChoiceContainerDef allows to model a configuration container that contains a choice of one out of several EcucParamConfContainerDefs. In EcucValueCollection the choice container is represented by at most one instance of the chosen EcucParamConfContainerDef.
	/// <para/>
	/// Tags:xml.sequenceOffset=290
	/// </summary>
	public class EcucChoiceContainerDef: AutosarIdentifiableObject, IEcucChoiceContainerDef, IEcucDestinationUriPolicy_Container, IEcucParamConfContainerDef_SubContainer, IEcucModuleDef_Container
	{
		#region ctors
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public EcucChoiceContainerDef( ) : base( )
		{ }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public EcucChoiceContainerDef( IAutosarObjectBase parent ) : base( parent )
		{ }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="shortName">The ShortName of the new object.</param>
		public EcucChoiceContainerDef( string shortName ) : base( shortName )
		{ }
		#endregion
		private ITraceableObjectRef _relatedTraceItemRef;
		/// <summary>
		/// Provides access to the RelatedTraceItemRef property. This is a 0..1 aggregation.
		/// <para/>
		/// Tags:xml.sequenceOffset=160
		/// </summary>
		public ITraceableObjectRef RelatedTraceItemRef
		{
			// The reference object is created on first access with this object as its parent, so
			// the property never returns null.
			get
			{
				if ( _relatedTraceItemRef == null ) {
					_relatedTraceItemRef = new TraceableObjectRef( this );
				}
				return _relatedTraceItemRef;
			}
		}

		private IEcucValidationConditionCollection _ecucValidationConds;
		/// <summary>
		/// Provides access to the EcucValidationConds collection. This is a 0..* aggregation.
		/// <para/>
		/// Tags:xml.sequenceOffset=170
		/// </summary>

		public IEcucValidationConditionCollection EcucValidationConds
		{
			// The collection is created lazily with this object as owner and is never null
			// afterwards; empty collections are skipped when writing and visiting.
			get
			{
				if ( _ecucValidationConds == null ) {
					_ecucValidationConds = new EcucValidationConditionCollection( this );
				}
				return _ecucValidationConds;
			}
		}

		private IEcucConditionSpecification _ecucCond;
		/// <summary>
		/// The EcucConditionSpecification allows the definition of a constraint over the occurance of an element within the context of an EcucValueCollection.
		/// <para/>
		/// Tags:xml.sequenceOffset=180
		/// </summary>

		public IEcucConditionSpecification EcucCond
		{
			get
			{
				return _ecucCond;
			}
			// Assigning a value makes this object its parent; assigning null only drops the link
			// and leaves the former child's parent untouched.
			set
			{
				_ecucCond = value;
				if ( value != null ) {
					value.ParentElement = this;
				}
			}
		}

		private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
		/// <summary>
		/// This is the lower multiplicity of the configuration parameter or reference. This affects the configuration of the container but not the implementation of accessor API. Default is "0", i.e. the parameter or reference is optional.
		/// <para/>
		/// Tags:xml.sequenceOffset=190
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
				if ( value != null ) {
					value.ParentElement = this;
				}
			}
		}

		private IPositiveIntegerValueVariationPoint _upperMultiplicity;
		/// <summary>
		/// This is the upper multiplicity of the parameter or reference. In case of a reference, a value greater than 1 will result in a list of references to be configured. In the other case the container is used as a list structure. In case of a parameter, a value greater than 1 causes the implemented accessor API to return a pointer to the (ordered) list of values, rather than the value itself. Default is "1". This attribute is mutual exclusive to upperMultiplicityInfinite.
		/// <para/>
		/// Tags:xml.sequenceOffset=200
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
				if ( value != null ) {
					value.ParentElement = this;
				}
			}
		}

		private IBooleanValueVariationPoint _upperMultiplicityInfinite;
		/// <summary>
		/// This is a shortcut for an configuration parameter or reference with a potentially infinite number of values. Therefore it is multive exclusive to the upperMultiplicity attribute. Default is false.
		/// <para/>
		/// Tags:xml.sequenceOffset=210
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
				if ( value != null ) {
					value.ParentElement = this;
				}
			}
		}

		private EcucScopeEnum _scope;
		private bool _hasScope;
		/// <summary>
		/// Provides access to the Scope property.
		/// <para/>
		/// Tags:xml.sequenceOffset=220
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Accessing the property throws this exception if it has no value assigned.</exception>
		public EcucScopeEnum Scope
		{
			get
			{
				// Reading an unset scope throws; check HasScope first or use GetPropertyValue,
				// which returns null for it.
				if ( !HasScope ) {
					throw new AutosarPropertyValueNotSetException( "Getter for optional property 'EcucChoiceContainerDef.Scope' failed. A value must be assigned first." );
				}
				return _scope;
			}
			set
			{
				// Any assignment, including the enum default, counts as set and causes SCOPE to be
				// written.
				_scope = value;
				HasScope = true;
			}
		}

		/// <summary>
		/// Indicates if the property is set. This is true for optional properties if it has a non-default value assigned.
		/// </summary>
		public bool HasScope
		{
			get { return _hasScope; }
			// Clearing HasScope keeps the old value in the field but hides it from the getter and
			// the writer.
			set { _hasScope = value; }
		}
		private IEcucDestinationUriDefObjectRefCollection _destinationUriRefs;
		/// <summary>
		/// This reference refers to one or more uri descriptions.
		/// <para/>
		/// Tags:xml.sequenceOffset=150
		/// </summary>
		public IEcucDestinationUriDefObjectRefCollection DestinationUriRefs
		{
			get
			{
				if ( _destinationUriRefs == null ) {
					_destinationUriRefs = new EcucDestinationUriDefObjectRefCollection( this );
				}
				return _destinationUriRefs;
			}
		}

		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
		/// <summary>
		/// The multiplicityConfigClass allow to define configurability class-specific multiplicity ranges for the enclosing container.
		/// <para/>
		/// Tags:xml.sequenceOffset=230
		/// </summary>

		public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
		{
			get
			{
				if ( _multiplicityConfigClasses == null ) {
					_multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection( this );
				}
				return _multiplicityConfigClasses;
			}
		}

		private string _origin;
		/// <summary>
		/// Provides access to the Origin property.
		/// <para/>
		/// Tags:xml.sequenceOffset=240
		/// </summary>
		public string Origin
		{
			get { return _origin; }
			set
			{
				_origin = value;
			}
		}
		private string _postBuildChangeable;
		/// <summary>
		/// Provides access to the PostBuildChangeable property.
		/// <para/>
		/// Tags:xml.sequenceOffset=250
		/// </summary>
		public string PostBuildChangeable
		{
			get { return _postBuildChangeable; }
			set
			{
				// A value that fails the boolean facet check is still stored; the failure is only
				// reported to the validator. Null values pass through here and are not written.
				if ( !DomainClassHelpers.CheckBooleanFacets( value ) ) {
					FoundationMain.Validator.SubmitMessage( this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "PostBuildChangeable", value, null ) );
				}
				_postBuildChangeable = value;
			}
		}
		private string _postBuildVariantMultiplicity;
		/// <summary>
		/// Provides access to the PostBuildVariantMultiplicity property.
		/// <para/>
		/// Tags:xml.sequenceOffset=260
		/// </summary>
		public string PostBuildVariantMultiplicity
		{
			get { return _postBuildVariantMultiplicity; }
			set
			{
				if ( !DomainClassHelpers.CheckBooleanFacets( value ) ) {
					FoundationMain.Validator.SubmitMessage( this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "PostBuildVariantMultiplicity", value, null ) );
				}
				_postBuildVariantMultiplicity = value;
			}
		}
		private string _requiresIndex;
		/// <summary>
		/// Provides access to the RequiresIndex property.
		/// <para/>
		/// Tags:xml.sequenceOffset=270
		/// </summary>
		public string RequiresIndex
		{
			get { return _requiresIndex; }
			set
			{
				if ( !DomainClassHelpers.CheckBooleanFacets( value ) ) {
					FoundationMain.Validator.SubmitMessage( this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "RequiresIndex", value, null ) );
				}
				_requiresIndex = value;
			}
		}

		private IEcucParamConfContainerDefCollection _choices;
		/// <summary>
		/// ContainerDefs that are part of the choice.
		/// <para/>
		/// Tags:xml.sequenceOffset=290
		/// </summary>

		public IEcucParamConfContainerDefCollection Choices
		{
			get
			{
				if ( _choices == null ) {
					_choices = new EcucParamConfContainerDefCollection( this );
				}
				return _choices;
			}
		}

		/// <summary>
		/// EcucChoiceContainerDef specific implementation.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup by short name searches the children in a fixed order and returns the
				// first match, so if two children share a short name the earlier source wins.
				IAutosarReferrableObject obj;
				obj = this.EcucValidationConds[shortName];
				if ( obj != null ) {
					return obj;
				}
				obj = this.Choices[shortName];
				if ( obj != null ) {
					return obj;
				}
				// Optional children that may be null are checked before use; the collections are
				// created on first access and are never null.
				if ( this.Desc != null ) {
					obj = this.Desc[shortName];
					if ( obj != null ) {
						return obj;
					}
				}
				if ( this.AdminData != null ) {
					obj = this.AdminData[shortName];
					if ( obj != null ) {
						return obj;
					}
				}
				if ( this.Introduction != null ) {
					obj = this.Introduction[shortName];
					if ( obj != null ) {
						return obj;
					}
				}
				obj = this.Annotations[shortName];
				if ( obj != null ) {
					return obj;
				}
				if ( this.EcucCond != null ) {
					obj = this.EcucCond[shortName];
					if ( obj != null ) {
						return obj;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Creates a new child object.
		/// </summary>
		/// <returns>The new object.</returns>
		public IEcucConditionSpecification CreateEcucCond( )
		{
			// The factory object replaces any existing condition; the setter links it to this
			// object as parent.
			this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification( );
			return this.EcucCond;
		}
		/// <summary>
		/// Creates a new child object.
		/// </summary>
		/// <returns>The new object.</returns>
		public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity( )
		{
			this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint( );
			return this.LowerMultiplicity;
		}
		/// <summary>
		/// Creates a new child object.
		/// </summary>
		/// <returns>The new object.</returns>
		public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity( )
		{
			this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint( );
			return this.UpperMultiplicity;
		}
		/// <summary>
		/// Creates a new child object.
		/// </summary>
		/// <returns>The new object.</returns>
		public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite( )
		{
			this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint( );
			return this.UpperMultiplicityInfinite;
		}
		/// <summary>
		/// This method is used implement the visitor pattern.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of the visited element or null.
		/// <para>The role is an element name in most cases, but can also be "AtpVariation"
		/// for variation points, "Arxml" for the root element of a file or null for the designated root element.</para><para>For collections the role reflect the containing property, not the name of the contained element type.</para></param>
		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			// A deleted object and its whole subtree are skipped by visitors.
			if ( IsDeleted ) {
				return;
			}
			visitor.Visit( this, role );

			// The depth is raised before the children and lowered afterwards, so every child is
			// only visited while the depth is within MaxLevel; with MaxLevel at the current depth
			// only this object is visited.
			visitor.CurrentLevel += 1;
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0 ) {
				this.ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null ) {
				this.LongName.AcceptVisitor( visitor, "LongName" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null ) {
				this.Desc.AcceptVisitor( visitor, "Desc" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null ) {
				this.AdminData.AcceptVisitor( visitor, "AdminData" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null ) {
				this.Introduction.AcceptVisitor( visitor, "Introduction" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0 ) {
				this.Annotations.AcceptVisitor( visitor, "Annotations" );
			}
			// The getter always creates the reference, so this test is always true and the
			// reference is visited even when it has no target.
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.RelatedTraceItemRef != null ) {
				this.RelatedTraceItemRef.AcceptVisitor( visitor, "RelatedTraceItemRef" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.EcucValidationConds.Count > 0 ) {
				this.EcucValidationConds.AcceptVisitor( visitor, "EcucValidationConds" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.EcucCond != null ) {
				this.EcucCond.AcceptVisitor( visitor, "EcucCond" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.LowerMultiplicity != null ) {
				this.LowerMultiplicity.AcceptVisitor( visitor, "LowerMultiplicity" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.UpperMultiplicity != null ) {
				this.UpperMultiplicity.AcceptVisitor( visitor, "UpperMultiplicity" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.UpperMultiplicityInfinite != null ) {
				this.UpperMultiplicityInfinite.AcceptVisitor( visitor, "UpperMultiplicityInfinite" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationUriRefs.Count > 0 ) {
				this.DestinationUriRefs.AcceptVisitor( visitor, "DestinationUriRefs" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.MultiplicityConfigClasses.Count > 0 ) {
				this.MultiplicityConfigClasses.AcceptVisitor( visitor, "MultiplicityConfigClasses" );
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel && this.Choices.Count > 0 ) {
				this.Choices.AcceptVisitor( visitor, "Choices" );
			}
			visitor.CurrentLevel -= 1;
		}
		/// <summary>
		/// Provides access to the TypeDescriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once, on first access, and cached in a static field;
				// this lazy setup has no locking.
				if ( _typeDescriptor == null ) {
					// The make the TypeDescriptor available before setting the properties (to be able to use it as self-reference).
					_typeDescriptor = new TypeDescriptor( typeof( EcucChoiceContainerDef ) );
					_typeDescriptor.XsdName = "ECUC-CHOICE-CONTAINER-DEF";
					_typeDescriptor.QualifiedName = "EcucChoiceContainerDef";
					_typeDescriptor.Description = "Used to define configuration containers that provide a choice between several EcucParamConfContainerDef. But in the actual ECU Configuration Values only one instance from the choice list will be present.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEcucChoiceContainerDefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpDefinitionHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

					// Property descriptors are taken from the interface helpers rather than built
					// here, so generic editing sees the same descriptor objects for every
					// implementer of those interfaces.
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["DestinationUriRefs"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["Origin"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["PostBuildChangeable"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucContainerDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"] );
					_typeDescriptor.PropertyDescriptors.Add( IEcucChoiceContainerDefHelper.TypeDescriptor.PropertyDescriptors["Choices"] );
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides access to the TypeDescriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor( )
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property specified by name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">Indicates that the name was valid and the property value was found successfully.</param>
		/// <returns>The property value (boxed, in case of a value type) or null, if name was invalid.</returns>
		public override object GetPropertyValue( string propertyName, ref bool found ) 
		{
			// Inherited names are resolved by the base class first; found tells the two lookups
			// apart because a valid property can still hold null.
			object result = base.GetPropertyValue( propertyName, ref found );
			if ( found ) {
				return result;
			}
			switch ( propertyName ) {
			    case "RelatedTraceItemRef":
				  found = true;
				  return RelatedTraceItemRef;
			    case "EcucValidationConds":
				  found = true;
				  return EcucValidationConds;
			    case "EcucCond":
				  found = true;
				  return EcucCond;
			    case "LowerMultiplicity":
				  found = true;
				  return LowerMultiplicity;
			    case "UpperMultiplicity":
				  found = true;
				  return UpperMultiplicity;
			    case "UpperMultiplicityInfinite":
				  found = true;
				  return UpperMultiplicityInfinite;
			    case "Scope":
				  found = true;
				  // Unset Scope is reported as null instead of going through the throwing getter,
				  // so generic editors can read it safely.
				  if (HasScope) {
				    return Scope;
				  } else {
				    return null;
				  }
			    case "DestinationUriRefs":
				  found = true;
				  return DestinationUriRefs;
			    case "MultiplicityConfigClasses":
				  found = true;
				  return MultiplicityConfigClasses;
			    case "Origin":
				  found = true;
				  return Origin;
			    case "PostBuildChangeable":
				  found = true;
				  return PostBuildChangeable;
			    case "PostBuildVariantMultiplicity":
				  found = true;
				  return PostBuildVariantMultiplicity;
			    case "RequiresIndex":
				  found = true;
				  return RequiresIndex;
			    case "Choices":
				  found = true;
				  return Choices;
				// An unknown name returns null with found set to false, which a caller can tell
				// apart from a known property that holds null.
				default:
				  found = false;
				  break;
			}
			return null;
		}

		/// <summary>
		/// Sets the value of a property specified by name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The value (boxed, in case of a value type).</param>
		/// <returns><c>True</c>when the property was found, <c>false</c> otherwise.</returns>
		public override bool SetPropertyValue( string propertyName, object value ) 
		{
			// The base class handles inherited names first; only names it does not know fall
			// through to this switch.
			if ( base.SetPropertyValue( propertyName, value ) ) {
				return true;
			}
			switch ( propertyName ) {
			    case "RelatedTraceItemRef":
				  // The trace reference is created on demand and has no setter, so assigning it by
				  // name always throws.
				  throw new AutosarArgumentOutOfRangeException( "Object reference property 'EcucChoiceContainerDef.RelatedTraceItemRef' is readonly." );
			    case "EcucValidationConds":
				  // Collection properties are replaced as a whole: existing members are cleared
				  // and the given sequence is added in order. A value that is not a sequence of
				  // the expected item type turns into null through the as cast and makes the
				  // foreach throw, after the clear has already happened.
				  EcucValidationConds.Clear();
				  foreach (IEcucValidationCondition obj in value as IEnumerable<IEcucValidationCondition>) {
				    EcucValidationConds.Add(obj);
				  }
				  break;
			    case "EcucCond":
				  // The as cast turns a value of the wrong type into null, which silently clears
				  // the property instead of failing.
				  EcucCond = value as IEcucConditionSpecification;
				  break;
			    case "LowerMultiplicity":
				  LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
				  break;
			    case "UpperMultiplicity":
				  UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
				  break;
			    case "UpperMultiplicityInfinite":
				  UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
				  break;
			    case "Scope":
				  // Null is the way to unset Scope by name; any other value must be an
				  // EcucScopeEnum or the unboxing cast throws.
				  if ( value == null ) {
				    HasScope = false;
				  } else {
				    Scope = (EcucScopeEnum)value;
				  }
				  break;
			    case "DestinationUriRefs":
				  DestinationUriRefs.Clear();
				  foreach (IEcucDestinationUriDefObjectRef obj in value as IEnumerable<IEcucDestinationUriDefObjectRef>) {
				    DestinationUriRefs.Add(obj);
				  }
				  break;
			    case "MultiplicityConfigClasses":
				  MultiplicityConfigClasses.Clear();
				  foreach (IEcucMultiplicityConfigurationClass obj in value as IEnumerable<IEcucMultiplicityConfigurationClass>) {
				    MultiplicityConfigClasses.Add(obj);
				  }
				  break;
			    case "Origin":
				  Origin = value as string;
				  break;
			    case "PostBuildChangeable":
				  PostBuildChangeable = value as string;
				  break;
			    case "PostBuildVariantMultiplicity":
				  PostBuildVariantMultiplicity = value as string;
				  break;
			    case "RequiresIndex":
				  RequiresIndex = value as string;
				  break;
			    case "Choices":
				  Choices.Clear();
				  foreach (IEcucParamConfContainerDef obj in value as IEnumerable<IEcucParamConfContainerDef>) {
				    Choices.Add(obj);
				  }
				  break;
				default:
				  return false;
			}
			return true;
		}
		/// <summary>
		/// Deletes a given child.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted or null, if called by a parent.</param>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted ) 
		{
			// A non-null argument first has its own children deleted, which the null argument
			// triggers, and is then flagged deleted before it is unlinked from this object.
			if ( objectToBeDeleted != null ) {
				objectToBeDeleted.DeleteChild( null );
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ( objectToBeDeleted == null || this.ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) ) {
				this.ShortNameFragments.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			// Single-valued children are matched by reference identity and cleared by setting the
			// property to null.
			if ( objectToBeDeleted == null || this.LongName == objectToBeDeleted ) {
				this.LongName = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Desc == objectToBeDeleted ) {
				this.Desc = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.AdminData == objectToBeDeleted ) {
				this.AdminData = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Introduction == objectToBeDeleted ) {
				this.Introduction = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Annotations.Contains( objectToBeDeleted as IAnnotation ) ) {
				this.Annotations.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.EcucValidationConds.Contains( objectToBeDeleted as IEcucValidationCondition ) ) {
				this.EcucValidationConds.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.EcucCond == objectToBeDeleted ) {
				this.EcucCond = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.LowerMultiplicity == objectToBeDeleted ) {
				this.LowerMultiplicity = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.UpperMultiplicity == objectToBeDeleted ) {
				this.UpperMultiplicity = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.UpperMultiplicityInfinite == objectToBeDeleted ) {
				this.UpperMultiplicityInfinite = null;
				if ( objectToBeDeleted != null ) return;
			}
			// An object that matches no branch ends in the exception below.
			if ( objectToBeDeleted == null || this.MultiplicityConfigClasses.Contains( objectToBeDeleted as IEcucMultiplicityConfigurationClass ) ) {
				this.MultiplicityConfigClasses.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.DestinationUriRefs.Contains( objectToBeDeleted as IEcucDestinationUriDefObjectRef ) ) {
				this.DestinationUriRefs.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Choices.Contains( objectToBeDeleted as IEcucParamConfContainerDef ) ) {
				this.Choices.DeleteChild( objectToBeDeleted );
				return;
			}
			// Reached only for a non-null object that no child slot holds; by then it has already
			// been flagged deleted.
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}

		/// <summary>
		/// Write the content of this instances properties as child elements to the XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter.</param>
		public override void WriteElementsAsXml( XmlWriter xmlWriter )
		{
			// Child elements are written in the schema sequence order; the reader below depends on
			// this exact order to recognise each element.
			base.WriteElementsAsXml( xmlWriter );
			// The reference getter never returns null, so the emptiness of TargetPath is what
			// decides whether the element is written at all.
			if ( RelatedTraceItemRef != null && ( !string.IsNullOrEmpty( RelatedTraceItemRef.TargetPath ) ) ) {
				xmlWriter.WriteStartElement( "RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl );
				this.RelatedTraceItemRef.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if ( EcucValidationConds.Count > 0 ) {
				xmlWriter.WriteStartElement( "ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl );
				// The foreach casts each child to the concrete class; a collection member of
				// another implementation of the interface would fail the cast at run time.
				foreach ( EcucValidationCondition child in this.EcucValidationConds ) {
					xmlWriter.WriteStartElement( "ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl );
					child.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ( EcucCond != null ) {
				xmlWriter.WriteStartElement( "ECUC-COND", XmlFormatHelpers.ArNamespaceUrl );
				this.EcucCond.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if ( LowerMultiplicity != null ) {
				xmlWriter.WriteStartElement( "LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl );
				this.LowerMultiplicity.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if ( UpperMultiplicity != null ) {
				xmlWriter.WriteStartElement( "UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl );
				this.UpperMultiplicity.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if ( UpperMultiplicityInfinite != null ) {
				xmlWriter.WriteStartElement( "UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl );
				this.UpperMultiplicityInfinite.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			// Scope is written only when HasScope is set, because the Scope getter throws when no
			// value is assigned.
			if ( HasScope ) {
				xmlWriter.WriteStartElement( "SCOPE", XmlFormatHelpers.ArNamespaceUrl );
				xmlWriter.WriteString( Scope.ToString() );
				xmlWriter.WriteEndElement();
			}
			if ( DestinationUriRefs.Count > 0 ) {
				xmlWriter.WriteStartElement( "DESTINATION-URI-REFS", XmlFormatHelpers.ArNamespaceUrl );
				foreach ( IEcucDestinationUriDefObjectRef child in this.DestinationUriRefs ) {
					xmlWriter.WriteStartElement( "DESTINATION-URI-REF", XmlFormatHelpers.ArNamespaceUrl );
					child.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ( MultiplicityConfigClasses.Count > 0 ) {
				xmlWriter.WriteStartElement( "MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl );
				foreach ( EcucMultiplicityConfigurationClass child in this.MultiplicityConfigClasses ) {
					xmlWriter.WriteStartElement( "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl );
					child.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The backing fields are tested instead of the properties, so a string that was set,
			// even to empty, still produces an element, and only a null one is left out.
			if ( _origin != null ) {
			  xmlWriter.WriteStartElement( "ORIGIN", XmlFormatHelpers.ArNamespaceUrl );
			  xmlWriter.WriteString( this.Origin );
			  xmlWriter.WriteEndElement();
			}
			if ( _postBuildChangeable != null ) {
			  xmlWriter.WriteStartElement( "POST-BUILD-CHANGEABLE", XmlFormatHelpers.ArNamespaceUrl );
			  xmlWriter.WriteString( this.PostBuildChangeable );
			  xmlWriter.WriteEndElement();
			}
			if ( _postBuildVariantMultiplicity != null ) {
			  xmlWriter.WriteStartElement( "POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl );
			  xmlWriter.WriteString( this.PostBuildVariantMultiplicity );
			  xmlWriter.WriteEndElement();
			}
			if ( _requiresIndex != null ) {
			  xmlWriter.WriteStartElement( "REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl );
			  xmlWriter.WriteString( this.RequiresIndex );
			  xmlWriter.WriteEndElement();
			}
			if ( Choices.Count > 0 ) {
				xmlWriter.WriteStartElement( "CHOICES", XmlFormatHelpers.ArNamespaceUrl );
				foreach ( EcucParamConfContainerDef child in this.Choices ) {
					xmlWriter.WriteStartElement( "ECUC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl );
					child.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read the child elements properties specific to this class and update the properties' values accordingly.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		public override void ReadElementsFromXml( XmlReader xmlReader ) 
		{
			// The base class reads its own leading elements first and leaves the reader on the
			// first element that belongs to this class, which is why every block below tests the
			// current node instead of reading ahead.
			base.ReadElementsFromXml( xmlReader );
			// Elements are matched in one fixed order, the same order WriteElementsAsXml emits
			// them; each block only runs if the reader currently sits on its element, so an
			// element that appears out of sequence is not consumed here and is left for the caller
			// to handle.
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "RELATED-TRACE-ITEM-REF" ) ) {
				this.RelatedTraceItemRef.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ECUC-VALIDATION-CONDS" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					// The loop ends only on the matching end tag; any other node is passed to
					// HandleUnexpectedXmlNode, which must move the reader forward or the loop
					// would never finish.
					while ( true ) {
						if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ECUC-VALIDATION-CONDITION" ) ) {
							this.EcucValidationConds.AddNew().ReadFromXml( xmlReader );
							xmlReader.Read();
						} else if ( ( xmlReader.NodeType == XmlNodeType.EndElement ) && ( xmlReader.LocalName == "ECUC-VALIDATION-CONDS" ) ) {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "ECUC-VALIDATION-CONDS" );
						}
					}
				}
				// This Read is needed on both paths: it moves past the self-closing empty element,
				// or past the end tag where the loop stopped, so the next block sees the following
				// sibling.
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ECUC-COND" ) ) {
				// CreateEcucCond already assigns the property, so assigning its result again only
				// repeats the same object and parent link.
				this.EcucCond = this.CreateEcucCond();
				this.EcucCond.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "LOWER-MULTIPLICITY" ) ) {
				this.LowerMultiplicity = this.CreateLowerMultiplicity();
				this.LowerMultiplicity.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "UPPER-MULTIPLICITY" ) ) {
				this.UpperMultiplicity = this.CreateUpperMultiplicity();
				this.UpperMultiplicity.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE" ) ) {
				this.UpperMultiplicityInfinite = this.CreateUpperMultiplicityInfinite();
				this.UpperMultiplicityInfinite.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "SCOPE" ) ) {
				// An empty SCOPE element sets no value; Read below still advances past it.
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "SCOPE" );
					EcucScopeEnum tempEnum;
					// An unparsable scope text leaves HasScope as it was instead of throwing, so a
					// bad value reads back as an unset scope.
					if ( XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString(), out tempEnum, this, "Scope" ) ) {
						this.Scope = tempEnum;
					}
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "DESTINATION-URI-REFS" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					while ( true ) {
						if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "DESTINATION-URI-REF" ) ) {
							this.DestinationUriRefs.AddNew().ReadFromXml( xmlReader );
							xmlReader.Read();
						} else if ( ( xmlReader.NodeType == XmlNodeType.EndElement ) && ( xmlReader.LocalName == "DESTINATION-URI-REFS" ) ) {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "DESTINATION-URI-REFS" );
						}
					}
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					while ( true ) {
						if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS" ) ) {
							this.MultiplicityConfigClasses.AddNew().ReadFromXml( xmlReader );
							xmlReader.Read();
						} else if ( ( xmlReader.NodeType == XmlNodeType.EndElement ) && ( xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES" ) ) {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES" );
						}
					}
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ORIGIN" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "ORIGIN" );
					this.Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "POST-BUILD-CHANGEABLE" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "POST-BUILD-CHANGEABLE" );
					this.PostBuildChangeable = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY" );
					this.PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "REQUIRES-INDEX" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "REQUIRES-INDEX" );
					this.RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "CHOICES" ) ) {
				if ( !xmlReader.IsEmptyElement ) {
					xmlReader.Read();
					while ( true ) {
						if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "ECUC-PARAM-CONF-CONTAINER-DEF" ) ) {
							this.Choices.AddNew().ReadFromXml( xmlReader );
							xmlReader.Read();
						} else if ( ( xmlReader.NodeType == XmlNodeType.EndElement ) && ( xmlReader.LocalName == "CHOICES" ) ) {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "CHOICES" );
						}
					}
				}
				xmlReader.Read();
			}
		}
		/// <summary>
		/// Shared by every instance and filled lazily by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	} // class EcucChoiceContainerDef
	#endregion EcucChoiceContainerDef
}
