using System;
using System.Xml;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <para>The VariationPointProxy represents variation points of the C/C++ implementation. In case of bindingTime = compileTime the RTE provides defines which can be used for Pre Processor directives to implement compileTime variability.</para>
	/// </summary>
	public class VariationPointProxy : AutosarIdentifiableObject, IVariationPointProxy
	{
		#region Member variables

		private IConditionByFormula _conditionAccess;
		private IAbstractImplementationDataTypeObjectRef _implementationDataTypeRef;
		private IPostBuildVariantCriterionObjectRef _postBuildValueAccessRef;
		private IPostBuildVariantConditionCollection _postBuildVariantConditions;
		private IVariationPointProxy_ValueAccess _valueAccess;

		private static ITypeDescriptor _typeDescriptor;
		#endregion
		#region Constructor and destructor

		/// <summary>
		///  Constructs a VariationPointProxy instance.
		/// </summary>
		public VariationPointProxy()
			: base()
		{
		}

		/// <summary>
		///  Constructs a VariationPointProxy instance.
		/// </summary>
		public VariationPointProxy(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		///  Constructs a VariationPointProxy instance.
		/// </summary>
		public VariationPointProxy(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Implementation of IVariationPointProxy

		/// <summary>
		/// <para>Property to get and set the ConditionAccess. </para>
		/// <para>Condition to activate the variation point in the case variantHandling = offPostBuild.</para>
		/// </summary>
		/// <category>Properties</category>
		public IConditionByFormula ConditionAccess
		{
			get { return _conditionAccess; }
			// Setting a value also makes this object its parent; setting null clears the field but
			// leaves the old child's parent untouched.
			set
			{
				_conditionAccess = value;
				if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}

		/// <summary>
		/// <para>Property to get the ImplementationDataTypeRef. </para>
		/// <para>Optionally references the ImplementationDataType of the variation point.</para>
		/// </summary>
		/// <category>Properties</category>
		public IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef
		{
			get
			{
				// Created on first read, so this getter never returns null; an unset reference
				// shows as one with an empty target path.
				if (_implementationDataTypeRef == null)
				{
					_implementationDataTypeRef = new AbstractImplementationDataTypeObjectRef(this);
				}
				return _implementationDataTypeRef;
			}
		}

		/// <summary>
		/// <para>Property to get the PostBuildValueAccessRef. </para>
		/// <para>Mandatory reference to the PostBuildVariantCriterion which supports the specification and signal of variants.</para>
		/// </summary>
		/// <category>Properties</category>
		public IPostBuildVariantCriterionObjectRef PostBuildValueAccessRef
		{
			get
			{
				if (_postBuildValueAccessRef == null)
				{
					_postBuildValueAccessRef = new PostBuildVariantCriterionObjectRef(this);
				}
				return _postBuildValueAccessRef;
			}
		}

		/// <summary>
		/// <para>Property to get the PostBuildVariantConditions collection. </para>
		/// <para>Condition to activate the variation point in the case variantHandling=onPostBuild.</para>
		/// <para>If multiple conditions are given they are evaluated with a logical OR operand.</para>
		/// </summary>
		/// <category>Properties</category>
		public IPostBuildVariantConditionCollection PostBuildVariantConditions
		{
			get
			{
				// Created on first read, so callers can add to it without checking for null.
				if (_postBuildVariantConditions == null)
				{
					_postBuildVariantConditions = new PostBuildVariantConditionCollection(this);
				}
				return _postBuildVariantConditions;
			}
		}

		/// <summary>
		/// <para>Property to get and set the ValueAccess. </para>
		/// </summary>
		/// <category>Properties</category>
		public IVariationPointProxy_ValueAccess ValueAccess
		{
			get { return _valueAccess; }
			set
			{
				_valueAccess = value;
				if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}

		/// <summary>
		/// <para>Property to get and set the BooleanValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IBooleanValueVariationPoint BooleanValueVariationPoint
		{
			// All these typed properties share the single value field: setting any of them
			// replaces whatever kind was stored, and reading one returns null when a different
			// kind is stored.
			get { return ValueAccess as IBooleanValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the DiagnosticDebounceBehaviorEnumValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IDiagnosticDebounceBehaviorEnumValueVariationPoint DiagnosticDebounceBehaviorEnumValueVariationPoint
		{
			get { return ValueAccess as IDiagnosticDebounceBehaviorEnumValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the DiagnosticIndicatorTypeEnumValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IDiagnosticIndicatorTypeEnumValueVariationPoint DiagnosticIndicatorTypeEnumValueVariationPoint
		{
			get { return ValueAccess as IDiagnosticIndicatorTypeEnumValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the DiagnosticTestResultUpdateEnumValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IDiagnosticTestResultUpdateEnumValueVariationPoint DiagnosticTestResultUpdateEnumValueVariationPoint
		{
			get { return ValueAccess as IDiagnosticTestResultUpdateEnumValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the DiagnosticUdsSeverityEnumValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IDiagnosticUdsSeverityEnumValueVariationPoint DiagnosticUdsSeverityEnumValueVariationPoint
		{
			get { return ValueAccess as IDiagnosticUdsSeverityEnumValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the DiagnosticWwhObdDtcClassEnumValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IDiagnosticWwhObdDtcClassEnumValueVariationPoint DiagnosticWwhObdDtcClassEnumValueVariationPoint
		{
			get { return ValueAccess as IDiagnosticWwhObdDtcClassEnumValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the FloatValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IFloatValueVariationPoint FloatValueVariationPoint
		{
			get { return ValueAccess as IFloatValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the IntegerValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IIntegerValueVariationPoint IntegerValueVariationPoint
		{
			get { return ValueAccess as IIntegerValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the Limit. </para>
		/// </summary>
		/// <category>Properties</category>
		public ILimit Limit
		{
			get { return ValueAccess as ILimit; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the NameTokenValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public INameTokenValueVariationPoint NameTokenValueVariationPoint
		{
			get { return ValueAccess as INameTokenValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the NumericalValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public INumericalValueVariationPoint NumericalValueVariationPoint
		{
			get { return ValueAccess as INumericalValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the PositiveIntegerValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IPositiveIntegerValueVariationPoint PositiveIntegerValueVariationPoint
		{
			get { return ValueAccess as IPositiveIntegerValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the TimeValueValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public ITimeValueValueVariationPoint TimeValueValueVariationPoint
		{
			get { return ValueAccess as ITimeValueValueVariationPoint; }
			set { ValueAccess = value; }
		}

		/// <summary>
		/// <para>Property to get and set the UnlimitedIntegerValueVariationPoint. </para>
		/// </summary>
		/// <category>Properties</category>
		public IUnlimitedIntegerValueVariationPoint UnlimitedIntegerValueVariationPoint
		{
			get { return ValueAccess as IUnlimitedIntegerValueVariationPoint; }
			set { ValueAccess = value; }
		}

		#endregion

		#region Autosar Member Accessor (with co-/contravariance)

		/// <summary>
		/// Indexer to get the child element specified by the provided name from the parent element.
		/// </summary>
		///
		/// <remarks>
		/// <para>Co-/contravariance:</para>
		/// <list type="bullet">
		/// <item><description>The short name of the returned element is the same as the short name given in the argument.</description></item>
		/// </list>
		/// </remarks>
		///
		/// <param name="shortName">
		/// The short name of the child element to be returned.
		/// </param>
		/// <returns>The Autosar referrable object.</returns>
		///
		/// <category>Implement IAutosarObject Interface</category>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Only the description, admin data, introduction and annotations are searched by short
			// name, in that order, so the first match wins; none of this class's own children are
			// searched, and null means nothing matched.
			get
			{
				// try if child is one of the elements of a "one to one" role collection
				IAutosarReferrableObject referredElem;
				if (Desc != null)
				{
					referredElem = Desc[shortName];
					if (referredElem != null) return referredElem;
				}

				if (AdminData != null)
				{
					referredElem = AdminData[shortName];
					if (referredElem != null) return referredElem;
				}

				if (Introduction != null)
				{
					referredElem = Introduction[shortName];
					if (referredElem != null) return referredElem;
				}

				// try if child is element of "one to many" role collection "Annotation"
				referredElem = Annotations[shortName];
				if (referredElem != null) return referredElem;

				return null;
			}
		}
		#endregion

		#region Autosar Element factory methods

		/// <summary>
		/// Creates an object of type IConditionByFormula and sets it as the ConditionAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IConditionByFormula CreateConditionAccess()
		{
			// Replaces any earlier condition with a fresh one whose parent is this element.
			ConditionAccess = V4xxMain.Factory.CreateConditionByFormula();
			return ConditionAccess;
		}

		/// <summary>
		/// Creates an object of type IBooleanValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IBooleanValueVariationPoint CreateValueAccessAsBooleanValueVariationPoint()
		{
			// The new object replaces any earlier value of any kind and becomes a child of this
			// element.
			IBooleanValueVariationPoint obj = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IDiagnosticDebounceBehaviorEnumValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IDiagnosticDebounceBehaviorEnumValueVariationPoint CreateValueAccessAsDiagnosticDebounceBehaviorEnumValueVariationPoint()
		{
			IDiagnosticDebounceBehaviorEnumValueVariationPoint obj = V4xxMain.Factory.CreateDiagnosticDebounceBehaviorEnumValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IDiagnosticIndicatorTypeEnumValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IDiagnosticIndicatorTypeEnumValueVariationPoint CreateValueAccessAsDiagnosticIndicatorTypeEnumValueVariationPoint()
		{
			IDiagnosticIndicatorTypeEnumValueVariationPoint obj = V4xxMain.Factory.CreateDiagnosticIndicatorTypeEnumValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IDiagnosticTestResultUpdateEnumValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IDiagnosticTestResultUpdateEnumValueVariationPoint CreateValueAccessAsDiagnosticTestResultUpdateEnumValueVariationPoint()
		{
			IDiagnosticTestResultUpdateEnumValueVariationPoint obj = V4xxMain.Factory.CreateDiagnosticTestResultUpdateEnumValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IDiagnosticUdsSeverityEnumValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IDiagnosticUdsSeverityEnumValueVariationPoint CreateValueAccessAsDiagnosticUdsSeverityEnumValueVariationPoint()
		{
			IDiagnosticUdsSeverityEnumValueVariationPoint obj = V4xxMain.Factory.CreateDiagnosticUdsSeverityEnumValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IDiagnosticWwhObdDtcClassEnumValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IDiagnosticWwhObdDtcClassEnumValueVariationPoint CreateValueAccessAsDiagnosticWwhObdDtcClassEnumValueVariationPoint()
		{
			IDiagnosticWwhObdDtcClassEnumValueVariationPoint obj = V4xxMain.Factory.CreateDiagnosticWwhObdDtcClassEnumValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IFloatValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IFloatValueVariationPoint CreateValueAccessAsFloatValueVariationPoint()
		{
			IFloatValueVariationPoint obj = V4xxMain.Factory.CreateFloatValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IIntegerValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IIntegerValueVariationPoint CreateValueAccessAsIntegerValueVariationPoint()
		{
			IIntegerValueVariationPoint obj = V4xxMain.Factory.CreateIntegerValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type ILimit and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public ILimit CreateValueAccessAsLimit()
		{
			ILimit obj = V4xxMain.Factory.CreateLimit();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type INameTokenValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public INameTokenValueVariationPoint CreateValueAccessAsNameTokenValueVariationPoint()
		{
			INameTokenValueVariationPoint obj = V4xxMain.Factory.CreateNameTokenValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type INumericalValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public INumericalValueVariationPoint CreateValueAccessAsNumericalValueVariationPoint()
		{
			INumericalValueVariationPoint obj = V4xxMain.Factory.CreateNumericalValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IPositiveIntegerValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IPositiveIntegerValueVariationPoint CreateValueAccessAsPositiveIntegerValueVariationPoint()
		{
			IPositiveIntegerValueVariationPoint obj = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type ITimeValueValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public ITimeValueValueVariationPoint CreateValueAccessAsTimeValueValueVariationPoint()
		{
			ITimeValueValueVariationPoint obj = V4xxMain.Factory.CreateTimeValueValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}

		/// <summary>
		/// Creates an object of type IUnlimitedIntegerValueVariationPoint and sets it as the ValueAccess.
		/// </summary>
		/// <returns>The specified object.</returns>
		public IUnlimitedIntegerValueVariationPoint CreateValueAccessAsUnlimitedIntegerValueVariationPoint()
		{
			IUnlimitedIntegerValueVariationPoint obj = V4xxMain.Factory.CreateUnlimitedIntegerValueVariationPoint();
			ValueAccess = obj;
			return obj;
		}
		#endregion
		#region Autosar Visitor

		/// <summary>
		/// Accepts visitors.
		/// </summary>
		///
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="role">The role of that element which shall be visited.</param>
		///
		/// <category>Visitor</category>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and everything below them are skipped entirely.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);

			// The depth is raised before visiting children and restored at the end; each child is
			// visited only while the depth stays within the visitor's maximum, so a maximum equal
			// to the starting depth visits this node alone.
			visitor.CurrentLevel++;
			// visit ShortNameFragments
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) { ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
			// visit LongName
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) { ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName"); }
			// visit Desc
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) { ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc"); }
			// visit AdminData
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) { ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData"); }
			// visit Introduction
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) { ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction"); }
			// visit Annotations
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) { ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations"); }
			// visit ConditionAccess
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ConditionAccess != null) { ((IAutosarObjectBase)this.ConditionAccess).AcceptVisitor(visitor, "ConditionAccess"); }
			// visit ImplementationDataTypeRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ImplementationDataTypeRef != null) { ((IAutosarObjectBase)this.ImplementationDataTypeRef).AcceptVisitor(visitor, "ImplementationDataTypeRef"); }
			// visit PostBuildValueAccessRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.PostBuildValueAccessRef != null) { ((IAutosarObjectBase)this.PostBuildValueAccessRef).AcceptVisitor(visitor, "PostBuildValueAccessRef"); }
			// visit PostBuildVariantConditions
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.PostBuildVariantConditions.Count > 0) { ((IAutosarObjectBase)this.PostBuildVariantConditions).AcceptVisitor(visitor, "PostBuildVariantConditions"); }
			// visit ValueAccess
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ValueAccess != null) { ((IAutosarObjectBase)this.ValueAccess).AcceptVisitor(visitor, "ValueAccess"); }

			// Must balance the increment above, or sibling elements would be visited with the
			// wrong depth.
			visitor.CurrentLevel--;
		}

		#endregion
		#region Meta data & reflection

		#region Autosar Type Descriptor

		/// <summary>
		/// <para>Property to get the type descriptor of the class VariationPointProxy.</para>
		/// </summary>
		/// <category>Properties</category>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first use and shared by all instances; the check is not locked, so
				// two threads arriving together may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(VariationPointProxy));
					_typeDescriptor.XsdName = "VARIATION-POINT-PROXY";
					_typeDescriptor.QualifiedName = "VariationPointProxy";
					_typeDescriptor.Description = "The VariationPointProxy represents variation points of the C/C++ implementation. In case of bindingTime = compileTime the RTE provides defines which can be used for Pre Processor directives to implement compileTime variability.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The realized interfaces list the whole inheritance chain up to the base
					// object interface, not just the direct one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Only this class's own property descriptors are added; inherited ones come
					// through the base type descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor.PropertyDescriptors["ConditionAccess"]);
					_typeDescriptor.PropertyDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor.PropertyDescriptors["ImplementationDataTypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor.PropertyDescriptors["PostBuildValueAccessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantConditions"]);
					_typeDescriptor.PropertyDescriptors.Add(IVariationPointProxyHelper.TypeDescriptor.PropertyDescriptors["ValueAccess"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor for the instance.
		/// </summary>
		///
		/// <returns>
		/// The type descriptor for the instance.
		/// </returns>
		///
		/// <category>Implement IAutosarObject Interface</category>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">If true the specified propety has been found.</param>
		/// <returns>The value of the specified property.</returns>
		/// <category>Implement IAutosarObject Interface</category>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The found flag decides the result, not the returned value, because a property that
			// exists may legitimately hold null.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);

			if (found) return propertyValue;
			switch (propertyName)
			{
				case "ConditionAccess":
					found = true;
					return this.ConditionAccess;
				case "ImplementationDataTypeRef":
					found = true;
					// Reading the references by name creates them on demand, so this never returns
					// null for them.
					return this.ImplementationDataTypeRef;
				case "PostBuildValueAccessRef":
					found = true;
					return this.PostBuildValueAccessRef;
				case "PostBuildVariantConditions":
					found = true;
					return this.PostBuildVariantConditions;
				case "ValueAccess":
					found = true;
					return this.ValueAccess;

				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>True if the property setter succeed.</returns>
		/// <category>Implement IAutosarObject Interface</category>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are tried first; only if the base declines is the name matched
			// against this class's own properties.
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "ConditionAccess":
					// A value of the wrong type becomes null through the cast, which clears the
					// property instead of failing.
					this.ConditionAccess = value as IConditionByFormula;

					return true;
				case "ImplementationDataTypeRef":
					// The two references cannot be replaced, only edited through the object the
					// getter returns, so setting them by name is refused.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'VariationPointProxy.ImplementationDataTypeRef' is readonly.");
				case "PostBuildValueAccessRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'VariationPointProxy.PostBuildValueAccessRef' is readonly.");
				case "PostBuildVariantConditions":
					// The collection is cleared before the cast is checked; a null or non-matching
					// value then throws in the loop and leaves the collection empty.
					this.PostBuildVariantConditions.Clear();
					foreach (IPostBuildVariantCondition val in (value as IEnumerable<IPostBuildVariantCondition>))
					{
						this.PostBuildVariantConditions.Add(val);
					}
					return true;
				case "ValueAccess":
					// The setter accepts any value access kind; the typed properties above read it
					// back with a cast that yields null when the stored kind differs.
					this.ValueAccess = value as IVariationPointProxy_ValueAccess;

					return true;
				default:
					return false;
			}
		}
		#endregion

		/// <summary>
		/// <para>Deletes the given child from one of the child collections.</para>
		/// </summary>
		/// <param name="objectToBeDeleted">The child element to be deleted.</param>
		/// <category>Delete Element</category>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// first of all let the child delete itself, i.e. call delete recursively
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear its own children before it is unlinked
				// here; it is then flagged deleted so visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Every branch also tests for null: a null argument takes every branch in turn, so
			// every child collection is asked to delete its children.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{ ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{ ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.ConditionAccess == objectToBeDeleted) { this.ConditionAccess = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.PostBuildVariantConditions.Contains(objectToBeDeleted as IPostBuildVariantCondition))
			{ ((IAutosarObjectBase)this.PostBuildVariantConditions).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.ValueAccess == objectToBeDeleted) { this.ValueAccess = null; }
			else { throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); }
		}

		#endregion
		#region XML methods

		/// <summary>
		/// <para>Writes the child elements of this object to XML.</para>
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to be used.</param>
		/// <category>XML methods</category>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited children first; the order here must match the
			// order ReadElementsFromXml expects, or a written file will not read back.
			base.WriteElementsAsXml(xmlWriter);

			if (this.ConditionAccess != null)
			{
				xmlWriter.WriteStartElement("CONDITION-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.ConditionAccess).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// A reference with a null or empty target path is left out, since the getter always
			// creates a reference object and it would otherwise always be written, even when
			// unset.
			if (this.ImplementationDataTypeRef != null && !String.IsNullOrEmpty(this.ImplementationDataTypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.ImplementationDataTypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.PostBuildValueAccessRef != null && !String.IsNullOrEmpty(this.PostBuildValueAccessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("POST-BUILD-VALUE-ACCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.PostBuildValueAccessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The wrapper is written only when there is at least one condition, so an empty
			// collection produces no element.
			if (this.PostBuildVariantConditions.Count > 0)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete class, so a collection item of another
				// implementation of the interface would throw here.
				foreach (PostBuildVariantCondition val in this.PostBuildVariantConditions)
				{
					xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// The value is written inside a wrapper element whose inner element name depends on
			// its concrete class; a value of a class not listed below yields an empty wrapper.
			if (this.ValueAccess != null)
			{
				xmlWriter.WriteStartElement("VALUE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
				// Checks use concrete classes, not the interfaces the setters accept, so the
				// written element name follows the runtime class.
				if (this.ValueAccess is BooleanValueVariationPoint)
				{
					xmlWriter.WriteStartElement("BOOLEAN-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is DiagnosticDebounceBehaviorEnumValueVariationPoint)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is DiagnosticIndicatorTypeEnumValueVariationPoint)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is DiagnosticTestResultUpdateEnumValueVariationPoint)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is DiagnosticUdsSeverityEnumValueVariationPoint)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-UDS-SEVERITY-ENUM-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is DiagnosticWwhObdDtcClassEnumValueVariationPoint)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is FloatValueVariationPoint)
				{
					xmlWriter.WriteStartElement("FLOAT-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is IntegerValueVariationPoint)
				{
					xmlWriter.WriteStartElement("INTEGER-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is Limit)
				{
					xmlWriter.WriteStartElement("LIMIT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is NameTokenValueVariationPoint)
				{
					xmlWriter.WriteStartElement("NAME-TOKEN-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is NumericalValueVariationPoint)
				{
					xmlWriter.WriteStartElement("NUMERICAL-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is PositiveIntegerValueVariationPoint)
				{
					xmlWriter.WriteStartElement("POSITIVE-INTEGER-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is TimeValueValueVariationPoint)
				{
					xmlWriter.WriteStartElement("TIME-VALUE-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ValueAccess is UnlimitedIntegerValueVariationPoint)
				{
					xmlWriter.WriteStartElement("UNLIMITED-INTEGER-VALUE-VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)this.ValueAccess).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements of this object from the XML reader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to be used.</param>
		/// <category>XML methods</category>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Reading is positional: each optional child is checked in turn against the reader's
			// current node, so children must appear in this order (condition, data type ref,
			// criterion ref, conditions, value) or an out-of-order one is not matched here and is
			// left for the caller or base handling.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONDITION-ACCESS")
			{
				// CreateConditionAccess already assigns ConditionAccess and sets its parent; the
				// extra assignment repeats that with the same object.
				this.ConditionAccess = CreateConditionAccess();
				((IXmlFormat)this.ConditionAccess).ReadFromXml(xmlReader);
				// ReadFromXml of the child is expected to leave the reader on that child's end
				// tag; this Read steps past it so the next check sees the following sibling.
				xmlReader.Read();
			}

			// The reference object is created lazily by the getter, so reading fills the existing
			// instance instead of assigning a new one; this is why these two references have no
			// setter.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF")
			{
				((IXmlFormat)this.ImplementationDataTypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VALUE-ACCESS-REF")
			{
				((IXmlFormat)this.PostBuildValueAccessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITIONS")
			{
				// An empty element has no end tag, so the loop is skipped and only the single Read
				// below is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only on the matching end tag; any other node goes to the
					// unexpected-node handler, which must advance the reader or the loop would
					// never finish.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITION")
						{
							((IXmlFormat)this.PostBuildVariantConditions.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITIONS")
						{
							break;
						}
						else { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POST-BUILD-VARIANT-CONDITIONS"); }
					}
				}
				// Steps past either the end tag or the empty element, leaving the reader on the
				// next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-ACCESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The value choices are checked one after another, not as an else chain; after
					// one matches and the reader moves on, later checks see the next node, so a
					// second value element inside the same wrapper would replace the first.
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BOOLEAN-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsBooleanValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsDiagnosticDebounceBehaviorEnumValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsDiagnosticIndicatorTypeEnumValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsDiagnosticTestResultUpdateEnumValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-UDS-SEVERITY-ENUM-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsDiagnosticUdsSeverityEnumValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsDiagnosticWwhObdDtcClassEnumValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOAT-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsFloatValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTEGER-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsIntegerValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIMIT")
					{
						this.ValueAccess = CreateValueAccessAsLimit();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME-TOKEN-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsNameTokenValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsNumericalValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITIVE-INTEGER-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsPositiveIntegerValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-VALUE-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsTimeValueValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNLIMITED-INTEGER-VALUE-VARIATION-POINT")
					{
						this.ValueAccess = CreateValueAccessAsUnlimitedIntegerValueVariationPoint();
						((IXmlFormat)this.ValueAccess).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Anything left that is not the wrapper's end tag, including an unknown value
					// element, goes to the unexpected-node handler.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE-ACCESS")
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-ACCESS");
					}
				}
				// Moves past the wrapper's end tag or the empty wrapper element.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
