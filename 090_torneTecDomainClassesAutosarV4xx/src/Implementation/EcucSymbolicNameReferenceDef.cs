/*
 * Holds one reference definition in an ECUC configuration model and moves it between three forms:
 * typed properties, name-based property access, and XML elements. Child objects assigned through
 * setters or factory methods get this object as their ParentElement, and the collections and
 * references are created on first read with this object as owner. Scope is stored as a value plus
 * a HasScope flag, and every reader (getter, GetPropertyValue, XML writer) checks the flag first.
 * WriteElementsAsXml emits optional elements in a fixed order, and ReadElementsFromXml expects
 * that same order. AcceptVisitor and DeleteChild walk the same set of children, both starting with
 * the inherited ones.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Versioning;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// This is the implementation class of the interface
/// torneTec.DomainClasses.Autosar.V4xx.IEcucSymbolicNameReferenceDef.
/// </summary>
	// <summary>
	// This meta-class specifies that the implementation of the reference is done using a symbolic name defined by the referenced Containers shortName. [LifeCycleStatus = REMOVED!!!]
	// </summary>
	public class EcucSymbolicNameReferenceDef : AutosarIdentifiableObject, 
		IEcucSymbolicNameReferenceDef, IEcucParamConfContainerDef_Reference, IEcucDestinationUriPolicy_Reference
	{
		#region Fields
		/// <summary>
		/// Created on first read of RelatedTraceItemRef, so once read it is never null;
		/// SetPropertyValue refuses to replace it.
		/// </summary>
		private ITraceableObjectRef _relatedTraceItemRef;
		/// <summary>
		/// Created on first read with this object as owner; the three configuration-class
		/// collections below follow the same pattern.
		/// </summary>
		private IEcucValidationConditionCollection _ecucValidationConds;
		private IEcucConditionSpecification _ecucCond;
		/// <summary>
		/// Lower and upper multiplicity and the infinite flag are single optional children; null
		/// means the element is absent and is left out of the XML.
		/// </summary>
		private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
		private IPositiveIntegerValueVariationPoint _upperMultiplicity;
		private IBooleanValueVariationPoint _upperMultiplicityInfinite;
		/// <summary>
		/// Only meaningful while _hasScope is true; until Scope is first assigned it holds the
		/// enum's default value.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.EcucScopeEnum _scope;
		/// <summary>
		/// Gate for _scope: the Scope getter throws, GetPropertyValue returns null and the XML
		/// writer omits SCOPE while this is false.
		/// </summary>
		private bool _hasScope;
		private IEcucConfigurationClassAffection _configurationClassAffection;
		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
		private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
		/// <summary>
		/// Free text with no check; null means the ORIGIN element is absent.
		/// </summary>
		private System.String _origin;
		/// <summary>
		/// This and the other string flags below, apart from _origin, are checked by
		/// CheckBooleanFacets in their setters, but they are stored as raw strings whatever the
		/// check says.
		/// </summary>
		private System.String _postBuildVariantMultiplicity;
		private System.String _postBuildVariantValue;
		private System.String _requiresIndex;
		private IEcucValueConfigurationClassCollection _valueConfigClasses;
		private System.String _withAuto;
		private System.String _requiresSymbolicNameValue;
		/// <summary>
		/// Created on first read of DestinationRef; like the trace reference it can be filled from
		/// XML but not replaced through SetPropertyValue.
		/// </summary>
		private IEcucParamConfContainerDefObjectRef _destinationRef;

		#endregion

		#region Constructors
		/// <summary>
		/// All three constructors only forward to the base class; every field here starts null or
		/// false and is filled lazily or by later assignment.
		/// </summary>
		public EcucSymbolicNameReferenceDef()
			: base()
		{
		}

		public EcucSymbolicNameReferenceDef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public EcucSymbolicNameReferenceDef(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region IEcucDefinitionElement Members
		/// <summary>
		/// Lazy creation means this getter never returns null, so callers that test it for null
		/// always go on to use it.
		/// </summary>
		public ITraceableObjectRef RelatedTraceItemRef
		{
			get
			{
				if (this._relatedTraceItemRef == null)
				this._relatedTraceItemRef = new TraceableObjectRef(this);
				return this._relatedTraceItemRef;
			}
		}

		/// <summary>
		/// Passing this as owner at creation ties the collection to this object; later reads return
		/// the same instance.
		/// </summary>
		public IEcucValidationConditionCollection EcucValidationConds
		{
			get
			{
				if (this._ecucValidationConds == null)
				this._ecucValidationConds = new EcucValidationConditionCollection(this);
				return this._ecucValidationConds;
			}
		}

		/// <summary>
		/// Storing the value first and then setting its ParentElement links the child to this
		/// object; assigning null only clears the field and does not change the ParentElement of
		/// the child that was there before.
		/// </summary>
		public IEcucConditionSpecification EcucCond
		{
			get
			{
				return this._ecucCond;
			}
			set
			{
				this._ecucCond = value;
				if (value != null)
				value.ParentElement = this;
			}
		}

		/// <summary>
		/// Same store-then-link pattern as EcucCond; CreateLowerMultiplicity and
		/// ReadElementsFromXml both go through this setter.
		/// </summary>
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
				value.ParentElement = this;
			}
		}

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
				value.ParentElement = this;
			}
		}

		/// <summary>
		/// The boolean variation point is held as an object, so null (absent) is distinct from a
		/// point that holds false.
		/// </summary>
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
				value.ParentElement = this;
			}
		}

		/// <summary>
		/// Reading before any assignment throws AutosarPropertyValueNotSetException. Example: on a
		/// new object Scope throws; after Scope = X, HasScope is true and X is returned; after
		/// HasScope = false the getter throws again although _scope still holds X.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.EcucScopeEnum Scope
		{
			get
			{
				if (!HasScope)
				throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucSymbolicNameReferenceDef.Scope' failed. A value must be assigned first.");
				return this._scope;
			}
			set
			{
				this._scope = value;
				HasScope = true;
			}
		}

		/// <summary>
		/// Can be set on its own; clearing it hides the stored scope value without resetting it,
		/// and setting it to true on a new object exposes the enum default.
		/// </summary>
		public bool HasScope
		{
			get
			{
				return this._hasScope;
			}
			set
			{
				this._hasScope = value;
			}
		}
		#endregion

		#region IEcucCommonAttributes Members
		/// <summary>
		/// Single optional child, linked to this object through ParentElement when non-null.
		/// </summary>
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
				value.ParentElement = this;
			}
		}

		/// <summary>
		/// Lazily created, so Count can be checked on every call without a null test, as
		/// AcceptVisitor and WriteElementsAsXml do.
		/// </summary>
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
		{
			get
			{
				if (this._implementationConfigClasses == null)
				this._implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
				return this._implementationConfigClasses;
			}
		}

		public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
		{
			get
			{
				if (this._multiplicityConfigClasses == null)
				this._multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
				return this._multiplicityConfigClasses;
			}
		}

		/// <summary>
		/// The only string property here without a facet check in its setter.
		/// </summary>
		public System.String Origin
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
		/// A failed CheckBooleanFacets check only submits a pattern-constraint message to
		/// FoundationMain.Validator, naming this element's path, the property and the value; the
		/// assignment still happens, so an invalid string is kept and later written to XML.
		/// </summary>
		public System.String PostBuildVariantMultiplicity
		{
			get
			{
				return this._postBuildVariantMultiplicity;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "PostBuildVariantMultiplicity", value, null));
				this._postBuildVariantMultiplicity = value;
			}
		}

		/// <summary>
		/// Same check-report-store order as PostBuildVariantMultiplicity; the validator message is
		/// raised before the field changes.
		/// </summary>
		public System.String PostBuildVariantValue
		{
			get
			{
				return this._postBuildVariantValue;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "PostBuildVariantValue", value, null));
				this._postBuildVariantValue = value;
			}
		}

		/// <summary>
		/// Validated the same way; a value read from XML also passes through this setter, so
		/// invalid file content yields a validator message while loading.
		/// </summary>
		public System.String RequiresIndex
		{
			get
			{
				return this._requiresIndex;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "RequiresIndex", value, null));
				this._requiresIndex = value;
			}
		}

		/// <summary>
		/// Lazily created like the other two configuration-class collections; SetPropertyValue
		/// replaces its contents rather than the instance.
		/// </summary>
		public IEcucValueConfigurationClassCollection ValueConfigClasses
		{
			get
			{
				if (this._valueConfigClasses == null)
				this._valueConfigClasses = new EcucValueConfigurationClassCollection(this);
				return this._valueConfigClasses;
			}
		}
		#endregion

		#region IEcucAbstractReferenceDef Members
		/// <summary>
		/// Validated by CheckBooleanFacets with the property name "WithAuto" in any message; the
		/// value is stored either way.
		/// </summary>
		public System.String WithAuto
		{
			get
			{
				return this._withAuto;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "WithAuto", value, null));
				this._withAuto = value;
			}
		}
		#endregion

		#region IEcucAbstractInternalReferenceDef Members
		/// <summary>
		/// Same check as the other flag strings; reported under the name
		/// "RequiresSymbolicNameValue".
		/// </summary>
		public System.String RequiresSymbolicNameValue
		{
			get
			{
				return this._requiresSymbolicNameValue;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(base.ElementPath, "RequiresSymbolicNameValue", value, null));
				this._requiresSymbolicNameValue = value;
			}
		}
		#endregion

		#region IEcucSymbolicNameReferenceDef Members
		/// <summary>
		/// Lazily created reference owned by this object; ReadElementsFromXml fills this same
		/// instance instead of assigning a new one.
		/// </summary>
		public IEcucParamConfContainerDefObjectRef DestinationRef
		{
			get
			{
				if (this._destinationRef == null)
				this._destinationRef = new EcucParamConfContainerDefObjectRef(this);
				return this._destinationRef;
			}
		}
		#endregion

		#region IAutosarObjectBase implementation
		#region IAutosarObject implementation
		/// <summary>
		/// Looks a short name up among children in a fixed order: validation conditions, Desc,
		/// AdminData, Introduction, Annotations, then EcucCond, and returns the first hit or null.
		/// Example: if a validation condition and an annotation share a short name, the validation
		/// condition is returned.
		/// </summary>
		public override IAutosarReferrableObject this[System.String shortName]
		{
			get
			{
				IAutosarReferrableObject child = null;
				
				// The collection is indexed twice, once to test and once to return; the
				// Annotations check below does the same.
				if (this.EcucValidationConds[shortName] != null)
				return this.EcucValidationConds[shortName];
				// Single children may be null, so each is tested before being searched.
				if (this.Desc != null)
				{
					child = this.Desc[shortName];
					if (child != null)
					return child;
				}
				if (this.AdminData != null)
				{
					child = this.AdminData[shortName];
					if (child != null)
					return child;
				}
				if (this.Introduction != null)
				{
					child = this.Introduction[shortName];
					if (child != null)
					return child;
				}
				if (this.Annotations[shortName] != null)
				return this.Annotations[shortName];
				if (this.EcucCond != null)
				{
					child = this.EcucCond[shortName];
					if (child != null)
					return child;
				}
				return null;
			}
		}
		#endregion
		#endregion
		#region IEcucSymbolicNameReferenceDef Factory Methods
		/// <summary>
		/// Each factory method builds a fresh object through V4xxMain.Factory and assigns it
		/// through the setter, so the new child is parented to this object and any previous value
		/// is replaced.
		/// </summary>
		public IEcucConditionSpecification CreateEcucCond()
		{
			this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
			return this.EcucCond;
		}

		/// <summary>
		/// Lower and upper multiplicity use the same factory method, so each call yields a separate
		/// instance.
		/// </summary>
		public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
		{
			this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return this.LowerMultiplicity;
		}

		public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
		{
			this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return this.UpperMultiplicity;
		}

		public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
		{
			this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.UpperMultiplicityInfinite;
		}

		/// <summary>
		/// Used by ReadElementsFromXml when a CONFIGURATION-CLASS-AFFECTION element is found.
		/// </summary>
		public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
		{
			this.ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
			return this.ConfigurationClassAffection;
		}
		#endregion
		#region Visitor Accept Method

		/// <summary>
		/// Deleted objects are skipped entirely. The visitor sees this object first, then
		/// CurrentLevel is raised and each child is visited only while CurrentLevel &lt;= MaxLevel,
		/// and the level is lowered at the end so siblings see the same depth. Example: with
		/// CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, no child
		/// passes the check and the level returns to 0.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, System.String role = null)
		{
			if (this.IsDeleted)
			return;

			visitor.Visit(this, role);

			// Raising the level before the children means they are visited one level deeper than
			// this object.
			visitor.CurrentLevel++;

			// Collections are visited only when non-empty, and each child is passed a role string
			// naming the property it sits in.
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

			// This and the DestinationRef check always pass because both getters create the
			// reference on first read, so both references are always visited when the depth
			// allows.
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

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationRef != null)
			this.DestinationRef.AcceptVisitor(visitor, "DestinationRef");

			// Restores the level raised above; without it each later sibling would be visited one
			// level deeper.
			visitor.CurrentLevel--;
		}
		#endregion
		#region TypeDescriptor
		/// <summary>
		/// Built on the first read of TypeDescriptor and then shared by every instance of the
		/// class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Hides the base class's static TypeDescriptor with one that describes this class;
		/// GetTypeDescriptor returns it through the virtual call.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "torneTec.DomainClasses.Autosar.Foundation.TypeDescriptor.#ctor(System.Type)")]
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EcucSymbolicNameReferenceDef));
					// XsdName matches the element name used for this type in XML, and
					// LifeCycleStatus records the value "removed" given in the description.
					_typeDescriptor.XsdName = "ECUC-SYMBOLIC-NAME-REFERENCE-DEF";
					_typeDescriptor.QualifiedName = "EcucSymbolicNameReferenceDef";
					_typeDescriptor.Description = "This meta-class specifies that the implementation of the reference is done using a symbolic name defined by the referenced Containers shortName. [LifeCycleStatus = REMOVED!!!]";
					// Links to the base type's descriptor so inherited properties can be found
					// through the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					// Lists every interface this class realizes, from the most specific to
					// IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are taken from the interface helpers, grouped by
					// interface; their names match the switch cases in GetPropertyValue and
					// SetPropertyValue.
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

					_typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);

					_typeDescriptor.PropertyDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor.PropertyDescriptors["RequiresSymbolicNameValue"]);

					_typeDescriptor.PropertyDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationRef"]);

				}

				return _typeDescriptor;
			}
		}
		#endregion
		#region IAutosarObject member overrides
		/// <summary>
		/// Returns the static descriptor, so the virtual call on any instance of this class yields
		/// the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region Get/SetPropertyValue marshalling methods
		/// <summary>
		/// The base class is asked first and wins on a name it knows; only then is the switch
		/// tried. found tells a null property value apart from an unknown name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			System.Object parentInvokeResult = base.GetPropertyValue(propertyName, ref found);

			if (found)
			return parentInvokeResult;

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

				// Returns null instead of calling the throwing getter when Scope is unset, so
				// name-based readers never hit AutosarPropertyValueNotSetException.
				case "Scope":
				{
					found = true;
					return this.HasScope ? (object)this.Scope : null;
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

				case "WithAuto":
				{
					found = true;
					return this.WithAuto;
				}

				case "RequiresSymbolicNameValue":
				{
					found = true;
					return this.RequiresSymbolicNameValue;
				}

				case "DestinationRef":
				{
					found = true;
					return this.DestinationRef;
				}

				// Unknown names report found = false and return null.
				default:
				found = false;
				return null;
			}
		}

		/// <summary>
		/// The base class gets the first chance; true means some class handled the name.
		/// Single-valued properties are assigned with an "as" cast, so a value of the wrong type
		/// becomes null and clears the property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			return true;

			switch (propertyName)
			{
				// Both object references are read-only here: naming them throws
				// AutosarArgumentOutOfRangeException instead of returning false.
				case "RelatedTraceItemRef":
				{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucSymbolicNameReferenceDef.RelatedTraceItemRef' is readonly.");
				}

				// Replaces the collection contents rather than the collection: it is cleared, then
				// each item is added. The value must be an enumerable of this item type; otherwise
				// the "as" cast gives null and the foreach throws after the clear.
				case "EcucValidationConds":
				{
					this.EcucValidationConds.Clear();
					foreach (IEcucValidationCondition item in value as IEnumerable<IEcucValidationCondition>)
					{
						this.EcucValidationConds.Add(item);
					}

					return true;
				}

				case "EcucCond":
				{
					// Goes through the setter, so a non-null value is parented to this object.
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

				// Null clears HasScope and leaves the stored value; any other value is unboxed to
				// EcucScopeEnum, and an object of another type throws InvalidCastException.
				case "Scope":
				{
					if (value == null)
					{
						HasScope = false;
					}
					else
					{
						this.Scope = (EcucScopeEnum)value;
					}
					return true;
				}

				case "ConfigurationClassAffection":
				{
					this.ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
					return true;
				}

				// Same clear-then-add replacement as EcucValidationConds, with the same
				// requirement on the value's type.
				case "ImplementationConfigClasses":
				{
					this.ImplementationConfigClasses.Clear();
					foreach (IEcucImplementationConfigurationClass item in value as IEnumerable<IEcucImplementationConfigurationClass>)
					{
						this.ImplementationConfigClasses.Add(item);
					}

					return true;
				}

				case "MultiplicityConfigClasses":
				{
					this.MultiplicityConfigClasses.Clear();
					foreach (IEcucMultiplicityConfigurationClass item in value as IEnumerable<IEcucMultiplicityConfigurationClass>)
					{
						this.MultiplicityConfigClasses.Add(item);
					}

					return true;
				}

				case "Origin":
				{
					this.Origin = value as System.String;
					return true;
				}

				case "PostBuildVariantMultiplicity":
				{
					// The assignment runs the setter's facet check, so an invalid string is stored
					// and also reported to the validator.
					this.PostBuildVariantMultiplicity = value as System.String;
					return true;
				}

				case "PostBuildVariantValue":
				{
					this.PostBuildVariantValue = value as System.String;
					return true;
				}

				case "RequiresIndex":
				{
					this.RequiresIndex = value as System.String;
					return true;
				}

				case "ValueConfigClasses":
				{
					this.ValueConfigClasses.Clear();
					foreach (IEcucValueConfigurationClass item in value as IEnumerable<IEcucValueConfigurationClass>)
					{
						this.ValueConfigClasses.Add(item);
					}

					return true;
				}

				case "WithAuto":
				{
					this.WithAuto = value as System.String;
					return true;
				}

				case "RequiresSymbolicNameValue":
				{
					this.RequiresSymbolicNameValue = value as System.String;
					return true;
				}

				case "DestinationRef":
				{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucSymbolicNameReferenceDef.DestinationRef' is readonly.");
				}

				// false tells the caller this name is unknown to the class and all its bases.
				default:
				return false;
			}
			return false;
		}
		#endregion
		#region DeleteChild
		/// <summary>
		/// For a non-null object, its own children are deleted first through DeleteChild(null), it
		/// is marked deleted, and the first slot holding it is cleared before returning. If no slot
		/// holds it, ArgumentOutOfRangeException is thrown, after it has already been marked
		/// deleted. For null, every listed slot is cleared and every collection is asked to delete
		/// all its children.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument matches every branch, so DeleteChild(null) reaches every slot.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{ this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Single children are matched by reference identity, not by value.
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{ this.LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{ this.Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{ this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{ this.Introduction = null; if (objectToBeDeleted != null) return; }
			// Collection slots are tested with an "as" cast; an object of another type casts to
			// null and is looked up as null.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{ this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
			{ this.EcucValidationConds.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.EcucCond == objectToBeDeleted)
			{ this.EcucCond = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.LowerMultiplicity == objectToBeDeleted)
			{ this.LowerMultiplicity = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.UpperMultiplicity == objectToBeDeleted)
			{ this.UpperMultiplicity = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.UpperMultiplicityInfinite == objectToBeDeleted)
			{ this.UpperMultiplicityInfinite = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.ConfigurationClassAffection == objectToBeDeleted)
			{ this.ConfigurationClassAffection = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
			{ this.ImplementationConfigClasses.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
			{ this.MultiplicityConfigClasses.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// The last slot has no early return because the method ends here; an object not found
			// in any slot reaches the throw.
			if (objectToBeDeleted == null || this.ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
			this.ValueConfigClasses.DeleteChild(objectToBeDeleted);
			else
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region Write/ReadElementsAsXml Methods
		/// <summary>
		/// The base class writes its elements first, then this class's elements follow in a fixed
		/// order that ReadElementsFromXml depends on. Each optional element is left out when its
		/// value is absent.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// A reference is written only when its TargetPath is non-empty; since the getter never
			// returns null, the path is what decides whether the element appears.
			if (this.RelatedTraceItemRef != null && !string.IsNullOrEmpty(this.RelatedTraceItemRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);

				this.RelatedTraceItemRef.WriteAsXml(xmlWriter);

				xmlWriter.WriteEndElement();
			}

			// A wrapper element is written only when the collection has items, and each item gets
			// its own inner element; an empty collection leaves no trace.
			if (this.EcucValidationConds.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);

				foreach (EcucValidationCondition subElement in this.EcucValidationConds)
				{
					xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);

					subElement.WriteAsXml(xmlWriter);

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

			// The enum is written with ToString, so the text is the member name, which
			// ReadElementsFromXml parses back through TryParseEnum.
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

				foreach (EcucImplementationConfigurationClass subElement in this.ImplementationConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);

					subElement.WriteAsXml(xmlWriter);

					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			if (this.MultiplicityConfigClasses.Count > 0)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);

				foreach (EcucMultiplicityConfigurationClass subElement in this.MultiplicityConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);

					subElement.WriteAsXml(xmlWriter);

					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			// Tests the field, not the getter; null is omitted, while an empty string produces an
			// empty ORIGIN element.
			if (this._origin != null)
			{
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);

				xmlWriter.WriteString(this.Origin);

				xmlWriter.WriteEndElement();
			}

			// Written as stored, even when the setter reported it as failing the facet check.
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

				foreach (EcucValueConfigurationClass subElement in this.ValueConfigClasses)
				{
					xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);

					subElement.WriteAsXml(xmlWriter);

					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			if (this._withAuto != null)
			{
				xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);

				xmlWriter.WriteString(this.WithAuto);

				xmlWriter.WriteEndElement();
			}

			if (this._requiresSymbolicNameValue != null)
			{
				xmlWriter.WriteStartElement("REQUIRES-SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);

				xmlWriter.WriteString(this.RequiresSymbolicNameValue);

				xmlWriter.WriteEndElement();
			}

			// Same TargetPath rule as the trace reference.
			if (this.DestinationRef != null && !string.IsNullOrEmpty(this.DestinationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.ArNamespaceUrl);

				this.DestinationRef.WriteAsXml(xmlWriter);

				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// Reads the elements after those handled by the base class, testing each known element
		/// once, in the order WriteElementsAsXml writes them. Every block that matches consumes its
		/// element and moves the reader on, so the next test sees the following node. An element
		/// that arrives after a later one has been tested is not picked up by this method.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
			{
				// The reference reads its own content; the extra Read moves past it to the next
				// node.
				this.RelatedTraceItemRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
			{
				// An empty wrapper such as an empty element tag has no children and no end tag, so
				// the loop is skipped and the single Read after it steps past.
				if (!xmlReader.IsEmptyElement)
				{
					// Now move to first sub element
					xmlReader.Read();
					while (true)
					{
						// Each inner item is created in the collection first and then filled from
						// the reader, so it is parented before its content is read.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
						{
							this.EcucValidationConds.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
						{
							break;
						}
						else
						{
							// Any node other than an item or the closing tag is passed to
							// HandleUnexpectedXmlNode with the wrapper's name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
			{
				// CreateEcucCond already assigns and returns the new object, so this assignment
				// stores the same instance again before it is filled.
				this.EcucCond = CreateEcucCond();
				this.EcucCond.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				this.LowerMultiplicity = CreateLowerMultiplicity();
				this.LowerMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				this.UpperMultiplicity = CreateUpperMultiplicity();
				this.UpperMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				this.UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
				this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
			{
				// An empty SCOPE element leaves Scope unset; otherwise the text is parsed, and a
				// parse failure leaves Scope and HasScope as they were.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The reader must now be on the element's text; CheckTextNode is given this
					// object and the element name.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
					global::torneTec.DomainClasses.Autosar.V4xx.EcucScopeEnum parsedSCOPE;
					// Parsing with TryParseEnum instead of an enum parse that throws means unknown
					// text does not stop the read; only a successful parse sets Scope and
					// HasScope.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parsedSCOPE, this, "Scope"))
					this.Scope = parsedSCOPE;
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
			{
				this.ConfigurationClassAffection = CreateConfigurationClassAffection();
				this.ConfigurationClassAffection.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Now move to first sub element
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
						{
							// AddNew takes no argument here, unlike the validation-condition
							// collection, which is called with null.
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
					// Now move to first sub element
					xmlReader.Read();
					while (true)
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
					// ReadContentAsString reads the text; the Read after the block then moves past
					// the closing tag.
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
					// Assigned through the setter, so a value failing the facet check is reported
					// to the validator while loading but still kept.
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
					// Now move to first sub element
					xmlReader.Read();
					while (true)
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

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-SYMBOLIC-NAME-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-SYMBOLIC-NAME-VALUE");
					this.RequiresSymbolicNameValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-REF")
			{
				// Fills the lazily created DestinationRef in place, so the reference keeps this
				// object as owner.
				this.DestinationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
